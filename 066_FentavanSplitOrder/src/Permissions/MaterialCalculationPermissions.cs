/*
 * Holds the permission name constants that the definition provider registers. Each nested class
 * covers one page: its Default is built from GroupName and its actions from Default, so every name
 * is a dot-separated path.
 */
namespace Fentavan.SplitOrder.Permissions
{
    /// <summary>
    /// 权限名
    /// </summary>
    public class MaterialCalculationPermissions
    {
        /// <summary>
        /// Root of every name here; changing it renames all permissions below, and grants stored
        /// under the old names no longer match.
        /// </summary>
        public const string GroupName = "MaterialCalculation";

        /// <summary>
        /// 排料
        /// </summary>
        public class MaterialCalculations
        {
            public const string Default = GroupName + ".MaterialCalculations";
            /// <summary>
            /// Combined at compile time, for example into
            /// "MaterialCalculation.MaterialCalculations.Reload"; Reload in the other nested
            /// classes yields different strings, so names stay unique.
            /// </summary>
            public const string Reload = Default + ".Reload";
            public const string Export = Default + ".Export";
            public const string MaterialCalculationsFilter = Default + ".MaterialCalculationsFilter";
            public const string MaterialCalculationMapping = Default + ".MaterialCalculationMapping";
        }

        /// <summary>
        /// 排料队列
        /// </summary>
        public class MaterialCalculationQueues
        {
            public const string Default = GroupName + ".MaterialCalculationQueues";
            public const string Reload = Default + ".Reload";
            public const string StartCalcuateMaterial = Default + ".StartCalcuateMaterial";
            public const string StopCalcuateMaterial = Default + ".StopCalcuateMaterial";
            public const string ClearCalcuateMaterialQueue = Default + ".ClearCalcuateMaterialQueue";
        }

        /// <summary>
        /// 排料日志
        /// </summary>
        public class MaterialCalculationLogs
        {
            public const string Default = GroupName + ".MaterialCalculationLogs";
            public const string Reload = Default + ".Reload";
        }

        /// <summary>
        /// 排料池
        /// </summary>
        public class MaterialCalculationPool
        {
            public const string Default = GroupName + ".MaterialCalculationPool";
            public const string Reload = Default + ".Reload";
            /// <summary>
            /// Resolves to "MaterialCalculation.MaterialCalculationPool.MaterialCalculation",
            /// distinct from the parent permission named only "MaterialCalculation".
            /// </summary>
            public const string MaterialCalculation = Default + ".MaterialCalculation";
        }

        /// <summary>
        /// 排料数据
        /// </summary>
        public class MaterialCalculationsExport
        {
            public const string Default = GroupName + ".MaterialCalculationsExport";
            public const string Reload = Default + ".Reload";
        }
    }
}
