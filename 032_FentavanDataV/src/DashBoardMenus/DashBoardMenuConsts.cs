/*
 * Holds menu field length limits, each 500, and builds the default sort expression ordering by
 * Name ascending.
 */
namespace Fentavan.DataV.DashBoardMenus
{
    public static class DashBoardMenuConsts
    {
        /// <summary>
        /// The entity prefix fills {0}, so true gives "DashBoardMenu.Name asc" and false gives
        /// "Name asc".
        /// </summary>
        private const string DefaultSorting = "{0}Name asc";
        public const int NameMaxLength = 500;    //菜单名称
        public const int RequiredPolicyMaxLength = 500;  //权限
        public const int ParentNameMaxLength = 500;
        public const int ComponentNameMaxLength = 500;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "DashBoardMenu." : string.Empty);
        }
    }
}
