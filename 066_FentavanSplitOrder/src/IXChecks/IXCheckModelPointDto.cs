/*
 * A 3D point with a bulge value, set from floats or parsed from strings. Copy returns a new point
 * with the same four values.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.ComponentModel.DataAnnotations;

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
        /// Each failed parse leaves its out value at 0, so null or unreadable text becomes 0.
        /// Parsing uses the current culture, so where '.' is the decimal separator, SetValue("1.5",
        /// "x", null, "2") gives X 1.5, Y 0, Z 0 and Bulge 2.
        /// </summary>
        public void SetValue(string x, string y, string z, string bulge)
        {
            float.TryParse(x, out float x1);
            float.TryParse(y, out float y1);
            float.TryParse(z, out float z1);
            float.TryParse(bulge, out float b);
            X = x1;
            Y = y1;
            Z = z1;
            Bulge = b;
        }


        public IXCheckModelPointDto Copy()
        {
            return new IXCheckModelPointDto(X, Y, Z, Bulge);
        }
    }
}
