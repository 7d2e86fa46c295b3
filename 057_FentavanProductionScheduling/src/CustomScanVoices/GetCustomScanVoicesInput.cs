/*
 * Paging, sorting and filter input for listing scan voices; ProductionOrderType is nullable so
 * callers can leave the type unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.CustomScanVoices
{
    public class GetCustomScanVoicesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public ProductionOrderType? ProductionOrderType { get; set; }
        public string VoiceName { get; set; }
        public string VoiceToken { get; set; }

        public GetCustomScanVoicesInput()
        {

        }
    }
}
