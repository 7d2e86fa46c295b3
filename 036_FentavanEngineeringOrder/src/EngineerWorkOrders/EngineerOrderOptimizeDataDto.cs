/*
 * Bundles nine lists of DTOs, one per kind of record (work orders plus the optimize batches,
 * boards, materials, parts, saw pictures, process hardware and remaining materials), together with
 * a surplus-material flag and an optimize parameter string, into one payload. No list has an
 * initializer, so any list the caller or deserializer does not set stays null rather than empty.
 */
using Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.EngineeringOrder.EngineerOptimizeMaterials;
using Fentavan.EngineeringOrder.EngineerOptimizeParts;
using Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures;
using Fentavan.EngineeringOrder.EngineerOptimizeProcessHardwares;
using Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerWorkOrders
{
    /// <summary>
    /// 订单优化数据Dto，用在同时更新多张表的操作中
    /// </summary>
    public class EngineerOrderOptimizeDataDto
    {
        /// <summary>
        /// Work orders come as a list, so one payload can carry several orders alongside their
        /// optimize data.
        /// </summary>
        public List<EngineerWorkOrderDto> EngineerWorkOrder { get; set; }
        public List<EngineerOptimizeBatchBrowseDto> EngineerOptimizeBatchBrowse { get; set; }
        public List<EngineerOptimizeBoardDto> EngineerOptimizeBoard { get; set; }
        public List<EngineerOptimizeMaterialDto> EngineerOptimizeMaterial { get; set; }
        public List<EngineerOptimizePartDto> EngineerOptimizePart { get; set; }
        public List<EngineerOptimizePartsSawPictureDto> EngineerOptimizePartsSawPicture { get; set; }
        public List<EngineerOptimizeProcessHardwareDto> EngineerOptimizeProcessHardware { get; set; }
        public List<EngineerOptimizeRemainingMaterialDto> EngineerOptimizeRemainingMaterial { get; set; }
        /// <summary>
        /// Each optimize list stays null until assigned.
        /// </summary>
        public List<EngineerOptimizeSawPictureBrowseDto> EngineerOptimizeSawPictureBrowse { get; set; }
        /// <summary>
        /// 是不是将余料写回PDM
        /// </summary>
        public bool IsWriteSurplusMaterial { get; set; }
        /// <summary>
        /// 优化参数
        /// </summary>
        public string OptimizeParameter { get; set; }
       
    }
}
