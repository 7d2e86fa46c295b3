/*
 * Paged, sorted quality-type query filtered by text, LevelCode and RoleId, with a language code.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderQualityTypes
{
    public class GetStandardOrderQualityTypesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string LevelCode { get; set; }

        public string RoleId { get; set; }

        public string LanguageCode { get; set; }

    }
}
