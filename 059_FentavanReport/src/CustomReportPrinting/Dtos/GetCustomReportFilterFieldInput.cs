using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 查询报表过滤框的入参。
    /// </summary>
    public class GetCustomReportFilterFieldInput : PagedResultRequestDto
    {
        /// <summary>
        /// 报表标识。
        /// </summary>
        public Guid ReportId { get; set; }
    }
}
