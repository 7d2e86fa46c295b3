/*
 * Carries the query parameters for listing material statistics records. Paging and sorting come
 * from the ABP base class, alongside optional text, numeric-range, enum and Guid criteria.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionSolutionMaterialStatisticsses
{
    public class GetStandardProductionSolutionMaterialStatisticssesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MateriaCode { get; set; }
        public decimal? MaterialAreaMin { get; set; }
        public decimal? MaterialAreaMax { get; set; }
        public float? MaterialHeightMin { get; set; }
        public float? MaterialHeightMax { get; set; }
        public string MaterialName { get; set; }
        public float? MaterialThinknessMin { get; set; }
        public float? MaterialThinknessMax { get; set; }
        /// <summary>
        /// Nullable enum, so null means no material type is given. The type is written fully
        /// qualified instead of through a using directive.
        /// </summary>
        public Fentavan.StandardOrder.StandardProductionSolutions.StandardMaterialType? MaterialType { get; set; }
        public string OrderId { get; set; }
        public string SolutionNo { get; set; }
        
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
