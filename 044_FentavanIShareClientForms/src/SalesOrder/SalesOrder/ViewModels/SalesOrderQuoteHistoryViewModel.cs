/*
 * Holds one order quote history row as plain properties; the node times show in 24-hour format
 * with seconds in generated views.
 */
using Fentavan.SalesOrder.SalesOrderQuotes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    /// <summary>
    /// 订单报价列表,报价历史模型
    /// </summary>
    public class SalesOrderQuoteHistoryViewModel
    {
        public virtual string SalesOrderId { get; set; }
        /// <summary>
        /// Named OperateStatusType here but AfterSalesOrderOperateStatusType in the after-sales
        /// history row, though both are ProcessingStatusType.
        /// </summary>
        public virtual ProcessingStatusType OperateStatusType { get; set; }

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
        /// Hidden from generated layouts. It is the only field not shared with the after-sales
        /// history row, which carries IsAfterQuoteCompleted instead.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual Guid ContractOrderQuoteId { get; set; }
    }
}
