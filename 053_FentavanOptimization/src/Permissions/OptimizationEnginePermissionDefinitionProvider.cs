/*
 * Registers this module's permissions with ABP as one group that holds a tree of permission
 * definitions. Define creates the group, hangs five top-level permissions on it, and then adds
 * child and grandchild permissions under each of them. The two helpers at the bottom build the
 * display names from one of two localization resources. The group and top-level permissions use
 * get-or-add calls, and every deeper level uses AddChild on the definition returned one level up.
 */
using Fentavan.Intergration.Domain.Shared.Extensions; 
using Fentavan.Intergration.Domain.Shared.Localization; 
using Fentavan.Optimization.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;


namespace Fentavan.Optimization.Permissions
{
    /// <summary>
    /// 权限定界
    /// </summary>
    public class OptimizationEnginePermissionDefinitionProvider : PermissionDefinitionProvider
    {

        /// <summary>
        /// ABP calls this while it builds its permission definitions. Every permission name added
        /// here has to stay unique across the whole tree, because ABP looks permissions up by name.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // These six strings are keys that other code checks against, so renaming one changes
            // the permission it stands for. The first one names the group, and the other five are
            // the top-level permissions.
            var optName = "OptimizeEngineManage";
            var optSetName = "OptimizeEngineSetup";
            var optJobName = "OptimizeEngine";
            var splitSawName = "SplitSaw";
            var logName = "OptimizeEngineLog";
            var maintenanceName = "OptimizeDataMaintenance";
            // 首页分组
            var optEngineGroup = context.GetGroupOrAdd(optName, ML("Permission:OptimizeEngineManagement"));
            // GetGroupOrAdd and GetPermissionOrAdd return an existing definition when the name is
            // already registered, so running this again does not define it twice.
            var optEngine = optEngineGroup.GetPermissionOrAdd(optSetName, ML("Menu:OptimizeEngineSetup"));
            var optJob = optEngineGroup.GetPermissionOrAdd(optJobName, ML("Menu:OptimizeEngine"));
            var splitSaw = optEngineGroup.GetPermissionOrAdd(splitSawName, ML("Menu:SplitSaw"));
            var optLog = optEngineGroup.GetPermissionOrAdd(logName, ML("Menu:OptimizeEngineLog"));
            var optMaintenance = optEngineGroup.GetPermissionOrAdd(maintenanceName, ML("Menu:OptimizeDataMaintenance"));

            //EngineSetup
            optEngine.AddChild("Optimization.OptimizeEngineBoardSetup", ML("Menu:OptimizeEngineBoardSetup"));
            // Children appear in the order they are added, so the order of these lines sets the
            // order of the entries under the engine setup permission.
            optEngine.AddChild("Optimization.OptimizeImportWorkpieceListParameters", ML("Menu:OptimizeImportWorkpieceListParameters"));
            optEngine.AddChild("Optimization.OptimizeEngineAllocationSetting", ML("Menu:OptimizeEngineAllocationSetting"));
            optEngine.AddChild("Optimization.OptimizeEngineWorkStation", ML("Menu:OptimizeEngineWorkStation"));
            optEngine.AddChild("Optimization.UnifiedboardPrice", ML("Menu:UnifiedboardPrice"));
            // The returned definition is kept so a permission can be nested one level deeper under
            // the parameter setup entry.
            var optParameter = optEngine.AddChild("Optimization.OptimizeEngineParameterSetup", ML("Menu:OptimizeEngineParameterSetup")) ;
            // This leaf takes its display text from the module's own resource through L. Entries
            // at menu level use ML instead.
            optParameter.AddChild("Optimization.OptimizeEngineParameterSetup.IntelligentParametersSetting",L("Permission:IntelligentParametersSetting"));
            optEngine.AddChild("Optimization.IntelligentParameterDetails", ML("Menu:IntelligentParameterDetails"));
            optEngine.AddChild("Optimization.KeepAllResults", ML("Menu:KeepAllResults"));
            optEngine.AddChild("Optimization.OptimizeEngineApsParameterSetup", ML("Menu:OptimizeEngineApsParameterSetup"));
            optEngine.AddChild("Optimization.OptimizeEngineApsMaterialParametersSettings", ML("Menu:OptimizeEngineApsMaterialParametersSettings"));
            optEngine.AddChild("Optimization.FillSetting", ML("Menu:FillSetting"));
            // The settings node is kept in a variable and gets its children further down. The two
            // siblings added in between still come before it in the list, because only the order
            // of AddChild calls on the same parent matters.
            var splitSawSettings = optEngine.AddChild("Optimization.SplitSawSettings", ML("Menu:SplitSawSettings"));
            optEngine.AddChild("Optimization.DRATANOR_Output", ML("Menu:DRATANOR_Output"));
            optEngine.AddChild("Optimization.Docking_Settings", ML("Menu:Docking_Settings"));
            // The action leaves repeat their parent's name and add a suffix, for example
            // "Optimization.SplitSawSettings" plus ".Create". The same short action words can then
            // be used under many parents without two names clashing.
            splitSawSettings.AddChild("Optimization.SplitSawSettings.Create", L("Permission:Create"));
            splitSawSettings.AddChild("Optimization.SplitSawSettings.Edit", L("Permission:Edit"));
            splitSawSettings.AddChild("Optimization.SplitSawSettings.Delete", L("Permission:Delete"));
            splitSawSettings.AddChild("Optimization.SplitSawSettings.DratanorVirtualStorge", L("Permission:DratanorVirtualStorge"));
            splitSawSettings.AddChild("Optimization.SplitSawSettings.DorleTiaVirtualStorge", L("Permission:DorleTiaVirtualStorge"));
            splitSawSettings.AddChild("Optimization.SplitSawSettings.IxtaVanVirtualStorge", L("Permission:IxtaVanVirtualStorge"));

