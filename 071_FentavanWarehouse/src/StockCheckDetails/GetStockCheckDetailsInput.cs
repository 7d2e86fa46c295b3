/*
 * Query input for paged, sorted stock check detail lines. It adds text filters, nullable Min/Max
 * bounds for quantities, money and dates, and optional StockId and SerialNumber filters.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.StockCheckDetails
{
    public class GetStockCheckDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string StockCheckCode { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        /// <summary>
        /// Each Min/Max pair is two independent nullable values; nothing here requires Min to be at
        /// most Max.
        /// </summary>
        public decimal? InventoryNumMin { get; set; }
        public decimal? InventoryNumMax { get; set; }

        public string ItemTypeDesc { get; set; }

        public decimal? AmountOfmoneyMin { get; set; }
        public decimal? AmountOfmoneyMax { get; set; }

        public decimal? PriceMin { get; set; }
        public decimal? PriceMax { get; set; }

        public decimal? DifferenceNumMin { get; set; }
        public decimal? DifferenceNumMax { get; set; }

        public decimal? DifferencePiceMin { get; set; }
        public decimal? DifferencePiceMax { get; set; }

        public string Reason { get; set; }

        public string ProcessingScheme { get; set; }

        /// <summary>
        /// StockCheckDate is the only date range, and there is no filter on StockCheckNum.
        /// </summary>
        public DateTime? StockCheckDateMin { get; set; }
        public DateTime? StockCheckDateMax { get; set; }

        public Guid? StockId { get; set; }
        public virtual string SerialNumber { get; set; }
    }
}
