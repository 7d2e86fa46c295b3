/*
 * Holds the permission name constants for offcut features. Each nested class exposes a Default
 * made at compile time from GroupName, a dot and its own suffix.
 */
namespace Fentavan.Optimization.Permissions
{
    public class OffCutManagementPermissions
    {
        public const string GroupName = "Offcut";
        //余料统计看板
        public class OffcutStatisticsKanbans
        {
            /// <summary>
            /// Evaluates to "Offcut.OffcutStatisticsKanbans".
            /// </summary>
            public const string Default = GroupName + ".OffcutStatisticsKanbans";
        }
        //余料库存数据
        public class OffcutStockDatas
        {
            public const string Default = GroupName + ".OffcutStockDatas";
        }
        //余料数据详情
        public class OffcutDataDetails
        {
            public const string Default = GroupName + ".OffcutDataDetails";
        }

    }
}
