/*
 * Names one filter field to delete by its int Id together with a ReportSqlId Guid.
 */
using System;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class DeleteStimulsoftReportFilterFieldInput
    {
        public virtual Guid ReportSqlId { get; set; }
        public virtual int Id { get; set; }
    }
}
