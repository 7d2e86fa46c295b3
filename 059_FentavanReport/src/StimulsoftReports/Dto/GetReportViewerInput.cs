/*
 * Paged, sorted viewer request that requires a report SQL's Guid and takes a filter string.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.StimulsoftReports.Dto
{
  
    public class GetReportViewerInput : PagedAndSortedResultRequestDto
    {
        [Required]
        public virtual System.Guid ReportSqlId { get; set; }
        public virtual string FilterField { get; set; }
    }
}
