/*
 * Describes a query over engine parameter settings, with inherited paging and sorting and a
 * FilterText term. The text fields, including OptJson and SawJson, are single strings.
 * IntelligentParameters and IsEnable are nullable and stay null when not chosen.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineApsParameterSettings
{
    /// <summary>
    /// EngineApsParameterSettings的分页、排序、过滤查询Dto
    /// </summary>
    public class GetEngineApsParameterSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string GroupName { get; set; }

        public bool? IntelligentParameters { get; set; }

        public bool? IsEnable { get; set; }

        public string OptJson { get; set; }

        public string ParameterName { get; set; }

        public string RuleName { get; set; }

        public string SawJson { get; set; }
    }
}
