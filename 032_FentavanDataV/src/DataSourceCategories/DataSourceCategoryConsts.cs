/*
 * Holds the data source category name length limit and the default sort, ascending by Name.
 */
namespace Fentavan.DataV.DataSourceCategories
{
    public static class DataSourceCategoryConsts
    {
        private const string DefaultSorting = "{0}Name asc";

        public const int NameMaxLength = 32;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "DataSourceCategory.Name asc".
            return string.Format(DefaultSorting, withEntityName ? "DataSourceCategory." : string.Empty);
        }
    }
}
