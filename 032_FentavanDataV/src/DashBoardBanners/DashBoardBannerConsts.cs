/*
 * Builds the default banner sort expression, ordering ascending by ImageUrl.
 */
namespace Fentavan.DataV.DashBoardBanners
{
    public static class DashBoardBannerConsts
    {
        private const string DefaultSorting = "{0}ImageUrl asc";
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "DashBoardBanner.ImageUrl asc".
            return string.Format(DefaultSorting, withEntityName ? "DashBoardBanner." : string.Empty);
        }
    }
}
