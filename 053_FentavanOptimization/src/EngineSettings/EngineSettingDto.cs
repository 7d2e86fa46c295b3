/*
 * Output view of an engine setting, with the same fields as the create and update inputs and no
 * validation attributes. Its AuditedEntityDto base adds the Guid Id plus creation and
 * last-modification times and user ids. AspOptimizeSettingDto repeats a subset of these fields,
 * and OptimizationEngineSettingDto holds one of these as its engineSetting member.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.EngineSettings.Enums;

namespace Fentavan.Optimization.EngineSettings
{
    public class EngineSettingDto : AuditedEntityDto<Guid>
    {
        public string CuttingRule { get; set; }
        public bool ExportMdb { get; set; }
        public bool ExportXls { get; set; }
        public bool ExportXlsx { get; set; }
        public string IpAddress { get; set; }
        public bool IsDeleteMdbFile { get; set; }
        public bool IsDockMaterial { get; set; }
        public bool IsEnable { get; set; }
        public bool IsGenerateSawByOperationCode { get; set; }
        public bool IsRemainMaterial { get; set; }
        public bool IsSaveSawFile { get; set; }
        public bool IsStandarPart { get; set; }
        public int OptimizedSawFolder { get; set; }
        public string OptimizeImportParameter { get; set; }
        public string OptimizePath { get; set; }
        public int OptimizeTimeoutPeriod { get; set; }
        public int RefreshInterval { get; set; }
        public string SawFileName { get; set; }
        public string SawPath { get; set; }
        /// <summary>
        /// SawType and the three sort priorities below are nullable and may read as null.
        /// WorkStationStatus and AlgorithmSelection are not nullable.
        /// </summary>
        public SawType? SawType { get; set; }
        public PriorityType? SortByHighestPriority { get; set; }
        public PriorityType? SortSecondPriority { get; set; }
        public PriorityType? SortThirdPriority { get; set; }
        /// <summary>
        /// Nullable decimal, so an absent balance is distinct from zero.
        /// </summary>
        public decimal? MaterialLaborBalance { get; set; }
        public int SettingStatus { get; set; }
        public bool SplitSawFile { get; set; }
        public string UserNamePath { get; set; }
        public string AutoOptimizationPath { get; set; }
        public string SawFilePath { get; set; }
        public Guid? AutoOptimizationParam { get; set; }
        public Guid? AutoOptimizationSawParam { get; set; }
        public int RetryCount { get; set; }
        public string JumpQueuePath { get; set; }
        public bool IsStandard { get; set; }
        public bool IsCSVHaveParameter { get; set; }
        public string SawJumpQueuePath { get; set; }
        /// <summary>
        /// Nullable int, so an absent serial number field is distinct from 0.
        /// </summary>
        public int? SerialNumberField { get; set; }
        public bool IsJudgeBatchMaterialList { get; set; }
        public string OptimizationLabelPath { get; set; }
        public string StatusString { get; set; }
        public string MaterialRequisitionReportPath { get; set; }
        public WorkStationStatus WorkStationStatus { get; set; }
        public bool IsRetainOptimalResults { get; set; }
        public bool IsReferTheOriginalParameters { get; set; }
        public AlgorithmType AlgorithmSelection { get; set; }
        public string AspOptimizeSetupPath { get; set; }
        public string AspOutputSawPath { get; set; }
        public int AspMinuteTimeOut { get; set; }
        public bool IsAnalyzeSAWOverproduction { get; set; }
        public bool IsSawOnlyReadStandardFields { get; set; }
    }
}
