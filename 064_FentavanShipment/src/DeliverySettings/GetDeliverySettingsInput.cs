/*
 * Query for listing delivery settings. It adds a free-text filter and per-field filters to ABP
 * paging and sorting. The type and the enabled flag are nullable, so either can be left unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliverySettings
{
    public class GetDeliverySettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DSName { get; set; }
        public DeliveryType? DeliveryType { get; set; }
        public string DeliverySql { get; set; }

        public string DevlieryPlanDetailSql { get; set; }

        public bool? IsEnable { get; set; }
        public GetDeliverySettingsInput()
        {

        }
    }
}
