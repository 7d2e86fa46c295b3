/*
 * Holds the ReportName and Printer length limits for ReportDesignDetail and its default sort text,
 * which orders by SequenceNo.
 */
namespace Fentavan.SplitOrder.ReportDesignDetails;

public static class ReportDesignDetailConsts
{
    #region [Variables]
    private const string DefaultSorting = "{0}SequenceNo asc";

    public const int ReportNameMaxLength = 50;

    public const int PrinterMaxLength = 50;
    #endregion

    #region [Methods]
    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "ReportDesignDetail.SequenceNo asc".
        return string.Format(DefaultSorting, withEntityName ? "ReportDesignDetail." : string.Empty);
    }
    #endregion
}
