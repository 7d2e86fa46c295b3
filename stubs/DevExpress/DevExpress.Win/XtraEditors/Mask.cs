// Stand-in for DevExpress.XtraEditors.Mask: an editor's input mask; a numeric mask makes the typed value a number.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx, Regular, Simple, TimeSpan, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>Digits after the point that a numeric mask such as "N2" or "f3" asks for; -1 when it names none.</summary>
        internal int DecimalDigits
        {
            get
            {
                var m = Regex.Match(EditMask ?? "", @"^[nNfFcCpP](\d+)$");
                if (m.Success) return int.Parse(m.Groups[1].Value);
                if (Regex.IsMatch(EditMask ?? "", @"^[dD]\d*$")) return 0;
                var point = (EditMask ?? "").IndexOf('.');
                return point >= 0 && MaskType == MaskType.Numeric ? EditMask.Length - point - 1 : -1;
            }
        }

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(EditMask) || MaskType == MaskType.None) return Convert.ToString(value);
            try { return value is IFormattable f && (MaskType == MaskType.Numeric || MaskType == MaskType.DateTime) ? f.ToString(EditMask, CultureInfo.CurrentCulture) : Convert.ToString(value); }
            catch (FormatException) { return Convert.ToString(value); }
        }

        /// <summary>The edit value for typed text: a decimal under a numeric mask, else the text.</summary>
        internal object Parse(string text)
        {
            if (MaskType == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : (object)text;
            }
            if (MaskType == MaskType.DateTime && DateTime.TryParse(text, out var dt)) return dt;
            return text;
        }
    }
}
