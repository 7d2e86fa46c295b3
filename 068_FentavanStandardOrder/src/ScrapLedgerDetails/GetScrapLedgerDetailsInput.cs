/*
 * Query input for paged, sorted scrap ledger detail lists; the ABP base adds Sorting, SkipCount
 * and MaxResultCount, and each range is a nullable Min/Max pair so either bound can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.ScrapLedgerDetails
{
    public class GetScrapLedgerDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public DateTime? InventoryDateMin { get; set; }
        public DateTime? InventoryDateMax { get; set; }
        public decimal? InStockCntMin { get; set; }
        public decimal? InStockCntMax { get; set; }
        public decimal? OutboundCntMin { get; set; }
        public decimal? OutboundCntMax { get; set; }

        public Guid? ScrapLedgerId { get; set; }
    }
}
