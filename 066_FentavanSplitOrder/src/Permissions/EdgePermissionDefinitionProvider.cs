/*
 * Registers the edge-banding setting permissions under a SystemRetailOrderEdgeSetting permission
 * in the SystemSetting group, the same group key CatalogPermissionDefinitionProvider uses. Define
 * builds three sibling subtrees from EdgePermissions. Process templates and groove programs each
 * get ten child actions covering header edits, detail edits, and Excel import and export; programs
 * get five, with no detail actions. The three parents take menu labels from IntergrationResource
 * through ML, and the actions take labels from SplitOrderResource through L.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.SplitOrder.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;

namespace Fentavan.SplitOrder.Permissions
{
    public class EdgePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Both helpers only pair a key with a resource type; the text is resolved later, when a
        /// display name is localized.
        /// </summary>
        private static Volo.Abp.Localization.LocalizableString ML(string name)
        {
            return Volo.Abp.Localization.LocalizableString.Create<IntergrationResource>(name);
        }
        private static Volo.Abp.Localization.LocalizableString L(string name)
        {
            return Volo.Abp.Localization.LocalizableString.Create<SplitOrderResource>(name);
        }
        public override void Define(IPermissionDefinitionContext context)
        {
            // The display key passed here for the SystemSetting group is
            // Permission:SystemRetailOrderEdgeSetting, while the Catalog provider passes
            // Permission:SystemSetting for the same group key. Despite the variable name, the
            // parent permission here is SystemRetailOrderEdgeSetting, distinct from the Catalog
            // provider's SystemSplitOrderSetting.
            var systemSplitOrderSetting = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemRetailOrderEdgeSetting")).GetPermissionOrAdd("SystemRetailOrderEdgeSetting", L("Permission:SystemRetailOrderEdgeSetting"), MultiTenancySides.Both, true);
            // Each Default becomes a child of the settings permission and the parent of its
            // actions. The subtree therefore runs from Edge.EdgeProcessTemplates down to names
            // such as Edge.EdgeProcessTemplates.Create.
            var group1 = systemSplitOrderSetting.AddChild(EdgePermissions.EdgeProcessTemplates.Default, ML("Menu:EdgeBandingSequenceTemplate"), isEnabled: true);
            group1.AddChild(EdgePermissions.EdgeProcessTemplates.Create, L("Permission:Create"), isEnabled: true);
            group1.AddChild(EdgePermissions.EdgeProcessTemplates.Edit, L("Permission:Edit"), isEnabled: true);
            group1.AddChild(EdgePermissions.EdgeProcessTemplates.Delete, L("Permission:Delete"), isEnabled: true);
            group1.AddChild(EdgePermissions.EdgeProcessTemplates.DetailDelete, L("Permission:DetailDelete"), isEnabled: true);
            group1.AddChild(EdgePermissions.EdgeProcessTemplates.DetailCreate, L("Permission:DetailCreate"), isEnabled: true);
            group1.AddChild(EdgePermissions.EdgeProcessTemplates.DetailEdit, L("Permission:DetailEdit"), isEnabled: true);
            group1.AddChild(EdgePermissions.EdgeProcessTemplates.ExcelExport, L("Permission:ExcelExport"), isEnabled: true);
            group1.AddChild(EdgePermissions.EdgeProcessTemplates.ExcelImport, L("Permission:ExcelImport"), isEnabled: true);
            group1.AddChild(EdgePermissions.EdgeProcessTemplates.DetailExcelExport, L("Permission:DetailExcelExport"), isEnabled: true);
            group1.AddChild(EdgePermissions.EdgeProcessTemplates.DetailExcelImport, L("Permission:DetailExcelImport"), isEnabled: true);

            // Programs have no detail rows, so only Create, Edit, Delete and the two Excel actions
            // are added.
            var group2 = systemSplitOrderSetting.AddChild(EdgePermissions.EdgePrograms.Default, ML("Menu:Edgebandingprogramtemplate"), isEnabled: true);
            group2.AddChild(EdgePermissions.EdgePrograms.Create, L("Permission:Create"), isEnabled: true);
            group2.AddChild(EdgePermissions.EdgePrograms.Edit, L("Permission:Edit"), isEnabled: true);
            group2.AddChild(EdgePermissions.EdgePrograms.Delete, L("Permission:Delete"), isEnabled: true);
            group2.AddChild(EdgePermissions.EdgePrograms.ExcelExport, L("Permission:ExcelExport"), isEnabled: true);
            group2.AddChild(EdgePermissions.EdgePrograms.ExcelImport, L("Permission:ExcelImport"), isEnabled: true);

            // Mirrors group1 action for action, using EdgeGroovePrograms names and the
            // EdgeSlottingForm menu label.
            var group3 = systemSplitOrderSetting.AddChild(EdgePermissions.EdgeGroovePrograms.Default, ML("Menu:EdgeSlottingForm"), isEnabled: true);
            group3.AddChild(EdgePermissions.EdgeGroovePrograms.Create, L("Permission:Create"), isEnabled: true);
            group3.AddChild(EdgePermissions.EdgeGroovePrograms.Edit, L("Permission:Edit"), isEnabled: true);
            group3.AddChild(EdgePermissions.EdgeGroovePrograms.Delete, L("Permission:Delete"), isEnabled: true);
            group3.AddChild(EdgePermissions.EdgeGroovePrograms.DetailDelete, L("Permission:DetailDelete"), isEnabled: true);
            group3.AddChild(EdgePermissions.EdgeGroovePrograms.DetailCreate, L("Permission:DetailCreate"), isEnabled: true);
            group3.AddChild(EdgePermissions.EdgeGroovePrograms.DetailEdit, L("Permission:DetailEdit"), isEnabled: true);
            group3.AddChild(EdgePermissions.EdgeGroovePrograms.ExcelExport, L("Permission:ExcelExport"), isEnabled: true);
            group3.AddChild(EdgePermissions.EdgeGroovePrograms.ExcelImport, L("Permission:ExcelImport"), isEnabled: true);
            group3.AddChild(EdgePermissions.EdgeGroovePrograms.DetailExcelExport, L("Permission:DetailExcelExport"), isEnabled: true);
            group3.AddChild(EdgePermissions.EdgeGroovePrograms.DetailExcelImport, L("Permission:DetailExcelImport"), isEnabled: true);
        }
    }
}
