using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 保存自定义报表按钮配置的入参。
    /// </summary>
    public class CustomReportButtonDefinitionInput : ReportButtonDefinitionDto
    {
        /// <summary>
        /// 所属报表标识。
        /// </summary>
        public Guid ReportId { get; set; }
    }
}
