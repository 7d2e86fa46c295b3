using System;

namespace Fentavan.Report.ReportOutput.Dto
{
    /// <summary>
    /// Binds one parameter by name to a value for a given SQL source of the report.
    /// </summary>
    public class UpdateReportOutputChildSqlInput
    {
        /// <summary>
        /// 报表SQLId
        /// </summary>
        public Guid SqlId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }
    }
}
