/*
 * Paged, sorted query input for check results, with a text filter, exact-field filters and an
 * error count range.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.IXCheckResults
{
    public class GetIXCheckResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// Both bounds are nullable, so a caller can set one, both or neither.
        /// </summary>
        public int? ErrorQtyMin { get; set; }
        public int? ErrorQtyMax { get; set; }

        public string CheckResult { get; set; }

        public Guid? CheckResultFileId { get; set; }
    }
}
