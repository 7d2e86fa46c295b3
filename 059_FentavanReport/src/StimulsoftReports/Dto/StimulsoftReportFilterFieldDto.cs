/*
 * Filter field shape without the ids and OrderByType that StimulsoftReportFilterFieldInput
 * carries. DataDictionaryId is nullable, so a field need not refer to a data dictionary.
 */
using System;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class StimulsoftReportFilterFieldDto
    { 
        public virtual string FieldValue { get; set; }
        public virtual string FieldName { get; set; }
        public virtual string FieldType { get; set; }
        public virtual int FieldWidth { get; set; }
        public virtual bool IsConditionField { get; set; }
        public virtual Guid? DataDictionaryId { get; set; }
        public virtual string Value { get; set; }
    }
}
