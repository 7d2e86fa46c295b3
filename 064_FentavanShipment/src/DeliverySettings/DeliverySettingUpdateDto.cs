/*
 * Input for editing a delivery setting. Unlike the create DTO, DeliveryType gets no default, so an
 * omitted value stays at default(DeliveryType). The SQL fields carry no length cap.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DeliverySettings
{
    public  class DeliverySettingUpdateDto 
    {
        [Required]
        [StringLength(30)]
        public string DSName { get; set; }
        [Required]
        public DeliveryType DeliveryType { get; set; }
        public string DeliverySql { get; set; }

        public string DevlieryPlanDetailSql { get; set; }

        public bool IsEnable { get; set; }


    }
}
