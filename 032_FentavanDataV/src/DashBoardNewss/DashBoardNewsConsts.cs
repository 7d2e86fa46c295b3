/*
 * Holds news title and author length limits and the default sort, ascending by Title.
 */
namespace Fentavan.DataV.DashBoardNewss
{
    public static class DashBoardNewsConsts
    {
        private const string DefaultSorting = "{0}Title asc";
        public const int TitleMaxLength = 200;
        public const int AuthorMaxLength = 256;    //作者
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "DashBoardNews.Title asc".
            return string.Format(DefaultSorting, withEntityName ? "DashBoardNews." : string.Empty);
        }
    }
}
