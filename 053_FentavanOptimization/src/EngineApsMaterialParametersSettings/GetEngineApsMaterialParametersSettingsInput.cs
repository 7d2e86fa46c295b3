/*
 * Describes a query over material parameter settings. Paging and sorting come from
 * PagedAndSortedResultRequestDto, alongside a free-text term, two string fields and a nullable
 * IsEnable that is null when no value is chosen.
 */
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.EngineApsMaterialParametersSettings
{
    /// <summary>
    /// EngineApsMaterialParametersSettings的分页、排序、过滤查询Dto
    /// </summary>
    public class GetEngineApsMaterialParametersSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OptimizationJson { get; set; }

        public string MaterialParameterName { get; set; }

        public bool? IsEnable { get; set; }
    }
}
