/*
 * Output for a delivery setting with ABP audit fields. It holds the setting's name, delivery type,
 * two SQL strings and enabled flag.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DeliverySettings
{
    public  class DeliverySettingDto : AuditedEntityDto<Guid>
    {
        public string DSName { get; set; }
        public DeliveryType DeliveryType { get; set; }
        public string DeliverySql { get; set; }

        public string DevlieryPlanDetailSql { get; set; }

        public bool IsEnable { get; set; }
        
    }
}
