/*
 * Holds the default sort expression by code and the maximum name and code lengths for data
 * dictionaries.
 */
namespace Fentavan.Dictionary.DataDictionaries
{
    public static class DataDictionaryConsts
    {
        public const string DefaultSorting = "Code asc";

        public const int NameMaxLength = 164;

        public const int CodeMaxLength = 64;
    }
}
