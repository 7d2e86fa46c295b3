using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 报表按钮定义。
    /// </summary>
    public class ReportButtonDefinitionDto
    {
        /// <summary>
        /// 按钮所属报表标识。
        /// </summary>
        [Required]
        public Guid ReportId { get; set; }

        /// <summary>
        /// 按钮实体主键。
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 按钮标识。
        /// </summary>
        public string ButtonId { get; set; }

        /// <summary>
        /// 按钮显示名称。
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// 按钮动作类型：Export 或 Print。
        /// </summary>
        public string ActionType { get; set; } = "Export";

        /// <summary>
        /// 主输出格式。
        /// </summary>
        public string OutputFormat { get; set; }

        /// <summary>
        /// 批次参数名称。
        /// </summary>
        public string BatchParameter { get; set; }

        /// <summary>
        /// 多个主体是否合并输出。
        /// </summary>
        public bool MergeOutput { get; set; }

        /// <summary>
        /// 是否包含主报表主输出。
        /// </summary>
        public bool IncludeReport { get; set; } = true;

        /// <summary>
        /// 附加文件列表。
        /// </summary>
        public List<ReportButtonAdditionalFileDto> AdditionalFiles { get; set; }
            = new List<ReportButtonAdditionalFileDto>();

        /// <summary>
        /// 解析是否需要合并输出。
        /// </summary>
        public bool ShouldMergeOutputs(bool? overrideValue)
        {
            // A non-null override wins even when false; only null falls back to MergeOutput.
            return overrideValue ?? MergeOutput;
        }

        /// <summary>
        /// 解析是否包含主报表主输出。
        /// </summary>
        public bool ShouldIncludeReport(bool? overrideValue)
        {
            // Same rule: ForceIncludeReport = false drops the main output even if IncludeReport is
            // true.
            return overrideValue ?? IncludeReport;
        }

        /// <summary>
        /// 解析最终输出格式。
        /// </summary>
        public string ResolveFormat(string overrideFormat)
        {
            // Blank or whitespace-only overrides are ignored, e.g. " " falls back to OutputFormat,
            // which may itself be null.
            if (!string.IsNullOrWhiteSpace(overrideFormat))
            {
                return overrideFormat;
            }

            return OutputFormat;
        }

        /// <summary>
        /// 判断当前按钮是否为打印动作。
        /// </summary>
        public bool IsPrintRequest()
        {
            // Any ActionType other than "Print" in any case, including null, counts as an export.
            return string.Equals(ActionType, "Print", StringComparison.OrdinalIgnoreCase);
        }
    }
}
