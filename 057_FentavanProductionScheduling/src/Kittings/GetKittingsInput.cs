/*
 * Query input for kitting records: paging and sorting come from PagedAndSortedResultRequestDto,
 * and every other property is an optional filter value.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.Kittings
{
    public class GetKittingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PlanNo { get; set; }

        public string OrderId { get; set; }

        public string Wono { get; set; }

        public string UPI { get; set; }

        public string Routing { get; set; }

        /// <summary>
        /// Both flags are bool? so a caller can leave them unset, unlike the plain bool
        /// IsKittingComplete on KittingDto.
        /// </summary>
        public bool? IsKittingComplete { get; set; }

        public bool? IsOutFoTrayTime { get; set; }
        public string PACategory { get; set; }

        public string TrayCode { get; set; }

        public string OPCode { get; set; }

        public string MDCode { get; set; }
    }
}
