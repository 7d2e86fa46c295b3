/*
 * Holds the package module's permission names as compile-time string constants, grouped in one
 * nested class per feature. Each feature's Default is GroupName plus a dotted suffix, and each
 * action appends its own suffix to that Default. For example, "Package" + ".PAScan" + ".Signin"
 * gives "Package.PAScan.Signin". The definition provider places these strings in a tree, and
 * authorization checks must use the identical strings, so changing a value renames the permission
 * everywhere.
 */
using Volo.Abp.Reflection;

namespace Fentavan.Package.Permissions
{
    public class PackagePermissions
    {
        /// <summary>
        /// Used only as the text prefix of every name. The permission group that the definition
        /// provider registers is called "PackageManage", so this value is not a group name there.
        /// </summary>
        public const string GroupName = "Package";//Package
        /// <summary>
        /// ReflectionHelper walks this class and every nested class and returns the value of each
        /// public constant it finds. The result therefore includes GroupName ("Package") alongside
        /// the permission names.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(PackagePermissions));
        }


        public class PackageRules
        {
            /// <summary>
            /// Some features carry a ".Basic." segment and others do not. For example, this gives
            /// "Package.Basic.PackageRules" while manual rules use "Package.GeneratePackageRules".
            /// The segment is plain text and implies no hierarchy.
            /// </summary>
            public const string Default = GroupName + ".Basic.PackageRules";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string EditDetail = Default + ".EditDetail";
            public const string CreateDetail = Default + ".CreateDetail";
            public const string DeleteDetail = Default + ".DeleteDetail";
        }

        public class Packages
        {
            /// <summary>
            /// Expands to "Package.Basic.Packages". Each action below appends its suffix, such as
            /// ".ShowPackage".
            /// </summary>
            public const string Default = GroupName + ".Basic.Packages";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string CreateDetail = Default + ".CreateDetail";
            public const string DeleteDetail = Default + ".DeleteDetail";
            public const string ShowPackage = Default + ".ShowPackage";
            public const string MovePackage = Default + ".MovePackage";
            public const string PrintPackage = Default + ".PrintPackage";
            public const string ReOptimize = Default + ".ReOptimize";
            public const string AddDetailForManualPackage = Default + ".AddDetailForManualPackage";
            public const string PackageMovement = Default + ".PackageMovement";
            public const string Synchronous = Default + ".Synchronous";
            public const string UpdatePackage = Default + ".UpdatePackage";
        }
        public class PackageInOutBounds
        {
            /// <summary>
            /// Resolves to "Package.PackageInOutBounds", with no ".Basic." segment.
            /// </summary>
            public const string Default = GroupName + ".PackageInOutBounds";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class PackageOutBounds
        {
            /// <summary>
            /// The stored segment is OutStorages even though the class is PackageOutBounds, giving
            /// "Package.Basic.OutStorages".
            /// </summary>
            public const string Default = GroupName + ".Basic.OutStorages";
            public const string Search = Default + ".Search";
            public const string PackageOut = Default + ".PackageOut";
            public const string DeliveryShow = Default + ".DeliveryShow";
            public const string TrayOutBound = Default + ".TrayOutBound";
        }
        public class PackageWarehouseQuery
        {
            /// <summary>
            /// Note the plural "PackageWarehouseQuerys" in the stored name; checks must match this
            /// exact spelling.
            /// </summary>
            public const string Default = GroupName + ".Basic.PackageWarehouseQuerys";
            /// <summary>
            /// The value ends with a space ("...FlagException "). That space is part of the
            /// permission name, so a comparison only matches text that includes it. The same holds
            /// for RemoveException.
            /// </summary>
            public const string FlagException = Default + ".FlagException ";
            public const string RemoveException = Default + ".RemoveException ";
        }

        public class PackageInBounds
        {
            /// <summary>
            /// Resolves to "Package.Basic.InStorages". Its Search action differs from the outbound
            /// Search only by this prefix.
            /// </summary>
            public const string Default = GroupName + ".Basic.InStorages";
            public const string Search = Default + ".Search";
            public const string PackageIn = Default + ".PackageIn";
            public const string ComboxSearch = Default + ".ComboxSearch";
            public const string Allocation = Default + ".Allocation";
            public const string PackageInBound = Default + ".PackageInBound";
            public const string TransferWarehouse = Default + ".TransferWarehouse";
            public const string Clear = Default + ".Clear";
        }

        public class PackageSettings
        {
            /// <summary>
            /// Resolves to "Package.PackageSettings", and Save becomes
            /// "Package.PackageSettings.Save".
            /// </summary>
            public const string Default = GroupName + ".PackageSettings";
            public const string Save = Default + ".Save";
        }

