/*
 * Query parameters for paging, sorting and filtering expression-detail rows by text, field name,
 * caption, expression and parent ids.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.QuoteTypeExpressionDetails
{
    public class GetQuoteTypeExpressionDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string FieldName { get; set; }
        public string FieldCaption { get; set; }
        public string CalcExp { get; set; }

        public Guid? QuoteTypeExpressionId { get; set; }
        /// <summary>
        /// Both parent ids are nullable criteria, and this one filters by quote type even though
        /// the detail DTO itself has no such field.
        /// </summary>
        public Guid? QuoteTypeId { get; set; }
    }
}
