using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 前端过滤框配置入参。
    /// </summary>
    public class CustomReportFilterFieldInput
    {
        /// <summary>
        /// 报表标识。
        /// </summary>
        [Required]
        public Guid ReportId { get; set; }

        /// <summary>
        /// 框默认值。
        /// </summary>
        [Required]
        public string FieldValue { get; set; }

        /// <summary>
        /// 框标签名称。
        /// </summary>
        [Required]
        public string FieldName { get; set; }

        /// <summary>
        /// 框字段类型<br/>
        /// 文本框(TextBox)<br/>
        /// 日期框(DateTime)<br/>
        /// 单个字典(Dictionary)<br/>
        /// 多个字典(Dictionarys)<br/>
        /// 多个选项(Selects)<br/>
        /// ComboGrid(ComboGrid)<br/>
        /// 布尔值(Boolean)<br/>
        /// 单个数据源(DropDownTreeSource)<br/>
        /// 多个数据源(DropDownTreeSources)<br/>
        /// 引用界面(DialogGrid)<br/>
        /// 引用界面（树形表格，树形数据源）(DialogTreeGrid)<br/>
        /// 级联框(SearchBox)<br/>
        /// 隐藏表单(HiddenBox)<br/>
        /// </summary>
        [Required]
        public string FieldType { get; set; }

        /// <summary>
        /// 框宽度。
        /// </summary>
        [Required]
        public int FieldWidth { get; set; }

        /// <summary>
        /// 是否是条件字段<br/>
        /// true:过滤条件中的查询字段<br/>
        /// false:报表数据展示<br/>
        /// </summary>
        public bool IsConditionField { get; set; } = false;

        /// <summary>
        /// 自动完成排序类型。
        /// </summary>
        [Required]
        public string OrderByType { get; set; }

        /// <summary>
        /// 查询过滤值。
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 数据字典表标识。
        /// </summary>
        public Guid? DataDictionaryId { get; set; }

        /// <summary>
        /// 记录标识。
        /// </summary>
        public int Id { get; set; }
    }
}
