/*
 * Holds the news type name length limit and the default sort expression ordering by Name
 * ascending.
 */
namespace Fentavan.DataV.DashBoardNewsTypes
{
    public static class DashBoardNewsTypeConsts
    {
        private const string DefaultSorting = "{0}Name asc";

        public const int NameMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing false gives "Name asc".
            return string.Format(DefaultSorting, withEntityName ? "DashBoardNewsType." : string.Empty);
        }
    }
}
