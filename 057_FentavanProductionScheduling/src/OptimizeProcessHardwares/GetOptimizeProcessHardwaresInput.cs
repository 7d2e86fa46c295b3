/*
 * Carries paging, sorting and filter values for listing process-hardware records: FilterText, one
 * string per text field, a nullable QtyMin/QtyMax pair and an optional WorkOrderId.
 */
namespace Fentavan.ProductionScheduling.OptimizeProcessHardwares
{
    using System;
    using Volo.Abp.Application.Dtos;

    public class GetOptimizeProcessHardwaresInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public string OrderId { get; set; }

        public string MaterialName { get; set; }

        public string MaterialSize { get; set; }

        /// <summary>
        /// Nullable, unlike the int Qty on the hardware DTOs, so either end can be left unset.
        /// </summary>
        public int? QtyMin { get; set; }
        public int? QtyMax { get; set; }

        public string OptimizeParameter { get; set; }

        public Guid? WorkOrderId { get; set; }
    }
}
