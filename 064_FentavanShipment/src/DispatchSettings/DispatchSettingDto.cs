/*
 * Output for a dispatch setting with ABP audit fields: delivery area, dispatch type and a nullable
 * freight amount.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DispatchSettings
{
    public  class DispatchSettingDto : AuditedEntityDto<Guid>
    {
        public string DeliveryArea { get; set; }
        public string DispatchType { get; set; }
        public decimal? Freight { get; set; }
        
    }
}
