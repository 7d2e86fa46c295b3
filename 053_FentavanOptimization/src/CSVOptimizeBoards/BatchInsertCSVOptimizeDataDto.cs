/*
 * Bundles the record lists from one CSV optimization result, one list per record kind, so a caller
 * can pass them together for a single batch insert. No initializer creates the lists, so each one
 * is null until assigned, and a consumer must set or null-check it before use. Nothing here checks
 * that rows in different lists agree on plan number or batch. The last two properties start
 * lower-case, so any code that reads them by exact, case-sensitive name must use that spelling.
 */
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeMachineRunningTimes;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizeParts;
using Fentavan.Optimization.CSVOptimizePartsSawPictures;
using Fentavan.Optimization.CSVOptimizeRemainingMaterials;
using Fentavan.Optimization.CSVOptimizeSawloadings;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using System.Collections.Generic;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class BatchInsertCSVOptimizeDataDto
    {
        /// <summary>
        /// 批次浏览
        /// </summary>
        public List<CSVOptimizeBatchBrowseDto> OptimizeBatchBrowseDtos { get; set; }
        /// <summary>
        /// 板材信息
        /// </summary>
        public List<CSVOptimizeBoardDto> OptimizeBoardDtos { get; set; }
        /// <summary>
        /// 优化材料
        /// </summary>
        public List<CSVOptimizeMaterialDto> OptimizeMaterialDtos { get; set; }
        /// <summary>
        /// 优化工件
        /// </summary>
        public List<CSVOptimizePartDto> OptimizePartDtos { get; set; }
        /// <summary>
        /// 优化工件锯切图
        /// </summary>
        public List<CSVOptimizePartsSawPictureDto> OptimizePartsSawPictureDtos { get; set; }
        /// <summary>
        /// CSV优化余料
        /// </summary>
        public List<CSVOptimizeRemainingMaterialDto> OptimizeRemainingMaterialDtos { get; set; }
        /// <summary>
        /// CSV锯切图浏览信息
        /// </summary>
        public List<CSVOptimizeSawPictureBrowseDto> OptimizeSawPictureBrowseDtos { get; set; }
        /// <summary>
        /// CSV优化机器运行时间
        /// </summary>
        public List<CSVOptimizeMachineRunningTimeDto> optimizeMachineRunningTimeDtos { get; set; }
        /// <summary>
        /// CSV优化锯切装载
        /// </summary>
        public List<CSVOptimizeSawloadingDto> optimizeSawloadingDtos { get; set; }
    }
}
