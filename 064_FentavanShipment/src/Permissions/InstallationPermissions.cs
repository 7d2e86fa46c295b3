/*
 * Builds the dotted names for the installation permissions by concatenation from GroupName, for
 * example "Installation.InstallationAssignment.Assign". InstallationPermissionDefinitionProvider
 * registers them under its "Installation" root permission. Because the values are stored with
 * grants, changing any string breaks existing assignments.
 */
namespace Fentavan.Shipment.Permissions;

public class InstallationPermissions
{
    public const string GroupName = "Installation";

    public class InstallationOrders
    {
        public const string Default = GroupName + ".InstallationOrders";
        public const string Edit = Default + ".Edit";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    public class InstallationAssignment
    {
        public const string Default = GroupName + ".InstallationAssignment";
        public const string Assign = Default + ".Assign";
        public const string AssignPepole = Default + ".AssignPepole";
    }

    public class InstallationAssignmentHistory
    {
        public const string Default = GroupName + ".InstallationAssignmentHistory";
        public const string Transfer = Default + ".Transfer";
    }

    public class AssemblyPreviewCheck
    {
        public const string Default = GroupName + ".AssemblyPreviewCheck";
        public const string Query = Default + ".Query";
        /// <summary>
        /// The stored value ends in ".Sacn", not ".Scan". Changing it would detach grants already
        /// saved under this name.
        /// </summary>
        public const string Scan = Default + ".Sacn";
        public const string Reset = Default + ".Reset";
        public const string Save = Default + ".Save";
        public const string ExportHolePicture = Default + ".ExportHolePicture";
        public const string SaveScanPackageSolutionConfig = Default + ".SaveScanPackageSolutionConfig";

    }
}
