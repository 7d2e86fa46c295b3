/*
 * Holds one named saw parameter set: a hidden Id, a name and group, and thirteen nullable double
 * measurements. A measurement that was never set stays null rather than reading 0, so code using
 * these values must handle "not given" apart from zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineApsSawParameterSettingViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string ParameterName { get; set; }
        public string GroupName { get; set; }
        public double? CrossCut { get; set; }
        public double? MaxBookHeight { get; set; }
        public double? MaxCuttingLengthCrossCutSaw { get; set; }
        public double? MaxCuttingLengthRipSaw { get; set; }
        public double? MaxTravelProgramFenceCrossCutSaw { get; set; }
        public double? MinAreaUsableOffcuts { get; set; }
        public double? MinLengthUsableOffcuts { get; set; }
        public double? MinWidthUsableOffcuts { get; set; }
        public double? RipCut { get; set; }
        public double? TrimRecutsBack { get; set; }
        public double? TrimRecutsFront { get; set; }
        public double? TrimRipCutsBack { get; set; }
        public double? TrimRipCutsFront { get; set; }
    }
}
