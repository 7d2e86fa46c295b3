/*
 * Query parameters for listing work-order capacity rows. They add optional fields to ABP's paging
 * and sorting base class.
 */
using Volo.Abp.Application.Dtos;
using System;

#nullable enable

namespace Fentavan.StandardOrder.StandardWorkOrderCapacities
{
    public class GetStandardWorkOrderCapacitiesInput : PagedAndSortedResultRequestDto
    {
        public string? FilterText { get; set; }

        public string? OpCode { get; set; }

        public Guid? OPId { get; set; }

        public DateTime? StartTimeMin { get; set; }

        public DateTime? StartTimeMax { get; set; }

        public DateTime? EndTimeMin { get; set; }

        public DateTime? EndTimeMax { get; set; }

        public decimal? CntMin { get; set; }

        public decimal? CntMax { get; set; }

        /// <summary>
        /// OrderId is a string here, while OPId and WorkOrderId are Guids; CntMin and CntMax are
        /// decimals.
        /// </summary>
        public string? OrderId { get; set; }

        public Guid? WorkOrderId { get; set; }

        public string? Wono { get; set; }
    }
}
