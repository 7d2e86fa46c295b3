/*
 * Limits model titles to 200 characters. The order sorts by ShowIndex, which carries no direction
 * keyword, then by Title ascending; false gives "ShowIndex, Title asc".
 */
namespace Fentavan.SalesOrder.JsonCheckRuleModels
{
    public static class JsonCheckRuleModelConsts
    {
        private const string DefaultSorting = "{0}ShowIndex, {0}Title asc";
        public const int TitleMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckRuleModel." : string.Empty);
        }
    }
}
