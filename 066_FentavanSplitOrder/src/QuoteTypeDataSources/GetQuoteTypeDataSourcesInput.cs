/*
 * Query parameters for paging, sorting and filtering data-source rows by text, code, SQL text and
 * enabled flag.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteTypeDataSources
{
    public class GetQuoteTypeDataSourcesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Code { get; set; }
        public string QuoteTypeDataSql { get; set; }
        /// <summary>
        /// Nullable so the enabled criterion can be left unset.
        /// </summary>
        public bool? IsEnable { get; set; }
    }
}
