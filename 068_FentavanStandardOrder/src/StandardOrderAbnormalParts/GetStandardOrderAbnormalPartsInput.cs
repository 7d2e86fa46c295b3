/*
 * Query input for paged, sorted abnormal part lists, filtering by text, Handler, Code and language
 * code.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderAbnormalParts
{
    public class GetStandardOrderAbnormalPartsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Handler { get; set; }

        public string Code { get; set; }
        public string LanguageCode { get; set; }
    }
}
