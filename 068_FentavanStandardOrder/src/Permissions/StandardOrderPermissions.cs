/*
 * Holds the permission names as compile-time constants. Each nested class stands for one page: its
 * Default is GroupName plus the page segment, and its action names add one more segment to that
 * Default. Every value is a const built only from other consts, so a name can be used wherever a
 * constant is needed, such as an attribute argument. Changing GroupName or any Default changes
 * every name built on it. Code that registers a name and code that checks it should therefore read
 * these members rather than copy the strings.
 */
namespace Fentavan.StandardOrder.Permissions
{
    /// <summary>
    /// Permission names of the standard-order module, as its definition provider registers them
    /// and the screens check them: "StandardOrder." and the page (for example
    /// "StandardOrder.StandardOrderOperations"), then "." and the action
    /// ("StandardOrder.StandardOrderOperations.Create").
    /// </summary>
    public static class StandardOrderPermissions
    {
        /// <summary>
        /// Root segment of every name below. For example, GroupName plus ".ProductManagement" gives
        /// "StandardOrder.ProductManagement".
        /// </summary>
        public const string GroupName = "StandardOrder";

        /// <summary>
        /// Holds only a Default name, with no action names. BasicSetting, OrderManages,
        /// QualityInspectionManagement and StandardProductDrawings further down have the same
        /// shape.
        /// </summary>
        public static class ProductManagement
        {
            public const string Default = GroupName + ".ProductManagement";
        }

        public static class BasicSetting
        {
            public const string Default = GroupName + ".BasicSetting";
        }

        public static class OrderManages
        {
            public const string Default = GroupName + ".OrderManages";
        }

        /// <summary>
        /// Its four sub-names sit one segment under this Default; for example, OrderGantts gives
        /// "StandardOrder.SchedulingManagement.OrderGantts". Its ProductionStatistics string
        /// differs from StandardOrderApp.ProductionStatistics because the middle segments differ.
        /// </summary>
        public static class SchedulingManagement
        {
            public const string Default = GroupName + ".SchedulingManagement";
            public const string OrderGantts = Default + ".OrderGantts";
            public const string ProductionCapacity = Default + ".ProductionCapacity";
            public const string ProductionCapacityDesign = Default + ".ProductionCapacityDesign";
            public const string ProductionStatistics = Default + ".ProductionStatistics";
        }

        public static class QualityInspectionManagement
        {
            public const string Default = GroupName + ".QualityInspectionManagement";
        }

        /// <summary>
        /// Import and ImportData are separate names, and so are Export and ExportData.
        /// "StandardOrder.StandardOrderOperations.Import" and
        /// "StandardOrder.StandardOrderOperations.ImportData" are different strings.
        /// </summary>
        public static class StandardOrderOperations
        {
            public const string Default = GroupName + ".StandardOrderOperations";
            /// <summary>
            /// Both parts are const, so the concatenation is computed at compile time and the value
            /// is embedded in every assembly that references it; such assemblies see a changed
            /// value only after they are rebuilt.
            /// </summary>
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string Import = Default + ".Import";
            public const string Export = Default + ".Export";
            public const string ImportData = Default + ".ImportData";
            public const string ExportData = Default + ".ExportData";
            /// <summary>
            /// SettingMultilingual appears in several classes, but each copy is prefixed by its own
            /// Default, so the strings never collide across pages.
            /// </summary>
            public const string SettingMultilingual = Default + ".SettingMultilingual";
        }

        /// <summary>
        /// Besides Create, Edit and Delete, this page has Synchronize, Import and Export names, but
        /// no ImportData or ExportData pair.
        /// </summary>
        public static class UserLanguages
        {
            public const string Default = GroupName + ".UserLanguages";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string Synchronize = Default + ".Synchronize";
            public const string Import = Default + ".Import";
            public const string Export = Default + ".Export";
        }

        /// <summary>
        /// Factories, workshops, units and quality types share one shape: Create, Edit, Delete and
        /// SettingMultilingual under their own Default.
        /// </summary>
        public static class StandardOrderFactories
        {
            public const string Default = GroupName + ".StandardOrderFactories";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string SettingMultilingual = Default + ".SettingMultilingual";
        }

