/*
 * Input for creating a saw Neu information record. DataAnnotations validation rejects a missing
 * MachineId or MatID, and strings longer than 30 or 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SawNeuInformations
{
    public class SawNeuInformationCreateDto
    {
        [Required]
        [StringLength(30)]
        public string MachineId { get; set; }
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(100)]
        public string MatID { get; set; }
        [Required]
        public int Pictures { get; set; }
        /// <summary>
        /// IsSent is false unless the caller sets it.
        /// </summary>
        public Boolean IsSent { get; set; }
        public DateTime? SentTime1 { get; set; }
        public int? State { get; set; }
    }
}
