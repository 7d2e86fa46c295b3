/*
 * Query input for listing material statistics records: the base class adds sorting and paging
 * fields, FilterText is a free-text term, and the other properties are per-field criteria.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchMaterialStatisticsses
{
    public class GetEngineerProductionBatchMaterialStatisticssesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MateriaCode { get; set; }
        /// <summary>
        /// Each Min/Max pair is nullable, so one end of a range can be given alone or both can be
        /// left unset.
        /// </summary>
        public decimal? MaterialAreaMin { get; set; }
        public decimal? MaterialAreaMax { get; set; }
        public float? MaterialHeightMin { get; set; }
        public float? MaterialHeightMax { get; set; }
        public string MaterialName { get; set; }
        public float? MaterialThinknessMin { get; set; }
        public float? MaterialThinknessMax { get; set; }
        public EngineerMaterialType? MaterialType { get; set; }
        public string OrderId { get; set; }
        public string PlanNo { get; set; }
        public Guid? EngineerProductionBatchId { get; set; }
    }
}
