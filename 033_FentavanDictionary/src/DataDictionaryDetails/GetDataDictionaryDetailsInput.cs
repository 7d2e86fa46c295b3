/*
 * Query for one page of detail rows, adding text, Sort range and owning-dictionary filters to the
 * base paging and sorting fields.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.Dictionary.DataDictionaryDetails
{
    public class GetDataDictionaryDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Label { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// These are nullable, so either end of the Sort range can be left unset.
        /// </summary>
        public int? SortMin { get; set; }
        public int? SortMax { get; set; }

        public Guid? DataDictionaryId { get; set; }

    }
}
