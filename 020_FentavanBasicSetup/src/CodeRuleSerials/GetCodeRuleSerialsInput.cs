/*
 * Paged, sorted filters for serial records. SerialNumMin and SerialNumMax are nullable, so either
 * bound can be left unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.CodeRuleSerials
{
    public class GetCodeRuleSerialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CodeRule { get; set; }

        public string ParaName { get; set; }

        public string ParaValue { get; set; }

        public int? SerialNumMin { get; set; }
        public int? SerialNumMax { get; set; }
    }
}
