/*
 * Pairs a Guid Id with report content held as a JSON string.
 */
using System;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class TenantReportViewDto
    {
        public Guid Id { get; set; }

        public string ReportJson { get; set; }
    }
}
