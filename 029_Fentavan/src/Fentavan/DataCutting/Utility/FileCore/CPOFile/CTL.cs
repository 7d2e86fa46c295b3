// ReSharper disable once CheckNamespace
namespace Fentavan.DataCutting.Utility.FileCore.CPOFile
{    
    public class CTL
    {
        public string Dunits { get; set; }
        public string Cutform { get; set; }
        public string Grain { get; set; }
        public string Areafac { get; set; }
        public string Sawtype { get; set; }
        /// <summary>
        /// Fields are joined with "; " and nothing is padded or escaped; a null property adds
        /// nothing, because string concatenation treats null as empty.
        /// </summary>
        public string CTL1 => ">Control-Data<<< " + Dunits + "; " + Cutform + "; " + Grain + "; " + Areafac + "; " + Sawtype;

        public float Rkerf { get; set; }
        public float Xkerf { get; set; }
        public float Maxsw { get; set; }
        public float Minsw { get; set; }
        public float Pwadj { get; set; }
        public float Pladj { get; set; }
        /// <summary>
        /// Each kerf and size value becomes a 9-character, 2-decimal field, for example 3.5 gives "
        /// 3.50".
        /// </summary>
        public string CTL2 => FormatHelper.FloatFormat(Rkerf, 9, 2) + "; " + FormatHelper.FloatFormat(Xkerf, 9, 2) + "; " + FormatHelper.FloatFormat(Maxsw, 9, 2) +
                              "; " + FormatHelper.FloatFormat(Minsw, 9, 2) + "; " + FormatHelper.FloatFormat(Pwadj, 9, 2) + "; " + FormatHelper.FloatFormat(Pladj, 9, 2);
        public float Hctrim { get; set; }
        public string CTL3 => ">Trim-Data<<<" + FormatHelper.FloatFormat(Hctrim, 9, 2);
    }

    public static class FormatHelper
    {
        /// <summary>
        /// Rounds to floatLength decimals using the current culture, so the decimal separator can
        /// be a comma, then left-pads with spaces to strLength. A result longer than strLength is
        /// returned as is, not cut.
        /// </summary>
        public static string FloatFormat(float value, int strLength, int floatLength)
        {
            string str = string.Format("{0:f" + floatLength.ToString() + "}", value);
            int index = strLength - str.Length;
            if (index > 0)
            {
                return new string(' ', index) + str;
            }
            return str;
        }
        /// <summary>
        /// Right-aligns the text like FloatFormat, but text of strLength or more is cut to its
        /// first strLength characters. A null str throws.
        /// </summary>
        public static string StringFormat(string str, int strLength)
        {
            int index = strLength - str.Length;
            if (index > 0)
            {
                return new string(' ', index) + str;
            }
            return str.Substring(0, strLength);
        }
    }
}
