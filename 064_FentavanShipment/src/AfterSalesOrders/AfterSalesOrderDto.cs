/*
 * Returns an after-sales order to callers with the same fields as the create and update DTOs but
 * without validation attributes. It also has the Id and the creation and modification audit fields
 * inherited from ABP's AuditedEntityDto with a Guid key. The update DTO's judgment list is absent,
 * so judgments are not carried in this shape.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SalesOrder.SalesOrders;

namespace Fentavan.Shipment.AfterSalesOrders
{
    public class AfterSalesOrderDto : AuditedEntityDto<Guid>
    {
        public string AfterSalesOrderNo { get; set; }
        public string SalesOrderId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
        public string Remark { get; set; }
        public string ContractNo { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// JudgmentDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null, unlike DeliveryDate and GenerateOrderDate.
        /// </summary>
        public DateTime JudgmentDate { get; set; }
        public string JudgmentNo { get; set; }
        public JudgmentStatus JudgmentStatus { get; set; }
        public string DealerCode { get; set; }
        public bool IsGenerateAfterSalesOrder { get; set; }
        public string GenerateOrderHandler { get; set; }
        public DateTime? GenerateOrderDate { get; set; }
        public string WorkflowNodeName { get; set; }
        public string Addons { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? SecondDeliveryDate { get; set; }
        public bool IsEnabled { get; set; }
        public OrderSource OrderSource { get; set; }
        public string JudgmentFile { get; set; }
        public float? AssemblyArea { get; set; }
        public Guid? CustomerId { get; set; }
        public Guid? DealerId { get; set; }
        public JudgmentWay JudgmentWay { get; set; }
    }
}
