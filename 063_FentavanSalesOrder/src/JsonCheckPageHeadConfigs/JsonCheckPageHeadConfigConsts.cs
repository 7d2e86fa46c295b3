/*
 * Limits VarName to 200 characters and sorts by ShowIndex, then VarName. The template has no space
 * after its comma, so true gives "JsonCheckPageHeadConfig.ShowIndex
 * asc,JsonCheckPageHeadConfig.VarName asc".
 */
namespace Fentavan.SalesOrder.JsonCheckPageHeadConfigs
{
    public static class JsonCheckPageHeadConfigConsts
    {
        private const string DefaultSorting = "{0}ShowIndex asc,{0}VarName asc";
        public const int VarNameMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckPageHeadConfig." : string.Empty);
        }
    }
}
