/*
 * Paged, sorted filters for code rules, with a general FilterText and one optional text filter per
 * code rule field.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.CodeRules
{
    public class GetCodeRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CRCode { get; set; }

        public string CRName { get; set; }

        public string Connector { get; set; }

        public GetCodeRulesInput()
        {

        }
    }
}
