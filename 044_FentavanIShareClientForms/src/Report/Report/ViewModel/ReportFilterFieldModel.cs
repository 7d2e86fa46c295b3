/*
 * Editable model for one output field of a report SQL, linked by ReportSqlId; members marked
 * Required are checked by DataAnnotations validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Report.Report.ViewModel
{
    /// <summary>
    /// ReportFilterField界面类
    /// </summary>
    public class ReportFilterFieldModel
    {
        /// <summary>
        /// 报表Sql
        /// </summary>
        [Required]
        public virtual Guid ReportSqlId { get; set; }
        [Required]
        public virtual string FieldValue { get; set; }
        /// <summary>
        /// 执行Sql字段名称
        /// </summary>
        [Required]
        public virtual string FieldName { get; set; }
        [Required]
        public virtual string FieldType { get; set; }
        /// <summary>
        /// Required on a non-nullable int always passes because the value can't be null, so a width
        /// of 0 is accepted.
        /// </summary>
        [Required]
        public virtual int FieldWidth { get; set; }
        public virtual bool IsConditionField { get; set; }
        [Required]
        public virtual string OrderByType { get; set; }
        /// <summary>
        /// Value is the only string member without Required, so it may stay null.
        /// </summary>
        public virtual string Value { get; set; }
        /// <summary>
        /// 数据字典
        /// </summary>
        public virtual Guid? DataDictionaryId { get; set; }
        public virtual int Id { get; set; }
    }

}
