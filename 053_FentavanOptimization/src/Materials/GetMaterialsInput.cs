/*
 * Carries the criteria for a paged, sorted material list. The inherited ABP request supplies
 * sorting and paging, and the properties here add text fields and Min/Max bounds for thickness,
 * book height, type and density. Every criterion is nullable, so an unsent value arrives as null.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.Materials
{
    public class GetMaterialsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MaterialsCode { get; set; }
        public string PreciseQueryMaterialsCode { get; set; }

        public string MaterialsDescription { get; set; }

        public decimal? MaterialsThicknessMin { get; set; }
        public decimal? MaterialsThicknessMax { get; set; }

        /// <summary>
        /// The explicit null initializer equals the default for a nullable enum, so no grain is
        /// preselected, unlike the create DTOs.
        /// </summary>
        public MaterialsGrainType? MaterialsGrain { get; set; } = null;
        public int? MaterialsBookHeightMin { get; set; }
        public int? MaterialsBookHeightMax { get; set; }

        public string MaterialsParametersName { get; set; }

        public string MaterialsPictureFileName { get; set; }

        public int? MaterialsTypeMin { get; set; }
        public int? MaterialsTypeMax { get; set; }

        public double? MaterialsDensityMin { get; set; }
        public double? MaterialsDensityMax { get; set; }
    }
}
