/*
 * Query input for listing dealer bills: ABP paging and sorting, a free-text filter, and optional
 * per-field filters.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.DealerBills
{
    public class GetDealerBillsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SalesOrderId { get; set; }
        /// <summary>
        /// The Min and Max pairs, the enum filters and DealerId are all nullable, so each can be
        /// left unset.
        /// </summary>
        public decimal? AmountMin { get; set; }
        public decimal? AmountMax { get; set; }
        public string Hander { get; set; }
        public DebitType? Type { get; set; }

        public string PayType { get; set; }

        public decimal? BalanceMin { get; set; }
        public decimal? BalanceMax { get; set; }
        public decimal? CreditAmountMin { get; set; }
        public decimal? CreditAmountMax { get; set; }
        public AccountType? AccountType { get; set; }

        public Guid? DealerId { get; set; }
    }
}
