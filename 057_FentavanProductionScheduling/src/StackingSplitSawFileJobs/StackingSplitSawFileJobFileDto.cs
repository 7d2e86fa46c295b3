/*
 * Carries the same job fields as StackingSplitSawFileJobDto but derives from no ABP base class. It
 * declares Id itself and adds a dateTime value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.StackingSplitSawFileJobs
{
    public class StackingSplitSawFileJobFileDto
    { 
        public string StackID { get; set; }

        public string RunNo { get; set; }
        
        public int InfeedTable { get; set; }
        
        public int Status { get; set; }

        public string PlanNo { get; set; }
        
        public string SawContent { get; set; }
        
        public virtual Guid? FileId { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime dateTime { get; set; }

        public Guid Id { get; set; }
    }
}
