using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 查询按钮配置的入参。
    /// </summary>
    public class GetCustomReportButtonDefinitionInput : PagedResultRequestDto
    {
        /// <summary>
        /// 报表标识。
        /// </summary>
        public Guid ReportId { get; set; }
    }
}
