using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics
{
    /// <summary>
    /// Load one order puts on one operation of an engineering production solution: part count, area
    /// and metres; the scheduling plan charts it per operation and day.
    /// </summary>
    public class EngineerProductionSolutionCapacityStatisticDto : AuditedEntityDto<Guid>
    {
        public string SolutionNo { get; set; }
        public string OrderId { get; set; }
        public string OPCode { get; set; }
        public string OPName { get; set; }
        public decimal PartQty { get; set; }
        public decimal PartArea { get; set; }
        public decimal PartMeters { get; set; }
        public DateTime SolutionCreateDate { get; set; }
        public Guid? EngineerProductionSolutionId { get; set; }
    }
}
