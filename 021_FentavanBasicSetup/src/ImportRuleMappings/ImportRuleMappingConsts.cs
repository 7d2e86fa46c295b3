/*
 * Limits import rule mapping names to 64 characters and separators to 32 characters, and builds a
 * default sort that orders by Name ascending.
 */
namespace Fentavan.BasicSetup.ImportRuleMappings
{
    public static class ImportRuleMappingConsts
    {
        private const string DefaultSorting = "{0}Name asc";

        public const int NameMaxLength = 64;

        public const int ImportFileSeparatorMaxLength = 32;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "ImportRuleMapping.Name asc".
            return string.Format(DefaultSorting, withEntityName ? "ImportRuleMapping." : string.Empty);
        }
    }
}
