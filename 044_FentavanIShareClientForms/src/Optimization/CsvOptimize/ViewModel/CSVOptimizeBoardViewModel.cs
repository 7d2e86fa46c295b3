using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeMaterials;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel
{
    /// <summary>
    /// 优化板材VM
    /// </summary>
    public class CSVOptimizeBoardViewModel
    {
        /// <summary>
        /// 优化材料标识
        /// </summary>
        public CSVOptimizeMaterialDto CSVOptimizeMaterial { get; set; }
        /// <summary>
        /// 优化板材标识
        /// </summary>
        public CSVOptimizeBoardDto CSVOptimizeBoard { get; set; }
    }
}
