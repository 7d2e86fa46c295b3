/*
 * Query for a paged, sorted list of engine settings. The base class adds SkipCount, MaxResultCount
 * and Sorting, and every other field is an optional filter. Text filters are plain strings, flags
 * are nullable bools, and numbers come as Min/Max pairs.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineSettings
{
    public class GetEngineSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CuttingRule { get; set; }
        /// <summary>
        /// Nullable, so a flag filter can be left unset, while true and false each remain a real
        /// choice.
        /// </summary>
        public bool? ExportMdb { get; set; }
        public bool? ExportXls { get; set; }
        public bool? ExportXlsx { get; set; }
        public string IpAddress { get; set; }
        public bool? IsDeleteMdbFile { get; set; }
        public bool? IsDockMaterial { get; set; }
        public bool? IsEnable { get; set; }
        public bool? IsStandard { get; set; }
        public bool? IsGenerateSawByOperationCode { get; set; }
        public bool? IsRemainMaterial { get; set; }
        public bool? IsSaveSawFile { get; set; }
        public bool? IsStandarPart { get; set; }
        public int? OptimizedSawFolderMin { get; set; }
        public int? OptimizedSawFolderMax { get; set; }
        public string OptimizeImportParameter { get; set; }
        public string OptimizePath { get; set; }
        public int? OptimizeTimeoutPeriodMin { get; set; }
        public int? OptimizeTimeoutPeriodMax { get; set; }
        public int? RefreshIntervalMin { get; set; }
        public int? RefreshIntervalMax { get; set; }
        public string SawFileName { get; set; }
        public string SawPath { get; set; }
        /// <summary>
        /// SawType is filtered with int bounds, so its range is given in the enum's numeric values.
        /// </summary>
        public int? SawTypeMin { get; set; }
        public int? SawTypeMax { get; set; }
        public int? SettingStatusMin { get; set; }
        public int? SettingStatusMax { get; set; }
        public bool? SplitSawFile { get; set; }
        public string UserNamePath { get; set; }
        public GetEngineSettingsInput() { }
    }
}
