/*
 * Paged request keyed by an int TenantId, with a nullable int ReportType.
 */
using Volo.Abp.Application.Dtos;


namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class GetStimulsoftTenantReportInput : PagedResultRequestDto
    {
        public int TenantId { get; set; }
        public int? ReportType { get; set; }
    }
}
