/*
 * Read shape of a queued item. It adds the inherited Guid Id and audit fields to the nine values
 * of the queue create DTO, and FileData comes back whole with no length limit.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;

namespace Fentavan.Optimization.FillOptimizationQueues
{
    public class FillOptimizationQueueDto : AuditedEntityDto<Guid>
    {

        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public string FileData { get; set; }
        /// <summary>
        /// Has no initializer, so an instance where the state is never set holds the enum's zero
        /// value.
        /// </summary>
        public OptimizeState OptimizeState { get; set; }
        public string ExcetpionMsg { get; set; }
        public float UtilizationRate { get; set; }
       
        public  bool? IsFillCPart { get; set; }
        public  bool? IsFillStrip { get; set; }
        public  bool? IsFillStandard { get; set; }
    }
}
