/*
 * Input for updating a capacity record, with the same rules as the create DTO: a required OPCode
 * of up to 20 characters, a required OrderId of up to 30, a decimal WorkTime and an optional item
 * detail id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCapacities
{
    public class CatalogProductOrderItemDetailCapacityUpdateDto
    {
        [Required]
        [StringLength(20)]
        public string OPCode { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        public decimal WorkTime { get; set; }

        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
