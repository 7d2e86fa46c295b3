/*
 * Query input for paging and sorting order serial-number records; the ABP base class adds Sorting,
 * SkipCount and MaxResultCount.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.SolutionOrderWaterNumbers
{
    public class GetSolutionOrderWaterNumbersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public string DaySerialNumber { get; set; }

        /// <summary>
        /// Both bounds are nullable, so either end of the range can be left unset.
        /// </summary>
        public int? SerialNumberMin { get; set; }
        public int? SerialNumberMax { get; set; }

    }
}
