/*
 * Input for updating a saw Neu information record, with the same fields and length limits as the
 * create input: MachineId up to 30 characters, and PlanNo and MatID up to 100.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SawNeuInformations
{
    public class SawNeuInformationUpdateDto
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
        public Boolean IsSent { get; set; }
        public DateTime? SentTime1 { get; set; }
        public int? State { get; set; }
    }
}
