using System.Collections.Generic;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 前端触发报表按钮操作的请求参数。
    /// </summary>
    public class ReportButtonActionInput
    {
        /// <summary>
        /// 报表配置主键。
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 按钮标识。
        /// </summary>
        public string ButtonId { get; set; }

        /// <summary>
        /// 查询条件集合。
        /// </summary>
        public ReportQueryInput Query { get; set; } = new ReportQueryInput();

        /// <summary>
        /// 覆盖的合并选项。
        /// </summary>
        public bool? ForceMerge { get; set; }

        /// <summary>
        /// 覆盖主报表输出选项。
        /// </summary>
        public bool? ForceIncludeReport { get; set; }

        /// <summary>
        /// 覆盖打印动作选项。
        /// </summary>
        public bool? ForcePrint { get; set; }

        /// <summary>
        /// 覆盖输出格式。
        /// </summary>
        public string OverrideOutputFormat { get; set; }

        /// <summary>
        /// 额外参数。
        /// </summary>
        public Dictionary<string, object> AdditionalParameters { get; set; }
            = new Dictionary<string, object>();

        /// <summary>
        /// 请求的附加文件类型。
        /// </summary>
        public List<string> RequestedAdditionalFileTypes { get; set; } = new List<string>();
    }
}
