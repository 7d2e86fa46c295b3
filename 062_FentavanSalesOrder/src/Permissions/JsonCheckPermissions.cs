/*
 * Holds the permission name strings for the JSON check feature as constants in nested classes, one
 * class per screen section. Each Default constant names a section node. The other constants in a
 * class name that section's actions and extend Default with one more segment; for example,
 * JsonCheckRule.Add is "JsonCheck.JsonCheckRule.Add". GetAll gathers all of these constants by
 * reflection.
 */
using Volo.Abp.Reflection;

namespace Fentavan.SalesOrder.Permissions
{
    public class JsonCheckPermissions
    {
        /// <summary>
        /// Every name below is a compile-time concatenation with this prefix, so changing it
        /// renames all of them. Because it is a public constant, GetAll also returns it as a value.
        /// </summary>
        public const string GroupName = "JsonCheck";

        public static string[] GetAll()
        {
            // Uses ReflectionHelper to walk this type and its nested classes for public constants.
            // The result includes "JsonCheck", each section's Default and each action name, so a
            // new constant added to any nested class is picked up without further changes.
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(JsonCheckPermissions));
        }

        #region 导入管理
        public class JsonCheckImportJson
        {
            /// <summary>
            /// Section node name; the definition provider registers the same string as a literal
            /// when it adds this section.
            /// </summary>
            public const string Default = GroupName + ".JsonCheckImportJson";
            public const string JsonToPxm_B = GroupName + ".JsonCheckImportJson.JsonToPxm_B";
        }
        #endregion

        #region 页面配置
        public class JsonCheckPageConfig
        {
            public const string Default = GroupName + ".JsonCheckPageConfig";

            public const string Add = GroupName + ".JsonCheckPageConfig.Add";

            public const string MoveUp = GroupName + ".JsonCheckPageConfig.MoveUp";

            public const string MoveDown = GroupName + ".JsonCheckPageConfig.MoveDown";

            public const string Save = GroupName + ".JsonCheckPageConfig.Save";

            public const string Delete = GroupName + ".JsonCheckPageConfig.Delete";
        }
        #endregion

        #region 规则管理
        public class JsonCheckRule
        {
            public const string Default = GroupName + ".JsonCheckRule";

            public const string RuleImport = GroupName + ".JsonCheckRule.RuleImport";

            public const string RuleExport = GroupName + ".JsonCheckRule.RuleExport";

            public const string Add = GroupName + ".JsonCheckRule.Add";

            public const string Copy = GroupName + ".JsonCheckRule.Copy";

            public const string Paste = GroupName + ".JsonCheckRule.Paste";

            public const string Save = GroupName + ".JsonCheckRule.Save";

            public const string Delete = GroupName + ".JsonCheckRule.Delete";

            public const string Import = GroupName + ".JsonCheckRule.Import";

            public const string Export = GroupName + ".JsonCheckRule.Export";
        }
        #endregion

        #region 基础数据
        public class JsonCheckBaseData
        {
            public const string Default = GroupName + ".JsonCheckBaseData";

            public const string Add = GroupName + ".JsonCheckBaseData.Add";

            public const string Copy = GroupName + ".JsonCheckBaseData.Copy";

            public const string Paste = GroupName + ".JsonCheckBaseData.Paste";

            public const string MoveUp = GroupName + ".JsonCheckBaseData.MoveUp";

            public const string MoveDown = GroupName + ".JsonCheckBaseData.MoveDown";

            public const string Save = GroupName + ".JsonCheckBaseData.Save";

            public const string Delete = GroupName + ".JsonCheckBaseData.Delete";
        }
        #endregion

        #region 结果查询
        public class JsonCheckResultQuery
        {
            public const string Default = GroupName + ".JsonCheckResultQuery";

            /// <summary>
            /// This is the only action under the result-query section.
            /// </summary>
            public const string DisplayJsonCheckResult = GroupName + ".JsonCheckResultQuery.DisplayJsonCheckResult";
        }
        #endregion
    }
}
