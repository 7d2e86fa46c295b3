/*
 * Input to create an operation tray result, tied by a non-nullable APSOrderResultId to an order
 * result.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.APSOperationTrayResults
{
    public class APSOperationTrayResultCreateDto
    {
        [StringLength(20)]
        public string OPCode { get; set; }
        public Guid OPId { get; set; }
        [Required]
        public DateTime StartTime { get; set; }
        [Required]
        public DateTime EndTime { get; set; }
        [Required]
        public decimal Cnt { get; set; }
        [Required]
        public Guid APSOrderResultId { get; set; }
        /// <summary>
        /// OrderId must be non-empty and at most 30 characters, matching the OrderId cap on order
        /// results.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
