/*
 * Holds every offcut optimization setting as one flat set of auto-properties, with no logic or
 * checks of its own. Its members reuse the names and types found in the auto, CSV-task and path
 * setting models, so values can move between them by matching names. Unset Guid members read as
 * Guid.Empty, numbers as zero and strings as null.
 */
using System;

// ReSharper disable InconsistentNaming

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel
{
    /// <summary>
    /// 余料优化设置
    /// </summary>
    public class OffcutOptimizeViewModel
    {
        public bool CsvIsTableHeader { get; set; }
        public bool IsCombineCsv { get; set; }
        public string MdbFilePath { get; set; }
        public Guid OffCutLabelReport { get; set; }
        public string OffCutLabelPrinter { get; set; }
        public string OptimizationType { get; set; }
        public string SawFilePath { get; set; }
        public string OffCutSize { get; set; }
        public float BoardRightEdge { get; set; }
        public float BoardLeftEdge { get; set; }
        public float BoardBottomEdge { get; set; }
        public float BoardTopEdge { get; set; }
        public float SawRadius { get; set; }
        public string CsvFilePath { get; set; }
        public bool IsCombinationScanOffCut { get; set; }
        public string CustomOptimizationValue { get; set; }
        public bool IsSplitSawFile { get; set; }
        public Guid ImportFileCode { get; set; }
        public string NoOptimizationPartPath { get; set; }
        public float SmallStripValue { get; set; }
        /// <summary>
        /// Like the same-named members of the auto setting model, these Guids stay Guid.Empty until
        /// assigned.
        /// </summary>
        public Guid AutoOptimizationParam { get; set; }
        public Guid AutoOptimizationSawParam { get; set; }
        public string AutoOptimizationType { get; set; }
        public bool IsUseBoardAutoOptimization { get; set; }
        public string AutoOptimizationPath { get; set; }
        public string JumpQueuePath { get; set; }
        /// <summary>
        /// The auto setting model gives this timeout in minutes and the interval below in seconds.
        /// </summary>
        public int OptimizationOutTime { get; set; }
        public int OptimizationIntervalTime { get; set; }
        public Guid AutoOptimizationFactory { get; set; }
        public int StayInStoreDataClear { get; set; }
        public int MinuteTimeOut { get; set; }
        public bool AppManualScanInStore { get; set; }
        public string ReadSawPath { get; set; }
        public bool CsvContainParam { get; set; }
        /// <summary>
        /// This is the same pair as in the CSV task model, which documents both under one comment
        /// on the CSV task optimization method.
        /// </summary>
        public float TotalUtilization { get; set; }
        public float Stackcutting { get; set; }
        public string CSVTaskOptimizeFilePath { get; set; }
        public bool IsAutoConfirm { get; set; }
        /// <summary>
        /// The CSV task model gives both of these in seconds, unlike the minute-based timeout
        /// above.
        /// </summary>
        public int CSVTaskOptimizationOutTime { get; set; }
        public int CSVTaskOptimizationIntervalTime { get; set; }
        public bool IsLockOutStorage { get; set; }
        public bool IsGenerateSawFolder { get; set; }
        public bool IsMergeBoardReport { get; set; }
        public int OffcutMaxUseCount { get; set; }
        public bool IsMultipleParameters { get; set; }
        /// <summary>
        /// Multiple-parameter values are strings here, while the single auto parameters above are
        /// Guids.
        /// </summary>
        public string OptMultipleParameters { get; set; }
        public string SawMultipleParameters { get; set; }
        public float MultipleParameterYield { get; set; }
        public bool IsRemainMaterial { get; set; }
        public int CSVPartsSawPictureUpiColumn { get; set; }
        /// <summary>
        /// These four paths match the path model, which calls them the offcut output, minimum-saw
        /// time, minimum-saw material and approximate-result locations.
        /// </summary>
        public string SawFileSplitPath { get; set; }
        public string SawMinTimePath { get; set; }
        public string SawMinMatPath { get; set; }
        public string SawMeanPath { get; set; }
    }
}
