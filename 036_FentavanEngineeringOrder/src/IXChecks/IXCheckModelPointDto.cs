/*
 * Holds one point of a part's Contour as four floats (X, Y, Z, Bulge), set through the
 * constructor, the properties or SetValue from strings.
 */
namespace Fentavan.EngineeringOrder.IXChecks
{
    public class IXCheckModelPointDto
    {
        public IXCheckModelPointDto()
        {

        }
        public IXCheckModelPointDto(float x, float y, float z, float bulge)
        {
            X = x;
            Y = y;
            Z = z;
            Bulge = bulge;
        }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public float Bulge { get; set; }

        /// <summary>
        /// The bool results of TryParse are ignored. A null or unparsable string yields 0 for that
        /// field instead of throwing. Parsing follows the current culture's number format.
        /// </summary>
        public void SetValue(string x, string y, string z, string bulge)
        {
            float.TryParse(x, out float xValue);
            float.TryParse(y, out float yValue);
            float.TryParse(z, out float zValue);
            float.TryParse(bulge, out float bulgeValue);
            this.X = xValue;
            this.Y = yValue;
            this.Z = zValue;
            this.Bulge = bulgeValue;
        }
        /// <summary>
        /// All four members are value types, so the copy shares nothing with its source.
        /// </summary>
        public IXCheckModelPointDto Copy()
        {
            return new IXCheckModelPointDto(this.X, this.Y, this.Z, this.Bulge);
        }
    }
}
