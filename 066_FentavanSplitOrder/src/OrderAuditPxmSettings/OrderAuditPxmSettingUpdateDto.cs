/*
 * Input for updating an audit PXM setting, with the same validation as creation: AuditName is
 * required and capped at 20 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderAuditPxmSettings
{
    public class OrderAuditPxmSettingUpdateDto
    {
        [Required]
        [StringLength(20)]
        public string AuditName { get; set; }

        public string PXMSettingInfo { get; set; }

        public bool IsEnable { get; set; }
    }
}
