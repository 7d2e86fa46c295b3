/*
 * Input for creating a purchase cycle type. Required rejects a null, empty or whitespace-only
 * string, and StringLength caps each string at 50 characters.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PurchaseCycleTypes
{
    public class PurchaseCycleTypeCreateDto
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
