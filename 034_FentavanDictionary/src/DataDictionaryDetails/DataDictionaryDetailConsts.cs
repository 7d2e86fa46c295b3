/*
 * Holds a default sort on the detail's Sort property, qualified by entity name, and the maximum
 * label and value lengths.
 */
namespace Fentavan.Dictionary.DataDictionaryDetails
{
    public static class DataDictionaryDetailConsts
    {
        public const string DefaultSorting = "DataDictionaryDetail.Sort asc";
        public const int LabelMaxLength = 64;
        public const int ValueMaxLength = 100;
    }
}
