/*
 * Input for changing a capacity record. It has the same fields and limits as the create DTO, and
 * no Id property.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailCapacitys
{
    public class ProofingOrderItemDetailCapacityUpdateDto
    {
        [Required]
        [StringLength(20)]
        public string OPCode { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// With no initializer, WorkTime still defaults to 0 as a decimal when omitted, so
        /// [Required] never rejects it.
        /// </summary>
        [Required]
        public decimal WorkTime { get; set; }
        
        public Guid? ProofingOrderItemDetailId { get; set; }
    }
}
