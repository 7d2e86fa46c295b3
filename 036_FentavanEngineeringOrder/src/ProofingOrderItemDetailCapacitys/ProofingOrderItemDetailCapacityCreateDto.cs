/*
 * Input for creating a capacity record. OPCode is required and limited to 20 characters; OrderId
 * is required and limited to 30.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailCapacitys
{
    public class ProofingOrderItemDetailCapacityCreateDto
    {
        [Required]
        [StringLength(20)]
        public string OPCode { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// WorkTime starts at 0, so a request that leaves it out creates a record with 0 rather
        /// than failing [Required].
        /// </summary>
        [Required]
        public decimal WorkTime { get; set; } = 0;

        /// <summary>
        /// The item-detail link is optional and may be null.
        /// </summary>
        public Guid? ProofingOrderItemDetailId { get; set; }
    }
}
