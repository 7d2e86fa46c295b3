/*
 * Paged, sorted factory query with optional filters and a LanguageCode that travels with them.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderFactories
{
    public class GetStandardOrderFactoriesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string FactoryWaterNumber { get; set; }

        public string FCode { get; set; }

        /// <summary>
        /// Nullable, so leaving it out is different from asking for false.
        /// </summary>
        public bool? IsDefault { get; set; }

        public string LanguageCode { get; set; }

    }
}
