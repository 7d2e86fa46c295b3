/*
 * Carries the query for a paged, sorted list of sales order quotes: ABP's base class supplies the
 * skip count, page size and sorting, and the properties below hold optional filter values.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderQuotes
{
    public class GetSalesOrderQuotesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string SalesOrderId { get; set; }
        public string SalesOrderQuoteId { get; set; }
        public System.Guid? ContractOrderQuoteId { get; set; }
        /// <summary>
        /// Paired with StatusIdMax as the lower and upper bounds of a status id range, and either
        /// bound may be left null.
        /// </summary>
        public int? StatusIdMin { get; set; }
        public int? StatusIdMax { get; set; }
        public string ObsDesignerUserId { get; set; }
        public string QuotationModeName { get; set; }
        public string AccountName { get; set; }
        public string AccountLogo { get; set; }
        public string AuditDesignId { get; set; }
        public string OrderId { get; set; }
        public bool? IsRemedyOrder { get; set; }
        /// <summary>
        /// 操作处理状态
        /// </summary>
        public ProcessingStatusType? OperateStatusType { get; set; }
        /// <summary>
        /// 售后操作处理状态
        /// </summary>
        public ProcessingStatusType? AfterSalesOrderOperateStatusType { get; set; }
    }
}
