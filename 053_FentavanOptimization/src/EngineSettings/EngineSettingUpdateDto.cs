/*
 * Input for editing an engine setting, with the same fields and DataAnnotations rules as the
 * create input. It carries no Id, so the record it changes is chosen outside this type. Text
 * limits are 30 characters for the IP address, 50 for the import parameter and saw file name, 100
 * for the cutting rule, and 256 for paths and status text.
 */
using System;
using Fentavan.Optimization.EngineSettings.Enums;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineSettings
{
    public class EngineSettingUpdateDto
    {

        /// <summary>
        /// Optional, but capped at 100 characters when present.
        /// </summary>
        [StringLength(100)]
        public string CuttingRule { get; set; }
        /// <summary>
        /// A bool cannot be null, so Required passes for both values. An omitted flag arrives as
        /// false and would overwrite a stored true.
        /// </summary>
        [Required]
        public bool ExportMdb { get; set; }
        [Required]
        public bool ExportXls { get; set; }
        [Required]
        public bool ExportXlsx { get; set; }
        /// <summary>
        /// Must be non-blank and no longer than 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string IpAddress { get; set; }
        [Required]
        public bool IsDeleteMdbFile { get; set; }
        [Required]
        public bool IsDockMaterial { get; set; }
        [Required]
        public bool IsEnable { get; set; }
        [Required]
        public bool IsGenerateSawByOperationCode { get; set; }
        [Required]
        public bool IsRemainMaterial { get; set; }
        [Required]
        public bool IsSaveSawFile { get; set; }
        [Required]
        public bool IsStandarPart { get; set; }
        /// <summary>
        /// Any int satisfies Required, so an omitted value arrives as 0 and is not rejected.
        /// </summary>
        [Required]
        public int OptimizedSawFolder { get; set; }
        [Required]
        [StringLength(50)]
        public string OptimizeImportParameter { get; set; }
        [Required]
        [StringLength(256)]
        public string OptimizePath { get; set; }
        [Required]
        public int OptimizeTimeoutPeriod { get; set; }
        [Required]
        public int RefreshInterval { get; set; }
        [StringLength(50)]
        public string SawFileName { get; set; }
        [Required]
        [StringLength(256)]
        public string SawPath { get; set; }
        /// <summary>
        /// Nullable so that Required can reject a missing saw type instead of accepting the enum's
        /// zero member.
        /// </summary>
        [Required]
        public SawType? SawType { get; set; }
        /// <summary>
        /// Optional sort priorities, each nullable and not checked against the others.
        /// </summary>
        public PriorityType? SortByHighestPriority { get; set; }
        public PriorityType? SortSecondPriority { get; set; }
        public PriorityType? SortThirdPriority { get; set; }
        public decimal? MaterialLaborBalance { get; set; }
        [Required]
        public int SettingStatus { get; set; }
        [Required]
        public bool SplitSawFile { get; set; }
        [Required]
        [StringLength(256)]
        public string UserNamePath { get; set; }
        [Required]
        [StringLength(256)]
        public string AutoOptimizationPath { get; set; }
        [StringLength(256)]
        public string SawFilePath { get; set; }
        public Guid? AutoOptimizationParam { get; set; }
        public Guid? AutoOptimizationSawParam { get; set; }
        /// <summary>
        /// Not required, so RetryCount and the later plain ints become 0 when omitted.
        /// </summary>
        public int RetryCount { get; set; }
        [StringLength(256)]
        public string JumpQueuePath { get; set; }
        public bool IsStandard { get; set; }
        public bool IsCSVHaveParameter { get; set; }
        [StringLength(256)]
        public string SawJumpQueuePath { get; set; }
        /// <summary>
        /// Nullable, so leaving it out keeps it null rather than 0.
        /// </summary>
        public int? SerialNumberField { get; set; }
        public bool IsJudgeBatchMaterialList { get; set; }
        [StringLength(256)]
        public string OptimizationLabelPath { get; set; }
        [StringLength(256)]
        public string StatusString { get; set; }
        [StringLength(256)]
        public string MaterialRequisitionReportPath { get; set; }
        /// <summary>
        /// Non-nullable and not required, so an omitted value becomes the enum's zero member.
        /// </summary>
        public WorkStationStatus WorkStationStatus { get; set; }
        public bool IsRetainOptimalResults { get; set; }
        public bool IsReferTheOriginalParameters { get; set; }
        public AlgorithmType AlgorithmSelection { get; set; }
        [StringLength(256)]
        public string AspOptimizeSetupPath { get; set; }
        [StringLength(256)]
        public string AspOutputSawPath { get; set; }
        /// <summary>
        /// A plain int with no range check, so 0 or a negative value is accepted.
        /// </summary>
        public int AspMinuteTimeOut { get; set; }
        public bool IsAnalyzeSAWOverproduction { get; set; }
        public bool IsSawOnlyReadStandardFields { get; set; }

    }
}
