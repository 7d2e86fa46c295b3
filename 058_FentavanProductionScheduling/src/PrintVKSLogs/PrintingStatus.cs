/*
 * Printing outcome with explicit codes: 0 for succeeded and 1 for failed.
 */
namespace Fentavan.ProductionScheduling.PrintVKSLogs
{
    public enum PrintingStatus
    {
        Succeed = 0,
        Failed = 1
    }
}
