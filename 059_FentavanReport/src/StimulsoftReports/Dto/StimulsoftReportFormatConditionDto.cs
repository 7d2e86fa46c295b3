/*
 * Pairs an Expression string with a ForeColor string, keyed by an int Id and a ReportSqlId.
 */
using System;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class StimulsoftReportFormatConditionDto
    {
        public virtual int Id { get; set; }
        public virtual Guid ReportSqlId { get; set; }
        public virtual string ForeColor { get; set; }
        public virtual string Expression { get; set; }

    }
}
