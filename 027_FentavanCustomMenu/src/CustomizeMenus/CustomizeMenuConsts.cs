/*
 * Shared menu constants: the default sort expression, integer limits for menu fields, and cache
 * key names for menu permission state.
 */
namespace Fentavan.CustomMenu.CustomizeMenus
{
    public class CustomizeMenuConsts
    {
        public const string DefaultSorting = "Order asc";

        public const int MenuName = 56;

        public const int MenuPath = 256;

        public const int MenuOrder = 1000;

        public const int MenuIconClass = 56;
        public const int menuPolicy = 128;

        /// <summary>
        /// 菜单权限缓存标识
        /// </summary>
        public const string LicenseVersionCacheKey = "LicenseVersionCacheKey";
        /// <summary>
        /// 通知打开菜单权限标识
        /// </summary>
        public const string LicenseVersionCheckCacheKey = "LicenseVersionCheckCacheKey";
    }
}
