/*
 * Holds permission-name constants. Dashboard names nest under the iShare group by dot-joining, so
 * Host becomes "iShare.Dashboard.Host", while ForceUserOffline uses an AbpIdentity name outside
 * that group.
 */
namespace Fentavan.iShare.Permissions;

public static class iSharePermissions
{
    public const string GroupName = "iShare";

    public static class Dashboard
    {
        public const string DashboardGroup = GroupName + ".Dashboard";
        public const string Host = DashboardGroup + ".Host";
        public const string Tenant = DashboardGroup + ".Tenant";
    }

    public static class FentavanIdentityPermissions
    {
        public const string ForceUserOffline = "AbpIdentity.Users.ForceUserOffline";
    }
}
