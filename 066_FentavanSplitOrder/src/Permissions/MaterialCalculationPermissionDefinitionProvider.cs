/*
 * Registers the material calculation permission tree with the ABP permission system, keyed by the
 * name constants in MaterialCalculationPermissions. Define builds one group, one parent permission
 * under it, and five child permissions below that, each with its own action children. Display
 * names come from two localization resources: L for module text and ML for the shared menu
 * captions.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.SplitOrder.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.SplitOrder.Permissions
{
    /// <summary>
    /// 权限节点
    /// </summary>
    public class MaterialCalculationPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        
        public override void Define(IPermissionDefinitionContext context)
        {

           // GetGroupOrAdd returns the "SplitOrderManage" group if it has already been defined,
           // instead of adding a second group with the same name.
           var splitOrderManageGroup = context.GetGroupOrAdd("SplitOrderManage", L("Permission:SplitOrder"));

            // The parent permission is keyed by the bare GroupName "MaterialCalculation", which
            // also prefixes every child name below; GetPermissionOrAdd likewise returns an
            // existing entry rather than adding a duplicate.
            var materialCalculationPermissions = splitOrderManageGroup.GetPermissionOrAdd(MaterialCalculationPermissions.GroupName, L("Permission:MaterialCalculation")); //排料管理

            // AddChild returns the new child, so keeping it in a variable lets several action
            // permissions hang off the same page permission.
            var calculationQueues = materialCalculationPermissions.AddChild(MaterialCalculationPermissions.MaterialCalculationQueues.Default, ML("Menu:MaterialCalculationQueue"));//排料队列
            calculationQueues.AddChild(MaterialCalculationPermissions.MaterialCalculationQueues.Reload, L("Permission:Reload"));//刷新
            calculationQueues.AddChild(MaterialCalculationPermissions.MaterialCalculationQueues.StartCalcuateMaterial, L("Permission:StartCalcuateMaterial"));//开始排料
            calculationQueues.AddChild(MaterialCalculationPermissions.MaterialCalculationQueues.StopCalcuateMaterial, L("Permission:StopCalcuateMaterial"));//停止排料
            calculationQueues.AddChild(MaterialCalculationPermissions.MaterialCalculationQueues.ClearCalcuateMaterialQueue, L("Permission:ClearCalcuateMaterialQueue"));//清空队列

            // Chaining works here because AddChild returns the child, so Reload is attached to the
            // log permission just created.
            materialCalculationPermissions.AddChild(MaterialCalculationPermissions.MaterialCalculationLogs.Default, ML("Menu:MaterialCalculationLog")) //排料日志
                .AddChild(MaterialCalculationPermissions.MaterialCalculationLogs.Reload, L("Permission:Reload"));//刷新


            var materialCalculation= materialCalculationPermissions.AddChild(MaterialCalculationPermissions.MaterialCalculations.Default, ML("Menu:MaterialCalculation"));//排料管理
                materialCalculation.AddChild(MaterialCalculationPermissions.MaterialCalculations.Reload, L("Permission:Reload"));//刷新
                materialCalculation.AddChild(MaterialCalculationPermissions.MaterialCalculations.Export, L("Permission:Export"));//导出
                materialCalculation.AddChild(MaterialCalculationPermissions.MaterialCalculations.MaterialCalculationsFilter, L("Permission:MaterialCalculationsFilter"));//过滤
                materialCalculation.AddChild(MaterialCalculationPermissions.MaterialCalculations.MaterialCalculationMapping, L("Permission:MaterialCalculationMapping"));//排料明细

          // The manual calculation action under the pool reuses the
          // "Permission:MaterialCalculation" display key that also labels the parent permission,
          // so both show the same text.
          var materialCalculationPool=  materialCalculationPermissions.AddChild(MaterialCalculationPermissions.MaterialCalculationPool.Default, ML("Menu:MaterialCalculationPool"));//排料池
                materialCalculationPool.AddChild(MaterialCalculationPermissions.MaterialCalculationPool.Reload, L("Permission:Reload"));//刷新
                materialCalculationPool.AddChild(MaterialCalculationPermissions.MaterialCalculationPool.MaterialCalculation, L("Permission:MaterialCalculation"));//手动排料

          var materialCalculationsExport = materialCalculationPermissions.AddChild(MaterialCalculationPermissions.MaterialCalculationsExport.Default, ML("Menu:MaterialCalculationsExport"))//排料数据导出
             .AddChild(MaterialCalculationPermissions.MaterialCalculationsExport.Reload, L("Permission:Reload"));//刷新
        }

        //自定义本地化资源
        private static LocalizableString L(string name)
        {
            // Binds the name to SplitOrderResource; the text itself is looked up only when the
            // string is localized.
            return LocalizableString.Create<SplitOrderResource>(name);
        }

        //公共资源
        private static LocalizableString ML(string name)
        {
            // Binds the name to the shared IntergrationResource, used here for the captions of the
            // five pages.
            return LocalizableString.Create<Intergration.Domain.Shared.Localization.IntergrationResource>(name);
        }
    }
}
