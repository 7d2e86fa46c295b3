/*
 * Paged, sorted query input for contract order quotes, combining free text, exact-match strings
 * and min/max ranges over the numeric quote fields.
 */
using Fentavan.SalesOrder.SalesOrderQuotes;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ContractOrderQuotes
{
    public class GetContractOrderQuotesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ContractOrderId { get; set; }
        /// <summary>
        /// Each numeric range is a pair of nullable bounds, so either end can be left unset
        /// independently; for example, Min 10 with a null Max gives only a lower bound.
        /// </summary>
        public decimal? OriginalOrderPointsMin { get; set; }
        public decimal? OriginalOrderPointsMax { get; set; }

        public string DiscountCode { get; set; }

        public string DiscountName { get; set; }
        public decimal? ContractOrderDiscountFactorMin { get; set; }
        public decimal? ContractOrderDiscountFactorMax { get; set; }
        public decimal? SalesOrderDiscountFactorMin { get; set; }
        public decimal? SalesOrderDiscountFactorMax { get; set; }
        public decimal? ActualOrderDiscountFactorMin { get; set; }
        public decimal? ActualOrderDiscountFactorMax { get; set; }
        public int? LeadTimeMin { get; set; }
        public int? LeadTimeMax { get; set; }
        public decimal? IncreaseDecreasePointsMin { get; set; }
        public decimal? IncreaseDecreasePointsMax { get; set; }
        public decimal? OrderDiscountPointsMin { get; set; }
        public decimal? OrderDiscountPointsMax { get; set; }
        public decimal? ActualOrderDiscountPointsMin { get; set; }
        public decimal? ActualOrderDiscountPointsMax { get; set; }

        public string Remark { get; set; }
        /// <summary>
        /// Nullable, so a query may carry no status at all.
        /// </summary>
        public ProcessingStatusType? OperateStatusType { get; set; }
        /// <summary>
        /// A plain bool, so unlike OperateStatusType it always carries a value, false when omitted.
        /// </summary>
        public bool IsKitting { get; set; }
    }
}
