/*
 * Carries an edit of an after-sales order together with a list of judgments to create for it. The
 * scalar fields and their length limits match AfterSalesOrderCreateDto. The differences are that
 * JudgmentStatus has no initializer and the AfterSalesOrderJudgmentCreateDtos list is added.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Fentavan.Shipment.AfterSalesOrderJudgments;
using Fentavan.SalesOrder.SalesOrders;

namespace Fentavan.Shipment.AfterSalesOrders
{
    public class AfterSalesOrderUpdateDto
    {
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
        /// There is no initializer here, so an omitted status binds as the enum's zero value, not
        /// as the lowest-valued member that the create DTO picks.
        /// </summary>
        public JudgmentStatus JudgmentStatus { get; set; }
        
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

        /// <summary>
        /// The list starts empty, so code can iterate or add to it without a null check when the
        /// caller omits the property.
        /// </summary>
        public List<AfterSalesOrderJudgmentCreateDto> AfterSalesOrderJudgmentCreateDtos { set; get; } = new List<AfterSalesOrderJudgmentCreateDto>();
    }
}
