/*
 * Holds length limits for QuoteQueueLog fields and the default sort text, which orders by
 * SalesOrderNo ascending.
 */
namespace Fentavan.SplitOrder.QuoteQueueLogs;

public static class QuoteQueueLogConsts
{
    private const string DefaultSorting = "{0}SalesOrderNo asc";

    public const int SalesOrderNoMaxLength = 30;

    public const int OrderNoMaxLength = 30;

    /// <summary>
    /// Handler here allows 1000 characters, against 256 in OrderQueueConsts.
    /// </summary>
    public const int HandlerMaxLength = 1000;

    public const int ErrorMsgMaxLength = 4000;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "QuoteQueueLog." : string.Empty);
    }
}
