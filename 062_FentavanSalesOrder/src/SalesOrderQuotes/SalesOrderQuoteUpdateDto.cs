/*
 * Carries the values for updating one sales order quote: identifiers, processing and operation
 * states, timing, discount and points figures, and free-text remarks. It has no logic, and only
 * the string members with attributes are bounded by validation. Every enum, int, decimal and bool
 * is non-nullable, so an omitted one arrives as 0, false or the enum value 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderQuotes
{
    public class SalesOrderQuoteUpdateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only ids, and StringLength(30) rejects a
        /// 31-character one. It is a string here, while SalesOrderQuoteStatusCreateDto holds
        /// SalesOrderId as a Guid.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(500)]
        public string SalesOrderQuoteId { get; set; }

        /// <summary>
        /// This member and AfterSalesOrderOperateStatusType both use the ProcessingStatusType enum,
        /// so the same set of values applies to each.
        /// </summary>
        public ProcessingStatusType ProcessingStatusType { get; set; }

        public ProcessingStatusType AfterSalesOrderOperateStatusType { get; set; }

        public int StatusId { get; set; }

        public OperationType OperationType { get; set; }

        [StringLength(500)]
        public string ObsDesignerUserId { get; set; }

        [StringLength(500)]
        public string QuotationModeName { get; set; }

        [StringLength(500)]
        public string AccountName { get; set; }

        [StringLength(500)]
        public string AccountLogo { get; set; }

        [StringLength(30)]
        public string AuditDesignId { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        /// From here down no member has a StringLength attribute, so validation of this type sets
        /// no limit on the length of these strings.
        /// </summary>
        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public QuoteDataSourceType QuoteDataSourceType { get; set; }

        public AnalysisResultType AnalysisResultType { get; set; }

        public int LeadTime { get; set; }

        public bool IsUrgent { get; set; }

        /// <summary>
        /// These are nullable DateTime values, so the two times can be left unset, unlike LeadTime
        /// and the other numbers, which default to 0.
        /// </summary>
        public DateTime? QuotationNodeTime { get; set; }

        public DateTime? ActualQuotationNodeTime { get; set; }

        public decimal OriginalOrderPoints { get; set; }

        public string DiscountCode { get; set; }

        public string DiscountName { get; set; }

        /// <summary>
        /// These are plain decimals, so each factor and points figure is taken as sent; an omitted
        /// ContractOrderDiscountFactor arrives as 0, the same as an explicit 0.
        /// </summary>
        public decimal ContractOrderDiscountFactor { get; set; }

        public decimal SalesOrderDiscountFactor { get; set; }

        public decimal ActualOrderDiscountFactor { get; set; }

        public decimal ActualOrderDiscountPoints { get; set; }

        public decimal IncreaseDecreasePoints { get; set; }

        public decimal SalesOrderDiscountPoints { get; set; }

        public string Remark { get; set; }

        public decimal DiscountedPoints { get; set; }

        public decimal TotalDistributorPoints { get; set; }

        /// <summary>
        /// The virtual members from here down can be overridden in a derived type; the members
        /// above cannot.
        /// </summary>
        public virtual string ZendaToErpNo { get; set; }

        public virtual string OriginalAfterSalesOrder { get; set; }

        public virtual string ProductName { get; set; }

        public virtual string Department { get; set; }

        public virtual decimal ChildOrderDiscountFactor { get; set; }

        public virtual int DeliverDayNum { get; set; }

        public virtual int UrgentDayNum { get; set; }

        public virtual string CRMSupervision { get; set; }

        public virtual decimal CycleNum { get; set; }

        public virtual decimal CycleNumDistributorPoints { get; set; }

        public virtual string CRMChildOrderRemark { get; set; }

        public virtual string CRMSupervisionRemark { get; set; }

        public virtual string FactorySupervisionRemark { get; set; }

        public virtual string SplitOrderRemark { get; set; }

        public virtual string PreMCRemark { get; set; }

        public virtual string QuoteRemark { get; set; }

        public virtual string NonAfterSalesRemark { get; set; }

        public virtual string QuoteOrderRemark { get; set; }

        public virtual decimal DistributorPoints { get; set; }

        public virtual decimal CustomizeCoefficient { get; set; }

        public virtual bool IsAfterQuoteCompleted { get; set; }

        public virtual string DealerName { get; set; }

        public virtual string CostPrimaryChildOrderNo { get; set; }

        public virtual decimal ResidenceTime { get; set; }

        public virtual decimal CustomizeCompanyCoefficient { get; set; }
    }
}
