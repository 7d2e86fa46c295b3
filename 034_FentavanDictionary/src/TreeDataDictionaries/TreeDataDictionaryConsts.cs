/*
 * Supplies code and name length limits and a default ascending sort by creation time.
 */
namespace Fentavan.Dictionary.TreeDataDictionaries
{
    public static class TreeDataDictionaryConsts
    {
        private const string DefaultSorting = "{0}CreationTime asc";
        public const int CodeMaxLength = 64;
        public const int NameMaxLength = 164;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, true gives "TreeDataDictionary.CreationTime asc" and false gives
            // "CreationTime asc".
            return string.Format(DefaultSorting, withEntityName ? "TreeDataDictionary." : string.Empty);
        }
    }
}
