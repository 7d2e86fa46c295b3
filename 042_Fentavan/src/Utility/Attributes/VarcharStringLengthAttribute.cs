using System.ComponentModel.DataAnnotations;

namespace Fentavan.Utility.Attributes
{
    /// <summary>
    /// Maximum length of a string stored in a varchar column, counted in bytes as such a column
    /// stores them: an ASCII character takes one byte, any other character (Chinese text) two.
    /// </summary>
    public class VarcharStringLengthAttribute : ValidationAttribute
    {
        public int MaximumLength { get; }

        public VarcharStringLengthAttribute(int maximumLength)
        {
            MaximumLength = maximumLength;
        }

        public override bool IsValid(object value)
        {
            if (!(value is string text))
            {
                return true;
            }
            var length = 0;
            foreach (var c in text)
            {
                length += c > 0x7F ? 2 : 1;
            }
            return length <= MaximumLength;
        }
    }
}
