/*
 * Paged, sorted query over the SQL queries of one report, selected by ReportId, with a Name value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class GetStimulsoftReportSqlInput : PagedAndSortedResultRequestDto
    {
        public virtual string Name { get; set; }
        public virtual Guid ReportId { get; set; }

        /// <summary>
        /// Uses the same default as the report query: a blank Sorting becomes "Id".
        /// </summary>
        public void Normalize()
        {
            if (Sorting.IsNullOrWhiteSpace())
            {
                Sorting = "Id";
            }
        }
    }
}
