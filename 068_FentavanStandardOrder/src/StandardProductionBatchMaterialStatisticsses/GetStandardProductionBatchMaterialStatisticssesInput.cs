/*
 * Query input for listing batch material statistics. It takes paging and sorting from
 * PagedAndSortedResultRequestDto and adds optional field criteria, with null meaning a criterion
 * was not given.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.StandardOrder.StandardProductionSolutions;

namespace Fentavan.StandardOrder.StandardProductionBatchMaterialStatisticsses
{
    public class GetStandardProductionBatchMaterialStatisticssesInput : PagedAndSortedResultRequestDto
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
        /// Nullable StandardMaterialType, so a query can omit the type instead of being forced to
        /// the enum's default value.
        /// </summary>
        public StandardMaterialType? MaterialType { get; set; }
        public string OrderId { get; set; }
        public string PlanNo { get; set; }

        /// <summary>
        /// Optional batch Guid criterion.
        /// </summary>
        public Guid? StandardProductionBatchId { get; set; }

        public GetStandardProductionBatchMaterialStatisticssesInput()
        {

        }
    }
}
