/*
 * Holds length limits for QuoteType fields and the default sort text, which orders by
 * QuoteTypeCode ascending.
 */
namespace Fentavan.SplitOrder.QuoteTypes;

/// <summary>
///  报价模板
/// </summary>
public static class QuoteTypeConsts
{
    #region [Variables]
    private const string DefaultSorting = "{0}QuoteTypeCode asc";
    public const int QuoteTypeCodeMaxLength = 30;
    public const int QuoteTypeNameMaxLength = 150;
    public const int RemarkMaxLength = 500;
    public const int GroupFieldMaxLength = 150;
    /// <summary>
    /// At 1000 characters, QuoteHeaderName has the largest limit in this class.
    /// </summary>
    public const int QuoteHeaderNameMaxLength = 1000;
    #endregion

    #region [Methods]
    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "QuoteType.QuoteTypeCode asc".
        return string.Format(DefaultSorting, withEntityName ? "QuoteType." : string.Empty);
    }
    #endregion
}
