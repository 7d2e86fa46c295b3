using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 自定义报表创建与修改请求。
    /// </summary>
    public class CustomReportPrintingUpdateDto
    {
        /// <summary>
        /// 报表名称。
        /// </summary>
        [Required]
        [StringLength(120)]
        public string Name { get; set; }

        /// <summary>
        /// 报表主体定义。
        /// </summary>
        [Required]
        public string ReportSql { get; set; }

        /// <summary>
        /// 启用状态。
        /// </summary>
        public bool IsEnabled { get; set; } = true;

        /// <summary>
        /// 第一列不显示（报表数据库左上角列名）。
        /// </summary>
        public bool FirstNoDisplay { get; set; }

        /// <summary>
        /// 是否允许按函数打印。
        /// </summary>
        public bool IsSupportFunction { get; set; }

        /// <summary>
        /// 前端替换Key。
        /// </summary>
        [StringLength(120)]
        public string FieldKey { get; set; }

        /// <summary>
        /// 实际打印报表对应SQL (仅作业指导书使用)。
        /// </summary>
        public string PrintReportSql { get; set; }
    }
}
