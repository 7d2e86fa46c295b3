/*
 * Holds length limits for PxmUpdateQueueLog fields and the default sort text, which orders by
 * CompleteTime ascending.
 */
namespace Fentavan.SplitOrder.PxmUpdateQueueLogs;

public static class PxmUpdateQueueLogConsts
{
    private const string DefaultSorting = "{0}CompleteTime asc";

    /// <summary>
    /// The other four limits equal those in PxmUpdateQueueConsts, and ExceptionMsg exists only
    /// here.
    /// </summary>
    public const int ExceptionMsgMaxLength = 3000;

    public const int HandlerMaxLength = 256;

    public const int IPAddressMaxLength = 50;

    public const int OrderIdMaxLength = 30;

    public const int PXMPathMaxLength = 500;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "PxmUpdateQueueLog." : string.Empty);
    }
}
