/*
 * Input shape for updating an after-sales order detail, with the same fields and character caps as
 * the create DTO. It carries no Id or audit fields, so the record to change is not named by this
 * object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Shipment.AfterSalesOrders;

namespace Fentavan.Shipment.AfterSalesOrderDetails
{
    public class AfterSalesOrderDetailUpdateDto
    {
        [StringLength(30)]
        public string AfterSalesOrderNo { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(30)]
        public string NewOrderId { get; set; }
        [StringLength(300)]
        public string CustomerName { get; set; }
        [StringLength(300)]
        public string CustomerAddress { get; set; }
        [StringLength(300)]
        public string CustomerPhone { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        [StringLength(30)]
        public string ContractNo { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }

        public DateTime JudgmentDate { get; set; }
        [StringLength(30)]
        public string JudgmentNo { get; set; }

        /// <summary>
        /// Has no initializer, unlike the create DTO, so an omitted value stays the enum's zero
        /// value. It is not the first member that Enum.GetValues returns.
        /// </summary>
        public JudgmentStatus JudgmentStatus { get; set; }
        [StringLength(256)]
        public string DealerCode { get; set; }

        public Guid? AfterSalesOrderId { get; set; }
        public string AuditName { get; set; }
        public float? AssemblyArea { get; set; }

        /// <summary>
        /// Non-nullable int, so an omitted count binds as 0.
        /// </summary>
        public int OrderCnt { get; set; }
    }
}
