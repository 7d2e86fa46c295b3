/*
 * Input for creating a capacity record: OPCode (up to 20 characters) and OrderId (up to 30) are
 * required. WorkTime is a non-nullable decimal, so it is 0 when omitted. The item detail link is
 * optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCapacities
{
    public class CatalogProductOrderItemDetailCapacityCreateDto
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
