/*
 * Query input for a paged, sorted machine list: the ABP base class supplies paging and sorting,
 * and these properties supply the filters.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.Machines
{
    public class GetMachinesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MDCode { get; set; }
        public string MDName { get; set; }
        public string WorkShopName { get; set; }
        /// <summary>
        /// Nullable Min and Max pairs bound a range on the matching field, and either end may stay
        /// unset.
        /// </summary>
        public double? MachCapacityMin { get; set; }
        public double? MachCapacityMax { get; set; }
        public double? WorkPointMin { get; set; }
        public double? WorkPointMax { get; set; }
        public Guid? OperationId { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when the caller sends nothing.
        /// </summary>
        public int OptiStatus { get; set; }
        public string WGCode { get; set; }

    }
}
