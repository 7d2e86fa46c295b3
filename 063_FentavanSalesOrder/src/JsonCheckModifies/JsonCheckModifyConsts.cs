/*
 * Length limits for modification records, with Models up to 2000 and Remark up to 4000 characters;
 * the default order is Title ascending, prefixed with "JsonCheckModify." on request.
 */
namespace Fentavan.SalesOrder.JsonCheckModifies
{
    public static class JsonCheckModifyConsts
    {
        private const string DefaultSorting = "{0}Title asc";
        public const int TitleMaxLength = 200;
        public const int ModelsMaxLength = 2000;
        public const int RemarkMaxLength = 4000;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckModify." : string.Empty);
        }
    }
}
