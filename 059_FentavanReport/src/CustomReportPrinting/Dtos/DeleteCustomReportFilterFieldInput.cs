using System;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 删除过滤框的入参。
    /// </summary>
    public class DeleteCustomReportFilterFieldInput
    {
        /// <summary>
        /// 报表标识。
        /// </summary>
        public Guid ReportId { get; set; }

        /// <summary>
        /// 过滤框主键。
        /// </summary>
        public int Id { get; set; }
    }
}
