/*
 * Input for editing a dispatch setting, with the same 50-character caps and optional freight as
 * the create DTO.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DispatchSettings
{
    public  class DispatchSettingUpdateDto 
    {
        [StringLength(50)]
        public string DeliveryArea { get; set; }
        [StringLength(50)]
        public string DispatchType { get; set; }
        public decimal? Freight { get; set; }
        
    }
}
