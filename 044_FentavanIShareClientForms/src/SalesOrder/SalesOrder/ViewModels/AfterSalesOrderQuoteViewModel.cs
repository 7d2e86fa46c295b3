/*
 * Carries an after-sales quote's fields with no logic; only the Id is marked to be skipped by
 * generated layouts.
 */
using Fentavan.SalesOrder.SalesOrderQuotes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    /// <summary>
    /// 售后单报价模型
    /// </summary>
    public class AfterSalesOrderQuoteViewModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual Guid Id { get; set; }
        /// <summary>
        /// 报价单号
        /// </summary>
        public virtual string SalesOrderId { get; set; }
        /// <summary>
        /// Typed as ProcessingStatusType, the same type the order quote models expose as
        /// OperateStatusType.
        /// </summary>
        public virtual ProcessingStatusType AfterSalesOrderOperateStatusType { get; set; }

        public virtual OperationType OperationType { get; set; }

        public virtual QuoteDataSourceType QuoteDataSourceType { get; set; }

        public virtual AnalysisResultType AnalysisResultType { get; set; }

        public virtual int LeadTime { get; set; }

        public virtual bool IsUrgent { get; set; }

        /// <summary>
        /// Unlike the history models, these times carry no DisplayFormat, so generated views use
        /// the default date format.
        /// </summary>
        public virtual DateTime? QuotationNodeTime { get; set; }

        public virtual DateTime? ActualQuotationNodeTime { get; set; }
    }

}
