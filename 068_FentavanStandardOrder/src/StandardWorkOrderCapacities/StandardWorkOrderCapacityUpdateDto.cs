/*
 * Input for updating a capacity row, field for field the same as the create DTO, including its
 * length caps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardWorkOrderCapacities
{
    public class StandardWorkOrderCapacityUpdateDto
    {
        [StringLength(20)]
        public string OpCode { get; set; }

        public Guid OPId { get; set; }

        /// <summary>
        /// StartTime and EndTime are non-nullable and carry no attributes, so an omitted value
        /// stays DateTime.MinValue.
        /// </summary>
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public decimal Cnt { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        [Required]
        public Guid WorkOrderId { get; set; }

        [Required]
        [StringLength(40)]
        public string Wono { get; set; }
    }
}
