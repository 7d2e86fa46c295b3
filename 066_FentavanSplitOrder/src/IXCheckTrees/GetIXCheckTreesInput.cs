/*
 * Paged, sorted query input for tree nodes, filterable by parent, title, node index text and a
 * LevelIndex range.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.IXCheckTrees
{
    public class GetIXCheckTreesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? ParentId { get; set; }

        public string Title { get; set; }

        public string NodeIndex { get; set; }

        public int? LevelIndexMin { get; set; }
        public int? LevelIndexMax { get; set; }
    }
}
