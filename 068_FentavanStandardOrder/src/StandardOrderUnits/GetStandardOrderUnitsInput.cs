using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderUnits
{
    /// <summary>
    /// Paged and sorted query of units; LanguageCode picks the language of the names returned.
    /// </summary>
    public class GetStandardOrderUnitsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string LanguageCode { get; set; }
    }
}
