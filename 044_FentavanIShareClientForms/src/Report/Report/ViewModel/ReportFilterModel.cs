/*
 * One condition row of a report filter: relation, brackets, field, operator and content are all
 * Required strings, and since Required rejects empty text by default, a row without explicit
 * brackets fails validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Report.Report.ViewModel
{
    /// <summary>
    /// ReportFilter界面类
    /// </summary>
    public class ReportFilterModel
    {

        /// <summary>
        /// 关系
        /// </summary>
        [Required]
        public virtual string Relation { get; set; }
        /// <summary>
        /// 左括号
        /// </summary>
        [Required]
        public virtual string LeftBracket { get; set; }
        /// <summary>
        /// 筛选字段名称
        /// </summary>
        [Required]
        public virtual string FieldName { get; set; }
        /// <summary>
        /// 筛选字段值
        /// </summary>
        [Required]
        public virtual string FieldContent { get; set; }
        /// <summary>
        /// 操作符号名称
        /// </summary>
        [Required]
        public virtual string OperationName { get; set; }
        /// <summary>
        /// 右括号
        /// </summary>
        [Required]
        public virtual string RightBracket { get; set; }



        /// <summary>
        /// Kept out of automatically generated editors and columns, as is ReportSqlId below, so
        /// neither key is offered for editing.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual int Id { get; set; }


        [Display(AutoGenerateField = false)]
        public virtual Guid ReportSqlId { get; set; }
    }
}
