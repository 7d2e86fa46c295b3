namespace Fentavan.Optimization.ImportFiles
{
    /// <summary>
    /// 导入文件excel(用于批量优化结果导出Excel)
    /// </summary>
    public class ImportFileExcelDto
    {
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 优化方案名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 租户名称
        /// </summary>
        public string TenantName { get; set; }
        /// <summary>
        /// 处理来源
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// KPI
        /// </summary>
        public ImportFileOptimizationSolutionKpisDto Kpis { get; set; }
    }
}
