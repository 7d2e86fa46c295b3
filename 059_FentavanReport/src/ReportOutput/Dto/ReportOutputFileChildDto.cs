using System;
using System.Collections.Generic;

namespace Fentavan.Report.ReportOutput.Dto
{
    /// <summary>
    /// Child step as returned with its parent file, without a name requirement or an id.
    /// </summary>
    public class ReportOutputFileChildDto
    {
        public string Name { get; set; }
        /// <summary>
        /// 报表Id
        /// </summary>
        public Guid ReportId { get; set; }
        /// <summary>
        /// 输出类型（print/pdf/xls/html/rptfile）
        /// </summary>
        public string OutputType { get; set; }

        /// <summary>
        /// 是否导出
        /// </summary>
        public bool IsDownload { get; set; }
        /// <summary>
        /// 输出序号
        /// </summary>
        public int OutputSeq { get; set; }
        public bool IsEnable { get; set; }
        /// <summary>
        /// 输出路径
        /// </summary>
        public string OutputPath { get; set; }

        /// <summary>
        /// 参数信息
        /// </summary>
        public List<UpdateReportOutputChildSqlInput> Parameter { get; set; }
        /// <summary>
        /// 输出文件Id
        /// </summary>
        public Guid OutputFileId { get; set; }
        /// <summary>
        /// 组Key
        /// </summary>
        public string GroupKey { get; set; }
    }
}
