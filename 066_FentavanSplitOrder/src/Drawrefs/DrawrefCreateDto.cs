/*
 * Carries the input for creating a drawing reference. The DataAnnotations attributes reject a
 * missing or empty OrderId or PartId, and text longer than its limit, when the DTO is validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Drawrefs
{
    public class DrawrefCreateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(254)]
        public string DrawName { get; set; }

        [StringLength(16)]
        public string DrawTyp { get; set; }

        [StringLength(80)]
        public string PartTyp { get; set; }

        public int PARTS_ID { get; set; }

        [Required]
        [StringLength(80)]
        public string PartId { get; set; }
        
        /// <summary>
        /// Nullable, so a reference can be created without an order item detail id. AssemblyId and
        /// ProductId below have no counterpart in DrawrefDto.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        
        public string AssemblyId { get; set; }
        
        public string ProductId { get; set; }
    }
}