        public static class StandardOrderWorkShops
        {
            public const string Default = GroupName + ".StandardOrderWorkShops";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string SettingMultilingual = Default + ".SettingMultilingual";
        }

        /// <summary>
        /// Machines carry the same action set as StandardOrderOperations: Create, Edit and Delete,
        /// both import/export pairs and SettingMultilingual. Here each is under
        /// "StandardOrder.StandardOrderMachines".
        /// </summary>
        public static class StandardOrderMachines
        {
            public const string Default = GroupName + ".StandardOrderMachines";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string Import = Default + ".Import";
            public const string Export = Default + ".Export";
            public const string ImportData = Default + ".ImportData";
            public const string ExportData = Default + ".ExportData";
            public const string SettingMultilingual = Default + ".SettingMultilingual";
        }

        public static class StandardOrderUnits
        {
            public const string Default = GroupName + ".StandardOrderUnits";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string SettingMultilingual = Default + ".SettingMultilingual";
        }

        public static class StandardOrderQualityTypes
        {
            public const string Default = GroupName + ".StandardOrderQualityTypes";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string SettingMultilingual = Default + ".SettingMultilingual";
        }

        /// <summary>
        /// The names ending in Detail form a second action set beside the main one. For example,
        /// CreateDetail gives "StandardOrder.StandardOrderAbnormalParts.CreateDetail", a different
        /// string from Create.
        /// </summary>
        public static class StandardOrderAbnormalParts
        {
            public const string Default = GroupName + ".StandardOrderAbnormalParts";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string Import = Default + ".Import";
            public const string Export = Default + ".Export";
            public const string SettingMultilingual = Default + ".SettingMultilingual";
            public const string CreateDetail = Default + ".CreateDetail";
            public const string EditDetail = Default + ".EditDetail";
            public const string DeleteDetail = Default + ".DeleteDetail";
            public const string ImportDetail = Default + ".ImportDetail";
            public const string ExportDetail = Default + ".ExportDetail";
            public const string SettingMultilingualDetail = Default + ".SettingMultilingualDetail";
            /// <summary>
            /// ImportData and ExportData are declared after the Detail names here. Declaration
            /// order has no effect on the values; only the concatenated text matters.
            /// </summary>
            public const string ImportData = Default + ".ImportData";
            public const string ExportData = Default + ".ExportData";
        }

        /// <summary>
        /// Reload is the only action name on this page beyond Create, Edit and Delete.
        /// </summary>
        public static class EngineerOrders
        {
            public const string Default = GroupName + ".EngineerOrders";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string Reload = Default + ".Reload";
        }

        /// <summary>
        /// The routing names, CreateProductProcessData, Upload and ViewDrawing are further segments
        /// under "StandardOrder.ProductBasicDatas". This page has Import but no Export name.
        /// </summary>
        public static class ProductBasicDatas
        {
            public const string Default = GroupName + ".ProductBasicDatas";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string Import = Default + ".Import";
            public const string CreateProductProcessData = Default + ".CreateProductProcessData";
            public const string Upload = Default + ".Upload";
            public const string ViewDrawing = Default + ".ViewDrawing";
            public const string CreateRouting = Default + ".CreateRouting";
            public const string EditRouting = Default + ".EditRouting";
            public const string DeleteRouting = Default + ".DeleteRouting";
        }

        /// <summary>
        /// Export and ExportProductQuantitativeData are two distinct names, as are Import and
        /// ImportLanguage.
        /// </summary>
        public static class ProductQuantitativeDatas
        {
            public const string Default = GroupName + ".ProductQuantitativeDatas";
            public const string Import = Default + ".Import";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string SettingMultilingual = Default + ".SettingMultilingual";
            public const string ImportLanguage = Default + ".ImportLanguage";
            public const string Export = Default + ".Export";
            public const string ExportProductQuantitativeData = Default + ".ExportProductQuantitativeData";
        }

        public static class StandardProductionSolutions
        {
            public const string Default = GroupName + ".StandardProductionSolutions";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// Batches define no Create, Edit or Delete name; they have only the three names below.
        /// </summary>
        public static class StandardProductionBatches
        {
            public const string Default = GroupName + ".StandardProductionBatches";
            public const string BatchRelease = Default + ".BatchRelease";
            /// <summary>
            /// "StandardOrder.StandardProductionBatches.MaterialPreparation" is a separate string
            /// from the page name "StandardOrder.BatchMaterialPrepares".
            /// </summary>
            public const string MaterialPreparation = Default + ".MaterialPreparation";
            public const string ExportReport = Default + ".ExportReport";
        }

