/*
 * Holds the QuoteGroupName and Handler length limits for QuoteTypeGroupName and its default sort
 * text.
 */
namespace Fentavan.SplitOrder.QuoteTypeGroupNames;

public static class QuoteTypeGroupNameConsts
{
    private const string DefaultSorting = "{0}QuoteGroupName asc";

    public const int QuoteGroupNameMaxLength = 30;

    public const int HandlerMaxLength = 256;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "QuoteTypeGroupName.QuoteGroupName asc".
        return string.Format(DefaultSorting, withEntityName ? "QuoteTypeGroupName." : string.Empty);
    }
}
