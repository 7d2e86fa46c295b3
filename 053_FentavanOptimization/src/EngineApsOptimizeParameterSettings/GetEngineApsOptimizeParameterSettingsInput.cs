/*
 * Describes a query over optimization parameter settings. Paging and sorting come from
 * PagedAndSortedResultRequestDto, with a free-text FilterText and a nullable BoardOrientation. The
 * cost, count, seed, penalty and bonus fields listed here have nullable Min/Max pairs, and the
 * names are single strings.
 */
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.EngineApsOptimizeParameterSettings
{
    /// <summary>
    /// EngineApsOptimizeParameterSettings的分页、排序、过滤查询Dto
    /// </summary>
    public class GetEngineApsOptimizeParameterSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Null leaves the orientation unset.
        /// </summary>
        public BoardOrientationType? BoardOrientation { get; set; }

        public double? CostsCutMin { get; set; }
        public double? CostsCutMax { get; set; }

        public double? CostsCutLengthMin { get; set; }
        public double? CostsCutLengthMax { get; set; }

        public double? CostsHeadcutMin { get; set; }
        public double? CostsHeadcutMax { get; set; }

        public double? CostsPackageMin { get; set; }
        public double? CostsPackageMax { get; set; }

        public string GroupName { get; set; }

        public int? HeadCutsQuantityMin { get; set; }
        public int? HeadCutsQuantityMax { get; set; }

        public double? MachineStage2MaxOffcutMin { get; set; }
        public double? MachineStage2MaxOffcutMax { get; set; }

        /// <summary>
        /// Either end may stay null. For example, MaxNumIterationsMax = 500 with
        /// MaxNumIterationsMin null sets an upper end only.
        /// </summary>
        public int? MaxNumIterationsMin { get; set; }
        public int? MaxNumIterationsMax { get; set; }

        public int? OptimizationSeedMin { get; set; }
        public int? OptimizationSeedMax { get; set; }

        public string ParameterName { get; set; }

        public double? RestProductionAbsolutePenaltyMin { get; set; }
        public double? RestProductionAbsolutePenaltyMax { get; set; }

        public double? RestProductionRelativePenaltyMin { get; set; }
        public double? RestProductionRelativePenaltyMax { get; set; }

        public double? RestUsageAbsoluteBonusMin { get; set; }
        public double? RestUsageAbsoluteBonusMax { get; set; }

        public string RuleName { get; set; }

        public string TimeLimit { get; set; }

        /// <summary>
        /// IsEnable is a plain bool, unlike the nullable IsEnable on the other query inputs. Every
        /// request therefore carries a value, false when omitted, and cannot leave it unchosen.
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// IntelligentParameters is nullable: null when not chosen, true or false otherwise.
        /// </summary>
        public bool? IntelligentParameters { get; set; }

    }
}
