/*
 * Query for one page of tree detail rows, adding text, Sort range, Value, ParentId and
 * owning-dictionary filters to the base paging and sorting fields.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.Dictionary.TreeDataDictionaryDetails
{
    public class GetTreeDataDictionaryDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// These are nullable, so either end of the Sort range can be left unset.
        /// </summary>
        public int? SortMin { get; set; }
        public int? SortMax { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Nullable like TreeDataDictionaryId, so a request can leave the parent unset.
        /// </summary>
        public Guid? ParentId { get; set; }

        public Guid? TreeDataDictionaryId { get; set; }

        public GetTreeDataDictionaryDetailsInput()
        {

        }
    }
}
