/*
 * Update input for a calculation pool entry. It holds order and sales order numbers, customer and
 * program text, five colour fields and ten order info fields. It also holds dates, counts,
 * production type, pool status and total area. There is no base class, so it carries no Id. Text
 * fields have StringLength caps, and several value fields are marked Required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.MaterialCalculations;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.SplitOrder.Orders;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SplitOrder.MaterialCalculationPools
{
    public class MaterialCalculationPoolUpdateDto 
    {
        [StringLength(30)]
        public string Articleno { get; set; }
        
        [StringLength(80)]
        public string Client { get; set; }
        
        [StringLength(80)]
        public string Colour1 { get; set; }
        
        [StringLength(80)]
        public string Colour2 { get; set; }
        
        [StringLength(80)]
        public string Colour3 { get; set; }
        
        [StringLength(80)]
        public string Colour4 { get; set; }
        
        [StringLength(80)]
        public string Colour5 { get; set; }
        
        [StringLength(80)]
        public string Comm { get; set; }
        
        [StringLength(80)]
        public string Customer { get; set; }
        
        /// <summary>
        /// Both dates are nullable, so a delivery or shipping date can be left unset, unlike the
        /// counts and area.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        
        [StringLength(30)]
        public string Employee { get; set; }
        
        /// <summary>
        /// An int cannot be null, so Required accepts any value here; a request that omits OrderCnt
        /// binds it as 0 and passes.
        /// </summary>
        [Required]
        public int OrderCnt { get; set; }
        
        /// <summary>
        /// OrderId must be non-empty, not whitespace-only, and at most 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        
        /// <summary>
        /// Each of the ten order info fields shares the same 80-character cap and may be null or
        /// empty.
        /// </summary>
        [StringLength(80)]
        public string OrderInfo1 { get; set; }
        
        [StringLength(80)]
        public string OrderInfo10 { get; set; }
        
        [StringLength(80)]
        public string OrderInfo2 { get; set; }
        
        [StringLength(80)]
        public string OrderInfo3 { get; set; }
        
        [StringLength(80)]
        public string OrderInfo4 { get; set; }
        
        [StringLength(80)]
        public string OrderInfo5 { get; set; }
        
        [StringLength(80)]
        public string OrderInfo6 { get; set; }
        
        [StringLength(80)]
        public string OrderInfo7 { get; set; }
        
        [StringLength(80)]
        public string OrderInfo8 { get; set; }
        
        [StringLength(80)]
        public string OrderInfo9 { get; set; }
        
        [Required]
        public int ProductCnt { get; set; }
        
        /// <summary>
        /// Enums are value types too, so Required passes for any value, including one with no named
        /// member.
        /// </summary>
        [Required]
        public ProductionType ProductionType { get; set; }
        
        [StringLength(80)]
        public string Program { get; set; }
        
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        
        public DateTime? ShippingDate { get; set; }
        
        [Required]
        public CalculationPoolStatus CalculationPoolStatus { get; set; }
        
        /// <summary>
        /// Like the counts, this decimal cannot be null, so Required passes even when it is 0.
        /// </summary>
        [Required]
        public decimal TotalOrderArea { get; set; }
    }
}
