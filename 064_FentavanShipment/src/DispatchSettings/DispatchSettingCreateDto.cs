/*
 * Input for a dispatch setting: a delivery area and a dispatch type of up to 50 characters each,
 * and an optional freight amount.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DispatchSettings
{
    public  class DispatchSettingCreateDto 
    {
        [StringLength(50)]
        public string DeliveryArea { get; set; }
        [StringLength(50)]
        public string DispatchType { get; set; }
        public decimal? Freight { get; set; }
        
    }
}
