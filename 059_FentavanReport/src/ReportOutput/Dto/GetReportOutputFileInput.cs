/*
 * Paged, sorted query for report outputs that adds Name and Code values to filter by.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.ReportOutput.Dto
{
    public class GetReportOutputFileInput : PagedAndSortedResultRequestDto
    {
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
