/*
 * Carries paging, sorting and optional filters for querying audit PXM settings; IsEnable is
 * nullable so it can be left unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderAuditPxmSettings
{
    public class GetOrderAuditPxmSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string AuditName { get; set; }

        public string PXMSettingInfo { get; set; }

        public bool? IsEnable { get; set; }
    }
}
