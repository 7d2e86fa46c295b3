/*
 * Returns a sales order quote to callers. ABP's EntityDto<Guid> adds the Id key, and the
 * properties mirror SalesOrderQuoteCreateDto plus IsRemedyOrder and ContractOrderQuoteId. The type
 * has no data annotations, so it places no length or required rules on the values it holds.
 * IsRemedyOrder and ContractOrderQuoteId are non-nullable here but nullable in
 * GetSalesOrderQuotesInput, so a query can leave them unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderQuotes
{
    /// <summary>
    /// Id comes from the EntityDto&lt;Guid&gt; base and is not declared here, so SalesOrderId and
    /// SalesOrderQuoteId are separate string keys beside it.
    /// </summary>
    public class SalesOrderQuoteDto : EntityDto<Guid>
    {
        public string SalesOrderId { get; set; }

        public string SalesOrderQuoteId { get; set; }

        /// <summary>
        /// Same type as AfterSalesOrderOperateStatusType below, and the two fields hold separate
        /// statuses of one kind.
        /// </summary>
        public ProcessingStatusType ProcessingStatusType { get; set; }
        /// <summary>
        /// 售后操作处理状态
        /// </summary>
        public ProcessingStatusType AfterSalesOrderOperateStatusType { get; set; }
        /// <summary>
        /// A plain bool, so a quote that is read back always reports true or false, while
        /// GetSalesOrderQuotesInput allows a null value for it.
        /// </summary>
        public bool IsRemedyOrder { get; set; }
        /// <summary>
        /// GetSalesOrderQuotesInput has no single StatusId, only the StatusIdMin and StatusIdMax
        /// bounds.
        /// </summary>
        public int StatusId { get; set; }

        public OperationType OperationType { get; set; }

        public string ObsDesignerUserId { get; set; }

        public string QuotationModeName { get; set; }

        public string AccountName { get; set; }

        public string AccountLogo { get; set; }

        public string AuditDesignId { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// Info1 to Info5 match the five Info fields accepted on create.
        /// </summary>
        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public QuoteDataSourceType QuoteDataSourceType { get; set; }

        public AnalysisResultType AnalysisResultType { get; set; }

        /// <summary>
        /// An int, so lead time holds whole units only, and the type does not give the unit.
        /// </summary>
        public int LeadTime { get; set; }

        public bool IsUrgent { get; set; }

        /// <summary>
        /// Both node times are nullable, so a quote whose node times are not set reads back with
        /// null rather than a default date.
        /// </summary>
        public DateTime? QuotationNodeTime { get; set; }

        public DateTime? ActualQuotationNodeTime { get; set; }

        /// <summary>
        /// The points and factors below are decimal, as they are on create, so both types hold
        /// these values with the same decimal precision.
        /// </summary>
        public decimal OriginalOrderPoints { get; set; }

        public string DiscountCode { get; set; }

        public string DiscountName { get; set; }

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
        /// 主价格提交按主订单号查重
        /// </summary>
        public virtual System.Guid ContractOrderQuoteId { get; set; }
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
