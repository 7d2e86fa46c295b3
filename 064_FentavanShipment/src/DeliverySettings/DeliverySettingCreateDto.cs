/*
 * Input for a delivery setting. It takes a required name of up to 30 characters and a delivery
 * type that defaults to the first member returned by Enum.GetValues. It also holds two SQL text
 * fields with no length cap and an enabled flag.
 */
using System;
using System.Linq;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DeliverySettings
{
    public  class DeliverySettingCreateDto 
    {
        [Required]
        [StringLength(30)]
        public string DSName { get; set; }
        
        [Required]
        public DeliveryType DeliveryType { get; set; } = Enum.GetValues(typeof(DeliveryType)).Cast<DeliveryType>().First();
        
        public string DeliverySql { get; set; }

        public string DevlieryPlanDetailSql { get; set; }

        public bool IsEnable { get; set; }
        
    }
}
