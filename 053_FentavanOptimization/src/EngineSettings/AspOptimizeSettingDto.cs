/*
 * Holds a subset of the engine setting fields: the algorithm, paths, timeout, retry and refresh
 * values, sort priorities and flags. It has no validation attributes and no Id, so it is a plain
 * carrier. Unset ints read as 0, unset bools as false and unset strings as null.
 */
using System;
using Fentavan.Optimization.EngineSettings.Enums;

namespace Fentavan.Optimization.EngineSettings
{
    public class AspOptimizeSettingDto
    {
        public AlgorithmType AlgorithmSelection { get; set; }
        public string OptimizePath { get; set; }
        public string SawPath { get; set; }
        /// <summary>
        /// Timeout, retry and refresh are plain ints with no range check here, so any int,
        /// including 0 or a negative value, is accepted.
        /// </summary>
        public int OptimizeTimeoutPeriod { get; set; }
        public int RetryCount { get; set; }
        public int RefreshInterval { get; set; }
        /// <summary>
        /// The three sort priorities are nullable, so any of them can be left unset.
        /// </summary>
        public PriorityType? SortByHighestPriority { get; set; }
        public PriorityType? SortSecondPriority { get; set; }
        public PriorityType? SortThirdPriority { get; set; }
        public bool IsRetainOptimalResults { get; set; }
        public bool IsEnable { get; set; }
        public string OptimizeImportParameter { get; set; }
        public Guid? AutoOptimizationParam { get; set; }
        public Guid? AutoOptimizationSawParam { get; set; }
        public string AutoOptimizationPath { get; set; }
        public string JumpQueuePath { get; set; }
        public string SawJumpQueuePath { get; set; }
        public string SawFilePath { get; set; }
        public string OptimizationLabelPath { get; set; }
        public string MaterialRequisitionReportPath { get; set; }
        public bool IsAnalyzeSAWOverproduction { get; set; }
        public bool IsSawOnlyReadStandardFields { get; set; }
    }
}
