using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 自定义报表模板
    /// </summary>
    public class CustomReportTemplateDto : EntityDto<Guid>
    {
        /// <summary>
        /// 模板名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 报表XML
        /// </summary>
        public string ReportXml { get; set; }
    }
}
