/*
 * Same fields as StimulsoftReportFormatConditionDto, but it derives from PagedResultRequestDto, so
 * it also carries paging values, and it marks ReportSqlId as required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class StimulsoftReportFormatConditionInput : PagedResultRequestDto
    {
        public virtual int Id { get; set; }
        [Required]
        public virtual Guid ReportSqlId { get; set; }
        public virtual string ForeColor { get; set; }
        public virtual string Expression { get; set; }
    }
}
