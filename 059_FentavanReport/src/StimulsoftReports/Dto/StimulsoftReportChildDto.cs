/*
 * Links a report SQL, given by ReportSqlId, to a child report and its SQL, each given by a Guid
 * and a name. TriggerField, BindField and ChildBindField name the fields the link uses.
 */
using System;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class StimulsoftReportChildDto
    {
        public virtual int Id { get; set; }
        public virtual Guid ReportSqlId { get; set; }
        public virtual string TriggerField { get; set; }        
        public virtual string BindField { get; set; }
        public virtual Guid ChildReportId { get; set; }
        public virtual string ChildReportName { get; set; }
        public virtual Guid ChildReportSqlId { get; set; }
        public virtual string ChildReportSqlName { get; set; }
        public virtual string ChildBindField { get; set; }

    }
}
