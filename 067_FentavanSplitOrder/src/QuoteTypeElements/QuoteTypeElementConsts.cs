/*
 * Holds length limits for Info1 to Info3 of QuoteTypeElement and its default sort text, which
 * orders by SequenceNo.
 */
namespace Fentavan.SplitOrder.QuoteTypeElements;

public static class QuoteTypeElementConsts
{
    private const string DefaultSorting = "{0}SequenceNo asc";

    public const int Info1MaxLength = 150;

    public const int Info2MaxLength = 150;

    public const int Info3MaxLength = 150;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // False yields "SequenceNo asc".
        return string.Format(DefaultSorting, withEntityName ? "QuoteTypeElement." : string.Empty);
    }
}
