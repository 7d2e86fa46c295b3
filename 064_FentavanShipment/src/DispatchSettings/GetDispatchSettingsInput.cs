/*
 * Query for listing dispatch settings: free-text, area and type filters plus a nullable freight
 * range, on top of ABP paging and sorting.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DispatchSettings
{
    public class GetDispatchSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DeliveryArea { get; set; }
        public string DispatchType { get; set; }
        public decimal? FreightMin { get; set; }
        public decimal? FreightMax { get; set; }
        public GetDispatchSettingsInput()
        {

        }
    }
}
