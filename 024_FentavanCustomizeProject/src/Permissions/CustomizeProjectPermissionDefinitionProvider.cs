/*
 * Registers the customize project permissions with ABP: one group, four top-level permissions and
 * a child tree under each, with display names looked up through two localization resources. ABP
 * calls Define while it collects permission definitions, and each child is attached through the
 * variable of its parent, so a parent must be created in the code before its children. Child names
 * come from CustomizeProjectPermissions constants, while the group and top-level names are
 * concatenated here.
 */
using Fentavan.CustomizeProject.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

using Fentavan.Intergration.Domain.Shared.Localization;

namespace Fentavan.CustomizeProject.Permissions
{
    public class CustomizeProjectPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {

            // The group name is GroupName plus Manage, giving CustomizeProjectManage;
            // GetGroupOrAdd reuses a group of that name if one already exists.
            var myGroup = context.GetGroupOrAdd(CustomizeProjectPermissions.GroupName + "Manage", L("Permission:CustomizeProject"));  //客户项目管理

            // The saw permission takes GroupName itself, CustomizeProject, as its name, and the
            // next three append suffixes, e.g. CustomizeProject plus Wcc gives CustomizeProjectWcc
            // for the bom permission.
            var sawPermission = myGroup.GetPermissionOrAdd(CustomizeProjectPermissions.GroupName, L("Permission:OptimizeTypographySetting"));//锯切	
            var optimizationPermission = myGroup.GetPermissionOrAdd(CustomizeProjectPermissions.GroupName + "Optimization", L("Permission:Optimizations"));//	优化
            var bomPermission = myGroup.GetPermissionOrAdd(CustomizeProjectPermissions.GroupName + "Wcc", L("Permission:CustomizeProjectWcc")); //bom集成

            var edgePermission = myGroup.GetPermissionOrAdd(CustomizeProjectPermissions.GroupName + "Edge", L("Permission:CustomizeProjectEdge"));  //封边带   

            // Six actions hang under the bom data setting entry; Save registers the string
            // CustomizeProject.BomDataSetting.Create.
            var bomDataIntegration1 = bomPermission.AddChild(CustomizeProjectPermissions.BomDataSetting.Default, L("Permission:BomDataSetting"));
            bomDataIntegration1.AddChild(CustomizeProjectPermissions.BomDataSetting.Save, L("Permission:Save"));
            bomDataIntegration1.AddChild(CustomizeProjectPermissions.BomDataSetting.BomSetting, L("Permission:BomSetting"));
            bomDataIntegration1.AddChild(CustomizeProjectPermissions.BomDataSetting.BomValidityScript, L("Permission:BomValidityScript"));
            bomDataIntegration1.AddChild(CustomizeProjectPermissions.BomDataSetting.SlotMergingScript, L("Permission:SlotMergingScript"));
            bomDataIntegration1.AddChild(CustomizeProjectPermissions.BomDataSetting.SlotMergingFeaturesScript, L("Permission:SlotMergingFeaturesScript"));
            bomDataIntegration1.AddChild(CustomizeProjectPermissions.BomDataSetting.ChecksumSetting, L("Permission:ChecksumSetting"));

            // ML takes the display text from IntergrationResource, so these Menu keys must exist
            // in that resource rather than in CustomizeProjectResource.
            var bomDataIntegration2 = bomPermission.AddChild(CustomizeProjectPermissions.BomSynchronization.Default, displayName: ML("Menu:BomSynchronization"));
            var edgeProgram = edgePermission.AddChild(CustomizeProjectPermissions.ExcelGenerateEdgeProgram.Default, displayName: ML("Menu:ExcelGenerateEdgeProgram"));
            edgeProgram.AddChild(CustomizeProjectPermissions.ExcelGenerateEdgeProgram.Start, L("Permission:Start"));
            edgeProgram.AddChild(CustomizeProjectPermissions.ExcelGenerateEdgeProgram.Stop, L("Permission:Stop"));

            // OptimizProce and its Save child sit under the saw permission; Save resolves to
            // CustomizeProject.OptimizProce.Create.
            var optimizProce = sawPermission.AddChild(name: CustomizeProjectPermissions.OptimizProce.Default, displayName: ML("Menu:OptimizProce"));
            optimizProce.AddChild(name: CustomizeProjectPermissions.OptimizProce.Save, L("Permission:Save"));

            sawPermission.AddChild(name: CustomizeProjectPermissions.UserOptimize.Default, displayName: ML("Menu:UserOptimize"));
            
            // The queue settings entry uses an L key, while the neighbouring entries use ML menu
            // keys.
            sawPermission.AddChild(name: CustomizeProjectPermissions.UserOptimizeQueues.Default, L("Permission:UserOptimizeQueuesSet"));

            // The log and result entries are children of the optimization permission, not of the
            // saw one.
            optimizationPermission.AddChild(name: CustomizeProjectPermissions.UserOptimizeLog.Default, displayName: ML("Menu:UserOptimizeLog"));
            optimizationPermission.AddChild(name: CustomizeProjectPermissions.UserOptimizResult.Default, displayName: ML("Menu:UserOptimizResult"));

            // The publishing and download-update branches are each added to the bom
            // synchronization node created earlier, and their children nest one level deeper.
            var bomSynchronization1 = bomDataIntegration2.AddChild(name: CustomizeProjectPermissions.BomSynchronization.BomPublish, L("Permission:BomPublish"));
            bomSynchronization1.AddChild(name: CustomizeProjectPermissions.BomSynchronization.BomBatchPublish, L("Permission:BomBatchPublish"));
            bomSynchronization1.AddChild(name: CustomizeProjectPermissions.BomSynchronization.Delete, L("Permission:Delete"));
            bomSynchronization1.AddChild(name: CustomizeProjectPermissions.BomSynchronization.UploadBom, L("Permission:UploadBom"));
            bomSynchronization1.AddChild(name: CustomizeProjectPermissions.BomSynchronization.PublishLog, L("Permission:PublishLog"));

            // IsAutoUpdate is registered as a permission under download update, so it is granted
            // like any other action.
            var bomSynchronization4 = bomDataIntegration2.AddChild(name: CustomizeProjectPermissions.BomSynchronization.BomDownloadUpdate, L("Permission:BomDownloadUpdate"));
            bomSynchronization4.AddChild(name: CustomizeProjectPermissions.BomSynchronization.BomBatchDownloadUpdate, L("Permission:BomBatchDownloadUpdate"));
            bomSynchronization4.AddChild(name: CustomizeProjectPermissions.BomSynchronization.UpdateLog, L("Permission:UpdateLog"));
            bomSynchronization4.AddChild(name: CustomizeProjectPermissions.BomSynchronization.IsAutoUpdate, L("Permission:IsAutoUpdate"));

        }

        /// <summary>
        /// Wraps a key as a localizable string against this module's CustomizeProjectResource; the
        /// text is resolved later, when the display name is shown.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<CustomizeProjectResource>(name);
        }

        //添加其它模块本地化
        private static LocalizableString ML(string name)
        {
            // Same wrapping as L but against IntergrationResource, used here for the Menu keys.
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }

}
