/*
 * Holds the permission name strings for the kanban boards as compile-time constants. Each nested
 * class groups the names for one board, and each name is built by string concatenation from
 * GroupName. For example, DiyBoardKanban.Banner becomes "Kanban.Basic.DiyBoard.Banner". The
 * definition provider registers these names, and permission checks must use the same strings.
 */
namespace Fentavan.ProductionScheduling.Permissions
{
    public class KanbanPermissions
    {
        /// <summary>
        /// The prefix shared by every name below, placed before the ".Basic." segment.
        /// </summary>
        public const string GroupName = "Kanban";


        /// <summary>
        /// The only board with sub-permissions. Each one appends a widget suffix to Default, so the
        /// names sit in the dotted hierarchy under "Kanban.Basic.DiyBoard".
        /// </summary>
        public class DiyBoardKanban
        {
            public const string Default = GroupName + ".Basic.DiyBoard";
            /// <summary>
            /// For example, "Kanban.Basic.DiyBoard" + ".Banner" gives
            /// "Kanban.Basic.DiyBoard.Banner". The other widget names are built the same way.
            /// </summary>
            public const string Banner = DiyBoardKanban.Default + ".Banner";
            public const string CompanyNews = DiyBoardKanban.Default + ".CompanyNews";
            public const string MyProject = DiyBoardKanban.Default + ".MyProject";
            public const string MyTask = DiyBoardKanban.Default + ".MyTask";
            public const string CommonFunctions = DiyBoardKanban.Default + ".CommonFunctions";
            public const string FormulaNewsletter = DiyBoardKanban.Default + ".FormulaNewsletter";
            public const string Production = DiyBoardKanban.Default + ".Production";
            public const string PackageData = DiyBoardKanban.Default + ".PackageData";
            public const string ProductionOrder = DiyBoardKanban.Default + ".ProductionOrder";
        }

        /// <summary>
        /// The remaining classes each hold one Default name of the form
        /// "Kanban.Basic.&lt;Board&gt;".
        /// </summary>
        public class OrderKanban
        {
            public const string Default = GroupName + ".Basic.OrderKanban";
        }
        public class WarehouseKanban
        {
            public const string Default = GroupName + ".Basic.WarehouseKanban";
        }
        public class OptimizationDataKanban
        {
            public const string Default = GroupName + ".Basic.OptimizationDataKanban";
        }
        public class UserActivityKanban
        {
            public const string Default = GroupName + ".Basic.UserActivityKanban";
        }

        public class UserActivitySummary
        {
            /// <summary>
            /// The string ends in "UserActivitySummaryKanban" even though the class is named
            /// UserActivitySummary, so callers must use this constant rather than build the name
            /// from the class name.
            /// </summary>
            public const string Default = GroupName + ".Basic.UserActivitySummaryKanban";
        }
        public class OrderStatusTrace
        {
            public const string Default = GroupName + ".Basic.OrderStatusTrace";
        }

        public class ProductionSolutionAreaStatisticsKanban
        {
            public const string Default = GroupName + ".Basic.ProductionSolutionAreaStatisticsKanban";
        }

        public class ProductionSolutionOrderCountKanban
        {
            public const string Default = GroupName + ".Basic.ProductionSolutionOrderCountKanban";
        }

        public class ProductionSolutionOperationStatisticsKanban
        {
            public const string Default = GroupName + ".Basic.ProductionSolutionOperationStatisticsKanban";
        }

        public class TrayVirtualKanban
        {
            public const string Default = GroupName + ".Basic.TrayVirtualKanban";
        }
    }
}
