/*
 * Query for a paged list of price settings. The base class adds SkipCount, MaxResultCount and
 * Sorting, and every other field is an optional filter.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EnginePriceSettings
{
    public class GetEnginePriceSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public bool? IsEnable { get; set; }
        /// <summary>
        /// Each measure is filtered by a Min/Max pair, and both bounds are nullable so either end
        /// can be left unset.
        /// </summary>
        public decimal? LengthMin { get; set; }
        public decimal? LengthMax { get; set; }
        public decimal? PriceSettingMin { get; set; }
        public decimal? PriceSettingMax { get; set; }
        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }

        public GetEnginePriceSettingsInput()
        {
        }
    }
}
