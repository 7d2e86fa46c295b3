/*
 * Query parameters for paging, sorting and filtering quote-type elements by text, sequence, price
 * ranges, info columns and parent quote type.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.QuoteTypeElements
{
    public class GetQuoteTypeElementsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public int? SequenceNoMin { get; set; }
        public int? SequenceNoMax { get; set; }
        /// <summary>
        /// Range criteria exist only for Price1 to Price3, even though elements carry thirty price
        /// columns.
        /// </summary>
        public decimal? Price1Min { get; set; }
        public decimal? Price1Max { get; set; }
        public decimal? Price2Min { get; set; }
        public decimal? Price2Max { get; set; }
        public decimal? Price3Min { get; set; }
        public decimal? Price3Max { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string HeaderExtraFields { get; set; }

        /// <summary>
        /// Nullable so the quote-type criterion can be left unset.
        /// </summary>
        public Guid? QuoteTypeId { get; set; }
    }
}
