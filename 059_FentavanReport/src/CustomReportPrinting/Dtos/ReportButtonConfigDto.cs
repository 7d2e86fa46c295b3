using System.Collections.Generic;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 报表按钮配置方案。
    /// </summary>
    public class ReportButtonConfigDto
    {
        /// <summary>
        /// 按钮定义集合。
        /// </summary>
        public List<ReportButtonDefinitionDto> Buttons { get; set; } = new List<ReportButtonDefinitionDto>();
    }
}
