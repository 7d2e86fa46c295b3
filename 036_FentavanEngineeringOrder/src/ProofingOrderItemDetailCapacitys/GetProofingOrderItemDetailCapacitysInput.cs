/*
 * Carries the query for listing capacity records. The ABP base supplies paging and sorting, and
 * the rest are optional filters on OPCode, OrderId, a nullable WorkTime range and an item-detail
 * id.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailCapacitys
{
    public class GetProofingOrderItemDetailCapacitysInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OPCode { get; set; }
        public string OrderId { get; set; }
        public decimal? WorkTimeMin { get; set; }
        public decimal? WorkTimeMax { get; set; }
        
        /// <summary>
        /// Nullable, so the item-detail filter can be left out entirely.
        /// </summary>
        public Guid? ProofingOrderItemDetailId { get; set; }
    }
}
