/*
 * Paged, sorted filters for code rule details. Type, the Min and Max pairs and CodeRuleId are
 * nullable, so each can be left unset.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.BasicSetup.CodeRuleDetails
{
    public class GetCodeRuleDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public CodeRuleDetailType? Type { get; set; }
        public string Rule { get; set; }

        public int? SortMin { get; set; }
        public int? SortMax { get; set; }

        public int? LengthMin { get; set; }
        public int? LengthMax { get; set; }
        public Guid? CodeRuleId { get; set; }
    }
}
