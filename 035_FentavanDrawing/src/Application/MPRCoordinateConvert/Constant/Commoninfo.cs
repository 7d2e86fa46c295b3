
/*
 * Holds shared constants: regular-expression fragments, marker strings, message texts,
 * BohrVert/BohrHoriz line markers and BM direction tokens, plus SpinAngle, whose values equal
 * their rotation in degrees.
 */
namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Constant
{
    public class Commoninfo
    {
        public const string GROUPKEYONE = "]";
        public const string POINTKEY = "$E";
        /// <summary>
        /// Matches '=' followed by an optional sign and a number running to the end of the text,
        /// such as =-12.5. It also matches a bare '=' because every part is optional. REGRULETWO
        /// matches the same number in double quotes.
        /// </summary>
        public const string REGRULE = "=[+-]?\\d*[.]?\\d*$";
        public const string REGEXRULE = "\\d+\\.?\\d*";
        public const string REGRULETWO = "=\"[+-]?\\d*[.]?\\d*\"$";
        public const string REGHEAD = "^";
        public const string FILENOTEXIST = "file is null";
        public const string MPREMPTY = "MPR is empty";
        public const string NONE = "";
        public const string BOHRVERT = "<102 \\BohrVert\\";
        public const string BOHRHORIZ = "<103 \\BohrHoriz\\";
        public const string BOHRDIRXP = "BM=\"XP\"";
        public const string BOHRDIRYP = "BM=\"YP\"";
        public const string BOHRDIRXM = "BM=\"XM\"";
        public const string BOHRDIRYM = "BM=\"YM\"";

        public enum SpinAngle
        {
            Angle90 = 90,
            Angle180 = 180,
            Angle270 = 270,
            Angle360 = 360,
        }
    }
}
