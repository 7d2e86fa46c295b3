/*
 * Filter and paging request for listing routings, with sorting, skip count and page size inherited
 * from the base request type.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.StandardProductRoutings
{
    public class GetStandardProductRoutingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Both bounds are nullable, so a caller can set either end of the sequence range alone.
        /// </summary>
        public int? SequenceNoMin { get; set; }
        public int? SequenceNoMax { get; set; }

        public Guid? OperationId { get; set; }
        public string OperationCode { get; set; }

        public Guid? QuantitativeDataId { get; set; }
        public string QuantitativeDataCode { get; set; }

        public Guid? StandardProductProcessDataId { get; set; }
    }
}
