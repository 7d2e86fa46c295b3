using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    /// <summary>
    /// One scan of a tracking card at a machine: who scanned how much, when, for which order, work
    /// order and operation.
    /// </summary>
    public class StandardOrderTrackingCardScanRecordDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string Wono { get; set; }
        public string OperationCode { get; set; }
        public Guid OperationId { get; set; }
        public string MachineCode { get; set; }
        public Guid MachineId { get; set; }
        public string CardNumber { get; set; }
        public Guid OrderItemDetailId { get; set; }
        public string UserName { get; set; }
        public decimal ScanQty { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public Guid WorShopId { get; set; }
        public string WSCode { get; set; }
        public string QuantitativeCode { get; set; }
    }
}
