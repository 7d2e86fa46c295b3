using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Report.Report.ViewModel
{
    /// <summary>
    /// ReportSql界面类
    /// </summary>
    public class ReportSqlModel
    {


        /// <summary>
        /// 主外键Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }


        /// <summary>
        /// 名称
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// 报表Sql
        /// </summary>
        [Required]
        public string ReportSql { get; set; }

        /// <summary>
        /// 是否第一栏不显示
        /// </summary>
        public bool FirstNoDisplay { get; set; }




        /// <summary>
        /// 是否配置功能
        /// </summary>
        public bool IsSupportFunction { get; set; }

        /// <summary>
        /// 启用
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 报表
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid ReportId { get; set; }


        /// <summary>
        /// 打印报表Sql
        /// </summary>
        public string PrintReportSql { get; set; }


        /// <summary>
        /// 如果报表是在层次化展示模式， 这个值后续可以用来匹配 2层次结构去查不同的数据表的true
        /// </summary>
        public string FieldKey { get; set; }


        /// <summary>
        /// 打印机
        /// </summary>
        public string Printer { get; set; }


        /// <summary>
        /// 序号
        /// </summary>
        public int SequenceNo { get; set; }


        /// <summary>
        /// 是否允许查询多组参数的查询
        /// </summary>
        public bool CheckMultipleParameter { get; set; }

    }
}
