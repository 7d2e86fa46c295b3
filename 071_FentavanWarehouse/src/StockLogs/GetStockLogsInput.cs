/*
 * Paged, sorted query input for stock log entries. It has exact text fields, an optional parent
 * stock Id, and nullable Min and Max pairs for order type, count, price and amount.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.StockLogs
{
    public class GetStockLogsInput : PagedAndSortedResultRequestDto
    {
        public string? FilterText { get; set; }

        public Guid? StockId { get; set; }

        public string ItemCode { get; set; } = null!;
        public string ItemName { get; set; } = null!;

        public string OrderId { get; set; } = null!;

        /// <summary>
        /// Order type is bounded as an int range rather than matched as one value.
        /// </summary>
        public int? OrderTypeMin { get; set; }
        public int? OrderTypeMax { get; set; }

        public string StockHandler { get; set; } = null!;
        public decimal? CntMin { get; set; }
        public decimal? CntMax { get; set; }
        public decimal? PriceMin { get; set; }
        public decimal? PriceMax { get; set; }
        public decimal? AmountOfmoneyMin { get; set; }
        public decimal? AmountOfmoneyMax { get; set; }
    }
}
