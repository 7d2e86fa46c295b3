/*
 * Input shape for creating one after-sales order detail. StringLength caps count characters, so a
 * 31-character AfterSalesOrderNo fails its 30 cap. A null string passes every cap. AuditName has
 * no cap here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Shipment.AfterSalesOrders;

namespace Fentavan.Shipment.AfterSalesOrderDetails
{
    public class AfterSalesOrderDetailCreateDto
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

        /// <summary>
        /// Non-nullable, so an omitted date binds as DateTime.MinValue.
        /// </summary>
        public DateTime JudgmentDate { get; set; }
        [StringLength(30)]
        public string JudgmentNo { get; set; }

        /// <summary>
        /// Defaults to element 0 of Enum.GetValues, which orders members by their unsigned
        /// underlying value, so the default is the lowest such member. The update DTO instead
        /// leaves the enum's zero value.
        /// </summary>
        public JudgmentStatus JudgmentStatus { get; set; } = ((JudgmentStatus[])Enum.GetValues(typeof(JudgmentStatus)))[0];
        [StringLength(256)]
        public string DealerCode { get; set; }

        public Guid? AfterSalesOrderId { get; set; }
        public string AuditName { get; set; }

        public float? AssemblyArea { get; set; }

        public int OrderCnt { get; set; }
    }
}
