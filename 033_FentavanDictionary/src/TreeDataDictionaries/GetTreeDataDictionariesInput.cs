/*
 * Query for one page of tree data dictionaries, adding optional Code, Name, IsSystem and free-text
 * filters to the base paging and sorting fields.
 */
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.Dictionary.TreeDataDictionaries
{
    public class GetTreeDataDictionariesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// Nullable, unlike the bool on the tree dictionary DTOs, so a request can leave it unset.
        /// </summary>
        public bool? IsSystem { get; set; }

        public string Name { get; set; }

        public GetTreeDataDictionariesInput()
        {

        }
    }
}
