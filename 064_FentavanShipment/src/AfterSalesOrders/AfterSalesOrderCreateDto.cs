/*
 * Holds the fields a caller sends to create an after-sales order: identifiers, customer contact
 * data, judgment details, order-generation state, delivery dates and linked customer and dealer
 * ids. StringLength attributes cap the text lengths. It mirrors AfterSalesOrderUpdateDto, except
 * that it has no judgment list and it seeds JudgmentStatus with a starting value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Shipment.AfterSalesOrderJudgments;
using Fentavan.SalesOrder.SalesOrders;

namespace Fentavan.Shipment.AfterSalesOrders
{
    public class AfterSalesOrderCreateDto
    {
        /// <summary>
        /// AfterSalesOrderNo is the only Required member in this DTO; every other string may be
        /// null.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string AfterSalesOrderNo { get; set; }
        
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        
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
        /// Enum.GetValues returns the members ordered by their unsigned underlying value, so
        /// element zero is the lowest-valued declared member. That member is the status whenever
        /// the caller sends none.
        /// </summary>
        public JudgmentStatus JudgmentStatus { get; set; } = ((JudgmentStatus[])Enum.GetValues(typeof(JudgmentStatus)))[0];
        
        [StringLength(256)]
        public string DealerCode { get; set; }
        public bool IsGenerateAfterSalesOrder { get; set; }
        
        [StringLength(256)]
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
