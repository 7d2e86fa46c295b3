/*
 * Carries the query for listing purchase cycle types: ABP's base request supplies paging and
 * sorting, and the other properties are optional filter values.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PurchaseCycleTypes
{
    public class GetPurchaseCycleTypesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public int? CyclesMin { get; set; }
        public int? CyclesMax { get; set; }

        public int? IsEnableMin { get; set; }
        public int? IsEnableMax { get; set; }

        public string OrderType { get; set; }
        public string PurchaseCycleCode { get; set; }
    }
}
