using System.Collections.Generic;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 报表生成结果，后续按钮处理器可扩展为导出或打印。
    /// </summary>
    public class ReportOutput
    {
        /// <summary>
        /// 报表名称。
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// 最终输出格式（PDF、Excel、PNG、WordWithoutPageBreaks 等）。
        /// </summary>
        public string OutputFormat { get; set; }

        /// <summary>
        /// 输出文件的 MIME 类型。
        /// </summary>
        public string MimeType { get; set; }

        /// <summary>
        /// 主输出文件集合。
        /// </summary>
        public List<ReportOutputFileDescriptor> Files { get; set; }
            = new List<ReportOutputFileDescriptor>();

        /// <summary>
        /// 附加文件集合。
        /// </summary>
        public List<ReportOutputAdditionalFileDescriptor> AdditionalFiles { get; set; }
            = new List<ReportOutputAdditionalFileDescriptor>();

        /// <summary>
        /// 各类占位符参数，供按钮处理器获取。
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// 批量处理的批次值。
        /// </summary>
        public IReadOnlyList<string> BatchValues { get; set; } = new List<string>();

        /// <summary>
        /// 输出是否需要合并为一个文件。
        /// </summary>
        public bool MergeOutput { get; set; }

        /// <summary>
        /// 当前按钮动作是否为打印。
        /// </summary>
        public bool IsPrintAction { get; set; }

        /// <summary>
        /// 触发动作的按钮标识。
        /// </summary>
        public string ButtonId { get; set; }
    }
}
