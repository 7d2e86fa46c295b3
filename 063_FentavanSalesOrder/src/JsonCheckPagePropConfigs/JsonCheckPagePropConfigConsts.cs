/*
 * Same shape as the page head config: VarName up to 200 characters and an order by ShowIndex, then
 * VarName, with both keys prefixed by "JsonCheckPagePropConfig." when asked.
 */
namespace Fentavan.SalesOrder.JsonCheckPagePropConfigs
{
    public static class JsonCheckPagePropConfigConsts
    {
        private const string DefaultSorting = "{0}ShowIndex asc,{0}VarName asc";
        public const int VarNameMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckPagePropConfig." : string.Empty);
        }
    }
}
