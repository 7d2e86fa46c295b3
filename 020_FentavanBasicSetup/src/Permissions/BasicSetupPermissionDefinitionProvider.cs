/*
 * Registers the permission tree for the basic-setup area with ABP's permission system. It builds a
 * SystemSetting group holding one SystemBasicSetting permission, and ten feature permissions hang
 * under that permission, each with its own action permissions. The framework calls Define when
 * permission definitions are built. Define only declares names, display texts and tenancy sides;
 * it grants nothing to anyone. Display texts come from two localization resources through L and
 * ML. Every permission name is a plain string literal, so any code that checks a permission must
 * use exactly the same text.
 */
using Fentavan.BasicSetup.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Fentavan.BasicSetup.Permissions
{
    public class BasicSetupPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd reuses the SystemSetting group if another provider has already defined
            // it, instead of adding a second one. The chained call yields the SystemBasicSetting
            // definition that all ten feature permissions below are added to, even though the
            // variable is named myGroup.
            var myGroup = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting"))
                                 .GetPermissionOrAdd(
                                     "SystemBasicSetting",
                                     L("Permission:BasicSetup"),
                                     MultiTenancySides.Host | MultiTenancySides.Tenant
                );

            // Every feature node in this method takes its display text from ML with a Menu: key,
            // and every action node uses L. Host | Tenant combines both flags, so each permission
            // here is defined on the host side and on the tenant side.
            var calendars = myGroup.AddChild("BasicSetup.Calendars", ML("Menu:Calendars"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            // Calendar actions are InitCalendar, Edit, Delete and Search. This is the only feature
            // here without a Create child.
            calendars.AddChild("BasicSetup.Calendars.InitCalendar", L("Permission:InitCalendar"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            // Action display names such as Permission:Edit are reused across features, so in a
            // permission list they are told apart only by their parent node.
            calendars.AddChild("BasicSetup.Calendars.Edit", L("Permission:Edit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            calendars.AddChild("BasicSetup.Calendars.Delete", L("Permission:Delete"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            calendars.AddChild("BasicSetup.Calendars.Search", L("Permission:Search"), MultiTenancySides.Host | MultiTenancySides.Tenant);

            // Code rules get seven children: Init, Create, Edit and Delete, plus a separate
            // DetailCreate, DetailEdit and DetailDelete set. Header changes and detail changes can
            // therefore be granted independently.
            var codeRules = myGroup.AddChild("BasicSetup.CodeRules", ML("Menu:CodeRules"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            codeRules.AddChild("BasicSetup.CodeRules.Init", L("Permission:Init"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            codeRules.AddChild("BasicSetup.CodeRules.Create", L("Permission:Create"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            codeRules.AddChild("BasicSetup.CodeRules.Edit", L("Permission:Edit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            codeRules.AddChild("BasicSetup.CodeRules.Delete", L("Permission:Delete"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            codeRules.AddChild("BasicSetup.CodeRules.DetailCreate", L("Permission:DetailCreate"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            codeRules.AddChild("BasicSetup.CodeRules.DetailEdit", L("Permission:DetailEdit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            codeRules.AddChild("BasicSetup.CodeRules.DetailDelete", L("Permission:DetailDelete"), MultiTenancySides.Host | MultiTenancySides.Tenant);

            // Rule engines follow the code-rule layout without Init, and add DetailAddSub as a
            // seventh child.
            var ruleEngines = myGroup.AddChild("BasicSetup.RuleEngines", ML("Menu:RuleEngines"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            ruleEngines.AddChild("BasicSetup.RuleEngines.Create", L("Permission:Create"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            ruleEngines.AddChild("BasicSetup.RuleEngines.Edit", L("Permission:Edit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            ruleEngines.AddChild("BasicSetup.RuleEngines.Delete", L("Permission:Delete"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            ruleEngines.AddChild("BasicSetup.RuleEngines.DetailCreate", L("Permission:DetailCreate"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            ruleEngines.AddChild("BasicSetup.RuleEngines.DetailEdit", L("Permission:DetailEdit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            ruleEngines.AddChild("BasicSetup.RuleEngines.DetailDelete", L("Permission:DetailDelete"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            ruleEngines.AddChild("BasicSetup.RuleEngines.DetailAddSub", L("Permission:DetailAddSub"), MultiTenancySides.Host | MultiTenancySides.Tenant);

            // Database program configurations, customize buttons, customize action mounts, areas,
            // import rule mappings and UPI rules each get only Create, Edit and Delete.
            var databaseProgramConfigurations = myGroup.AddChild("BasicSetup.DatabaseProgramConfigurations", ML("Menu:DatabaseProgramConfigurations"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            databaseProgramConfigurations.AddChild("BasicSetup.DatabaseProgramConfigurations.Create", L("Permission:Create"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            databaseProgramConfigurations.AddChild("BasicSetup.DatabaseProgramConfigurations.Edit", L("Permission:Edit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            databaseProgramConfigurations.AddChild("BasicSetup.DatabaseProgramConfigurations.Delete", L("Permission:Delete"), MultiTenancySides.Host | MultiTenancySides.Tenant);

            var customizeButtons = myGroup.AddChild("BasicSetup.CustomizeButtons", ML("Menu:CustomizeButtons"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            customizeButtons.AddChild("BasicSetup.CustomizeButtons.Create", L("Permission:Create"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            customizeButtons.AddChild("BasicSetup.CustomizeButtons.Edit", L("Permission:Edit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            customizeButtons.AddChild("BasicSetup.CustomizeButtons.Delete", L("Permission:Delete"), MultiTenancySides.Host | MultiTenancySides.Tenant);

            var customizeActionMounts = myGroup.AddChild("BasicSetup.CustomizeActionMounts", ML("Menu:CustomizeActionMounts"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            customizeActionMounts.AddChild("BasicSetup.CustomizeActionMounts.Create", L("Permission:Create"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            customizeActionMounts.AddChild("BasicSetup.CustomizeActionMounts.Edit", L("Permission:Edit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            customizeActionMounts.AddChild("BasicSetup.CustomizeActionMounts.Delete", L("Permission:Delete"), MultiTenancySides.Host | MultiTenancySides.Tenant);

            var areas = myGroup.AddChild("BasicSetup.Areas", ML("Menu:Areas"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            areas.AddChild("BasicSetup.Areas.Create", L("Permission:Create"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            areas.AddChild("BasicSetup.Areas.Edit", L("Permission:Edit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            areas.AddChild("BasicSetup.Areas.Delete", L("Permission:Delete"), MultiTenancySides.Host | MultiTenancySides.Tenant);

            var importRuleMappings = myGroup.AddChild("BasicSetup.ImportRuleMappings", ML("Menu:ImportRuleMappings"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            importRuleMappings.AddChild("BasicSetup.ImportRuleMappings.Create", L("Permission:Create"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            importRuleMappings.AddChild("BasicSetup.ImportRuleMappings.Edit", L("Permission:Edit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            importRuleMappings.AddChild("BasicSetup.ImportRuleMappings.Delete", L("Permission:Delete"), MultiTenancySides.Host | MultiTenancySides.Tenant);

            var uPIRules = myGroup.AddChild("BasicSetup.UPIRules", ML("Menu:UPIRules"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            uPIRules.AddChild("BasicSetup.UPIRules.Create", L("Permission:Create"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            uPIRules.AddChild("BasicSetup.UPIRules.Edit", L("Permission:Edit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            uPIRules.AddChild("BasicSetup.UPIRules.Delete", L("Permission:Delete"), MultiTenancySides.Host | MultiTenancySides.Tenant);

            // IX Excel templates add Layout and Preview to the three basic actions, five children
            // in all.
            var iXExcelTemplates = myGroup.AddChild("BasicSetup.IXExcelTemplates", ML("Menu:IXExcelTemplates"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            iXExcelTemplates.AddChild("BasicSetup.IXExcelTemplates.Create", L("Permission:Create"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            iXExcelTemplates.AddChild("BasicSetup.IXExcelTemplates.Edit", L("Permission:Edit"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            iXExcelTemplates.AddChild("BasicSetup.IXExcelTemplates.Delete", L("Permission:Delete"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            iXExcelTemplates.AddChild("BasicSetup.IXExcelTemplates.Layout", L("Permission:Layout"), MultiTenancySides.Host | MultiTenancySides.Tenant);
            iXExcelTemplates.AddChild("BasicSetup.IXExcelTemplates.Preview", L("Permission:Preview"), MultiTenancySides.Host | MultiTenancySides.Tenant);
        }

        /// <summary>
        /// L builds display texts from BasicSetupResource. LocalizableString.Create only records
        /// the resource type and key; the text is looked up when it is displayed, not when the
        /// permission is defined.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<BasicSetupResource>(name);
        }

        /// <summary>
        /// ML reads from IntergrationResource instead of BasicSetupResource. In this method it is
        /// passed only the Menu: keys of the ten feature nodes.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
