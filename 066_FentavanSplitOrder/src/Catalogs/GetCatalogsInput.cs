/*
 * Query for a paged, sorted catalog list; the base supplies SkipCount, MaxResultCount and Sorting,
 * and each property here is an optional criterion.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Catalogs
{
    public class GetCatalogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CatalogName { get; set; }
        public NodeType? NodeType { get; set; }
        public int? ProductCntsMin { get; set; }
        public int? ProductCntsMax { get; set; }
        public string TreeNode { get; set; }

        public Guid? ParentId { get; set; }
    }
}
