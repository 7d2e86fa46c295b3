/*
 * Holds the length limits for code rule serial records, whose code rule, parameter name and
 * parameter value fields are capped at 20, 50 and 50 characters.
 */
namespace Fentavan.BasicSetup.CodeRuleSerials
{
    public static class CodeRuleSerialConsts
    {
        private const string DefaultSorting = "{0}CodeRule asc";
        public const int CodeRuleMaxLength = 20;

        public const int ParaNameMaxLength = 50;

        public const int ParaValueMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "CodeRuleSerial.CodeRule asc".
            return string.Format(DefaultSorting, withEntityName ? "CodeRuleSerial." : string.Empty);
        }
    }
}
