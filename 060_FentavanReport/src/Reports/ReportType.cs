namespace Fentavan.Report.Reports;

/// <summary>
/// Stored as a byte, so values must stay within 0 to 255.
/// </summary>
public enum ReportType : byte
{
    /// <summary>
    /// 报表
    /// </summary>
    Report = 0,

    /// <summary>
    /// 看板
    /// </summary>
    Dashboard = 1
}
