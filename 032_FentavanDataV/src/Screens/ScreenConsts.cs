/*
 * Holds screen name and thumbnail length limits and the default sort, ascending by Name.
 */
namespace Fentavan.DataV.Screens
{
    public static class ScreenConsts
    {
        private const string DefaultSorting = "{0}Name asc";

        public const int NameMaxLength = 64; // 大屏名称
        public const int ThumbnailMaxLength = 256;  //大屏图标

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "Screen.Name asc".
            return string.Format(DefaultSorting, withEntityName ? "Screen." : string.Empty);
        }
    }
}
