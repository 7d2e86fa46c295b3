/*
 * Input for creating an audit PXM setting: AuditName must be non-empty and at most 20 characters,
 * while PXMSettingInfo has no length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderAuditPxmSettings
{
    public class OrderAuditPxmSettingCreateDto
    {
        [Required]
        [StringLength(20)]
        public string AuditName { get; set; }

        public string PXMSettingInfo { get; set; }

        public bool IsEnable { get; set; }
    }
}
