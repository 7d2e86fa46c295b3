using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.ReportOutput.Dto
{
    /// <summary>
    /// Unlike the create input this caps OutputType at 20 characters and carries no GroupKey, so an
    /// update leaves the group alone.
    /// </summary>
    public class UpdateReportOutputChildInput
    {
        /// <summary>
        /// 名称
        /// </summary>
        [Required]
        [StringLength(120)]
        public string Name { get; set; }
        /// <summary>
        /// 报表Id
        /// </summary>
        public Guid ReportId { get; set; }
        /// <summary>
        /// 输出类型（print/pdf/xls/html/rptfile）
        /// </summary>
        [StringLength(20)]
        public string OutputType { get; set; }

        /// <summary>
        /// 是否导出
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }
        /// <summary>
        /// 输出序号
        /// </summary>
        public int OutputSeq { get; set; }
        /// <summary>
        /// 输出路径
        /// </summary>
        [StringLength(255)]
        public string OutputPath { get; set; }

        /// <summary>
        /// 参数信息
        /// </summary>
        public List<UpdateReportOutputChildSqlInput> Parameter { get; set; }
        /// <summary>
        /// 输出文件Id
        /// </summary>
        public Guid OutputFileId { get; set; }
    }
}
