/*
 * Paged request, without sorting, for the filter fields of one report SQL, selected by
 * ReportSqlId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class GetStimulsoftReportFilterFieldInput : PagedResultRequestDto
    {
        public virtual Guid ReportSqlId { get; set; }
    }
}
