/*
 * Carries replacement values for an operation tray result; the rules match the create input,
 * including a non-empty OrderId of at most 30 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.APSOperationTrayResults
{
    public class APSOperationTrayResultUpdateDto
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
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
