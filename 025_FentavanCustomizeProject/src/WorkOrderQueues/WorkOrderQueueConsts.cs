/*
 * Holds the maximum field lengths for WorkOrderQueue and its default sort clause, which orders by
 * IpAddress ascending.
 */
namespace Fentavan.CustomizeProject.WorkOrderQueues;

public static class WorkOrderQueueConsts
{
    private const string DefaultSorting = "{0}IpAddress asc";

    /// <summary>
    /// 15 is the length of the longest dotted-decimal IPv4 address, so IPv6 text does not fit.
    /// </summary>
    public const int IpAddressMaxLength = 15;
    public const int OpCodeMaxLength = 3;
    public const int PlanNoMaxLength = 30;
    public const int UpdateStatusMaxLength = 6;
    public const int WonoMaxLength = 30;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "WorkOrderQueue." : string.Empty);
    }
}
