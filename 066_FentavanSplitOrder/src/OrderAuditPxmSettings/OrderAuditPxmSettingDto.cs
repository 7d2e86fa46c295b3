/*
 * Read model of an audit PXM setting, with the Guid Id plus the creation and modification fields
 * inherited from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderAuditPxmSettings
{
    public class OrderAuditPxmSettingDto : AuditedEntityDto<Guid>
    {
        public string AuditName { get; set; }

        public string PXMSettingInfo { get; set; }

        public bool IsEnable { get; set; }
    }
}
