/*
 * Query input for listing rule models, with paging and sorting from the base class. ShowIndex is
 * given as a nullable Min and Max pair, and every other filter is nullable too.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
namespace Fentavan.SalesOrder.JsonCheckRuleModels
{
    public class GetJsonCheckRuleModelsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Title { get; set; }
        public string MapCondition { get; set; }
        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
    }
}
