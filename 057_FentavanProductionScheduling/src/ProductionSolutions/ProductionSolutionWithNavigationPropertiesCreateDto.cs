/*
 * Groups the create input for a production solution with create inputs for its detail, detail
 * metal, material statistics and capacity statistics rows. It also holds part DTOs, an update DTO,
 * order details and a config id.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics;
using Fentavan.ProductionScheduling.ProductionSolutionDetailMetals;
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using Fentavan.ProductionScheduling.ProductionSolutionDetails;
using Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss;

namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    /// <summary>
    /// ValidateNever makes ASP.NET Core MVC model validation skip this type and what it contains.
    /// As a result, the [Required] and [StringLength] attributes on the nested create DTOs are not
    /// checked by that step when they are bound through this wrapper.
    /// </summary>
    [ValidateNever]
    public class ProductionSolutionWithNavigationPropertiesCreateDto
    {
        public string ProductionSolutionConfigId { get; set; }
        public ProductionSolutionCreateDto ProductionSolutionCreate { get; set; }
        public ProductionSolutionUpdateDto ProductionSolutionUpdate { get; set; }
        public List<ProductionSolutionDetailCreateDto> ProductionSolutionDetailCreates { get; set; }
        public List<ProductionSolutionDetailPartDto> ProductionSolutionDetailPartDtos { get; set; }
        public List<ProductionSolutionDetailMetalCreateDto> ProductionSolutionDetailMetalCreates { get; set; }
        public List<ProductionSolutionMaterialStatisticsCreateDto> ProductionSolutionMaterialStatisticsCreates { get; set; }
        public List<ProductionSolutionCapacityStatisticCreateDto> ProductionSolutionCapacityStatisticCreates { get; set; }
        public List<OrderOrderDetailsDto> OrderOrderDetailsEtoList { get; set; }

    }
}
