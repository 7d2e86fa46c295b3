/*
 * Holds length limits for the FieldName, FieldCaption and CalcExp fields of
 * QuoteTypeExpressionDetail and its default sort text.
 */
namespace Fentavan.SplitOrder.QuoteTypeExpressionDetails;

public static class QuoteTypeExpressionDetailConsts
{
    private const string DefaultSorting = "{0}FieldName asc";

    public const int FieldNameMaxLength = 100;

    public const int FieldCaptionMaxLength = 200;

    /// <summary>
    /// The CalcExp limit of 2000 equals QuoteTypeExpressionConsts.MapExpMaxLength.
    /// </summary>
    public const int CalcExpMaxLength = 2000;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "QuoteTypeExpressionDetail." : string.Empty);
    }
}
