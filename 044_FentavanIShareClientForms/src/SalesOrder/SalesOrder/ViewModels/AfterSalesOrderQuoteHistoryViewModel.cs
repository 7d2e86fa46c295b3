/*
 * Holds one after-sales quote history row as plain properties with no logic. The enum-typed fields
 * come from the quotes domain namespace, and the two nullable node times carry a display format
 * for generated views.
 */
using Fentavan.SalesOrder.SalesOrderQuotes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    /// <summary>
    /// 订单报价列表,售后单新增报价历史模型
    /// </summary>
    public class AfterSalesOrderQuoteHistoryViewModel
    {
        public virtual string SalesOrderId { get; set; }
        public virtual ProcessingStatusType AfterSalesOrderOperateStatusType { get; set; }

        public virtual OperationType OperationType { get; set; }

        public virtual QuoteDataSourceType QuoteDataSourceType { get; set; }

        public virtual AnalysisResultType AnalysisResultType { get; set; }

        public virtual int LeadTime { get; set; }

        public virtual bool IsUrgent { get; set; }

        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]

        public virtual DateTime? QuotationNodeTime { get; set; }

        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public virtual DateTime? ActualQuotationNodeTime { get; set; }

        /// <summary>
        /// Present only on this after-sales history row. The order quote history row lacks it and
        /// carries a hidden ContractOrderQuoteId instead.
        /// </summary>
        public virtual bool IsAfterQuoteCompleted { get; set; }
    }
}
