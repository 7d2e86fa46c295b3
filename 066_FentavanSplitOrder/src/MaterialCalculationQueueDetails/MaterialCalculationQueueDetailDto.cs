/*
 * Output shape of one calculation queue detail row. It derives from EntityDto<Guid>, so it carries
 * the Id but no audit fields, and MaterialCalculationQueueId may be null.
 */
using Fentavan.SplitOrder.MaterialCalculations;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationQueueDetails
{
    public class MaterialCalculationQueueDetailDto : EntityDto<Guid>
    {
        public string BoardCode { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public string MatName { get; set; }
        public string Grain { get; set; }
        public float BoardNumber { get; set; }
        public ItemType DetailType { get; set; }
        public string MCNO { get; set; }
        public Guid? MaterialCalculationQueueId { get; set; }
    }
}
