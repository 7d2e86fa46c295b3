/*
 * Gathers one production batch's data in a single payload: its work orders and, for each related
 * kind of optimization record, a separate list of DTOs from that record's namespace. It also
 * carries the optimization parameter string and two flags. None of the lists is initialized here,
 * so each may be null until it is assigned.
 */
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeBoards;
using Fentavan.ProductionScheduling.OptimizeMaterials;
using Fentavan.ProductionScheduling.OptimizeParts;
using Fentavan.ProductionScheduling.OptimizePartsSawPictures;
using Fentavan.ProductionScheduling.OptimizeProcessHardwares;
using Fentavan.ProductionScheduling.OptimizeRemainingMaterials;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.ProductionSolutions;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    public class OptProductionBatchDto
    {

        /// <summary>
        /// WorkOrderDto is the same output model that the work order query results use, so each
        /// entry carries the full work order with its audit fields.
        /// </summary>
        public List<WorkOrderDto> WorkOrderDtos { get; set; }

        public List<OptimizeBatchBrowseDto> OptimizeBatchBrowseDtos { get; set; }

        public List<OptimizeBoardDto> OptimizeBoardDtos { get; set; }

        public List<OptimizeMaterialDto> OptimizeMaterialDtos { get; set; }

        public List<OptimizePartDto> OptimizePartDtos { get; set; }

        public List<OptimizePartsSawPictureDto> OptimizePartsSawPictureDtos { get; set; }

        public List<OptimizeProcessHardwareDto> OptimizeProcessHardwareDtos { get; set; }

        public List<OptimizeRemainingMaterialDto> OptimizeRemainingMaterialDtos { get; set; }

        public List<OptimizeSawPictureBrowseDto> OptimizeSawPictureBrowseDtos { get; set; }

        /// <summary>
        /// IsWriteSurplusMaterial and IsGenerateRemainMaterial are plain bools and are false when a
        /// sender leaves them out.
        /// </summary>
        public bool IsWriteSurplusMaterial { get; set; }

        public string OptimizeParameter { get; set; }

        public bool IsGenerateRemainMaterial { get; set; }
    }
}
