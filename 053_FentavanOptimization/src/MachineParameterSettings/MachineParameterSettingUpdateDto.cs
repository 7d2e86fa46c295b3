/*
 * Input for updating a saw machine parameter set. Its fields and validation match the create input
 * one for one, so a change to either should be made in both.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.MachineParameterSettings
{
    public class MachineParameterSettingUpdateDto
    {
        /// <summary>
        /// The code is required and at most 30 characters; the name is optional up to 150, and
        /// MachineType is required up to 50.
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
        /// Required on these non-nullable decimals never fails, so an omitted value is accepted as
        /// 0.
        /// </summary>
        [Required]
        public decimal RipCut { get; set; }
        [Required]
        public decimal MaxCuttingLength { get; set; }
        [Required]
        public decimal MaxTravelProgramFence { get; set; }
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
        /// <summary>
        /// Flags and waste integers have no attributes and default to false or 0 when omitted.
        /// </summary>
        public bool ReducibleTrims { get; set; }
        public bool IsRobin { get; set; }
        public bool IsCircularSaw { get; set; }
        public int WasteCCS { get; set; }
        public int WasteSSAndRCS { get; set; }
    }
}
