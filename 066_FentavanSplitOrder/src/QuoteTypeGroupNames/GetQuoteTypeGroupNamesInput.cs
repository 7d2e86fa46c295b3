/*
 * Query parameters for paging, sorting and filtering group-name rows by text, group name,
 * child-group JSON and data, handler and enabled flag.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteTypeGroupNames
{
    public class GetQuoteTypeGroupNamesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string QuoteGroupName { get; set; }
        public string QuoteChildGroupJson { get; set; }
        public string QuoteChildGroupData { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// Nullable so the enabled criterion can be left unset.
        /// </summary>
        public bool? IsEnable { get; set; }
    }
}
