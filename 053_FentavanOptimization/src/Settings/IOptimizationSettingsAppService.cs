/*
 * Declares an ABP application service that reads and writes several groups of optimization
 * settings as whole DTOs. No member takes an id, so each Get returns one settings object and its
 * matching Update replaces that object.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.Settings
{
    public interface IOptimizationSettingsAppService : IApplicationService
    {
        Task<OptimizationSettingDto> GetAsync();
        Task UpdateAsync(OptimizationSettingDto input);

        Task<OffCutOptimizationSettingDto> GetOffCutOptimizationSettingAsync();
        Task UpdateOffCutOptimizationSettingAsync(OffCutOptimizationSettingDto input);

        Task<SplitSawSettingDto> GetSplitSawSettingAsync();
        Task<FillOptimizationSettingsDto> GetFillOptimizationSettingsAsync();
        Task UpdateSplitSawSettingAsync(SplitSawSettingDto input);

        Task UpdateFillOptimizationSettingsAsync(FillOptimizationSettingsDto input);

        /// <summary>
        /// Takes a UserOptimizationSettingDto as input but returns a different type,
        /// OffCutOptimizationPathSettingDto.
        /// </summary>
        Task<OffCutOptimizationPathSettingDto> GetUserOptimizationSettingAsync(UserOptimizationSettingDto input);
        /// <summary>
        /// These two members each take a single bool and return no value.
        /// </summary>
        Task AppUpdateManualScanInStoreAsync(bool input);
        Task AppIsContinuousScanInStoreAsync(bool input);
        Task UpdateCSVOptimizationSettingAsync(CSVOptimizeSettingDto input);
        Task<CSVOptimizeSettingDto> GetCSVOptimizationSettingAsync();

        /// <summary>
        /// Engine settings come in two pairs, a general one and a fill one, and each pair has its
        /// own get and update.
        /// </summary>
        Task<OptimizationEngineSettingsDto> GetOptimizationEngineSettingsAsync();

        Task UpdateOptimizationEngineSettingsAsync(OptimizationEngineSettingsDto input);
        Task<OptimizationEngineFillSettingsDto> GetOptimizationEngineFillSettingsAsync();
        Task UpdateOptimizationEngineFillSettingsAsync(OptimizationEngineFillSettingsDto input);
    }
}
