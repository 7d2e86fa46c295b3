/*
 * Read model for a saw machine parameter set. It holds the same fields as the create and update
 * inputs without validation attributes, plus the Guid Id inherited from EntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.MachineParameterSettings
{
    public class MachineParameterSettingDto : EntityDto<Guid>
    {
        /// <summary>
        /// The input DTOs require only the code and machine type; the name is optional there and
        /// may be null here.
        /// </summary>
        public string SawParameterCode { get; set; }
        public string SawParameterName { get; set; }
        public string MachineType { get; set; }
        public decimal RipCut { get; set; }
        public decimal MaxCuttingLength { get; set; }
        public decimal MaxTravelProgramFence { get; set; }
        public bool AutomaticOutfeed { get; set; }
        public decimal MinLengthUsableOffcuts { get; set; }
        public decimal MinWidthUsableOffcuts { get; set; }
        public decimal MaxCuttingLengthRipSaw { get; set; }
        public decimal MaxCuttingLengthCrossCutSaw { get; set; }
        public decimal MinAreaUsableOffcuts { get; set; }
        public decimal ManualOffcutsPercentage { get; set; }
        public decimal MinLengthAutomaticOffcuts { get; set; }
        public decimal MinWidthAutomaticOffcuts { get; set; }
        public decimal MinAreaAutomaticOffcuts { get; set; }
        public decimal AutomaticOffcutsPercentage { get; set; }
        public decimal Trim { get; set; }
        public decimal TrimRecutsBack { get; set; }
        public decimal TrimRecutsFront { get; set; }
        public bool ReducibleTrims { get; set; }
        public bool IsRobin { get; set; }
        public bool IsCircularSaw { get; set; }
        /// <summary>
        /// WasteCCS and WasteSSAndRCS are integers, while the other measures are decimals.
        /// </summary>
        public int WasteCCS { get; set; }
        public int WasteSSAndRCS { get; set; }
    }
}
