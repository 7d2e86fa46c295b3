/*
 * Holds one contract order quote row as shown to the user: order and customer identity, designer,
 * factory and urgent delivery cycles, the chain of discount factors and points, distributor
 * payables, workflow status and a group of remark texts. All members are plain auto-properties, so
 * no value here is derived from another; for example, TotalDistributorPoints is whatever the
 * caller assigns, not a sum of the payable fields. Display(AutoGenerateField = false) marks the
 * members that a grid or form building its fields automatically should skip, so the unmarked
 * properties are the visible columns. Three text members also carry StringLength limits for
 * validation, and the virtual members can be overridden by a derived type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.SalesOrderQuotes;


namespace Fentavan.iShare.Client.Forms.ContractOrder.ViewModels
{
    /// <summary>
    /// 合同订单视图类型
    /// </summary>
    public class ContractOrderQuoteDetailViewModel
    {
        #region 基础属性

        /// <summary>
        /// 主键Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }


        /// <summary>
        /// 销售订单ID
        /// </summary>
        public string SalesOrderId { get; set; }

        /// <summary>
        /// 合同订单号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 订单报价Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public String SalesOrderQuoteId { get; set; }

        /// <summary>
        /// 订单原价
        /// </summary>
        public decimal OriginalOrderPoints { get; set; }

        /// <summary>
        /// 客户简称
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 设计师
        /// </summary>
        public string ObsDesignerUserId { get; set; }

        /// <summary>
        /// 工厂交货周期
        /// </summary>
        public int DeliverDayNum { get; set; }


        /// <summary>
        /// 加急交付周期
        /// </summary>
        public int UrgentDayNum { get; set; }

        /// <summary>
        /// 售后单
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsRemedyOrder { get; set; }

        /// <summary>
        /// 折扣方案编码
        /// </summary>
        public string DiscountCode { get; set; }

        /// <summary>
        /// 折扣方案名称
        /// </summary>
        public string DiscountName { get; set; }

        /// <summary>
        /// 折扣方案系数
        /// </summary>
        [Display(AutoGenerateField = false)]
        public decimal ContractOrderDiscountFactor { get; set; }


        /// <summary>
        /// 报价单折扣系数
        /// </summary>
        [Display(AutoGenerateField = false)]
        public decimal SalesOrderDiscountFactor { get; set; }

        /// <summary>
        /// 订单折扣系数
        /// </summary>
        public decimal ActualOrderDiscountFactor { get; set; }

        /// <summary>
        /// 订单折扣点数
        /// </summary>
        public decimal ActualOrderDiscountPoints { get; set; }

        /// <summary>
        /// 加减点
        /// </summary>
        public decimal IncreaseDecreasePoints { get; set; }

        /// <summary>
        /// 折扣扣点
        /// </summary>
        public decimal DiscountedPoints { get; set; }

        /// <summary>
        /// 经销商应付款
        /// </summary>
        public virtual decimal DistributorPoints { get; set; }

        /// <summary>
        /// 比例数
        /// </summary>
        public virtual decimal CycleNum { get; set; }

        /// <summary>
        /// （比例数）经销商应付款
        /// </summary>
        public virtual decimal CycleNumDistributorPoints { get; set; }

        /// <summary>
        /// 总经销商应付款
        /// </summary>
        public decimal TotalDistributorPoints { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 销售订单折扣扣点
        /// </summary>
        [Display(AutoGenerateField = false)]
        public decimal SalesOrderDiscountPoints { get; set; }


        /// <summary>
        /// 是否加急
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsUrgent { get; set; }

        /// <summary>
        /// 计划报价节点时间
        /// </summary>
        [Display(AutoGenerateField = false)]
        public DateTime? QuotationNodeTime { get; set; }

        /// <summary>
        /// 实际报价节点时间
        /// </summary>
        [Display(AutoGenerateField = false)]
        public DateTime? ActualQuotationNodeTime { get; set; }

        /// <summary>
        /// 填单分析结果
        /// </summary>
        [Display(AutoGenerateField = false)]
        public AnalysisResultType AnalysisResultType { get; set; }

        /// <summary>
        /// 报价来源
        /// </summary>
        [Display(AutoGenerateField = false)]
        public QuoteDataSourceType QuoteDataSourceType { get; set; }

        #region 业务流程扩展

        /// <summary>
        /// 确认状态
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Info4 { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
        [Display(AutoGenerateField = false)]
        public ProcessingStatusType ProcessingStatusType { get; set; }

        /// <summary>
        /// 状态ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int StatusId { get; set; }


        /// <summary>
        /// 作业类型
        /// </summary>
        [Display(AutoGenerateField = false)]
        public OperationType OperationType { get; set; }


        /// <summary>
        /// 角色
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Info5 { get; set; }

        #endregion

        #region 报价业务流程扩展


        /// <summary>
        /// 报价模式名称
        /// </summary>
        [Display(AutoGenerateField = false)]
        [StringLength(500)]
        public string QuotationModeName { get; set; }

        /// <summary>
        /// 客户logo
        /// </summary>
        [Display(AutoGenerateField = false)]
        [StringLength(500)]
        public string AccountLogo { get; set; }

        /// <summary>
        /// 审核人ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        [StringLength(30)]
        public string AuditDesignId { get; set; }

        #endregion


        /// <summary>
        /// Info1 through Info3 have no description, unlike Info4 and Info5 above, but like those
        /// two they are kept out of generated fields.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Info1 { get; set; }
        [Display(AutoGenerateField = false)]
        public string Info2 { get; set; }
        [Display(AutoGenerateField = false)]
        public string Info3 { get; set; }


        /// <summary>
        /// This remark and those below it are separate from Remark, which stays visible. Each is
        /// hidden from generated fields and is virtual, so a derived type can override it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual string QuoteOrderRemark { get; set; }


        [Display(AutoGenerateField = false)]
        public virtual string NonAfterSalesRemark { get; set; }


        [Display(AutoGenerateField = false)]
        public virtual string QuoteRemark { get; set; }


        [Display(AutoGenerateField = false)]
        public virtual string PreMCRemark { get; set; }


        [Display(AutoGenerateField = false)]
        public virtual string SplitOrderRemark { get; set; }


        [Display(AutoGenerateField = false)]
        public virtual string FactorySupervisionRemark { get; set; }


        [Display(AutoGenerateField = false)]
        public virtual string CRMSupervisionRemark { get; set; }


        [Display(AutoGenerateField = false)]
        public virtual string CRMChildOrderRemark { get; set; }


        /// <summary>
        /// CRMSupervision is a separate string next to CRMSupervisionRemark, and setting one does
        /// not change the other.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual string CRMSupervision { get; set; }

        /// <summary>
        /// This is held as a string, unlike the decimal discount factors above, so any arithmetic
        /// with it needs a parse first and may meet text that is not a number.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual string ChildOrderDiscountFactor { get; set; }

        [Display(AutoGenerateField = false)]
        public virtual string Department { get; set; }

        /// <summary>
        /// ProductName and Department are free text with no length limit, unlike the three
        /// StringLength-bounded members in the quote process region.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual string ProductName { get; set; }

        /// <summary>
        /// This property has no Display attribute, so it shows in automatically generated fields
        /// even though the remark texts around it are hidden.
        /// </summary>
        public virtual string OriginalAfterSalesOrder { get; set; }

        [Display(AutoGenerateField = false)]
        public virtual string ZendaToErpNo { get; set; }

        /// <summary>
        /// This is visible, like CustomizeCompanyCoefficient below. The update view model carries
        /// both coefficients under the same names, so they pair by name when copied. That model
        /// calls the factory cycle LeadTime where this type uses DeliverDayNum, so a name-matched
        /// copy leaves that value unset.
        /// </summary>
        public virtual decimal CustomizeCoefficient { get; set; }

        /// <summary>
        /// This is a second Guid, separate from Id at the top. The two are independent properties
        /// and nothing here keeps them equal.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual Guid ContractOrderQuoteId { get; set; }

        /// <summary>
        /// 客户附加系数
        /// </summary>
        public decimal CustomizeCompanyCoefficient { get; set; }

        #endregion
    }
}
