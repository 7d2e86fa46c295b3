/*
 * Builds the permission tree for workflow management when ABP calls Define. One parent permission
 * sits in the SystemSetting group; under it hang three area permissions, for workflow designs,
 * interface platform designs and workflow instances, and each area gets its own action
 * permissions. Names come from the WorkFlowManagementPermissions constants, so a name change there
 * changes what gets registered here. Display texts are localized through L for this module's
 * resource and ML for the Intergration resource.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.WorkFlowManagement.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.WorkFlowManagement.Permissions
{
    public class WorkFlowManagementPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // Every permission below hangs from the one this chain returns, named by the plain
            // string "WorkFlowManagement" inside the "SystemSetting" group; that string equals
            // WorkFlowManagementPermissions.GroupName, the prefix of every child constant.
            var workFlowManagementGroup = context
                    .GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting"))
                    .GetPermissionOrAdd("WorkFlowManagement", L("Permission:WorkFlowManagement"))
                ;

            // AddChild returns the new child, so its action permissions can nest under it;
            // workflow designs get six actions: Create, Edit, Delete, Design, NewDesign and Copy.
            var workflowDesignManagement = workFlowManagementGroup
                .AddChild(WorkFlowManagementPermissions.WorkflowDesigns.Default, ML("Menu:ProcessDesign"));
            workflowDesignManagement.AddChild(WorkFlowManagementPermissions.WorkflowDesigns.Create, L("Permission:Create"));
            workflowDesignManagement.AddChild(WorkFlowManagementPermissions.WorkflowDesigns.Edit, L("Permission:Edit"));
            workflowDesignManagement.AddChild(WorkFlowManagementPermissions.WorkflowDesigns.Delete, L("Permission:Delete"));
            // Design and NewDesign use keys without the "Permission:" prefix, unlike the other
            // actions.
            workflowDesignManagement.AddChild(WorkFlowManagementPermissions.WorkflowDesigns.Design, L("ProcessDesign"));
            workflowDesignManagement.AddChild(WorkFlowManagementPermissions.WorkflowDesigns.NewDesign, L("ProcessNewDesign"));
            workflowDesignManagement.AddChild(WorkFlowManagementPermissions.WorkflowDesigns.Copy, L("Permission:Copy"));

            // Interface platform designs get the same actions as workflow designs except
            // NewDesign, matching their constants class, which defines no NewDesign.
            var interfacePlatformDesigns = workFlowManagementGroup
                .AddChild(WorkFlowManagementPermissions.InterfacePlatformDesigns.Default, ML("Menu:InterfacePlatformDesigns"));
            interfacePlatformDesigns.AddChild(WorkFlowManagementPermissions.InterfacePlatformDesigns.Create, L("Permission:Create"));
            interfacePlatformDesigns.AddChild(WorkFlowManagementPermissions.InterfacePlatformDesigns.Edit, L("Permission:Edit"));
            interfacePlatformDesigns.AddChild(WorkFlowManagementPermissions.InterfacePlatformDesigns.Delete, L("Permission:Delete"));
            interfacePlatformDesigns.AddChild(WorkFlowManagementPermissions.InterfacePlatformDesigns.Design, L("ProcessDesign"));
            interfacePlatformDesigns.AddChild(WorkFlowManagementPermissions.InterfacePlatformDesigns.Copy, L("Permission:Copy"));

            // Instances get only Preview and Delete, the two actions their constants class defines
            // besides Default.
            var workflowInstances =  workFlowManagementGroup.AddChild(WorkFlowManagementPermissions.WorkflowInstances.Default, ML("Menu:Processinstance"));
            workflowInstances.AddChild(WorkFlowManagementPermissions.WorkflowInstances.Preview, L("Permission:Preview"));
            workflowInstances.AddChild(WorkFlowManagementPermissions.WorkflowInstances.Delete, L("Permission:Delete"));
        }

        /// <summary>
        /// Resolves keys against this module's WorkFlowManagementResource, used for action
        /// captions.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<WorkFlowManagementResource>(name);
        }

        /// <summary>
        /// Resolves keys against IntergrationResource, used here for the menu captions of the three
        /// areas.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
