/*
 * Holds length limits for QuoteQueue fields and the default sort text, which orders by
 * SalesOrderNo ascending.
 */
namespace Fentavan.SplitOrder.QuoteQueues;

public static class QuoteQueueConsts
{
    private const string DefaultSorting = "{0}SalesOrderNo asc";

    /// <summary>
    /// These three limits equal their counterparts in QuoteQueueLogConsts.
    /// </summary>
    public const int SalesOrderNoMaxLength = 30;

    public const int OrderNoMaxLength = 30;

    public const int ErrorMsgMaxLength = 4000;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "QuoteQueue." : string.Empty);
    }
}
