/*
 * Holds one row of the sales quote list, with the same status, type and time fields as the history
 * rows plus points, account, department, product and residence time. The class has no logic.
 */
using Fentavan.SalesOrder.SalesOrderQuotes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    /// <summary>
    /// 销售作业-报价
    /// </summary>
    public class SalesOrderQuoteViewModel
    {
        /// <summary>
        /// 报价单号
        /// </summary>
        public virtual string SalesOrderId { get; set; }
        public virtual ProcessingStatusType OperateStatusType { get; set; }

        public virtual OperationType OperationType { get; set; }

        public virtual QuoteDataSourceType QuoteDataSourceType { get; set; }

        public virtual AnalysisResultType AnalysisResultType { get; set; }

        public virtual int LeadTime { get; set; }

        public virtual bool IsUrgent { get; set; }

        /// <summary>
        /// Both node times are nullable and display as year-month-day with 24-hour time and
        /// seconds.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public virtual DateTime? QuotationNodeTime { get; set; }

        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public virtual DateTime? ActualQuotationNodeTime { get; set; }

        /// <summary>
        /// DiscountedPoints and TotalDistributorPoints are the only non-virtual properties here;
        /// nothing in the class computes them.
        /// </summary>
        public decimal DiscountedPoints { get; set; }

        public decimal TotalDistributorPoints { get; set; }

        public virtual string QuotationModeName { get; set; }

        public virtual string AccountName { get; set; }

        public virtual string Department { get; set; }

        public virtual string ProductName { get; set; }

        /// <summary>
        /// A decimal whose unit is not stated in this class.
        /// </summary>
        public virtual decimal ResidenceTime { get; set; }

    }
}
