/*
 * Holds the board type name length limit and the default sort, ascending by TypeName.
 */
namespace Fentavan.DataV.DashBoardTypes
{
    public static class DashBoardTypeConsts
    {
        private const string DefaultSorting = "{0}TypeName asc";

        public const int TypeNameMaxLength = 50;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "DashBoardType.TypeName asc".
            return string.Format(DefaultSorting, withEntityName ? "DashBoardType." : string.Empty);
        }
    }
}
