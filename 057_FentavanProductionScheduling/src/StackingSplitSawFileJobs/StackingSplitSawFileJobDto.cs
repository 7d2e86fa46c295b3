/*
 * Read shape of a split-saw file job. EntityDto<Guid> supplies only Id, so unlike
 * StackingSplitSawFileJobFileDto this type has no timestamp.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.StackingSplitSawFileJobs
{
    public class StackingSplitSawFileJobDto : EntityDto<Guid>
    {

        public string StackID { get; set; }

        public string RunNo { get; set; }
        
        public int InfeedTable { get; set; }
        
        public int Status { get; set; }

        public string PlanNo { get; set; }
        
        public string SawContent { get; set; }
        
        public virtual Guid? FileId { get; set; }
        
    }
}
