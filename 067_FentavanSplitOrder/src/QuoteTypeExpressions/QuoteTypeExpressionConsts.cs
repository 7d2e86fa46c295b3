/*
 * Holds the Title and MapExp length limits for QuoteTypeExpression and its default sort text,
 * which orders by Title.
 */
namespace Fentavan.SplitOrder.QuoteTypeExpressions;

public static class QuoteTypeExpressionConsts
{
    private const string DefaultSorting = "{0}Title asc";

    public const int TitleMaxLength = 200;

    public const int MapExpMaxLength = 2000;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "QuoteTypeExpression.Title asc".
        return string.Format(DefaultSorting, withEntityName ? "QuoteTypeExpression." : string.Empty);
    }
}
