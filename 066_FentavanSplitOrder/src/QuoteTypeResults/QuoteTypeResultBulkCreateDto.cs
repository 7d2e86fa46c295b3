/*
 * Batch input carrying many quote results with one operation type.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Fentavan.SplitOrder;

namespace Fentavan.SplitOrder.QuoteTypeResults
{
    public class QuoteTypeResultBulkCreateDto
    {

        /// <summary>
        /// Holds full output DTOs, including Id and audit fields, rather than create DTOs.
        /// </summary>
        public List<QuoteTypeResultDto> QuoteResultContents { get; set; }

        public OperationType OperationType { get; set; }
    }
}
