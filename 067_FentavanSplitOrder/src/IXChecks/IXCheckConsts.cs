/*
 * Holds field length limits for checks and builds the default ordering text, sorted by Title
 * ascending.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    public static class IXCheckConsts
    {
        private const string DefaultSorting = "{0}Title asc";
        public const int TitleMaxLength = 200;
        public const int ErrorLevelMaxLength = 20;
        public const int RemarkMaxLength = 2000;
        public const int RuleVersionMaxLength = 10;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With withEntityName true the result is "IXCheck.Title asc"; otherwise it is "Title
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "IXCheck." : string.Empty);
        }
    }
}
