/*
 * Input for creating a saw machine parameter set. It holds a required code and machine type, an
 * optional name, decimal cutting limits, trims and offcut thresholds, and flags and integer waste
 * values.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.MachineParameterSettings
{
    public class MachineParameterSettingCreateDto
    {
        /// <summary>
        /// The code is required and at most 30 characters; the name below is optional up to 150,
        /// and MachineType is required up to 50.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string SawParameterCode { get; set; }
        [StringLength(150)]
        public string SawParameterName { get; set; }
        [Required]
        [StringLength(50)]
        public string MachineType { get; set; }
        /// <summary>
        /// Required on a non-nullable decimal never fails, because the value cannot be null; an
        /// omitted field binds as 0.
        /// </summary>
        [Required]
        public decimal RipCut { get; set; }
        [Required]
        public decimal MaxCuttingLength { get; set; }
        [Required]
        public decimal MaxTravelProgramFence { get; set; }
        /// <summary>
        /// Booleans carry no attribute and default to false when omitted.
        /// </summary>
        public bool AutomaticOutfeed { get; set; }
        [Required]
        public decimal MinLengthUsableOffcuts { get; set; }
        [Required]
        public decimal MinWidthUsableOffcuts { get; set; }
        [Required]
        public decimal MaxCuttingLengthRipSaw { get; set; }
        [Required]
        public decimal MaxCuttingLengthCrossCutSaw { get; set; }
        [Required]
        public decimal MinAreaUsableOffcuts { get; set; }
        /// <summary>
        /// The percentage fields are plain decimals with no range check in this DTO.
        /// </summary>
        [Required]
        public decimal ManualOffcutsPercentage { get; set; }
        [Required]
        public decimal MinLengthAutomaticOffcuts { get; set; }
        [Required]
        public decimal MinWidthAutomaticOffcuts { get; set; }
        [Required]
        public decimal MinAreaAutomaticOffcuts { get; set; }
        [Required]
        public decimal AutomaticOffcutsPercentage { get; set; }
        [Required]
        public decimal Trim { get; set; }
        [Required]
        public decimal TrimRecutsBack { get; set; }
        [Required]
        public decimal TrimRecutsFront { get; set; }
        public bool ReducibleTrims { get; set; }
        public bool IsRobin { get; set; }
        public bool IsCircularSaw { get; set; }
        /// <summary>
        /// The two waste values are integers with no validation and default to 0.
        /// </summary>
        public int WasteCCS { get; set; }
        public int WasteSSAndRCS { get; set; }

    }
}
