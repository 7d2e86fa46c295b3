/*
 * Update input with the create DTO's limits. InfeedTable and Status are plain ints, so omitted
 * values arrive as 0 rather than null, and SawContent has no length cap.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.StackingSplitSawFileJobs
{
    public class StackingSplitSawFileJobUpdateDto
    {
        [StringLength(150)]
        public string StackID { get; set; }
        [StringLength(150)]
        public string RunNo { get; set; }
        
        public int InfeedTable { get; set; }
        
        public int Status { get; set; }
        [StringLength(100)]
        public string PlanNo { get; set; }
        
        public string SawContent { get; set; }
        
        public virtual Guid? FileId { get; set; }
        
    }
}
