/*
 * Input for updating a purchase cycle type, with the same four fields and validation rules as the
 * create input, so changes to one usually belong in both.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PurchaseCycleTypes
{
    public class PurchaseCycleTypeUpdateDto
    {
        [Required]
        public int Cycles { get; set; }
        [Required]
        public int IsEnable { get; set; }
        [Required]
        [StringLength(50)]
        public string OrderType { get; set; }
        [Required]
        [StringLength(50)]
        public string PurchaseCycleCode { get; set; }
    }
}
