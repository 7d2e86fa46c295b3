/*
 * Bundles one production solution, one production batch and their dependent records into a single
 * object, so a whole scheduling state can be carried as one value. The properties fall into three
 * groups: solution-level records, batch-level records with their work orders, and optimization
 * output such as boards, parts, saws and saw pictures. No property has an initializer, so every
 * list and single reference starts as null until a caller fills it. Readers should check for null
 * before iterating any of them.
 */
using Fentavan.ProductionScheduling.ProductionBatchBoardSilos;
using Fentavan.ProductionScheduling.ProductionBatchCapacityStatistics;
using Fentavan.ProductionScheduling.ProductionBatchDetailMetals;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchDetailPartExtends;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionBatchStackings;
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics;
using Fentavan.ProductionScheduling.ProductionSolutionDetailMetals;
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using Fentavan.ProductionScheduling.ProductionSolutionDetailPartExtends;
using Fentavan.ProductionScheduling.ProductionSolutionDetails;
using Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss;
using Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeBoards;
using Fentavan.ProductionScheduling.OptimizeMaterials;
using Fentavan.ProductionScheduling.OptimizeParts;
using Fentavan.ProductionScheduling.OptimizePartsSawPictures;
using Fentavan.ProductionScheduling.OptimizeProcessHardwares;
using Fentavan.ProductionScheduling.OptimizeRemainingMaterials;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.OptimizeSaws;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class BackupProductionSchedulingDto
    {
        /// <summary>
        /// The solution header is a single object, while its details, statistics, parts, metals,
        /// part extensions and saw picture browses are lists. The batch browse is also a single
        /// object, one per solution.
        /// </summary>
        public ProductionSolutionDto ProductionSolution { get; set; }
        public List<ProductionSolutionDetailDto> ProductionSolutionDetails { get; set; }
        public List<ProductionSolutionMaterialStatisticsDto> ProductionSolutionMaterialStatisticss { get; set; }
        public List<ProductionSolutionCapacityStatisticDto> ProductionSolutionCapacityStatistics { get; set; }
        public List<ProductionSolutionDetailPartDto> ProductionSolutionDetailParts { get; set; }
        public List<ProductionSolutionDetailMetalDto> ProductionSolutionDetailMetals { get; set; }
        public List<ProductionSolutionDetailPartExtendDto> ProductionSolutionDetailPartExtends { get; set; }
        public ProductionSolutionBatchBrowseDto ProductionSolutionBatchBrowse { get; set; }
        public List<ProductionSolutionSawPictureBrowseDto> ProductionSolutionSawPictureBrowses { get; set; }


        /// <summary>
        /// Batch-level section: a single batch header with lists of its details, parts, metals,
        /// part extensions and statistics, plus the work orders and work order details tied to it.
        /// </summary>
        public ProductionBatchDto ProductionBatch { get; set; }
        public List<ProductionBatchDetailDto> ProductionBatchDetails { get; set; }
        public List<ProductionBatchDetailPartDto> ProductionBatchDetailParts { get; set; }
        public List<ProductionBatchDetailMetalDto> ProductionBatchDetailMetals { get; set; }
        public List<ProductionBatchDetailPartExtendDto> ProductionBatchDetailPartExtends { get; set; }
        public List<ProductionBatchMaterialStatisticsDto> ProductionBatchMaterialStatisticss { get; set; }
        public List<ProductionBatchCapacityStatisticDto> ProductionBatchCapacityStatistics { get; set; }
        public List<WorkOrderDto> WorkOrders { get; set; }
        public List<WorkOrderDetailDto> WorkOrderDetails { get; set; }


        /// <summary>
        /// Optimization section: every member from here on is a list. This includes the stacking
        /// and board silo records, which are grouped with the optimization data rather than with
        /// the batch section above.
        /// </summary>
        public List<OptimizeBatchBrowseDto> OptimizeBatchBrowses { get; set; }
        public List<OptimizeBoardDto> OptimizeBoards { get; set; }
        public List<OptimizeMaterialDto> OptimizeMaterials { get; set; }
        public List<OptimizePartDto> OptimizeParts { get; set; }
        public List<OptimizePartsSawPictureDto> OptimizePartsSawPictures { get; set; }
        public List<OptimizeProcessHardwareDto> OptimizeProcessHardwares { get; set; }
        public List<OptimizeRemainingMaterialDto> OptimizeRemainingMaterials { get; set; }
        public List<OptimizeSawPictureBrowseDto> OptimizeSawPictureBrowses { get; set; }
        public List<OptimizeSawDto> OptimizeSaws { get; set; }
        public List<ProductionBatchStackingDto> ProductionBatchStackings { get; set; }
        public List<ProductionBatchBoardSiloDto> ProductionBatchBoardSilos { get; set; }
        /// <summary>
        /// Unlike the other members, this is a list of plain strings rather than DTOs, so it
        /// carries names only and no further record fields.
        /// </summary>
        public List<string> MaterialCodeSawPhotoFileName { get; set; }
    }
}