        public class GeneratePackageRules
        {
            /// <summary>
            /// Uses the same action suffixes as PackageRules, but this different Default keeps
            /// every name distinct, for example "Package.GeneratePackageRules.Edit".
            /// </summary>
            public const string Default = GroupName + ".GeneratePackageRules";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string EditDetail = Default + ".EditDetail";
            public const string CreateDetail = Default + ".CreateDetail";
            public const string DeleteDetail = Default + ".DeleteDetail";
        }
        public class PAScan
        {
            /// <summary>
            /// Prefix for all nineteen scan-page actions, for example
            /// "Package.PAScan.MergeSaleOrderPacking".
            /// </summary>
            public const string Default = GroupName + ".PAScan";
            public const string Signin = Default + ".Signin";
            public const string Signout = Default + ".Signout";
            public const string Reset = Default + ".Reset";
            public const string Print = Default + ".Print";
            public const string ManualScan = Default + ".ManualScan";
            public const string RevokeScan = Default + ".RevokeScan";
            public const string MovingPackages = Default + ".MovingPackages";
            public const string Layout = Default + ".Layout";
            public const string LayoutStore = Default + ".LayoutStore";
            public const string Query = Default + ".Query";
            public const string RevokePackage = Default + ".RevokePackage";
            public const string MergePacking = Default + ".MergePacking";
            public const string SubmitMissingParts = Default + ".SubmitMissingParts";   //提交缺件
            public const string GenerateOutsourcedPackage = Default + ".GenerateOutsourcedPackage";   //生成委外包装
            public const string RegeneratePackaging = Default + ".RegeneratePackaging";   //重新生成委外包装
            public const string AdjustmentPlan = Default + ".AdjustmentPlan";   //调整计划
            public const string AutoToManual = Default + ".AutoToManual";   //包转人工
            public const string ManualToAuto = Default + ".ManualToAuto";   //人工转包
            public const string MergeSaleOrderPacking = Default + ".MergeSaleOrderPacking";//合并
        }
        public class AssemblyScan
        {
            /// <summary>
            /// The single action resolves to "Package.Basic.AssemblyScan.AssemblyScanWay".
            /// </summary>
            public const string Default = GroupName + ".Basic.AssemblyScan";
            public const string AssemblyScanWay = Default + ".AssemblyScanWay";
        }

        public class PackageLogs
        {
            /// <summary>
            /// The stored segment is "PackLogs", not the class name, giving "Package.PackLogs".
            /// </summary>
            public const string Default = GroupName + ".PackLogs";
        }

        public class PackagingSorting
        {
            /// <summary>
            /// This feature has only a Default name, with no action constants.
            /// </summary>
            public const string Default = GroupName + ".PackagingSorting";
        }
        public class ScanForAutoOptimizationPackaging
        {
            /// <summary>
            /// Only a Default, "Package.ScanForAutoOptimizationPackaging".
            /// </summary>
            public const string Default = GroupName + ".ScanForAutoOptimizationPackaging";
        }

        public class TrayInBound
        {
            /// <summary>
            /// Only a Default, "Package.TrayInBound".
            /// </summary>
            public const string Default = GroupName + ".TrayInBound";
        }
        public class StandardProductPackage
        {
            /// <summary>
            /// Only a Default, "Package.StandardProductPackage".
            /// </summary>
            public const string Default = GroupName + ".StandardProductPackage";
        }
        public class TrayDataSend
        {
            /// <summary>
            /// Six action names follow, each "Package.TrayDataSend." plus the action, for example
            /// "Package.TrayDataSend.RevokeTray".
            /// </summary>
            public const string Default = GroupName + ".TrayDataSend";
            public const string DataTransmission = Default + ".DataTransmission";
            public const string ManuallyCompleted = Default + ".ManuallyCompleted";
            public const string PrintingLabels = Default + ".PrintingLabels";
            public const string Edit = Default + ".Edit";
            public const string Save = Default + ".Save";
            public const string RevokeTray = Default + ".RevokeTray";
        }
        public class TrayDataSendHistory
        {
            /// <summary>
            /// This longer prefix keeps the history actions apart from the TrayDataSend ones that
            /// share the same suffix.
            /// </summary>
            public const string Default = GroupName + ".TrayDataSendHistory";
            public const string PrintingLabels = Default + ".PrintingLabels";
            public const string RevokeData = Default + ".RevokeData";
        }

        public class PackagingPreAllocatedStorageLocations
        {
            /// <summary>
            /// Resolves to "Package.PackagingPreAllocatedStorageLocations". Scan and Review append
            /// their suffixes to it.
            /// </summary>
            public const string Default = GroupName + ".PackagingPreAllocatedStorageLocations";
            //包装扫码
            public const string Scan = Default + ".Scan";
            //包装核查
            public const string Review = Default + ".Review";
        }

        public class PackagingLineMonitoring
        {
            /// <summary>
            /// Only a Default, "Package.PackagingLineMonitoring".
            /// </summary>
            public const string Default = GroupName + ".PackagingLineMonitoring";
        }

    }
}
