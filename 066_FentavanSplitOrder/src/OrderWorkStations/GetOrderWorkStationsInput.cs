/*
 * Query parameters for listing order work stations: ABP paging and sorting fields, plus optional
 * text, IP address, enabled and running-status filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderWorkStations
{
    public class GetOrderWorkStationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }


        public string IPAddress { get; set; }
        public bool? IsEnable { get; set; }
        public RunningStatusType? RunningStatus { get; set; }

    }
}
