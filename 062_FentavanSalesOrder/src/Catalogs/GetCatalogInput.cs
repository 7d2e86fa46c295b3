/*
 * Query input for listing catalogs, adding filter fields to the paging and sorting fields of the
 * base class.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Catalogs
{
    public class GetCatalogInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public bool IsParent { get; set; }

        public string ModuleName { get; set; }

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public List<Guid> AllowedParentIds { get; set; } = new List<Guid>();
    }
}
