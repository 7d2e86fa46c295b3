/*
 * Holds data source name and remark length limits and the default sort expression, ascending by
 * Name.
 */
namespace Fentavan.DataV.DataSources
{
    public static class DataSourceConsts
    {
        private const string DefaultSorting = "{0}Name asc";

        public const int NameMaxLength = 64;        //数据源名称
        public const int RemarkMaxLength = 512;     //备注

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "DataSource.Name asc"; passing false gives "Name asc".
            return string.Format(DefaultSorting, withEntityName ? "DataSource." : string.Empty);
        }
    }
}
