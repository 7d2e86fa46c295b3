using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionBatchCapacityStatistics
{
    /// <summary>
    /// The parts (quantity, area, meters) an operation makes for an order in a production batch.
    /// </summary>
    public class StandardProductionBatchCapacityStatisticDto : AuditedEntityDto<Guid>
    {
        public string OPCode { get; set; }
        public string OrderId { get; set; }
        public decimal PartArea { get; set; }
        public decimal PartMeters { get; set; }
        public decimal PartQty { get; set; }
        public DateTime BatchCreateDate { get; set; }
        public string PlanNo { get; set; }
        public Guid? StandardProductionBatchId { get; set; }
    }
}
