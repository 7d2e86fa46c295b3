/*
 * Carries the engine's optimizer settings as plain settable properties and does no checking or
 * defaulting of its own.
 */
using System;
using Fentavan.Optimization.EngineSettings.Enums;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    /// <summary>
    /// The optimizer-side engine settings, field for field as AspOptimizeSettingDto.
    /// </summary>
    public class AspOptimizeSettingViewModel
    {
        /// <summary>
        /// Not nullable, so an unset selection holds the enum's zero value.
        /// </summary>
        public AlgorithmType AlgorithmSelection { get; set; }
        public string OptimizePath { get; set; }
        public string SawPath { get; set; }
        public int OptimizeTimeoutPeriod { get; set; }
        public int RetryCount { get; set; }
        public int RefreshInterval { get; set; }
        /// <summary>
        /// The three sort levels are nullable, and null leaves that level without a priority.
        /// </summary>
        public PriorityType? SortByHighestPriority { get; set; }
        public PriorityType? SortSecondPriority { get; set; }
        public PriorityType? SortThirdPriority { get; set; }
        public bool IsRetainOptimalResults { get; set; }
        public bool IsEnable { get; set; }
        public string OptimizeImportParameter { get; set; }
        /// <summary>
        /// Both ids are nullable, so either can be left unset.
        /// </summary>
        public Guid? AutoOptimizationParam { get; set; }
        public Guid? AutoOptimizationSawParam { get; set; }
        public string AutoOptimizationPath { get; set; }
        public string JumpQueuePath { get; set; }
        public string SawJumpQueuePath { get; set; }
        public string SawFilePath { get; set; }
        public string OptimizationLabelPath { get; set; }
        public string MaterialRequisitionReportPath { get; set; }
        /// <summary>
        /// These flags are plain bools and default to false when not set.
        /// </summary>
        public bool IsAnalyzeSAWOverproduction { get; set; }
        public bool IsSawOnlyReadStandardFields { get; set; }
    }
}
