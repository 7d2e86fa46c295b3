/*
 * Defines the permission names of the production scheduling module as string constants, with one
 * nested class per feature area, and builds each value by joining a shared group prefix to a
 * dotted path. The nested classes hold only constants and no state, so nothing depends on the
 * order of calls. GetAll walks the whole type with ABP's reflection helper and returns the value
 * of each public constant it finds, including those in nested classes. Checks and registrations
 * elsewhere must use these exact strings, so changing any value changes the name that has to
 * match.
 */
using Volo.Abp.Reflection;

namespace Fentavan.ProductionScheduling.Permissions
{
    /// <summary>
    /// Works as a container only: it declares no instance state, and its nested classes are the
    /// units that GetAll descends into.
    /// </summary>
    public class ProductionSchedulingPermissions
    {
        /// <summary>
        /// Each value in this file starts with this root. C# copies const strings into the
        /// assemblies that use them, so a change here reaches those callers only after they are
        /// rebuilt.
        /// </summary>
        public const string GroupName = "ProductionScheduling";

        public static string[] GetAll()
        {
            // GroupName is itself a public constant, so the returned array holds
            // "ProductionScheduling" next to the full permission names. The order comes from
            // reflection, not from the layout of this file.
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(ProductionSchedulingPermissions));
        }

