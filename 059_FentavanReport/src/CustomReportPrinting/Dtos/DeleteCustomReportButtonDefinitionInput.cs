using System;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 删除按钮配置的入参。
    /// </summary>
    public class DeleteCustomReportButtonDefinitionInput
    {
        /// <summary>
        /// 报表标识。
        /// </summary>
        public Guid ReportId { get; set; }

        /// <summary>
        /// 按钮配置主键。
        /// </summary>
        public int Id { get; set; }
    }
}
