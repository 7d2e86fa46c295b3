/*
 * Registers the permission tree for the engineering edge screens with ABP's authorization system.
 * The tree has one parent permission in a shared settings group, three feature permissions under
 * that parent, and per-action permissions under each feature. ABP calls Define while it builds its
 * permission definitions. The strings passed here are the permission names that authorization
 * checks compare against, so renaming one here means renaming it everywhere it is checked. Display
 * names come from the two helpers, which choose between this module's localization resource and
 * the integration module's resource.
 */
using Fentavan.EngineeringOrder.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Fentavan.Intergration.Domain.Shared.Localization;

namespace Fentavan.EngineeringOrder.Permissions
{
    public class EngineeringEdgePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Builds the tree from the top down; each AddChild result is kept in a local only so that
        /// its action permissions can be added beneath it.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd returns the existing group when another provider has already defined
            // "SystemSetting", so several modules can add to the same group; the display name
            // passed here is used only if this call creates the group.
            var locallPermissionGroup = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting"));
            // The same get-or-add rule applies to the parent permission, so another provider can
            // also define "EngineeringEdge" in this group without a clash.
            var engineerEdgePermission = locallPermissionGroup.GetPermissionOrAdd("EngineeringEdge", L("Permission:EngineeringEdge"));

            // Groove programs feature, labelled from a "Menu:" key in the integration resource
            // through ML; its action names follow the pattern parent name plus "." plus action,
            // e.g. "EngineeringEdge.EngineerEdgeGroovePrograms.Create".
            var engineeringEdgeSlottingFormPer = engineerEdgePermission.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms", ML("Menu:EngineeringEdgeSlottingForm"));
            // Action labels come from this module's resource through L, so every feature shares
            // the same "Permission:Create" text.
            engineeringEdgeSlottingFormPer.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms.Create", L("Permission:Create"));
            engineeringEdgeSlottingFormPer.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms.Edit", L("Permission:Edit"));
            engineeringEdgeSlottingFormPer.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms.Delete", L("Permission:Delete"));
            engineeringEdgeSlottingFormPer.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms.DetailDelete", L("Permission:DetailDelete"));
            engineeringEdgeSlottingFormPer.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms.DetailCreate", L("Permission:DetailCreate"));
            engineeringEdgeSlottingFormPer.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms.DetailEdit", L("Permission:DetailEdit"));
            engineeringEdgeSlottingFormPer.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms.ExcelExport", L("Permission:ExcelExport"));
            engineeringEdgeSlottingFormPer.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms.ExcelImport", L("Permission:ExcelImport"));
            engineeringEdgeSlottingFormPer.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms.DetailExcelExport", L("Permission:DetailExcelExport"));
            engineeringEdgeSlottingFormPer.AddChild("EngineeringEdge.EngineerEdgeGroovePrograms.DetailExcelImport", L("Permission:DetailExcelImport"));

            // Process templates get the same ten actions as groove programs, including the six
            // Detail-prefixed and Excel ones.
            var engineeringEdgeBandingSequenceTemplatePer = engineerEdgePermission.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates", ML("Menu:EngineeringEdgeBandingSequenceTemplate"));
            engineeringEdgeBandingSequenceTemplatePer.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates.Create", L("Permission:Create"));
            engineeringEdgeBandingSequenceTemplatePer.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates.Edit", L("Permission:Edit"));
            engineeringEdgeBandingSequenceTemplatePer.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates.Delete", L("Permission:Delete"));
            engineeringEdgeBandingSequenceTemplatePer.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates.DetailDelete", L("Permission:DetailDelete"));
            engineeringEdgeBandingSequenceTemplatePer.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates.DetailCreate", L("Permission:DetailCreate"));
            engineeringEdgeBandingSequenceTemplatePer.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates.DetailEdit", L("Permission:DetailEdit"));
            engineeringEdgeBandingSequenceTemplatePer.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates.ExcelExport", L("Permission:ExcelExport"));
            engineeringEdgeBandingSequenceTemplatePer.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates.ExcelImport", L("Permission:ExcelImport"));
            engineeringEdgeBandingSequenceTemplatePer.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates.DetailExcelExport", L("Permission:DetailExcelExport"));
            engineeringEdgeBandingSequenceTemplatePer.AddChild("EngineeringEdge.EngineerEdgeProcessTemplates.DetailExcelImport", L("Permission:DetailExcelImport"));


            // Programs get only five actions; no Detail-prefixed or Detail Excel names are defined
            // under this feature.
            var engineeringEdgebandingprogramtemplatePer = engineerEdgePermission.AddChild("EngineeringEdge.EngineerEdgePrograms", ML("Menu:EngineeringEdgebandingprogramtemplate"));
            engineeringEdgebandingprogramtemplatePer.AddChild("EngineeringEdge.EngineerEdgePrograms.Create", L("Permission:Create"));
            engineeringEdgebandingprogramtemplatePer.AddChild("EngineeringEdge.EngineerEdgePrograms.Edit", L("Permission:Edit"));
            engineeringEdgebandingprogramtemplatePer.AddChild("EngineeringEdge.EngineerEdgePrograms.Delete", L("Permission:Delete"));
            engineeringEdgebandingprogramtemplatePer.AddChild("EngineeringEdge.EngineerEdgePrograms.ExcelExport", L("Permission:ExcelExport"));
            engineeringEdgebandingprogramtemplatePer.AddChild("EngineeringEdge.EngineerEdgePrograms.ExcelImport", L("Permission:ExcelImport"));
        }

        /// <summary>
        /// Wraps a key as a LocalizableString tied to EngineeringOrderResource; the text is looked
        /// up only when it is displayed, in the current culture.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<EngineeringOrderResource>(name);
        }

        /// <summary>
        /// Same as L but tied to IntergrationResource; it is used only for the three feature
        /// labels.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
