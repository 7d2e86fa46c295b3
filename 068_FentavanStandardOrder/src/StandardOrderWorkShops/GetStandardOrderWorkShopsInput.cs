using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderWorkShops
{
    /// <summary>
    /// Paged and sorted query of workshops; LanguageCode picks the language of the names returned.
    /// </summary>
    public class GetStandardOrderWorkShopsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string LanguageCode { get; set; }
        public Guid? StandardOrderFactoryId { get; set; }
    }
}