            //Optimize
            var splitSawQueues = splitSaw.AddChild("Optimization.SplitSawQueues", ML("Menu:SplitSawQueues"));
            // The queues, histories and result-browse nodes each get their own set of action
            // permissions. Each leaf name starts with its parent's name, so identical action words
            // stay unique.
            splitSawQueues.AddChild("Optimization.SplitSawQueues.Create", L("Permission:Create"));
            splitSawQueues.AddChild("Optimization.SplitSawQueues.Edit", L("Permission:Edit"));
            splitSawQueues.AddChild("Optimization.SplitSawQueues.Delete", L("Permission:Delete"));
            var splitSawHistories = splitSaw.AddChild("Optimization.SplitSawHistories", ML("Menu:SplitSawHistories"));
            splitSawHistories.AddChild("Optimization.SplitSawHistories.Create", L("Permission:Create"));
            splitSawHistories.AddChild("Optimization.SplitSawHistories.Edit", L("Permission:Edit"));
            splitSawHistories.AddChild("Optimization.SplitSawHistories.Delete", L("Permission:Delete"));
            // Result browsing has only print and report permissions and no create, edit or delete.
            var splitSawResultBrowses = splitSaw.AddChild("Optimization.SplitSawResultBrowses", ML("Menu:SplitSawResultBrowses"));
            splitSawResultBrowses.AddChild("Optimization.SplitSawResultBrowses.Print", L("Permission:Print"));
            splitSawResultBrowses.AddChild("Optimization.SplitSawResultBrowses.ReportManage", L("Permission:ReportManage"));
            // The queue node has the most action leaves of any node here. They cover starting and
            // stopping optimization, clearing, resetting and the control center.
            var optEngineJob = optJob.AddChild("Optimization.OptimizeEngineQueues", ML("Menu:OptimizeEngineQueues"));
            optEngineJob.AddChild("Optimization.OptimizeEngineQueues.Logs", L("Permission:Logs"));
            optEngineJob.AddChild("Optimization.OptimizeEngineQueues.Setting", L("Permission:Setting"));
            optEngineJob.AddChild("Optimization.OptimizeEngineQueues.StartOptimization", L("Permission:StartOptimization"));
            optEngineJob.AddChild("Optimization.OptimizeEngineQueues.StopOptimization", L("Permission:StopOptimization"));
            optEngineJob.AddChild("Optimization.OptimizeEngineQueues.Delete", L("Permission:Delete"));
            optEngineJob.AddChild("Optimization.OptimizeEngineQueues.Clear", L("Permission:Clear"));
            optEngineJob.AddChild("Optimization.OptimizeEngineQueues.Reset", L("Permission:ReSet"));
            optEngineJob.AddChild("Optimization.OptimizeEngineQueues.ControlCenter", L("Permission:ControlCenter"));
            optEngineJob.AddChild("Optimization.OptimizeEngineQueues.UniqueWarehouseMaterialsSetting", L("Permission:UniqueWarehouseMaterialsSetting"));


