using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchCapacityStatistics
{
    /// <summary>
    /// Load one order puts on one operation of a production batch: part count, area and metres.
    /// </summary>
    public class ProductionBatchCapacityStatisticDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string OPCode { get; set; }
        public string OPName { get; set; }
        public decimal PartQty { get; set; }
        public decimal PartArea { get; set; }
        public decimal PartMeters { get; set; }
        public DateTime BatchCreateDate { get; set; }
        public Guid? ProductionBatchId { get; set; }
    }
}
