/*
 * Query input for paged, sorted scrap ledger lists, with text filters and nullable Min/Max pairs
 * for Length, Width and Thk.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.ScrapLedgers
{
    public class GetScrapLedgersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Code { get; set; }
        public string WoodType { get; set; }
        public string ApplicationComponentType { get; set; }
        public string ApplicationSeries { get; set; }
        public decimal? LengthMin { get; set; }
        public decimal? LengthMax { get; set; }
        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }
        public decimal? ThkMin { get; set; }
        public decimal? ThkMax { get; set; }
        /// <summary>
        /// Language code sent with the query; ScrapLedgerDto itself has no language column.
        /// </summary>
        public string LanguageCode { get; set; }
    }
}
