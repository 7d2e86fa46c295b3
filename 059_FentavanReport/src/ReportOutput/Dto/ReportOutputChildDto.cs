using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.ReportOutput.Dto
{
    /// <summary>
    /// Read model of one output step; it shows the report name in place of editing it by id.
    /// </summary>
    public class ReportOutputChildDto : EntityDto<Guid>
    {

        [Required]
        public string Name { get; set; }

        /// <summary>
        /// 报表
        /// </summary>
        public string ReportName { get; set; }
        /// <summary>
        /// 输出类型（print/pdf/xls/html/rptfile）
        /// </summary>
        public string OutputType { get; set; }

        /// <summary>
        /// 是否导出
        /// </summary>
        public bool IsDownload { get; set; }
        
        /// <summary>
        /// 是否启用（默认为false）
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// 输出序号
        /// </summary>
        public int OutputSeq { get; set; }
        /// <summary>
        /// 输出路径
        /// </summary>
        public string OutputPath { get; set; }
        /// <summary>
        /// 参数信息
        /// </summary>
        public List<UpdateReportOutputChildSqlInput> Parameter { get; set; }
        /// <summary>
        /// 报表ID
        /// </summary>
        public Guid ReportId { get; set; }
        /// <summary>
        /// 输出文件ID
        /// </summary>
        public Guid OutputFileId { get; set; }
        /// <summary>
        /// 组Key
        /// </summary>
        public string GroupKey { get; set; }
    }
}
