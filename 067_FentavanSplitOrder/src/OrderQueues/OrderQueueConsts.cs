/*
 * Holds length limits for OrderQueue fields and the default sort text, which sorts on two columns.
 */
namespace Fentavan.SplitOrder.OrderQueues;

public static class OrderQueueConsts
{
    /// <summary>
    /// Higher Priority comes first, and among equal priorities the earlier CreationTime comes
    /// first.
    /// </summary>
    private const string DefaultSorting = "{0}Priority desc,CreationTime asc";

    public const int OrderIdMaxLength = 30;

    public const int HandlerMaxLength = 256;

    public const int IPAddressMaxLength = 50;

    public const int DatabaseNameMaxLength = 50;

    public const int FileNameMaxLength = 1024;

    public const int ServerNameMaxLength = 50;

    public const int UserNameMaxLength = 50;

    public const int PasswordMaxLength = 50;

    public const int OrderCodeMaxLength = 30;

    public const int JsonVersionMaxLength = 100;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // False yields "Priority desc,CreationTime asc".
        return string.Format(DefaultSorting, withEntityName ? "OrderQueue." : string.Empty);
    }
}
