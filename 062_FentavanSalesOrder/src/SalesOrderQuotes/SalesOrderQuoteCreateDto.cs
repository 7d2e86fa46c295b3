/*
 * Holds the values a caller sends to create a sales order quote. Data annotations set the input
 * rules: SalesOrderId is required, and each annotated string has a maximum length that is checked
 * when data-annotation validation runs. The numeric and boolean properties are non-nullable, so
 * one left out of the request arrives as 0 or false. The two quotation node times are nullable and
 * stay null when omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderQuotes
{
    /// <summary>
    /// Unlike SalesOrderQuoteDto, it has no Id, IsRemedyOrder or ContractOrderQuoteId, so those
    /// values cannot be set through this type.
    /// </summary>
    public class SalesOrderQuoteCreateDto
    {
        /// <summary>
        /// Required rejects null and, by default, an empty string. StringLength(30) then caps the
        /// value at 30 characters, a tighter limit than the 500 allowed for SalesOrderQuoteId.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        /// <summary>
        /// Optional, because it has no Required attribute and null passes; only its length is
        /// checked, up to 500 characters.
        /// </summary>
        [StringLength(500)]
        public string SalesOrderQuoteId { get; set; }
        public ProcessingStatusType ProcessingStatusType { get; set; }
        /// <summary>
        /// 售后操作处理状态
        /// </summary>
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
        /// <summary>
        /// AuditDesignId and OrderId share the 30-character cap of SalesOrderId, while the
        /// designer, mode and account strings above allow 500.
        /// </summary>
        [StringLength(30)]
        public string AuditDesignId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Info1 to Info5 carry no length attribute, so validation puts no limit on them. The same
        /// holds for DiscountCode, DiscountName, Remark and every string in the extension region.
        /// </summary>
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        /// <summary>
        /// QuoteDataSourceType and AnalysisResultType have no attribute, so any value of their
        /// types is accepted as sent.
        /// </summary>
        public QuoteDataSourceType QuoteDataSourceType { get; set; }
        public AnalysisResultType AnalysisResultType { get; set; }
        /// <summary>
        /// An int with no range attribute, so a zero or negative lead time passes validation.
        /// </summary>
        public int LeadTime { get; set; }
        public bool IsUrgent { get; set; }
        public DateTime? QuotationNodeTime { get; set; }
        public DateTime? ActualQuotationNodeTime { get; set; }
        public decimal OriginalOrderPoints { get; set; }
        public string DiscountCode { get; set; }
        public string DiscountName { get; set; }
        /// <summary>
        /// The discount factors and point totals are decimal, so fractional factors such as 0.85
        /// keep exact base-10 values with no binary rounding.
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
        #region 扩展字段


        /// <summary>
        /// ERP单号
        /// </summary>
        public virtual string ZendaToErpNo { get; set; }
        /// <summary>
        /// 原售后单
        /// </summary>
        public virtual string OriginalAfterSalesOrder { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public virtual string ProductName { get; set; }
        /// <summary>
        /// 事业部
        /// </summary>
        public virtual string Department { get; set; }
        /// <summary>
        /// 子单自定义系数
        /// </summary>
        public virtual decimal ChildOrderDiscountFactor { get; set; }
        /// <summary>
        /// 普配天数
        /// </summary>
        public virtual int DeliverDayNum { get; set; }
        /// <summary>
        /// 急配天数
        /// </summary>
        public virtual int UrgentDayNum { get; set; }
        /// <summary>
        /// CRM主管---定制设计主管
        /// </summary>
        public virtual string CRMSupervision { get; set; }
        /// <summary>
        /// 周期数
        /// </summary>
        public virtual decimal CycleNum { get; set; }
        /// <summary>
        /// 周期分销积分
        /// </summary>
        public virtual decimal CycleNumDistributorPoints { get; set; }
        /// <summary>
        /// CRM子单备注
        /// </summary>
        public virtual string CRMChildOrderRemark { get; set; }
        /// <summary>
        /// CRM主管备注---定制设计主管备注
        /// </summary>
        public virtual string CRMSupervisionRemark { get; set; }
        /// <summary>
        /// 工厂主管备注
        /// </summary>
        public virtual string FactorySupervisionRemark { get; set; }
        /// <summary>
        /// 拆子单备注
        /// </summary>
        public virtual string SplitOrderRemark { get; set; }
        /// <summary>
        /// 预核备注
        /// </summary>
        public virtual string PreMCRemark { get; set; }
        /// <summary>
        /// 客户备注
        /// </summary>
        public virtual string QuoteRemark { get; set; }
        /// <summary>
        /// 售后备注
        /// </summary>
        public virtual string NonAfterSalesRemark { get; set; }
        /// <summary>
        /// 询单备注
        /// </summary>
        public virtual string QuoteOrderRemark { get; set; }
        /// <summary>
        /// 分销商积分
        /// </summary>
        public virtual decimal DistributorPoints { get; set; }
        /// <summary>
        /// 定制系数
        /// </summary>
        public virtual decimal CustomizeCoefficient { get; set; }
        /// <summary>
        /// 退货决策查看
        /// </summary>
        public virtual bool IsAfterQuoteCompleted { get; set; }
        /// <summary>
        /// 经销商名称
        /// </summary>
        public virtual string DealerName { get; set; }
        /// <summary>
        /// 成本保留主子单
        /// </summary>
        public virtual string CostPrimaryChildOrderNo { get; set; }
        /// <summary>
        /// 单个子单停留时间days
        /// </summary>
        public virtual decimal ResidenceTime { get; set; }
        /// <summary>
        /// 公司定制系数
        /// </summary>
        public virtual decimal CustomizeCompanyCoefficient { get; set; }

        #endregion


    }
}
