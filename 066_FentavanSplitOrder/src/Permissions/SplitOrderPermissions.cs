/*
 * Defines permission name strings as public constants grouped by feature in nested classes, and
 * exposes GetAll to collect them. GetAll uses ABP's
 * ReflectionHelper.GetPublicConstantsRecursively, which walks this type and its nested types and
 * returns their public constant values. Any const added at any depth, GroupName included,
 * therefore appears in the result with no extra registration. Each group has a Default name, and
 * each of its other names starts with Default plus a dot. Some groups spell those strings out in
 * full, while others build them as Default + "...", so the two styles behave differently when
 * Default changes.
 */
using Volo.Abp.Reflection;

namespace Fentavan.SplitOrder.Permissions;

/// <summary>
/// Holds only constants and the static GetAll. The nested classes hold no instance state and serve
/// as name scopes, as in SplitOrderPermissions.Orders.Delete.
/// </summary>
public class SplitOrderPermissions
{
    /// <summary>
    /// Every permission string below starts with "SplitOrder.", matching this value. Because
    /// GroupName is itself a public const, GetAll returns it alongside the permission names.
    /// </summary>
    public const string GroupName = "SplitOrder";

    /// <summary>
    /// Returns the constant values, not the field names. For example, Factorys.Edit contributes
    /// "SplitOrder.Basic.Factorys.Edit", and constants in nested classes at any depth are included.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(SplitOrderPermissions));
    }


    //权限
    public class Factorys
    {
        /// <summary>
        /// The groups from Factorys through ImportOrderSettings, plus OrderItemDetailInfoMappings,
        /// put the segment "Basic" after "SplitOrder". The other groups do not. Because these are
        /// const, each value is copied into any assembly that references it at compile time, so a
        /// changed string takes effect there only after that assembly is rebuilt.
        /// </summary>
        public const string Default = "SplitOrder.Basic.Factorys";
        /// <summary>
        /// The child names repeat the Default text literally rather than concatenating it. Renaming
        /// the group therefore means editing every string by hand to keep the shared prefix.
        /// </summary>
        public const string Edit = "SplitOrder.Basic.Factorys.Edit";
        public const string Create = "SplitOrder.Basic.Factorys.Create";
        public const string Delete = "SplitOrder.Basic.Factorys.Delete";
    }
    //权限
    public class ProductionSolutionConfigs
    {
        public const string Default = "SplitOrder.Basic.ProductionSolutionConfigs";
        public const string Edit = "SplitOrder.Basic.ProductionSolutionConfigs.Edit";
        public const string Create = "SplitOrder.Basic.ProductionSolutionConfigs.Create";
        public const string Delete = "SplitOrder.Basic.ProductionSolutionConfigs.Delete";
        /// <summary>
        /// The detail actions have names distinct from Edit, Create and Delete, so each can be
        /// checked or granted on its own string.
        /// </summary>
        public const string EditDetail = "SplitOrder.Basic.ProductionSolutionConfigs.EditDetail";
        public const string CreateDetail = "SplitOrder.Basic.ProductionSolutionConfigs.CreateDetail";
        public const string DeleteDetail = "SplitOrder.Basic.ProductionSolutionConfigs.DeleteDetail";
        /// <summary>
        /// The final segment repeats the longer name, giving
        /// "SplitOrder.Basic.ProductionSolutionConfigs.ProductionSolutionConfigRules".
        /// </summary>
        public const string ProductionSolutionConfigRules = "SplitOrder.Basic.ProductionSolutionConfigs.ProductionSolutionConfigRules";
    }
    //权限
    public class MatRoutings
    {
        public const string Default = "SplitOrder.Basic.MatRoutings";
        public const string Edit = "SplitOrder.Basic.MatRoutings.Edit";
        public const string Create = "SplitOrder.Basic.MatRoutings.Create";
        public const string Delete = "SplitOrder.Basic.MatRoutings.Delete";
    }

    //权限
    public class OrderQueues
    {
        public const string Default = "SplitOrder.Basic.OrderQueues";
        public const string Edit = "SplitOrder.Basic.OrderQueues.Edit";
        public const string Create = "SplitOrder.Basic.OrderQueues.Create";
        public const string Delete = "SplitOrder.Basic.OrderQueues.Delete";
        /// <summary>
        /// Action words such as Start, Stop, Clear and Top recur in other groups, but the full
        /// strings differ by group. For example, this Top is "SplitOrder.Basic.OrderQueues.Top",
        /// while OrderWorkStations.Top is "SplitOrder.OrderWorkStations.Top".
        /// </summary>
        public const string Start = "SplitOrder.Basic.OrderQueues.Start";
        public const string Stop = "SplitOrder.Basic.OrderQueues.Stop";
        public const string Clear = "SplitOrder.Basic.OrderQueues.Clear";
        public const string Search = "SplitOrder.Basic.OrderQueues.Search";
        public const string Reset = "SplitOrder.Basic.OrderQueues.Reset";
        public const string Top = "SplitOrder.Basic.OrderQueues.Top";
    }

    //权限
    public class OrderLogs
    {
        public const string Default = "SplitOrder.Basic.OrderLogs";
        public const string Edit = "SplitOrder.Basic.OrderLogs.Edit";
        public const string Create = "SplitOrder.Basic.OrderLogs.Create";
        public const string Delete = "SplitOrder.Basic.OrderLogs.Delete";
        public const string Clear = "SplitOrder.Basic.OrderLogs.Clear";
        /// <summary>
        /// The segment is spelled "ReSplit" with an inner capital, so a string built elsewhere must
        /// use the same casing to be equal in an ordinal comparison.
        /// </summary>
        public const string ReSplit = "SplitOrder.Basic.OrderLogs.ReSplit";
    }

    //权限
    public class ImportOrderLogs
    {
        public const string Default = "SplitOrder.Basic.ImportOrderLogs";
        public const string Edit = "SplitOrder.Basic.ImportOrderLogs.Edit";
        public const string Create = "SplitOrder.Basic.ImportOrderLogs.Create";
        public const string Delete = "SplitOrder.Basic.ImportOrderLogs.Delete";
        public const string Search = "SplitOrder.Basic.ImportOrderLogs.Search";
        public const string Filter = "SplitOrder.Basic.ImportOrderLogs.Filter";
    }

    //权限
    public class ImportOrders
    {
        public const string Default = "SplitOrder.Basic.ImportOrders";
        public const string Edit = "SplitOrder.Basic.ImportOrders.Edit";
        /// <summary>
        /// This group has Import where the groups above have Create.
        /// </summary>
        public const string Import = "SplitOrder.Basic.ImportOrders.Import";
        public const string Delete = "SplitOrder.Basic.ImportOrders.Delete";
        public const string Clear = "SplitOrder.Basic.ImportOrders.Clear";
        public const string Filter = "SplitOrder.Basic.ImportOrders.Filter";
        public const string Preview = "SplitOrder.Basic.ImportOrders.Preview";
        public const string Print = "SplitOrder.Basic.ImportOrders.Print";
        public const string Export = "SplitOrder.Basic.ImportOrders.Export";
        public const string OpenDwg = "SplitOrder.Basic.ImportOrders.OpenDwg";
        public const string Search = "SplitOrder.Basic.ImportOrders.Search";
        /// <summary>
        /// The same field name exists in Orders, but the values differ: this one is
        /// "SplitOrder.Basic.ImportOrders.ImportExcelOrder", and the other is
        /// "SplitOrder.Basic.Orders.ImportExcelOrder".
        /// </summary>
        public const string ImportExcelOrder = "SplitOrder.Basic.ImportOrders.ImportExcelOrder";
    }

    //权限
    public class Orders
    {
        public const string Default = "SplitOrder.Basic.Orders";
        public const string Edit = "SplitOrder.Basic.Orders.Edit";
        public const string Import = "SplitOrder.Basic.Orders.Import";
        public const string Delete = "SplitOrder.Basic.Orders.Delete";
        public const string OpenDwg = "SplitOrder.Basic.Orders.OpenDwg";
        public const string Search = "SplitOrder.Basic.Orders.Search";
        public const string Backup = "SplitOrder.Basic.Orders.Backup";
        public const string Reduction = "SplitOrder.Basic.Orders.Reduction";
        /// <summary>
        /// ReportExport and OrdersReportExport below are separate strings, so one does not equal
        /// the other.
        /// </summary>
        public const string ReportExport = "SplitOrder.Basic.Orders.ReportExport";
        public const string GenerateMPR = "SplitOrder.Basic.Orders.GenerateMPR";
        public const string ImportExcelOrder = "SplitOrder.Basic.Orders.ImportExcelOrder";
        public const string OrdersReportExport = "SplitOrder.Basic.Orders.OrdersReportExport";
        public const string GenerateDxf = "SplitOrder.Basic.Orders.GenerateDxf";
        public const string UrgentSign = "SplitOrder.Basic.Orders.UrgentSign";
    }

    //权限
    public class ImportOrderSettings
    {
        /// <summary>
        /// The two names below are built from Default, which is allowed in a const because both
        /// operands are compile-time constants. Changing Default renames both of them at once.
        /// </summary>
        public const string Default = "SplitOrder.Basic.ImportOrderSettings";
        /// <summary>
        /// Default already contains "Basic", so this evaluates to
        /// "SplitOrder.Basic.ImportOrderSettings.Basic.Save".
        /// </summary>
        public const string Save = Default + ".Basic.Save";
        /// <summary>
        /// Evaluates to "SplitOrder.Basic.ImportOrderSettings.DisableTenantSettings", without the
        /// extra Basic segment that Save has.
        /// </summary>
        public const string DisableTenantSettings = Default + ".DisableTenantSettings";
    }

    //权限
    public class OrderAssigns
    {
        /// <summary>
        /// From here on, groups drop the Basic segment, so this Default is
        /// "SplitOrder.OrderAssigns" rather than "SplitOrder.Basic.OrderAssigns".
        /// </summary>
        public const string Default = "SplitOrder.OrderAssigns";
        public const string Edit = "SplitOrder.OrderAssigns.Edit";
        public const string Create = "SplitOrder.OrderAssigns.Create";
        public const string Delete = "SplitOrder.OrderAssigns.Delete";
        /// <summary>
        /// Detail actions here put the verb first (CreateDetail), as ProductionSolutionConfigs
        /// does.
        /// </summary>
        public const string CreateDetail = "SplitOrder.OrderAssigns.CreateDetail";
        public const string DeleteDetail = "SplitOrder.OrderAssigns.DeleteDetail";
        public const string EditDetail = "SplitOrder.OrderAssigns.EditDetail";
        public const string Import = "SplitOrder.OrderAssigns.Import";
        public const string Preview = "SplitOrder.OrderAssigns.Preview";
        public const string Print = "SplitOrder.OrderAssigns.Print";
        public const string Clear = "SplitOrder.OrderAssigns.Clear";
        public const string OpenDwg = "SplitOrder.OrderAssigns.OpenDwg";
        public const string Export = "SplitOrder.OrderAssigns.Export";
        public const string ReportExport = "SplitOrder.OrderAssigns.ReportExport";
    }

    //权限
    public class ImportXmls
    {
        /// <summary>
        /// This group has no Edit, Create or Delete names, only import-related actions.
        /// </summary>
        public const string Default = "SplitOrder.ImportXmls";
        public const string Import = "SplitOrder.ImportXmls.Import";
        public const string Apply = "SplitOrder.ImportXmls.Apply";
        public const string Clear = "SplitOrder.ImportXmls.Clear";
        public const string Refresh = "SplitOrder.ImportXmls.Refresh";
    }

    //权限
    public class ReportDesigns
    {
        public const string Default = "SplitOrder.ReportDesigns";
        public const string Edit = "SplitOrder.ReportDesigns.Edit";
        public const string Create = "SplitOrder.ReportDesigns.Create";
        public const string Delete = "SplitOrder.ReportDesigns.Delete";
        public const string EditDetail = "SplitOrder.ReportDesigns.EditDetail";
        public const string CreateDetail = "SplitOrder.ReportDesigns.CreateDetail";
        public const string DeleteDetail = "SplitOrder.ReportDesigns.DeleteDetail";
        public const string Import = "SplitOrder.ReportDesigns.Import";
        public const string Export = "SplitOrder.ReportDesigns.Export";
        public const string Design = "SplitOrder.ReportDesigns.Design";
        public const string DesignNew = "SplitOrder.ReportDesigns.DesignNew";
    }

    //权限
    public class PackageOptimizations
    {
        /// <summary>
        /// The group holds only Default, so GetAll yields a single string for it:
        /// "SplitOrder.PackageOptimizations".
        /// </summary>
        public const string Default = "SplitOrder.PackageOptimizations";
    }

    //权限
    public class OrderWorkStations
    {
        /// <summary>
        /// This group has no Edit or Create name, only Top, Delete, Start, Stop and Clear.
        /// </summary>
        public const string Default = "SplitOrder.OrderWorkStations";
        public const string Top = "SplitOrder.OrderWorkStations.Top";
        public const string Delete = "SplitOrder.OrderWorkStations.Delete";
        public const string Start = "SplitOrder.OrderWorkStations.Start";
        public const string Stop = "SplitOrder.OrderWorkStations.Stop";
        public const string Clear = "SplitOrder.OrderWorkStations.Clear";
    }

    //权限
    public class OrderQueueImportSettings
    {
        public const string Default = "SplitOrder.OrderQueueImportSettings";
        public const string Edit = "SplitOrder.OrderQueueImportSettings.Edit";
        public const string Create = "SplitOrder.OrderQueueImportSettings.Create";
        public const string Delete = "SplitOrder.OrderQueueImportSettings.Delete";
        /// <summary>
        /// These put the noun first (DetailDelete), whereas ProductionSolutionConfigs and
        /// OrderAssigns put it last (DeleteDetail). A lookup by string must use this exact order.
        /// </summary>
        public const string DetailDelete = "SplitOrder.OrderQueueImportSettings.DetailDelete";
        public const string DetailCreate = "SplitOrder.OrderQueueImportSettings.DetailCreate";
        public const string DetailEdit = "SplitOrder.OrderQueueImportSettings.DetailEdit";
    }

    //权限
    public class WorkShops
    {
        /// <summary>
        /// Alongside the usual Edit, Create and Delete, the group adds Reload, as
        /// DataSynchronizationSettings does.
        /// </summary>
        public const string Default = "SplitOrder.WorkShops";
        public const string Edit = "SplitOrder.WorkShops.Edit";
        public const string Create = "SplitOrder.WorkShops.Create";
        public const string Delete = "SplitOrder.WorkShops.Delete";
        public const string Reload = "SplitOrder.WorkShops.Reload";
    }

    //权限
    public class DataSynchronizations
    {
        public const string Default = "SplitOrder.DataSynchronizations";
        /// <summary>
        /// SaveConfig and Save are distinct strings in this group.
        /// </summary>
        public const string SaveConfig = "SplitOrder.DataSynchronizations.SaveConfig";
        public const string Apply = "SplitOrder.DataSynchronizations.Apply";
        public const string Save = "SplitOrder.DataSynchronizations.Save";
        public const string Log = "SplitOrder.DataSynchronizations.Log";
        public const string DataTimingSynchronization = "SplitOrder.DataSynchronizations.DataTimingSynchronization";
    }

    //权限
    public class DataSynchronizationSettings
    {
        public const string Default = "SplitOrder.DataSynchronizationSettings";
        public const string Edit = "SplitOrder.DataSynchronizationSettings.Edit";
        public const string Create = "SplitOrder.DataSynchronizationSettings.Create";
        public const string Delete = "SplitOrder.DataSynchronizationSettings.Delete";
        public const string Reload = "SplitOrder.DataSynchronizationSettings.Reload";
    }

    //权限
    public class AutomaticImportOrders
    {
        public const string Default = "SplitOrder.AutomaticImportOrders";
        /// <summary>
        /// Start, Stop and Clear here follow the same shape as the other queue-like groups, each
        /// prefixed with this group's Default.
        /// </summary>
        public const string Start = "SplitOrder.AutomaticImportOrders.Start";
        public const string Stop = "SplitOrder.AutomaticImportOrders.Stop";
        public const string Clear = "SplitOrder.AutomaticImportOrders.Clear";
    }

    //权限
    public class OrderDataBackups
    {
        public const string Default = "SplitOrder.OrderDataBackups";
        /// <summary>
        /// Backup and Reduction also exist under Orders, but with the "SplitOrder.Basic.Orders."
        /// prefix, so the two pairs are different strings.
        /// </summary>
        public const string Backup = "SplitOrder.OrderDataBackups.Backup";
        public const string Reduction = "SplitOrder.OrderDataBackups.Reduction";
    }

    //权限
    public class JsonCheckQueues
    {
        public const string Default = "SplitOrder.JsonCheckQueues";
        public const string Start = "SplitOrder.JsonCheckQueues.Start";
        public const string Stop = "SplitOrder.JsonCheckQueues.Stop";
        public const string Log = "SplitOrder.JsonCheckQueues.Log";
        public const string Clear = "SplitOrder.JsonCheckQueues.Clear";
    }

    /// <summary>
    /// This group is declared among the groups without Basic, yet its strings use
    /// "SplitOrder.Basic.OrderItemDetailInfoMappings".
    /// </summary>
    public class OrderItemDetailInfoMappings
    {
        public const string Default = "SplitOrder.Basic.OrderItemDetailInfoMappings";
        public const string Edit = "SplitOrder.Basic.OrderItemDetailInfoMappings.Edit";
        public const string Create = "SplitOrder.Basic.OrderItemDetailInfoMappings.Create";
        public const string Delete = "SplitOrder.Basic.OrderItemDetailInfoMappings.Delete";
    }

    //权限
    public class StandardPartSettings
    {
        /// <summary>
        /// The group holds only Default and Edit.
        /// </summary>
        public const string Default = "SplitOrder.StandardPartSettings";
        public const string Edit = "SplitOrder.StandardPartSettings.Edit";
    }

    //权限
    public class StandardParts
    {
        public const string Default = "SplitOrder.StandardParts";
        public const string Edit = "SplitOrder.StandardParts.Edit";
        public const string Create = "SplitOrder.StandardParts.Create";
        public const string Delete = "SplitOrder.StandardParts.Delete";
        public const string Import = "SplitOrder.StandardParts.Import";
        public const string Export = "SplitOrder.StandardParts.Export";

        /// <summary>
        /// Evaluates to "SplitOrder.StandardParts.ImportOrderItem", separate from the plain Import
        /// above.
        /// </summary>
        public const string ImportOrderItem = "SplitOrder.StandardParts.ImportOrderItem";
    }

    //权限
    public class IXDataSyncRuleConfigs
    {
        public const string Default = "SplitOrder.IXDataSyncRuleConfigs";
        public const string Edit = "SplitOrder.IXDataSyncRuleConfigs.Edit";
        public const string Create = "SplitOrder.IXDataSyncRuleConfigs.Create";
        public const string Delete = "SplitOrder.IXDataSyncRuleConfigs.Delete";
        /// <summary>
        /// CleanUp, ExcelImport and ExcelExport keep their inner capitals in the string values.
        /// </summary>
        public const string CleanUp = "SplitOrder.IXDataSyncRuleConfigs.CleanUp";
        public const string ExcelImport = "SplitOrder.IXDataSyncRuleConfigs.ExcelImport";

        public const string ExcelExport = "SplitOrder.IXDataSyncRuleConfigs.ExcelExport";
    }

    //权限
    public class IXDataSyncMaterialsImports
    {
        public const string Default = "SplitOrder.IXDataSyncMaterialsImports";
        public const string Start = "SplitOrder.IXDataSyncMaterialsImports.Start";
        public const string Stop = "SplitOrder.IXDataSyncMaterialsImports.Stop";
        public const string Log = "SplitOrder.IXDataSyncMaterialsImports.Log";
        /// <summary>
        /// DataLog and Log are separate strings, and DatabaseSetting is a singular noun here.
        /// </summary>
        public const string DataLog = "SplitOrder.IXDataSyncMaterialsImports.DataLog";
        public const string DatabaseSetting = "SplitOrder.IXDataSyncMaterialsImports.DatabaseSetting";
    }

    /// <summary>
    /// The group holds only Default: "SplitOrder.SplitOrderAssigns", which differs from
    /// OrderAssigns.Default, "SplitOrder.OrderAssigns".
    /// </summary>
    public class SplitOrderAssigns
    {
        public const string Default = "SplitOrder.SplitOrderAssigns";
    }

    //权限
    public class DatabaseSyncPublishes
    {
        public const string Default = "SplitOrder.DatabaseSyncPublishes";
        /// <summary>
        /// Every name in this group is Default + suffix. For example, this one evaluates to
        /// "SplitOrder.DatabaseSyncPublishes.IXWorkstationDatabaseManagement".
        /// </summary>
        public const string IXWorkstationDatabaseManagement = Default + ".IXWorkstationDatabaseManagement";
        public const string CreateIXWorkstation = Default + ".CreateIXWorkstation";
        public const string Edit = Default + ".Edit";
        public const string Delete = Default + ".Delete";

        /// <summary>
        /// DataBasePublishing uses a capital B, while PublicationDatabase and the Database names
        /// below do not. The strings differ accordingly.
        /// </summary>
        public const string DataBasePublishing = Default + ".DataBasePublishing";

        public const string PublicationDatabase = Default + ".PublicationDatabase";
        public const string DatabaseEdit = Default + ".DatabaseEdit";
        public const string DatabaseDelete = Default + ".DatabaseDelete";

        public const string TenantsPublishedData = Default + ".TenantsPublishedData";

        public const string DatabaseStoragePath = Default + ".DatabaseStoragePath";

        public const string IXWorkstationDataUpdate = Default + ".IXWorkstationDataUpdate";
        /// <summary>
        /// This name and the next keep a lowercase "i", as in
        /// "SplitOrder.DatabaseSyncPublishes.iXWorkstationUpdateDatabase", while
        /// IXWorkstationDataUpdate above starts with "IX". An ordinal comparison treats the two
        /// spellings as different text.
        /// </summary>
        public const string iXWorkstationUpdateDatabase = Default + ".iXWorkstationUpdateDatabase";
        public const string iXWorkstationUpdateLog = Default + ".iXWorkstationUpdateLog";
        public const string TestiXWorkstationConnected = Default + ".TestiXWorkstationConnected";
        public const string OrderDataCleaning = Default + ".OrderDataCleaning";

        /// <summary>
        /// The PlanLink names and the CAM names below follow a parallel pattern: an update
        /// download, an update-zip download, an update log and a connection test, each with its own
        /// prefix.
        /// </summary>
        public const string PlanLinkUpdateDownload = Default + ".PlanLinkUpdateDownload";
        public const string PlanLinkDownloadUpdatezip = Default + ".PlanLinkDownloadUpdatezip";
        public const string PlanLinkUpdateLog = Default + ".PlanLinkUpdateLog";
        public const string PlanLinkTestiXWorkstationConnected = Default + ".PlanLinkTestiXWorkstationConnected";
        /// <summary>
        /// Only the PlanLink set has a DefaultDownloadPath name, and the CAM set has no
        /// counterpart.
        /// </summary>
        public const string PlanLinkDefaultDownloadPath = Default + ".PlanLinkDefaultDownloadPath";

        public const string CAMUpdateDownload = Default + ".CAMUpdateDownload";
        public const string CAMDownloadUpdatezip = Default + ".CAMDownloadUpdatezip";
        public const string CAMUpdateLog = Default + ".CAMUpdateLog";
        public const string CAMTestiXWorkstationConnected = Default + ".CAMTestiXWorkstationConnected";
    }

    //权限
    public class Knives
    {
        public const string Default = "SplitOrder.Knives";
        public const string Edit = "SplitOrder.Knives.Edit";
        public const string Create = "SplitOrder.Knives.Create";
        public const string Delete = "SplitOrder.Knives.Delete";
        /// <summary>
        /// Import sits beside the usual Edit, Create and Delete, and the group has no Export name.
        /// </summary>
        public const string Import = "SplitOrder.Knives.Import";
    }

    //权限
    public class DallerelSplitOrderDistribute
    {
        public const string Default = "SplitOrder.DallerelSplitOrderDistribute";
        /// <summary>
        /// Evaluates to "SplitOrder.DallerelSplitOrderDistribute.Setting", a singular Setting.
        /// </summary>
        public const string Setting = "SplitOrder.DallerelSplitOrderDistribute.Setting";
    }

    //权限
        public class OrderQuoteTypeDataSources
        {
            /// <summary>
            /// Only Default, Edit, Create and Delete are defined here, written as full literals.
            /// </summary>
            public const string Default = "SplitOrder.OrderQuoteTypeDataSources";
            public const string Edit = "SplitOrder.OrderQuoteTypeDataSources.Edit";
            public const string Create = "SplitOrder.OrderQuoteTypeDataSources.Create";
            public const string Delete = "SplitOrder.OrderQuoteTypeDataSources.Delete";

        }
        
    //权限
    public class CamPostQueues
    {
        public const string Default = "SplitOrder.CamPostQueues";
        /// <summary>
        /// Queue actions follow the same Start, Stop and Clear pattern as other queues, under this
        /// group's own prefix.
        /// </summary>
        public const string Start = "SplitOrder.CamPostQueues.Start";
        public const string Stop = "SplitOrder.CamPostQueues.Stop";
        public const string Clear = "SplitOrder.CamPostQueues.Clear";
    }

    //权限
    public class PXMUpdateQueues
    {
        public const string Default = "SplitOrder.PXMUpdateQueues";
        /// <summary>
        /// Names here are Default + suffix. For example, ImportCSV evaluates to
        /// "SplitOrder.PXMUpdateQueues.ImportCSV", with CSV in capitals.
        /// </summary>
        public const string ImportCSV = Default + ".ImportCSV";
        public const string Start = Default + ".Start";
        public const string Stop = Default + ".Stop";
        public const string Delete = Default + ".Delete";
        public const string Clear = Default + ".Clear";
    }
}
