/*
 * One filter row for a report SQL, built from required strings: relation, left and right bracket,
 * field name, content and operation name. It is keyed by an int Id and a ReportSqlId Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class StimulsoftReportFilterInput
    {
        [Required]
        public virtual string Relation { get; set; }
        [Required]
        public virtual string LeftBracket { get; set; }
        [Required]
        public virtual string FieldName { get; set; }
        [Required]
        public virtual string FieldContent { get; set; }
        [Required]
        public virtual string OperationName { get; set; }
        [Required]
        public virtual string RightBracket { get; set; }
        public virtual int Id { get; set; }
        public virtual Guid ReportSqlId { get; set; }

    }
}
