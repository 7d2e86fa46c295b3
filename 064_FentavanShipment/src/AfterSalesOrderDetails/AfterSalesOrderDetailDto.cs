/*
 * Read model returned for an after-sales order detail. AuditedEntityDto<Guid> adds the Guid Id and
 * the creation and last-modification time and user fields. The rest are the same fields the create
 * and update DTOs carry, with no validation attributes.
 */
using System;
using Fentavan.Shipment.AfterSalesOrders;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.AfterSalesOrderDetails
{
    public class AfterSalesOrderDetailDto : AuditedEntityDto<Guid>
    {
        public string AfterSalesOrderNo { get; set; }
        public string OrderId { get; set; }
        public string NewOrderId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
        public string Remark { get; set; }
        public string ContractNo { get; set; }
        public string Handler { get; set; }

        public DateTime JudgmentDate { get; set; }
        public string JudgmentNo { get; set; }

        public JudgmentStatus JudgmentStatus { get; set; }
        public string DealerCode { get; set; }

        /// <summary>
        /// Nullable, so a detail can be returned without a parent order id.
        /// </summary>
        public Guid? AfterSalesOrderId { get; set; }
        public string AuditName { get; set; }
        public float? AssemblyArea { get; set; }

        public int OrderCnt { get; set; }
    }
}
