/*
 * Limits Title to 200 and Remark to 4000 characters and orders by ShowIndex, then Title; both keys
 * get the "JsonCheckBaseData." prefix when withEntityName is true.
 */
namespace Fentavan.SalesOrder.JsonCheckBaseDatas
{
    public static class JsonCheckBaseDataConsts
    {
        private const string DefaultSorting = "{0}ShowIndex asc, {0}Title asc";
        public const int TitleMaxLength = 200;
        public const int RemarkMaxLength = 4000;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckBaseData." : string.Empty);
        }
    }
}