        /// <summary>
        /// The value is built from the literal exactly as written, so it is
        /// "StandardOrder.StandardProductionBatcheHistory"; a string spelled any other way does not
        /// equal it.
        /// </summary>
        public static class StandardProductionBatcheHistory
        {
            public const string Default = GroupName + ".StandardProductionBatcheHistory";
            public const string ExportReport = Default + ".ExportReport";
        }

        /// <summary>
        /// ExportReport here gives "StandardOrder.StandardWorkOrders.ExportReport", distinct from
        /// the ExportReport names of the batch and batch-history pages.
        /// </summary>
        public static class StandardWorkOrders
        {
            public const string Default = GroupName + ".StandardWorkOrders";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string ExportReport = Default + ".ExportReport";
        }

        /// <summary>
        /// Create, Edit and Delete, plus a Detail set of the same three. Unlike
        /// StandardOrderAbnormalParts, there are no Detail import, export or multilingual names.
        /// </summary>
        public static class SWExcelTemplates
        {
            public const string Default = GroupName + ".SWExcelTemplates";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string CreateDetail = Default + ".CreateDetail";
            public const string EditDetail = Default + ".EditDetail";
            public const string DeleteDetail = Default + ".DeleteDetail";
        }

        /// <summary>
        /// Employees and machine employees each have only Create, Edit and Delete under their own
        /// Default.
        /// </summary>
        public static class StandardOrderEmployees
        {
            public const string Default = GroupName + ".StandardOrderEmployees";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class StandardOrderMachineEmployees
        {
            public const string Default = GroupName + ".StandardOrderMachineEmployees";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// UpdateCalendars, DefaultWorkDateTime and InitCalendars extend the calendar page beyond
        /// Create, Edit and Delete.
        /// </summary>
        public static class StandardOrderCalendars
        {
            public const string Default = GroupName + ".StandardOrderCalendars";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string UpdateCalendars = Default + ".UpdateCalendars";
            public const string DefaultWorkDateTime = Default + ".DefaultWorkDateTime";
            public const string InitCalendars = Default + ".InitCalendars";
        }

        /// <summary>
        /// The Bing names are taken as spelled; for example, BingUser gives
        /// "StandardOrder.StandardOrderEmployeeCalendars.BingUser". BatchBingUser and
        /// ExportBatchBingUser are further separate names.
        /// </summary>
        public static class StandardOrderEmployeeCalendars
        {
            public const string Default = GroupName + ".StandardOrderEmployeeCalendars";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string BingUser = Default + ".BingUser";
            public const string UpdateBingUser = Default + ".UpdateBingUser";
            public const string UnBingUser = Default + ".UnBingUser";
            public const string UpdateUserStatus = Default + ".UpdateUserStatus";
            public const string BatchBingUser = Default + ".BatchBingUser";
            public const string ExportBatchBingUser = Default + ".ExportBatchBingUser";
            public const string SyncEmployeeCalendars = Default + ".SyncEmployeeCalendars";
        }

        /// <summary>
        /// Tracking cards here have only Create, Edit and Delete; the names for scanning and
        /// printing cards are under StandardOrderApp.
        /// </summary>
        public static class StandardTrackingCards
        {
            public const string Default = GroupName + ".StandardTrackingCards";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// APS order results, workflow designers, quality inspection details, the batch material
        /// requisition and prepare classes with their detail and assign-data classes, and work
        /// order capacities all use only Create, Edit and Delete.
        /// </summary>
        public static class APSOrderResults
        {
            public const string Default = GroupName + ".APSOrderResults";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// Order pools have no Create, Edit or Delete name. Scheduling and ConfirmScheduling are
        /// two different strings, one segment apart in their last part.
        /// </summary>
        public static class OrderPools
        {
            public const string Default = GroupName + ".OrderPools";
            public const string Scheduling = Default + ".Scheduling";
            public const string Reload = Default + ".Reload";
            public const string ConfirmScheduling = Default + ".ConfirmScheduling";
            public const string Reject = Default + ".Reject";
        }

        /// <summary>
        /// Import and Audit are the only action names of this page.
        /// </summary>
        public static class StandardOrderViews
        {
            public const string Default = GroupName + ".StandardOrderViews";
            public const string Import = Default + ".Import";
            public const string Audit = Default + ".Audit";
        }

        public static class WorkflowDesigners
        {
            public const string Default = GroupName + ".WorkflowDesigners";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// View is an action name under the Default, giving
        /// "StandardOrder.StandardQualityInspections.View", a different string from the page name
        /// itself. The history class below has the same shape.
        /// </summary>
        public static class StandardQualityInspections
        {
            public const string Default = GroupName + ".StandardQualityInspections";
            public const string View = Default + ".View";
        }

        public static class StandardQualityInspectionHistory
        {
            public const string Default = GroupName + ".StandardQualityInspectionHistory";
            public const string View = Default + ".View";
        }

        public static class StandardQualityInspectionDetails
        {
            public const string Default = GroupName + ".StandardQualityInspectionDetails";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class BatchMaterialRequisitions
        {
            public const string Default = GroupName + ".BatchMaterialRequisitions";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class BatchMaterialRequisitionDetails
        {
            public const string Default = GroupName + ".BatchMaterialRequisitionDetails";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class BatchMaterialRequisitionAssignDatas
        {
            public const string Default = GroupName + ".BatchMaterialRequisitionAssignDatas";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class BatchMaterialPrepares
        {
            public const string Default = GroupName + ".BatchMaterialPrepares";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class BatchMaterialPrepareDetails
        {
            public const string Default = GroupName + ".BatchMaterialPrepareDetails";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class BatchMaterialPrepareAssignDatas
        {
            public const string Default = GroupName + ".BatchMaterialPrepareAssignDatas";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        public static class StandardWorkOrderCapacities
        {
            public const string Default = GroupName + ".StandardWorkOrderCapacities";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// Scrap ledgers combine the full StandardOrderOperations action set with a Detail set of
        /// Create, Edit and Delete.
        /// </summary>
        public static class ScrapLedgers
        {
            public const string Default = GroupName + ".ScrapLedgers";
            public const string Create = Default + ".Create";
            public const string Edit = Default + ".Edit";
            public const string Delete = Default + ".Delete";
            public const string SettingMultilingual = Default + ".SettingMultilingual";
            public const string Import = Default + ".Import";
            public const string Export = Default + ".Export";
            public const string ImportData = Default + ".ImportData";
            public const string ExportData = Default + ".ExportData";
            public const string CreateDetail = Default + ".CreateDetail";
            public const string EditDetail = Default + ".EditDetail";
            public const string DeleteDetail = Default + ".DeleteDetail";
        }

        /// <summary>
        /// The drawing page has only a Default name, while viewing drawings under product basic
        /// data uses ProductBasicDatas.ViewDrawing.
        /// </summary>
        public static class StandardProductDrawings
        {
            public const string Default = GroupName + ".StandardProductDrawings";
        }

        /// <summary>
        /// App action names sit one segment under "StandardOrder.StandardOrderApp". Some reuse a
        /// page's words: BatchMaterialRequisition gives
        /// "StandardOrder.StandardOrderApp.BatchMaterialRequisition", which differs from
        /// "StandardOrder.BatchMaterialRequisitions".
        /// </summary>
        public static class StandardOrderApp
        {
            public const string Default = GroupName + ".StandardOrderApp";
            public const string BatchMaterialRequisition = Default + ".BatchMaterialRequisition";
            public const string BatchMaterialPrepare = Default + ".BatchMaterialPrepare";
            /// <summary>
            /// Card scanning and printing are app names, separate from the StandardTrackingCards
            /// page names.
            /// </summary>
            public const string StandardTrackingCardScan = Default + ".StandardTrackingCardScan";
            public const string StandardTrackingCardPrint = Default + ".StandardTrackingCardPrint";
            public const string BatchMaterialPrepareOper = Default + ".BatchMaterialPrepareOper";
            public const string LookPicture = Default + ".LookPicture";
            /// <summary>
            /// Shares its last segment with SchedulingManagement.ProductionStatistics, but the full
            /// strings differ.
            /// </summary>
            public const string ProductionStatistics = Default + ".ProductionStatistics";
        }
    }
}
