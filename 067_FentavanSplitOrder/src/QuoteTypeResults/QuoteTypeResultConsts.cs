/*
 * Holds length limits for QuoteTypeResult fields and the default sort text, which orders by
 * OrderId ascending.
 */
namespace Fentavan.SplitOrder.QuoteTypeResults;

public static class QuoteTypeResultConsts
{
    private const string DefaultSorting = "{0}OrderId asc";

    public const int OrderIdMaxLength = 30;

    /// <summary>
    /// The QuoteTypeCode limit of 30 equals QuoteTypeConsts.QuoteTypeCodeMaxLength.
    /// </summary>
    public const int QuoteTypeCodeMaxLength = 30;

    public const int QuoteInfoMaxLength = 50;

    public const int SalesOrderIdMaxLength = 30;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "QuoteTypeResult.OrderId asc".
        return string.Format(DefaultSorting, withEntityName ? "QuoteTypeResult." : string.Empty);
    }
}
