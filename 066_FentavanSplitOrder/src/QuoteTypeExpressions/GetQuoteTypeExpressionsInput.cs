/*
 * Query parameters for paging, sorting and filtering quote-type expressions by text, title, map
 * expression, enabled flag, display index and quote type.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.QuoteTypeExpressions
{
    public class GetQuoteTypeExpressionsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Title { get; set; }
        public string MapExp { get; set; }
        public bool? IsEnable { get; set; }
        /// <summary>
        /// Either end of the display-index range can be omitted independently.
        /// </summary>
        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }

        public Guid? QuoteTypeId { get; set; }
    }
}
