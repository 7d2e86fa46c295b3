/*
 * Holds length limits for PxmUpdateQueue fields and the default sort text, which orders by Handler
 * ascending.
 */
namespace Fentavan.SplitOrder.PxmUpdateQueues;

public static class PxmUpdateQueueConsts
{
    private const string DefaultSorting = "{0}Handler asc";

    public const int HandlerMaxLength = 256;

    public const int IPAddressMaxLength = 50;

    public const int OrderIdMaxLength = 30;

    public const int PXMPathMaxLength = 500;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "PxmUpdateQueue.Handler asc"; false yields "Handler asc".
        return string.Format(DefaultSorting, withEntityName ? "PxmUpdateQueue." : string.Empty);
    }
}
