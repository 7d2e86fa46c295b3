using System;

namespace Fentavan.Optimization.ImportFiles
{
    /// <summary>
    /// 优化后的方案
    /// </summary>
    public class ImportFileOptimizationSolutionDto
    {
        /// <summary>
        /// Identifies one solution. IsSelected marks the solution chosen for the file.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 是否选择
        /// </summary>
        public bool IsSelected { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// KPI
        /// </summary>
        public ImportFileOptimizationSolutionKpisDto Kpis { get; set; }
    }
}
