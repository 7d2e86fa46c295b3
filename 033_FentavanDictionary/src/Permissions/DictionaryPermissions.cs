/*
 * Holds the permission name strings as nested constants, one class per area, and GetAll collects
 * them by reflection. Each area's Default is a prefix and its actions add a suffix, so
 * DataDictionaries.Edit is "Dictionary.Basic.DataDictionaries.Edit". ABP stores grants under these
 * names, so renaming one leaves existing grants under the old name.
 */
using Volo.Abp.Reflection;

namespace Fentavan.Dictionary.Permissions
{
    public class DictionaryPermissions
    {
        public const string GroupName = "Dictionary";

        // 数据字典
        public class DataDictionaries
        {
            /// <summary>
            /// Built from GroupName, so changing GroupName renames every permission in this class
            /// and in DataDictionaryDetails and TreeDataDictionaries.
            /// </summary>
            public const string Default = GroupName + ".Basic.DataDictionaries";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class DataDictionaryDetails
        {
            public const string Default = GroupName + ".Basic.DataDictionaryDetails";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class PageConfigurations
        {
            /// <summary>
            /// Uses the literal prefix "BasicSetup.Basic" rather than GroupName, so GroupName has
            /// no effect here or in PagePermissions.
            /// </summary>
            public const string Default = "BasicSetup.Basic" + ".PageConfigurations";
            public const string ContractOrders = Default + ".ContractOrders";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class PagePermissions
        {
            public const string Default = "BasicSetup.Basic" + ".PagePermissions";
            public const string Edit = Default + ".Edit";
        }

        // 树形数据字典
        public class TreeDataDictionaries
        {
            /// <summary>
            /// Has no ".Basic" segment: the value is "Dictionary.TreeDataDictionaries".
            /// </summary>
            public const string Default = GroupName + ".TreeDataDictionaries";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public static string[] GetAll()
        {
            // Collects public constant strings from this class and its nested classes, so the list
            // also includes GroupName itself.
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(DictionaryPermissions));
        }
    }

}
