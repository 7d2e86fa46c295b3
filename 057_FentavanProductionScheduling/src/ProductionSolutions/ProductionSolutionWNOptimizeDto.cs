/*
 * Groups a production solution with lists of its detail, detail part, detail metal, material
 * statistics and capacity statistics rows and its order details. All of these are output DTO types
 * apart from ProductionSolutionUpdate. It has the same slots as
 * ProductionSolutionWithNavigationPropertiesCreateDto, which holds create DTO types in most of
 * them.
 */
using System.Collections.Generic;
using Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics;
using Fentavan.ProductionScheduling.ProductionSolutionDetailMetals;
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using Fentavan.ProductionScheduling.ProductionSolutionDetails;
using Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss;

namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public class ProductionSolutionWNOptimizeDto
    {
        public string ProductionSolutionConfigId { get; set; }
        public ProductionSolutionDto ProductionSolutionCreate { get; set; }
        public ProductionSolutionUpdateDto ProductionSolutionUpdate { get; set; }
        /// <summary>
        /// The lists have no initializer, so each is null unless assigned.
        /// </summary>
        public List<ProductionSolutionDetailDto> ProductionSolutionDetailCreates { get; set; }
        public List<ProductionSolutionDetailPartDto> ProductionSolutionDetailPartDtos { get; set; }
        public List<ProductionSolutionDetailMetalDto> ProductionSolutionDetailMetalCreates { get; set; }
        public List<ProductionSolutionMaterialStatisticsDto> ProductionSolutionMaterialStatisticsCreates { get; set; }
        public List<ProductionSolutionCapacityStatisticDto> ProductionSolutionCapacityStatisticCreates { get; set; }
        public List<OrderOrderDetailsDto> OrderOrderDetailsEtoList { get; set; }

    }
}
