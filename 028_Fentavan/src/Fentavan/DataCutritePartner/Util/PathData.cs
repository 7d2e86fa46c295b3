/*
 * Holds an integer identifier paired with a string of path information, exposed through plain
 * read-write properties that store values unchanged.
 */
namespace Fentavan.DataCutritePartner.Util
{
    public class PathData
    {
        private int identifier;
        private string pathInfo;

        public int Identifier
        {
            get
            {
                return identifier;
            }
            set
            {
                identifier = value;
            }
        }

        public string PathInfo
        {
            get
            {
                return pathInfo;
            }
            set
            {
                pathInfo = value;
            }
        }

        /// <summary>
        /// Leaves Identifier at zero and PathInfo null until the setters are called.
        /// </summary>
        public PathData()
        {
        }
    }
}
