/*
 * Declares the optimization module's permission tree for the ABP permission system. When the
 * framework calls Define, it creates three top-level groups and a first level of permissions in
 * them, then hangs page-level and action-level child permissions beneath those first-level
 * permissions. The definition objects returned by the first-level calls are the state the rest of
 * Define shares: every later block attaches its children through one of those locals, so they must
 * be created before any block that uses them. Display names are deferred localizable strings built
 * by L, which resolves against OptimizationResource, or ML, which resolves against
 * IntergrationResource.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.Optimization.Localization;

using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Fentavan.Optimization.Permissions;

/// <summary>
/// As a PermissionDefinitionProvider subclass, this is what ABP runs to collect permission
/// definitions. It holds no fields, so everything it contributes comes from the single Define call.
/// </summary>
public class OptimizationPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// Each permission is identified by its name string, and grants are recorded against that name.
    /// Renaming an entry here leaves grants stored under the old name unmatched. Which definition
    /// object AddChild is called on decides nesting; the dotted name itself does not.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        #region 优化管理

        // The group is fetched by its name or created. The OptimizationManage string, not the
        // variable, identifies it. The eight permissions below form the first level that most
        // later regions of this method attach children to.
        var OptimizationManageGroup = context.GetGroupOrAdd("OptimizationManage", L("Permission:OptimizationManager"));
        // Each first-level permission is explicitly available to both host and tenants. The
        // returned definition is kept in a local because later regions add children through it,
        // not by looking it up by name.
        var OptimizationSetting = OptimizationManageGroup.GetPermissionOrAdd("OptimizationSetting", L("Permission:OptimizationSetting"), MultiTenancySides.Both);
        var SurplusMaterial = OptimizationManageGroup.GetPermissionOrAdd("SurplusMaterial", L("Permission:SurplusMaterial"), MultiTenancySides.Both);
        var AutoOptimization = OptimizationManageGroup.GetPermissionOrAdd("AutoOptimization", L("Permission:AutoOptimization"), MultiTenancySides.Both);
        var FillOptimization = OptimizationManageGroup.GetPermissionOrAdd("FillOptimization", L("Permission:FillOptimization"), MultiTenancySides.Both);
        var WorkPiece = OptimizationManageGroup.GetPermissionOrAdd("WorkPiece", L("Permission:WorkPiece"), MultiTenancySides.Both);
        var StripFill = OptimizationManageGroup.GetPermissionOrAdd("StripFill", L("Permission:StripFill"), MultiTenancySides.Both);
        var VirtualStorage = OptimizationManageGroup.GetPermissionOrAdd("VirtualStorage", L("Permission:VirtualStorage"), MultiTenancySides.Both);
        var SawOffcutConvert = OptimizationManageGroup.GetPermissionOrAdd("SawOffcutConvert", L("Permission:SawOffcutConvert"), MultiTenancySides.Both);

        #endregion 优化管理

        #region 看板报表管理

        // The second group holds a single permission, OffCutManagement. Its three children each
        // cover a report page and take their display keys from IntergrationResource through ML.
        var offcutKanbanReportManageGroup = context.GetGroupOrAdd("KanbanReportManage", L("Permission:KanbanReportManager"));
        var offcutManagementManagerViewGroup = offcutKanbanReportManageGroup.GetPermissionOrAdd("OffCutManagement", L("Permission:KanbanManager"), MultiTenancySides.Both);

        // These children pass MultiTenancySides.Both explicitly. That is the same value ABP's
        // AddChild uses when the argument is omitted, as in most calls further down.
        offcutManagementManagerViewGroup.AddChild("Offcut.OffcutStatisticsKanbans", ML("Menu:OffcutStatisticsKanbans"), MultiTenancySides.Both);
        offcutManagementManagerViewGroup.AddChild("Offcut.OffcutStockDatas", ML("Menu:OffcutStockDatas"), MultiTenancySides.Both);
        offcutManagementManagerViewGroup.AddChild("Offcut.OffcutDataDetails", ML("Menu:OffcutDataDetails"), MultiTenancySides.Both);

        #endregion 看板报表管理

        #region 关于
        // The third group has one permission, AboutLogs; nothing later in this method adds
        // children to it.
        var aboutGroup = context.GetGroupOrAdd("About", L("Permission:AboutManage"));
        var aboutView = aboutGroup.GetPermissionOrAdd("AboutLogs", L("Permission:AboutManageLogs"), MultiTenancySides.Both);
        #endregion

        #region 优化管理-优化参数管理

        #region 优化管理-材料

        // Here the method returns to the first group and nests page permissions under
        // OptimizationSetting. A page such as Optimization.Materials then holds action permissions
        // whose names extend its own with a dot suffix. That suffix is a naming convention only;
        // nesting comes from calling AddChild on materialsPermission.
        var materialsPermission = OptimizationSetting.AddChild("Optimization.Materials", ML("Menu:Materials"));
        // This is the only permission in Define restricted to MultiTenancySides.Host, so it
        // belongs to the host side rather than to tenants. Its siblings and every other child keep
        // the Both default.
        OptimizationSetting.AddChild("Optimization.ColudOptimizationHostURL", L("Permission:ColudOptimizationHostURL"), MultiTenancySides.Host);
        // Action permissions use generic keys such as Permission:Create from OptimizationResource.
        // The same label text therefore repeats under many pages while each permission name stays
        // distinct and is granted separately.
        materialsPermission.AddChild("Optimization.Materials.Create", L("Permission:Create"));
        materialsPermission.AddChild("Optimization.Materials.Edit", L("Permission:Edit"));
        materialsPermission.AddChild("Optimization.Materials.Delete", L("Permission:Delete"));
        materialsPermission.AddChild("Optimization.Materials.Sync", L("Permission:Sync"));
        materialsPermission.AddChild("Optimization.Materials.Copy", L("Permission:Copy"));
        materialsPermission.AddChild("Optimization.Materials.ReadCutRiteBoard", L("Permission:ReadCutRiteBoard"));
        materialsPermission.AddChild("Optimization.Materials.CreateDetail", L("Permission:CreateDetail"));
        materialsPermission.AddChild("Optimization.Materials.EditDetail", L("Permission:EditDetail"));
        materialsPermission.AddChild("Optimization.Materials.DeleteDetail", L("Permission:DeleteDetail"));
        materialsPermission.AddChild("Optimization.Materials.ImportBoards", L("Permission:ImportBoards"));
        materialsPermission.AddChild("Optimization.Materials.ExportBoards", L("Permission:ExportBoards"));
        materialsPermission.AddChild("Optimization.Materials.ClearAllBoards", L("Permission:ClearAllBoards"));
        materialsPermission.AddChild("Optimization.Materials.ImportNesttingBoards", L("Permission:ImportNesttingBoards"));
        materialsPermission.AddChild("Optimization.Materials.ExportNestingBoards", L("Permission:ExportNestingBoards"));

        #endregion 优化管理-材料

        #region 优化管理-剩余物料优化设置

        // This settings page is a child of OptimizationSetting. Its Save action hangs directly off
        // the page, while the tab permission created next carries four group-level children of its
        // own.
        var boardOffcutOptimizeSettingPermission = OptimizationSetting.AddChild("Optimization.BoardOffcutOptimizeSetting", ML("Menu:BoardOffcutOptimizeSetting"));
        boardOffcutOptimizeSettingPermission.AddChild("Optimization.BoardOffcutOptimizeSetting.Save", L("Permission:Save"));

        // The tab is kept in a local so the four group permissions below become grandchildren of
        // the settings page. That puts them one level deeper than Save and than the sibling
        // permissions added after them.
        var boardOffcutOptimizeSetting = boardOffcutOptimizeSettingPermission.AddChild("Optimization.BoardOffcutOptimizeSetting.BoardOffcutOptimizeSettingTab", L("Permission:BoardOffcutOptimizeSetting"));
        boardOffcutOptimizeSetting.AddChild("Optimization.BoardOffcutOptimizeSetting.GroupOptimizeSetting", L("Permission:GroupOptimizeSetting"));
        boardOffcutOptimizeSetting.AddChild("Optimization.BoardOffcutOptimizeSetting.GroupOffcutLabel", L("Permission:GroupOffcutLabel"));
        boardOffcutOptimizeSetting.AddChild("Optimization.BoardOffcutOptimizeSetting.GroupArithmetic", L("Permission:GroupArithmetic"));
        boardOffcutOptimizeSetting.AddChild("Optimization.BoardOffcutOptimizeSetting.GroupOffcutScan", L("Permission:GroupOffcutScan"));

        boardOffcutOptimizeSettingPermission.AddChild("Optimization.BoardOffcutOptimizeSetting.AutoOptimizationSetting", L("Permission:AutoOptimizationSetting"));

        boardOffcutOptimizeSettingPermission.AddChild("Optimization.BoardOffcutOptimizeSetting.CSVMultitaskOptimizationSetting", L("Permission:CSVTaskOptimizeSetting"));

        // This name differs from Optimization.OptimizeParamSettings, defined later under
        // OptimizationSetting, although both use the display key Permission:OptimizeParamSettings.
        // ABP rejects a permission name defined twice across all providers, so the two names must
        // stay different.
        boardOffcutOptimizeSettingPermission.AddChild("Optimization.BoardOffcutOptimizeSetting.OptimizeParamSettings", L("Permission:OptimizeParamSettings"));

        boardOffcutOptimizeSettingPermission.AddChild("Optimization.BoardOffcutOptimizeSetting.BoardOffcutOptimizePathSettingTab", L("Permission:BoardOffcutOptimizePathSetting"));

        #endregion 优化管理-剩余物料优化设置

        #region 优化管理-优化队列

        // Queue pages hang from AutoOptimization, not OptimizationSetting. This block,
        // ImportFiles, the automatic queue, the CSV task and history pages, the CSV log page, the
        // fill compare page and OptimizeLogs all attach to that same AutoOptimization object.
        var optimizeQueue = AutoOptimization.AddChild("Optimization.OptimizeQueue", ML("Menu:OptimizeQueue"));

        optimizeQueue.AddChild("Optimization.OptimizeQueue.Optimization", L("Permission:Optimization"));
        optimizeQueue.AddChild("Optimization.OptimizeQueue.Delete", L("Permission:Delete"));
        optimizeQueue.AddChild("Optimization.OptimizeQueue.CSVOptimizationSetting", L("Permission:CSVOptimizationSetting"));
        #endregion 优化管理-优化队列

        #region 优化管理 -板件库存-板件架位管理

        // The stock-in page and its five actions belong to SurplusMaterial. The out-storage page
        // just below and the offcut inventory page at the end of Define are its other two
        // children.
        var stockPermmission = SurplusMaterial.AddChild("Optimization.BoardOffcutStorage", ML("Menu:BoardOffcutStorage"));
        stockPermmission.AddChild("Optimization.BoardOffcutStorage.Create", L("Permission:Create"));
        stockPermmission.AddChild("Optimization.BoardOffcutStorage.Edit", L("Permission:Edit"));
        stockPermmission.AddChild("Optimization.BoardOffcutStorage.Delete", L("Permission:Delete"));
        stockPermmission.AddChild("Optimization.BoardOffcutStorage.Print", L("Permission:Print"));
        stockPermmission.AddChild("Optimization.BoardOffcutStorage.Scan", L("Permission:Scan"));

        // The out-storage page has its own Scan action with a different full name from the
        // stock-in Scan, so granting one does not grant the other.
        var OutstockPermission = SurplusMaterial.AddChild("Optimization.BoardOffcutOutStorage", ML("Menu:BoardOffcutOutStorage"));
        OutstockPermission.AddChild("Optimization.BoardOffcutOutStorage.Reject", L("Permission:Reject"));
        OutstockPermission.AddChild("Optimization.BoardOffcutOutStorage.Scan", L("Permission:Scan"));
        OutstockPermission.AddChild("Optimization.BoardOffcutOutStorage.Recommend", L("Permission:Recommend"));

        #endregion 优化管理-板件库存-板件架位管理

        #region 优化管理-优化参数设置

        // The parameter, machine and import settings pages each follow the same shape. The page
        // permission is kept in a local only so its actions can be attached to it.
        var optimizeParameterSettingsPermission = OptimizationSetting.AddChild("Optimization.OptimizeParameterSettings", ML("Menu:OptimizeParameterSettings"));
        optimizeParameterSettingsPermission.AddChild("Optimization.OptimizeParameterSettings.Create", L("Permission:Create"));
        optimizeParameterSettingsPermission.AddChild("Optimization.OptimizeParameterSettings.Edit", L("Permission:Edit"));
        optimizeParameterSettingsPermission.AddChild("Optimization.OptimizeParameterSettings.Delete", L("Permission:Delete"));


        #endregion 优化管理-优化参数设置

        #region 优化管理-机器参数设置
        var machineParameterSettingsPermission = OptimizationSetting.AddChild("Optimization.MachineParameterSettings", ML("Menu:MachineParameterSettings"));
        machineParameterSettingsPermission.AddChild("Optimization.MachineParameterSettings.Create", L("Permission:Create"));
        machineParameterSettingsPermission.AddChild("Optimization.MachineParameterSettings.Edit", L("Permission:Edit"));
        machineParameterSettingsPermission.AddChild("Optimization.MachineParameterSettings.Delete", L("Permission:Delete"));

        #endregion 优化管理-机器参数设置

        #region 优化管理-导入文件参数配置

        // The import file settings page carries nine actions: Create, Edit and Delete for the
        // header record; Import, Export and SelectFile for files; and three actions for detail
        // rows.
        var importFileSettingsPermission = OptimizationSetting.AddChild("Optimization.ImportFileSettings", ML("Menu:ImportFileSettings"));
        importFileSettingsPermission.AddChild("Optimization.ImportFileSettings.Create", L("Permission:Create"));
        importFileSettingsPermission.AddChild("Optimization.ImportFileSettings.Edit", L("Permission:Edit"));
        importFileSettingsPermission.AddChild("Optimization.ImportFileSettings.Delete", L("Permission:Delete"));
        importFileSettingsPermission.AddChild("Optimization.ImportFileSettings.Import", L("Permission:Import"));
        importFileSettingsPermission.AddChild("Optimization.ImportFileSettings.Export", L("Permission:Export"));
        importFileSettingsPermission.AddChild("Optimization.ImportFileSettings.SelectFile", L("Permission:SelectFile"));
        importFileSettingsPermission.AddChild("Optimization.ImportFileSettings.CreateDetail", L("Permission:CreateDetail"));
        importFileSettingsPermission.AddChild("Optimization.ImportFileSettings.EditDetail", L("Permission:EditDetail"));
        importFileSettingsPermission.AddChild("Optimization.ImportFileSettings.DeleteDetail", L("Permission:DeleteDetail"));

        #endregion 优化管理-导入文件参数配置

        #region 优化管理-优化队列
        // ImportFiles is another AutoOptimization child. It has header and detail
        // Create/Edit/Delete actions but no file import or export actions.
        var importFilesPermission = AutoOptimization.AddChild("Optimization.ImportFiles", ML("Menu:ImportFiles"));
        importFilesPermission.AddChild("Optimization.ImportFiles.Create", L("Permission:Create"));
        importFilesPermission.AddChild("Optimization.ImportFiles.Edit", L("Permission:Edit"));
        importFilesPermission.AddChild("Optimization.ImportFiles.Delete", L("Permission:Delete"));
        importFilesPermission.AddChild("Optimization.ImportFiles.CreateDetail", L("Permission:CreateDetail"));
        importFilesPermission.AddChild("Optimization.ImportFiles.EditDetail", L("Permission:EditDetail"));
        importFilesPermission.AddChild("Optimization.ImportFiles.DeleteDetail", L("Permission:DeleteDetail"));
        #endregion 优化管理-优化队列

        #region 优化管理-优化队列

        //自动优化队列
        var autoOptimizationQueue = AutoOptimization.AddChild("Optimization.AutoOptimizationQueue", L("Permission:AutoOptimizationQueue"));
        // These five run-control actions belong to the automatic queue permission created just
        // above, which takes its label from OptimizationResource rather than a Menu: key.
        autoOptimizationQueue.AddChild("Optimization.AutoOptimizationQueue.StartOptimization", L("Permission:StartOptimization"));
        autoOptimizationQueue.AddChild("Optimization.AutoOptimizationQueue.StopOptimization", L("Permission:StopOptimization"));
        autoOptimizationQueue.AddChild("Optimization.AutoOptimizationQueue.Delete", L("Permission:Delete"));
        autoOptimizationQueue.AddChild("Optimization.AutoOptimizationQueue.Clear", L("Permission:Clear"));
        autoOptimizationQueue.AddChild("Optimization.AutoOptimizationQueue.Reset", L("Permission:ReSet"));
        #endregion 优化管理-优化队列


        #region 优化管理-CSV导入文件参数配置
        // The CSV import settings page sits under OptimizationSetting. It has the header and
        // detail actions plus SelectFile, but no Import or Export actions, unlike the import file
        // settings page.
        var csvImportFileSettingsPermission = OptimizationSetting.AddChild("Optimization.CSVImportFileSettings", ML("Menu:CSVImportFileSettings"));
        csvImportFileSettingsPermission.AddChild("Optimization.CSVImportFileSettings.Create", L("Permission:Create"));
        csvImportFileSettingsPermission.AddChild("Optimization.CSVImportFileSettings.Edit", L("Permission:Edit"));
        csvImportFileSettingsPermission.AddChild("Optimization.CSVImportFileSettings.Delete", L("Permission:Delete"));
        csvImportFileSettingsPermission.AddChild("Optimization.CSVImportFileSettings.CreateDetail", L("Permission:CreateDetail"));
        csvImportFileSettingsPermission.AddChild("Optimization.CSVImportFileSettings.EditDetail", L("Permission:EditDetail"));
        csvImportFileSettingsPermission.AddChild("Optimization.CSVImportFileSettings.DeleteDetail", L("Permission:DeleteDetail"));
        csvImportFileSettingsPermission.AddChild("Optimization.CSVImportFileSettings.SelectFile", L("Permission:SelectFile"));

        #endregion 优化管理-CSV导入文件参数配置

        #region 优化管理-CSV多任务优化

        // The CSV task page and the history page below are siblings under AutoOptimization, not
        // parent and child, so each has its own separately granted Create/Edit/Delete actions.
        var csvMultitaskOptimizationsPermission = AutoOptimization.AddChild("Optimization.CsvMultitaskOptimizations", ML("Menu:CsvMultitaskOptimization"));
        csvMultitaskOptimizationsPermission.AddChild("Optimization.CsvMultitaskOptimizations.Create", L("Permission:Create"));
        csvMultitaskOptimizationsPermission.AddChild("Optimization.CsvMultitaskOptimizations.Edit", L("Permission:Edit"));
        csvMultitaskOptimizationsPermission.AddChild("Optimization.CsvMultitaskOptimizations.Delete", L("Permission:Delete"));

        //优化历史
        var csvMultitaskOptimizationHistoriesPermission = AutoOptimization.AddChild("Optimization.CsvMultiTaskOptimizationHistories", ML("Menu:CsvMultitaskOptimizationHistories"));
        // The history actions extend the history page's own name, which spells MultiTask
        // differently from the task page's Multitask. Code that checks these permissions has to
        // use exactly the names written here.
        csvMultitaskOptimizationHistoriesPermission.AddChild("Optimization.CsvMultiTaskOptimizationHistories.Create", L("Permission:Create"));
        csvMultitaskOptimizationHistoriesPermission.AddChild("Optimization.CsvMultiTaskOptimizationHistories.Edit", L("Permission:Edit"));
        csvMultitaskOptimizationHistoriesPermission.AddChild("Optimization.CsvMultiTaskOptimizationHistories.Delete", L("Permission:Delete"));

        #endregion


        #region 优化管理-CSV优化日志报表

        // The log page and the fill compare page below are leaf permissions without actions. Their
        // returned definitions are not kept because nothing attaches to them.
        AutoOptimization.AddChild("Optimization.CsvOptimizeLogs", ML("Menu:CsvOptimizeLogs"));

        #endregion 优化管理-CSV优化日志报表

        #region 优化管理-优化填充计算结果

        // This is a leaf under AutoOptimization. Its region heading sits inside the parameter
        // heading, but its placement comes only from the object it is added to.
        AutoOptimization.AddChild("Optimization.OptimizationFillResultCompare", ML("Menu:OptimizationFillResultCompare"));

        #endregion 优化管理-优化填充计算结果

        #endregion 优化管理-优化参数管理

        #region 优化管理-计算日志

        // AddChild returns the new child, so the chained call makes Reload a grandchild of
        // AutoOptimization under OptimizeLogs. The ProductionScheduling.Basic prefix is only part
        // of the name string and does not move either permission out of this tree.
        AutoOptimization
            .AddChild("ProductionScheduling.Basic.OptimizeLogs", L("Permission:OptimizeLogs"))
            .AddChild("ProductionScheduling.Basic.OptimizeLogs.Reload", L("Permission:Reload"));

        #endregion 优化管理-计算日志

        #region 板块优化

        #region 板块优化设置

        // Panel fill pages live under the WorkPiece first-level permission. Settings and records
        // each get Create/Edit/Delete, while the queue and task entries are leaves.
        var WorkPieceFillSettingsPermission = WorkPiece.AddChild("Optimization.WorkPieceFillSettings", ML("Menu:WorkPieceFillSettings"));
        WorkPieceFillSettingsPermission.AddChild("Optimization.WorkPieceFillSettings.Create", L("Permission:Create"));
        WorkPieceFillSettingsPermission.AddChild("Optimization.WorkPieceFillSettings.Edit", L("Permission:Edit"));
        WorkPieceFillSettingsPermission.AddChild("Optimization.WorkPieceFillSettings.Delete", L("Permission:Delete"));

        #endregion 板块优化设置

        #region 板块优化队列
        // This leaf takes its display name from OptimizationResource through L, while its
        // neighbouring pages use Menu: keys through ML, so its label is looked up in a different
        // resource.
        WorkPiece.AddChild("Optimization.WorkPieceFills", L("Permission:WorkPieceFills"));

        #endregion 板块优化队列

        #region 板块优化记录

        var WorkPieceFillRecordsPermission = WorkPiece.AddChild("Optimization.WorkPieceFillRecords", ML("Menu:WorkPieceFillRecords"));
        WorkPieceFillRecordsPermission.AddChild("Optimization.WorkPieceFillRecords.Create", L("Permission:Create"));
        WorkPieceFillRecordsPermission.AddChild("Optimization.WorkPieceFillRecords.Edit", L("Permission:Edit"));
        WorkPieceFillRecordsPermission.AddChild("Optimization.WorkPieceFillRecords.Delete", L("Permission:Delete"));

        #endregion 板块优化记录

        #region 板块优化任务
        // This task page is a leaf under WorkPiece; it ends the panel fill block.
        WorkPiece.AddChild("Optimization.WorkPieceFillTask", ML("Menu:WorkPieceFillTask"));

        #endregion

        #endregion 板块优化

        #region 条材优化

        #region 条材优化设置

        // The strip fill settings, queue and records pages repeat under StripFill the shape the
        // panel fill block has under WorkPiece: two pages with Create/Edit/Delete and one leaf
        // queue page.
        var StripMaterialFillSettingsPermission = StripFill.AddChild("Optimization.StripMaterialFillSettings", ML("Menu:StripMaterialFillSettings"));

        StripMaterialFillSettingsPermission.AddChild("Optimization.StripMaterialFillSettings.Create", L("Permission:Create"));
        StripMaterialFillSettingsPermission.AddChild("Optimization.StripMaterialFillSettings.Edit", L("Permission:Edit"));
        StripMaterialFillSettingsPermission.AddChild("Optimization.StripMaterialFillSettings.Delete", L("Permission:Delete"));

        #endregion 条材优化设置

        #region 条材优化队列
        StripFill.AddChild("Optimization.StripFills", ML("Menu:StripFills"));
        #endregion 条材优化队列

        #region 条材优化记录

        var StripFillRecordsPermission = StripFill.AddChild("Optimization.StripFillRecords", ML("Menu:StripFillRecords"));
        StripFillRecordsPermission.AddChild("Optimization.StripFillRecords.Create", L("Permission:Create"));
        StripFillRecordsPermission.AddChild("Optimization.StripFillRecords.Edit", L("Permission:Edit"));
        StripFillRecordsPermission.AddChild("Optimization.StripFillRecords.Delete", L("Permission:Delete"));

        #endregion 条材优化记录

        #region 条材优化参数

        // Although this block sits among the strip fill regions, the page is attached to
        // OptimizationSetting. It therefore appears beside the other parameter pages, not under
        // StripFill.
        var optimizeParamSettingsPermission = OptimizationSetting.AddChild("Optimization.OptimizeParamSettings", L("Permission:OptimizeParamSettings"));

        optimizeParamSettingsPermission.AddChild("Optimization.OptimizeParamSettings.Create", L("Permission:Create"));
        optimizeParamSettingsPermission.AddChild("Optimization.OptimizeParamSettings.Edit", L("Permission:Edit"));
        optimizeParamSettingsPermission.AddChild("Optimization.OptimizeParamSettings.Delete", L("Permission:Delete"));

        #endregion 条材优化参数



        #endregion 条材优化

        #region 填充优化

        #region 填充优化队列
        // The fill optimization queue and log pages each get Create/Edit/Delete under the
        // FillOptimization first-level permission.
        var FillOptimizationQueues = FillOptimization.AddChild("Optimization.FillOptimizationQueues", ML("Menu:FillOptimizationQueues"));
        FillOptimizationQueues.AddChild("Optimization.FillOptimizationQueues.Create", L("Permission:Create"));
        FillOptimizationQueues.AddChild("Optimization.FillOptimizationQueues.Edit", L("Permission:Edit"));
        FillOptimizationQueues.AddChild("Optimization.FillOptimizationQueues.Delete", L("Permission:Delete"));

        #endregion 填充优化队列

        #region 填充优化日志

        var FillOptimizationLogs = FillOptimization.AddChild("Optimization.FillOptimizationLogs", ML("Menu:FillOptimizationLogs"));
        FillOptimizationLogs.AddChild("Optimization.FillOptimizationLogs.Create", L("Permission:Create"));
        FillOptimizationLogs.AddChild("Optimization.FillOptimizationLogs.Edit", L("Permission:Edit"));
        FillOptimizationLogs.AddChild("Optimization.FillOptimizationLogs.Delete", L("Permission:Delete"));

        #endregion 填充优化日志

        #region 填充优化设置

        // This settings page has a single Save action, like the offcut optimize settings page
        // under OptimizationSetting.
        var fillOptSettingsPermission = FillOptimization.AddChild("Optimization.FillOptimizationSettings", ML("Menu:FillOptimizationSettings"));

        fillOptSettingsPermission.AddChild("Optimization.FillOptimizationSettings.Save", L("Permission:Save"));

        #endregion 填充优化设置

        #region 填充优化数据单设置

        // This page gets the usual three actions, added in Create, Delete, Edit order. The call
        // order decides the order in which children are listed, not what each permission grants.
        var fillOptDataSheetSettingsPermission = FillOptimization.AddChild("Optimization.FillOptimizationDataSheetSettings", ML("Menu:FillOptimizationDataSheetSettings"));

        fillOptDataSheetSettingsPermission.AddChild("Optimization.FillOptimizationDataSheetSettings.Create", L("Permission:Create"));
        fillOptDataSheetSettingsPermission.AddChild("Optimization.FillOptimizationDataSheetSettings.Delete", L("Permission:Delete"));
        fillOptDataSheetSettingsPermission.AddChild("Optimization.FillOptimizationDataSheetSettings.Edit", L("Permission:Edit"));

        #endregion 填充优化数据单设置

        #endregion 填充优化

        #region 虚拟库区

        #region 虚拟库区

        // The settings page is a leaf. The data build page created next gets four actions whose
        // display keys are dotted Permission: keys from OptimizationResource.
        VirtualStorage.AddChild("Optimization.VirtualStorgeStackSetting", ML("Menu:VirtualStorageSettingForm"));

        var VirtualStorgeStackDataBuildPermission = VirtualStorage.AddChild("Optimization.VirtualStorgeStackDataBuild", ML("Menu:VirtualStorageBuildForm"));

        // The Import, AutoImport, Print and ReportManager actions are children of the data build
        // page kept in VirtualStorgeStackDataBuildPermission, not of VirtualStorage itself.
        VirtualStorgeStackDataBuildPermission.AddChild("Optimization.VirtualStorgeStackDataBuild.Import",
            L("Permission:VirtualStorge.Stack.DataBuild.Import"));
        VirtualStorgeStackDataBuildPermission.AddChild("Optimization.VirtualStorgeStackDataBuild.AutoImport",
            L("Permission:VirtualStorge.Stack.DataBuild.AutoImport"));
        VirtualStorgeStackDataBuildPermission.AddChild("Optimization.VirtualStorgeStackDataBuild.Print",
            L("Permission:VirtualStorge.Stack.DataBuild.Print"));
        VirtualStorgeStackDataBuildPermission.AddChild("Optimization.VirtualStorgeStackDataBuild.ReportManager",
            L("Permission:VirtualStorge.Stack.DataBuild.Print.ReportManager"));

        #endregion 虚拟库区

        #region 虚拟库区条材填充

        #region 条材填充设置

        // The three VirtualStorgeStackAndStripFill pages are added to StripFill even though their
        // region sits under the virtual storage heading, so in the tree they appear beside the
        // strip fill pages.
        StripFill.AddChild("Optimization.VirtualStorgeStackAndStripFillSetting", ML("Menu:VirtualStorgeStackAndStripFillSetting"));

        #endregion 条材填充设置

        #region 条材填充队列

        StripFill.AddChild("Optimization.VirtualStorgeStackAndStripFillQueue", ML("Menu:VirtualStorgeStackAndStripFillQueue"));

        #endregion 条材填充队列

        #region 条材填充记录

        StripFill.AddChild("Optimization.VirtualStorgeStackAndStripFillRecord", ML("Menu:VirtualStorgeStackAndStripFillRecord"));

        #endregion 条材填充记录

        #endregion 虚拟库区条材填充

        #endregion 虚拟库区


        #region 锯切余料转化
        //转换队列
        SawOffcutConvert.AddChild("Optimization.SawOffcutConverts", ML("Menu:SawOffcutConvertQueues"));

        #endregion

        #region 余料库存

        // The inventory page has scan, reset and export actions and is the third child of
        // SurplusMaterial, next to the stock-in and out-storage pages.
        var offcutInventoryPermission = SurplusMaterial.AddChild("Optimization.OffcutInventory", ML("Menu:OffcutInventory"));
        offcutInventoryPermission.AddChild("Optimization.OffcutInventory.Scan", L("Permission:Scan"));
        offcutInventoryPermission.AddChild("Optimization.OffcutInventory.Reset", L("Permission:Reset"));
        offcutInventoryPermission.AddChild("Optimization.OffcutInventory.Export", L("Permission:Export"));
        #endregion


    }

    /// <summary>
    /// This wraps a key as a deferred string bound to OptimizationResource, so no text is looked up
    /// here; the key is resolved later, when a display name is needed. Every L call in Define
    /// passes a Permission: key.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<OptimizationResource>(name);
    }

    /// <summary>
    /// This works like L but is bound to IntergrationResource. Every ML call in Define passes a
    /// Menu: key, mostly as labels for page-level permissions.
    /// </summary>
    private static LocalizableString ML(string name)
    {
        return LocalizableString.Create<IntergrationResource>(name);
    }
}
