using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Settings
{
    /// <summary>
    /// Report export paths and related flags.
    /// </summary>
    public class ReportExportSettingDto
    {
        /// <summary>
        /// 报表导出根根目录，已移到报表配置
        /// </summary>
        public string ReportExportPath { get; set; }

        /// <summary>
        /// 切割清单文件导出路径 
        /// </summary>
        public string CuttingListExportPath { get; set; }
        /// <summary>
        /// 审核json文件导出路径 
        /// </summary>
        public string OrderAuditExportJSONPath { get; set; }
        /// <summary>
        /// 启用导出Dwg文件
        /// </summary>
        public bool EnableExportDwgFile { get; set; }

        /// <summary>
        /// 导出Dwg文件路径
        /// </summary>
        public string ExportDwgFilePath { get; set; }
        /// <summary>
        /// 修改此标识不影响任何程序日志,毁坏你将会记录不到日志
        /// </summary>
        public string ReportOutputCode { get; set; }
    }
}
