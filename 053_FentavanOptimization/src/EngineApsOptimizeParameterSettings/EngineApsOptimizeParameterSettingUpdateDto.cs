/*
 * Holds the editable fields of an optimization parameter setting, mirroring the create input with
 * the same types and StringLength limits. A change to a field or limit in one has to be matched in
 * the other.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.EngineApsOptimizeParameterSettings
{
    /// <summary>
    /// EngineApsOptimizeParameterSettings的Update Dto 
    /// </summary>
    public class EngineApsOptimizeParameterSettingUpdateDto
    {
        public BoardOrientationType? BoardOrientation { get; set; }

        public double? CostsCut { get; set; }

        public double? CostsCutLength { get; set; }

        public double? CostsHeadcut { get; set; }

        public double? CostsPackage { get; set; }

        [StringLength(50)]
        public string GroupName { get; set; }

        public int? HeadCutsQuantity { get; set; }

        public double? MachineStage2MaxOffcut { get; set; }

        public int? MaxNumIterations { get; set; }

        public int? OptimizationSeed { get; set; }

        /// <summary>
        /// The limit is 200 characters, and null passes validation.
        /// </summary>
        [StringLength(200)]
        public string ParameterName { get; set; }

        public double? RestProductionAbsolutePenalty { get; set; }

        public double? RestProductionRelativePenalty { get; set; }

        public double? RestUsageAbsoluteBonus { get; set; }

        [StringLength(150)]
        public string RuleName { get; set; }

        [StringLength(50)]
        public string TimeLimit { get; set; }

        public double? RestUsageRelativeBonus { get; set; }

        /// <summary>
        /// IsEnable is a plain bool, so an update that omits it arrives as false.
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// IntelligentParameters is nullable, so an update may carry null as well as true or false.
        /// </summary>
        public bool? IntelligentParameters { get; set; }
    }
}
