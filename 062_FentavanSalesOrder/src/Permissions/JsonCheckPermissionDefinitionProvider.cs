/*
 * Declares the sales-order permission tree for the JSON check screens, so that the application's
 * permission system can list, grant and check these permissions. Define runs once when permission
 * definitions are gathered. It finds or creates the "AuditOrder" group and its
 * "AuditOrderJsonCheck" parent permission. Below that parent it adds five section nodes, and each
 * section node gets its action permissions. The section names are literal strings, and the action
 * names come from JsonCheckPermissions. Menu captions come from IntergrationResource through ML,
 * and all other captions come from SalesOrderResource through L.
 */
using Fentavan.Intergration.Domain.Shared.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.SalesOrder.Localization;

namespace Fentavan.SalesOrder.Permissions
{
    public class JsonCheckPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Builds a lazy display name from IntergrationResource; it is used only for the five
        /// menu-section captions, so those texts are shared with the integration module.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }

        /// <summary>
        /// Builds a lazy display name from SalesOrderResource; it is used for the group, the parent
        /// permission and every action caption.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<SalesOrderResource>(name);
        }
        public override void Define(IPermissionDefinitionContext context)
        {

            #region JsonCheckMenu

            // The group key is "AuditOrder", not JsonCheckPermissions.GroupName, so these
            // permissions are listed under the audit-order group. Both calls are get-or-add, so a
            // group or parent that is already defined is reused rather than duplicated.
            var pGroup = context.GetGroupOrAdd("AuditOrder", L("Permission:AuditOrders")).GetPermissionOrAdd("AuditOrderJsonCheck", L("Permission:JsonCheckManagement"));

            #region 导入管理

            // This literal equals JsonCheckPermissions.JsonCheckImportJson.Default ("JsonCheck" +
            // ".JsonCheckImportJson"), and the other section literals match their Default
            // constants the same way. Changing one side alone makes checks against that constant
            // refer to a permission that is not defined.
            var JsonCheckImportJson = pGroup.AddChild("JsonCheck.JsonCheckImportJson", ML("Menu:JsonCheckImportJson"));
            JsonCheckImportJson.AddChild(JsonCheckPermissions.JsonCheckImportJson.JsonToPxm_B, L("JsonCheckImportJson:JsonToPxm_B"));
            #endregion

            #region 页面配置

            var jsonCheckPageConfig = pGroup.AddChild("JsonCheck.JsonCheckPageConfig", ML("Menu:JsonCheckPageConfig"));
            jsonCheckPageConfig.AddChild(JsonCheckPermissions.JsonCheckPageConfig.Add, L("Permission:Add"));
            jsonCheckPageConfig.AddChild(JsonCheckPermissions.JsonCheckPageConfig.Delete, L("Permission:Delete"));
            jsonCheckPageConfig.AddChild(JsonCheckPermissions.JsonCheckPageConfig.Save, L("Permission:Save"));
            jsonCheckPageConfig.AddChild(JsonCheckPermissions.JsonCheckPageConfig.MoveUp, L("JsonCheckPageConfig:MoveUp"));
            jsonCheckPageConfig.AddChild(JsonCheckPermissions.JsonCheckPageConfig.MoveDown, L("JsonCheckPageConfig:MoveDown"));
            #endregion

            #region 规则管理

            var jsonCheckRule = pGroup.AddChild("JsonCheck.JsonCheckRule", ML("Menu:JsonCheckRule"));
            jsonCheckRule.AddChild(JsonCheckPermissions.JsonCheckRule.RuleImport, L("JsonCheckRule:RuleImport"));
            jsonCheckRule.AddChild(JsonCheckPermissions.JsonCheckRule.RuleExport, L("JsonCheckRule:RuleExport"));
            jsonCheckRule.AddChild(JsonCheckPermissions.JsonCheckRule.Add, L("Permission:Add"));
            // The Copy, Paste and Delete captions use plain keys without the "Permission:" prefix,
            // so SalesOrderResource must hold those exact keys.
            jsonCheckRule.AddChild(JsonCheckPermissions.JsonCheckRule.Copy, L("Copy"));
            jsonCheckRule.AddChild(JsonCheckPermissions.JsonCheckRule.Paste, L("Paste"));
            jsonCheckRule.AddChild(JsonCheckPermissions.JsonCheckRule.Save, L("Permission:Save"));
            jsonCheckRule.AddChild(JsonCheckPermissions.JsonCheckRule.Delete, L("Delete"));
            jsonCheckRule.AddChild(JsonCheckPermissions.JsonCheckRule.Import, L("Permission:Import"));
            jsonCheckRule.AddChild(JsonCheckPermissions.JsonCheckRule.Export, L("Permission:Export"));

            #endregion

            #region 基础数据
            var jsonCheckBaseData = pGroup.AddChild("JsonCheck.JsonCheckBaseData", ML("Menu:JsonCheckBaseData"));
            jsonCheckBaseData.AddChild(JsonCheckPermissions.JsonCheckBaseData.Add, L("Permission:Add"));
            jsonCheckBaseData.AddChild(JsonCheckPermissions.JsonCheckBaseData.Copy, L("Copy"));
            jsonCheckBaseData.AddChild(JsonCheckPermissions.JsonCheckBaseData.Paste, L("Paste"));
            jsonCheckBaseData.AddChild(JsonCheckPermissions.JsonCheckBaseData.Save, L("Permission:Save"));
            jsonCheckBaseData.AddChild(JsonCheckPermissions.JsonCheckBaseData.Delete, L("Delete"));
            // Base-data MoveUp and MoveDown reuse the page-config caption keys, so both sections
            // show the same text.
            jsonCheckBaseData.AddChild(JsonCheckPermissions.JsonCheckBaseData.MoveUp, L("JsonCheckPageConfig:MoveUp"));
            jsonCheckBaseData.AddChild(JsonCheckPermissions.JsonCheckBaseData.MoveDown, L("JsonCheckPageConfig:MoveDown"));

            #endregion

            #region 结果查询

            // This section has a single action, which controls whether JSON check results are
            // displayed.
            var jsonCheckResultQuery = pGroup.AddChild("JsonCheck.JsonCheckResultQuery", ML("Menu:JsonCheckResultQuery"));
            jsonCheckResultQuery.AddChild(JsonCheckPermissions.JsonCheckResultQuery.DisplayJsonCheckResult, L("Permission:DisplayJsonCheckResult"));
            #endregion

            #endregion
        }
    }
}
