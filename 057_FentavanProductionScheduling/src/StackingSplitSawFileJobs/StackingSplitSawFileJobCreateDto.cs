/*
 * Create input for a split-saw file job. StackID and RunNo are capped at 150 characters and PlanNo
 * at 100, while SawContent has no length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.StackingSplitSawFileJobs
{
    public class StackingSplitSawFileJobCreateDto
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
        
        /// <summary>
        /// A nullable Guid, so a job can be created without a FileId.
        /// </summary>
        public virtual Guid? FileId { get; set; }
        
    }
}
