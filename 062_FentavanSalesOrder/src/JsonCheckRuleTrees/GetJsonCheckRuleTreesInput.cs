/*
 * Query input for listing rule tree nodes, with paging and sorting. LevelIndex is given as a
 * nullable Min and Max pair, and ParentId is nullable, so it may be omitted.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
namespace Fentavan.SalesOrder.JsonCheckRuleTrees
{
    public class GetJsonCheckRuleTreesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? ParentId { get; set; }
        public string Title { get; set; }

        public string NodeIndex { get; set; }

        public int? LevelIndexMin { get; set; }
        public int? LevelIndexMax { get; set; }
    }
}
