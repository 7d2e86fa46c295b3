/*
 * Carries the query for listing material statistics: inherited paging and sorting, a free-text
 * FilterText, exact-value filters on the string and link fields, and an optional MaterialArea
 * range.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss
{
    public class GetProductionSolutionMaterialStatisticssInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SolutionNo { get; set; }
        public string OrderId { get; set; }
        public string MaterialName { get; set; }
        /// <summary>
        /// Both range bounds are nullable, so either one can be left unset.
        /// </summary>
        public decimal? MaterialAreaMin { get; set; }
        public decimal? MaterialAreaMax { get; set; }
        public MaterialType? MaterialType { get; set; }
        public Guid? ProductionSolutionId { get; set; }
    }
}
