/*
 * Input for adding or changing a filter field of a report SQL. It adds an int Id and a required
 * OrderByType to the fields of StimulsoftReportFilterFieldDto.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class StimulsoftReportFilterFieldInput
    {
        [Required]
        public virtual Guid ReportSqlId { get; set; }
        [Required]
        public virtual string FieldValue { get; set; }
        [Required]
        public virtual string FieldName { get; set; }
        [Required]
        public virtual string FieldType { get; set; }
        /// <summary>
        /// FieldWidth and ReportSqlId are value types and always hold a value, so Required can only
        /// reject the missing string fields.
        /// </summary>
        [Required]
        public virtual int FieldWidth { get; set; }
        public virtual bool IsConditionField { get; set; }
        [Required]
        public virtual string OrderByType { get; set; }

        public virtual string Value { get; set; }
        public virtual Guid? DataDictionaryId { get; set; }

        public virtual int Id { get; set; }
    }
}
