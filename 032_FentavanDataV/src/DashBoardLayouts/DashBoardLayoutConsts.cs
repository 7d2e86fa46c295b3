/*
 * Holds layout field length limits and the default sort, ascending by BoardCode, with an optional
 * entity-name prefix.
 */
namespace Fentavan.DataV.DashBoardLayouts
{
    public static class DashBoardLayoutConsts
    {
        private const string DefaultSorting = "{0}BoardCode asc";
        public const int BoardCodeMaxLength = 100; 
        public const int BoardNameMaxLength = 255; // 看板名称
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "DashBoardLayout.BoardCode asc".
            return string.Format(DefaultSorting, withEntityName ? "DashBoardLayout." : string.Empty);
        }
    }
}