        /// <summary>
        /// Sets the pattern that most area classes follow: a Default name for the area, plus Edit,
        /// Create and Delete names built as its children, so each child carries the parent as a
        /// dotted prefix.
        /// </summary>
        public class WorkGroups
        {
            public const string Default = GroupName + ".Basic.WorkGroups";
            /// <summary>
            /// Edit resolves to "ProductionScheduling.Basic.WorkGroups.Edit": GroupName, then
            /// ".Basic.WorkGroups" from Default, then ".Edit".
            /// </summary>
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class Operations
        {
            public const string Default = GroupName + ".Basic.Operations";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class Machines
        {
            public const string Default = GroupName + ".Basic.Machines";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";

        }

        public class ProductionSolutions
        {
            public const string Default = GroupName + ".Basic.ProductionSolutions";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }


        // 排产计划管理页面
        public class ProductionSchedulingPlans
        {
            /// <summary>
            /// The other names in this class spell out the full prefix as a literal instead of
            /// appending to Default. They match Default plus a suffix only while both literals are
            /// kept in step, so editing Default alone leaves them on the old path.
            /// </summary>
            public const string Default = GroupName + ".Basic.ProductionSchedulingPlans";
            public const string OptimizeSolution = GroupName + ".Basic.ProductionSchedulingPlans.OptimizeSolution";
            public const string CreateProductionBatch = GroupName + ".Basic.ProductionSchedulingPlans.CreateProductionBatch";
            public const string SolutionDate = GroupName + ".Basic.ProductionSchedulingPlans.SolutionDate";
            public const string RevokeProductionSolution = GroupName + ".Basic.ProductionSchedulingPlans.RevokeProductionSolution";
            /// <summary>
            /// OptimizeLog resolves to
            /// "ProductionScheduling.Basic.ProductionSchedulingPlansOptimizeLog", with no dot
            /// before OptimizeLog, so it does not begin with Default followed by a dot the way its
            /// siblings do.
            /// </summary>
            public const string OptimizeLog = GroupName + ".Basic.ProductionSchedulingPlansOptimizeLog";
            public const string ChangeRouting = GroupName + ".Basic.ProductionSchedulingPlans.ChangeRouting";
            public const string DeleteOrder = GroupName + ".Basic.ProductionSchedulingPlans.DeleteOrder";
        }


        public class OrderPools
        {
            /// <summary>
            /// Default ends in the singular "OrderPool", so Edit resolves to
            /// "ProductionScheduling.Basic.OrderPool.Edit" even though the class name is plural.
            /// </summary>
            public const string Default = GroupName + ".Basic.OrderPool";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// CreateProductionSolution and Reject also appear under ProductionSolutionOrderPool.
            /// The two sets stay distinct because their prefixes differ: ".Basic.OrderPool" here
            /// and ".ProductionSolutionOrderPool" there.
            /// </summary>
            public const string CreateProductionSolution = Default + ".CreateProductionSolution";
            public const string Search = Default + ".Search";
            public const string Reset = Default + ".Reset";
            public const string OrderSolution = Default + ".OrderSolution";
            public const string Reject = Default + ".Reject";
            public const string PriorityColor = Default + ".PriorityColor";
        }

        // 生产批次信息页面
        public class ProductionBatchs
        {
            /// <summary>
            /// The names below repeat this prefix as literals. Reload, for example, is
            /// "ProductionScheduling.Basic.ProductionBatchs.Reload", the same string that Default +
            /// ".Reload" would give, so a rename has to touch every line.
            /// </summary>
            public const string Default = GroupName + ".Basic.ProductionBatchs";
            
            public const string Reload = GroupName + ".Basic.ProductionBatchs.Reload";
            /// <summary>
            /// Reject shares its last segment with OrderPools.Reject and
            /// ProductionSolutionOrderPool.Reject, but the three full strings differ, so each is
            /// checked and granted under its own name.
            /// </summary>
            public const string Reject = GroupName + ".Basic.ProductionBatchs.Reject";
            public const string Optimize = GroupName + ".Basic.ProductionBatchs.Optimize";
            public const string BatchRelease = GroupName + ".Basic.ProductionBatchs.BatchRelease";
            public const string CreateBatchOrder = GroupName + ".Basic.ProductionBatchs.CreateBatchOrder";
            public const string TranferFileLog = GroupName + ".Basic.ProductionBatchs.TranferFileLog";
            public const string SurplusMaterial = GroupName + ".Basic.ProductionBatchs.SurplusMaterial";
            public const string BoardReport = GroupName + ".Basic.ProductionBatchs.BoardReport";
            public const string UpdateRouting = GroupName + ".Basic.ProductionBatchs.UpdateRouting";
            public const string ToWorkOrder = GroupName + ".Basic.ProductionBatchs.ToWorkOrder";
            public const string Lock = GroupName + ".Basic.ProductionBatchs.Lock";
            public const string Unlock = GroupName + ".Basic.ProductionBatchs.Unlock";
            public const string EditProductionBatchPart = GroupName + ".Basic.ProductionBatchs.EditProductionBatchPart";
            public const string DeleteBatchOrder = GroupName + ".Basic.ProductionBatchs.DeleteBatchOrder";
            public const string UpdateWorkShop = GroupName + ".Basic.ProductionBatchs.UpdateWorkShop";
            public const string Urgent = GroupName + ".Basic.ProductionBatchs.Urgent";
            public const string CancelUrgent = GroupName + ".Basic.ProductionBatchs.CancelUrgent";
            public const string MakeMaterialRequisitionOrder = GroupName + ".Basic.ProductionBatchs.MakeMaterialRequisitionOrder";
            public const string UpdateDate = GroupName + ".Basic.ProductionBatchs.UpdateDate";
            public const string BatchPackageConfirm = GroupName + ".Basic.ProductionBatchs.BatchPackageConfirm";
        }

        // 批次排产方案信息
        public class ProductionSolutionBatchs
        {
            /// <summary>
            /// Reload, Create and Delete are written out in full rather than derived from Default,
            /// in the same style as ProductionBatchs.
            /// </summary>
            public const string Default = GroupName + ".Basic.ProductionSolutionBatchs";
            public const string Reload = GroupName + ".Basic.ProductionSolutionBatchs.Reload";
            public const string Create = GroupName + ".Basic.ProductionSolutionBatchs.Create";
            public const string Delete = GroupName + ".Basic.ProductionSolutionBatchs.Delete";

        }

        // 批生产工单信息
        public class WorkOrders
        {
            /// <summary>
            /// The children below also repeat the full literal prefix. Print, for example, is
            /// "ProductionScheduling.Basic.WorkOrders.Print".
            /// </summary>
            public const string Default = GroupName + ".Basic.WorkOrders";
            public const string Reload = GroupName + ".Basic.WorkOrders.Reload";
            public const string LookSawPicture = GroupName + ".Basic.WorkOrders.LookSawPicture";
            /// <summary>
            /// ClearCncbarcode1 and ClearCncbarcode2 are separate names, so each can be granted
            /// without the other.
            /// </summary>
            public const string ClearCncbarcode1 = GroupName + ".Basic.WorkOrders.ClearCncbarcode1";
            public const string ClearCncbarcode2 = GroupName + ".Basic.WorkOrders.ClearCncbarcode2";
            public const string FileTransfer = GroupName + ".Basic.WorkOrders.FileTransfer";
            public const string SynchronizationWorkOrder = GroupName + ".Basic.WorkOrders.SynchronizationWorkOrder";
            public const string ConfirmOptimizeResult = GroupName + ".Basic.WorkOrders.ConfirmOptimizeResult";
            public const string ExportXML = GroupName + ".Basic.WorkOrders.ExportXML";
            public const string ExportJson = GroupName + ".Basic.WorkOrders.ExportJson";
            public const string Print = GroupName + ".Basic.WorkOrders.Print";
        }

        /// <summary>
        /// Besides the usual Edit, Create and Delete, this area adds Start, Stop, Search, Clear and
        /// Rest, all as children of Default.
        /// </summary>
        public class OptimizeQueues
        {
            public const string Default = GroupName + ".Basic.OptimizeQueues";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Start = Default + ".Start";
            public const string Stop = Default + ".Stop";
            public const string Search = Default + ".Search";
            public const string Clear = Default + ".Clear";
            public const string Rest = Default + ".Rest";
        }

        public class OptimizeSettings
        {
            public const string Default = GroupName + ".Basic.OptimizeSettings";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class MachineMonitors
        {
            /// <summary>
            /// This area drops the ".Basic" segment, so Edit resolves to
            /// "ProductionScheduling.MachineMonitors.Edit". A prefix test on
            /// "ProductionScheduling.Basic." covers the areas above but not this one or the later
            /// areas that also lack the segment.
            /// </summary>
            public const string Default = GroupName + ".MachineMonitors";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";

            /// <summary>
            /// Acquisition and SynchronizeAccount are children of Default like the CRUD names, so
            /// they share the "ProductionScheduling.MachineMonitors." prefix.
            /// </summary>
            public const string Acquisition = Default + ".Acquisition";
            public const string SynchronizeAccount = Default + ".SynchronizeAccount";
            
        }

        public class PartOptParams
        {
            /// <summary>
            /// Like MachineMonitors, this has no ".Basic" segment: Delete is
            /// "ProductionScheduling.PartOptParams.Delete".
            /// </summary>
            public const string Default = GroupName + ".PartOptParams";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class PartSawParams
        {
            public const string Default = GroupName + ".PartSawParams";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class WorkStation
        {
            public const string Default = GroupName + ".WorkStation";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// StartOptimize, StopOptimize and Reset are children of
            /// "ProductionScheduling.WorkStation". They are separate from the Start and Stop names
            /// under ".Basic.OptimizeQueues", so granting one set gives nothing in the other.
            /// </summary>
            public const string StartOptimize = Default + ".StartOptimize";
            public const string StopOptimize = Default + ".StopOptimize";
            public const string Reset = Default + ".Reset";
        }

        public class ProductionBatchSetting
        {
            /// <summary>
            /// Default is the plural "ProductionScheduling.ProductionBatchSettings" and Save hangs
            /// off it. BatchSetting below uses ".BatchSettings", so the two areas never share a
            /// name.
            /// </summary>
            public const string Default = GroupName + ".ProductionBatchSettings";
            public const string Save = Default + ".Save";
        }
        public class BatchSetting
        {
            public const string Default = GroupName + ".BatchSettings";
            public const string Save = Default + ".Save";
        }
        public class BatchHistory
        {
            /// <summary>
            /// BatchHistory keeps the ".Basic" segment, so Select resolves to
            /// "ProductionScheduling.Basic.BatchHistory.Select".
            /// </summary>
            public const string Default = GroupName + ".Basic.BatchHistory";
            public const string Select = Default + ".Select";
        }

        public class InformationBars
        {
            public const string Default = GroupName + ".InformationBars";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// Import sits beside Edit, Create and Delete as a fourth child of Default.
            /// </summary>
            public const string Import = Default + ".Import";
        }
        public class FileTransfers
        {
            public const string Default = GroupName + ".FileTransfers";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class SchemeAdjustment
        {
            public const string Default = GroupName + ".SchemeAdjustment";
            /// <summary>
            /// Search, AdjustmentSolution and AdjustmentFactory are the only children here; this
            /// area has no Edit, Create or Delete.
            /// </summary>
            public const string Search = Default + ".Search";
            public const string AdjustmentSolution = Default + ".AdjustmentSolution";
            public const string AdjustmentFactory = Default + ".AdjustmentFactory";
        }
        
        public class DeliveryDayChange
        {
            public const string Default = GroupName + ".DeliveryDayChange";
            /// <summary>
            /// The only child of Default, giving
            /// "ProductionScheduling.DeliveryDayChange.UpdateSecondDeliveryDate".
            /// </summary>
            public const string UpdateSecondDeliveryDate = Default + ".UpdateSecondDeliveryDate";
        }

        public class ProductionSolutionOrderPool
        {
            public const string Default = GroupName + ".ProductionSolutionOrderPool";
            public const string Reload = Default + ".Reload";
            public const string CreateProductionSolution = Default + ".CreateProductionSolution";
            public const string Reject = Default + ".Reject";
            /// <summary>
            /// EditPlanStartDate, EditPlan and EditIsUrgent are siblings, not nested inside each
            /// other: EditPlanStartDate is
            /// "ProductionScheduling.ProductionSolutionOrderPool.EditPlanStartDate", which does not
            /// contain ".EditPlan." as a segment.
            /// </summary>
            public const string EditPlanStartDate = Default + ".EditPlanStartDate";
            public const string EditPlan = Default + ".EditPlan";
            public const string EditIsUrgent = Default + ".EditIsUrgent";
        }
        public class ProductionLines
        {
            public const string Default = GroupName + ".ProductionLines";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        public class ProductionBatchCalendar
        {
            /// <summary>
            /// This class defines Default alone, so it adds a single name to the GetAll result.
            /// </summary>
            public const string Default = GroupName + ".ProductionBatchCalendar";
        }

        public class SplitSawSettings
        {
            /// <summary>
            /// Follows the plain Default plus Edit, Create and Delete pattern without ".Basic", for
            /// example "ProductionScheduling.SplitSawSettings.Create".
            /// </summary>
            public const string Default = GroupName + ".SplitSawSettings";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class MachineComPorts
        {
            public const string Default = GroupName + ".MachineComPorts";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class ImportOptimizeDatas
        {
            /// <summary>
            /// Default ends in the singular "ImportOptimizeData" while the class name is plural, so
            /// View resolves to "ProductionScheduling.ImportOptimizeData.View".
            /// </summary>
            public const string Default = GroupName + ".ImportOptimizeData";
            public const string Import = Default + ".Import";
            public const string Delete = Default + ".Delete";
            public const string View = Default + ".View";
        }
    }
}
