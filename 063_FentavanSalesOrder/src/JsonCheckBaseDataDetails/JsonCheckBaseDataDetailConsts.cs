/*
 * Length limits and a two-key default order for base data details: ShowIndex first, then DataKey
 * to break ties. {0} appears twice, so true yields "JsonCheckBaseDataDetail.ShowIndex asc,
 * JsonCheckBaseDataDetail.DataKey asc".
 */
namespace Fentavan.SalesOrder.JsonCheckBaseDataDetails
{
    public static class JsonCheckBaseDataDetailConsts
    {
        private const string DefaultSorting = "{0}ShowIndex asc, {0}DataKey asc";
        public const int DataKeyMaxLength = 200;
        public const int DataValueMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "JsonCheckBaseDataDetail." : string.Empty);
        }
    }
}
