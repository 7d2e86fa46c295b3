/*
 * Holds length limits for OrderLog fields and a default sort text that lists the newest StartTime
 * first.
 */
namespace Fentavan.SplitOrder.OrderLogs;

public static class OrderLogConsts
{
    private const string DefaultSorting = "{0}StartTime desc";

    public const int OrderIdMaxLength = 30;

    public const int ExceptionMsgMaxLength = 4000;

    public const int FileNameMaxLength = 1024;

    public const int IPAddressMaxLength = 50;

    public const int DataBaseNameMaxLength = 50;

    public const int HandlerMaxLength = 256;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "OrderLog.StartTime desc", so the descending order is kept with or without
        // the prefix.
        return string.Format(DefaultSorting, withEntityName ? "OrderLog." : string.Empty);
    }
}
