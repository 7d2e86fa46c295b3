/*
 * Permission name constants, built by concatenation so that each action extends its parent; for
 * example, Edit becomes Machine.MachineCollections.Edit.
 */
using Volo.Abp.Reflection;

namespace Fentavan.Machine.Permissions
{
    public class MachinePermissions
    {
        public const string GroupName = "Machine";


        public class MachineCollections
        {
            public const string Default = GroupName + ".MachineCollections";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// Collects the public constants here and in the nested class, giving five values with
        /// GroupName included.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(MachinePermissions));
        }
    }
}
