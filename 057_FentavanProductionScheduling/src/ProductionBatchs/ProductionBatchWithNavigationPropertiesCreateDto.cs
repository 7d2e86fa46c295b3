/*
 * Bundles a batch with its child collections so they can be passed together. The collections are
 * details, detail parts, detail metals, material statistics, capacity statistics, work orders and
 * work order details.
 */
using Fentavan.ProductionScheduling.ProductionBatchCapacityStatistics;
using Fentavan.ProductionScheduling.ProductionBatchDetailMetals;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ProductionBatchWithNavigationPropertiesCreateDto
    {
        /// <summary>
        /// ProductionBatchDto is the parent record; each list below stays null unless the caller
        /// sets it, rather than starting empty, so code that walks them must allow for null.
        /// </summary>
        public ProductionBatchDto ProductionBatchDto { get; set; }

        public List<ProductionBatchDetailDto> ProductionBatchDetailDtoList { get; set; }

        public List<ProductionBatchDetailPartDto> ProductionBatchDetailPartDtoList { get; set; }

        public List<ProductionBatchDetailMetalDto> ProductionBatchDetailMetalDtoList { get; set; }

        public List<ProductionBatchMaterialStatisticsDto> ProductionBatchMaterialStatisticsDtoList { get; set; }

        public List<ProductionBatchCapacityStatisticDto> ProductionBatchCapacityStatisticDtoList { get; set; }

        public List<WorkOrderDto> WorkOrderDtoList { get; set; }

        public List<WorkOrderDetailDto> WorkOrderDetailDtoList { get; set; }
    }
}