            //Log
            optJob.AddChild("Optimization.OptimizeEngineLogs", ML("Menu:OptimizeEngineLogs"));
            // Two entries with no children are placed under the same top-level permission as the
            // queue node.
            optJob.AddChild("Optimization.OptimizeEngineBoardWarehouse", ML("Menu:OptimizeEngineBoardWarehouse"));
            // The allocation actions include uploads and automatic allocation.
            var allocation = optJob.AddChild("Optimization.OptimizeEngineAllocation", ML("Menu:OptimizeEngineAllocation"));
            allocation.AddChild("Optimization.OptimizeEngineAllocation.Delete", L("Permission:Delete"));
            allocation.AddChild("Optimization.OptimizeEngineAllocation.UploadCSV", L("Permission:UploadCSV"));
            allocation.AddChild("Optimization.OptimizeEngineAllocation.UploadSAW", L("Permission:UploadSAW"));
            allocation.AddChild("Optimization.OptimizeEngineAllocation.AutoAllocation", L("Permission:AutoAllocation"));
            // This node uses the same four action words as the allocation node. The leaf names
            // stay distinct because each one starts with "Optimization.OptimizeEngineTaskLog".
            var opt = optLog.AddChild("Optimization.OptimizeEngineTaskLog", ML("Menu:OptimizeEngineTaskLog"));
            opt.AddChild("Optimization.OptimizeEngineTaskLog.Delete", L("Permission:Delete"));
            opt.AddChild("Optimization.OptimizeEngineTaskLog.UploadCSV", L("Permission:UploadCSV"));
            opt.AddChild("Optimization.OptimizeEngineTaskLog.UploadSAW", L("Permission:UploadSAW"));
            opt.AddChild("Optimization.OptimizeEngineTaskLog.AutoAllocation", L("Permission:AutoAllocation"));
            // Besides the queue actions, the queue log node adds a TopUp permission that the queue
            // node does not have.
            var engineLog = optLog.AddChild("Optimization.OptimizeEngineQueueLog", ML("Menu:OptimizeEngineQueueLog"));
            engineLog.AddChild("Optimization.OptimizeEngineQueueLog.StartOptimization", L("Permission:StartOptimization"));
            engineLog.AddChild("Optimization.OptimizeEngineQueueLog.StopOptimization", L("Permission:StopOptimization"));
            engineLog.AddChild("Optimization.OptimizeEngineQueueLog.Delete", L("Permission:Delete"));
            engineLog.AddChild("Optimization.OptimizeEngineQueueLog.Clear", L("Permission:Clear"));
            engineLog.AddChild("Optimization.OptimizeEngineQueueLog.Reset", L("Permission:ReSet"));
            engineLog.AddChild("Optimization.OptimizeEngineQueueLog.TopUp", L("Permission:TopUp"));
            engineLog.AddChild("Optimization.OptimizeEngineQueueLog.ControlCenter", L("Permission:ControlCenter"));

            //Maintenance
            var clear = optMaintenance.AddChild("Optimization.OptimizeDataClear", ML("Menu:OptimizeDataClear"));
            // Manual clearing, starting and stopping maintenance, and searching are each granted
            // separately.
            clear.AddChild("Optimization.OptimizeDataClear.ManualClear", L("Permission:ManualClear"));
            clear.AddChild("Optimization.OptimizeDataClear.StartMaintenance", L("Permission:StartMaintenance"));
            clear.AddChild("Optimization.OptimizeDataClear.StopMaintenance", L("Permission:StopMaintenance"));
            clear.AddChild("Optimization.OptimizeDataClear.Search", L("Permission:Search"));

            // These two maintenance entries have no child actions.
            optMaintenance.AddChild("Optimization.OptimizeInternalTestingTool", ML("Menu:OptimizeInternalTestingTool"));
            optMaintenance.AddChild("Optimization.OptimizeDataTableOutput", ML("Menu:OptimizeDataTableOutput"));

        }

        /// <summary>
        /// Builds a display name from the module's own resource. Used for the action-level leaves.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<OptimizationResource>(name);
        }
        /// <summary>
        /// Builds a display name from the shared resource. Used for the group, the top-level
        /// permissions and the entries at menu level.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
