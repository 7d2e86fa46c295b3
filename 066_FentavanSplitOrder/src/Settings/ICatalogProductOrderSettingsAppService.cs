/*
 * Declares a read and save pair for catalog product order settings, where the same DTO type is
 * returned and sent back.
 */
using System.Threading.Tasks;

using Fentavan.SplitOrder.Settings;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.Settings
{
    public interface ICatalogProductOrderSettingsAppService : IApplicationService
    {
        Task<CatalogProductOrderSettingDto> GetAsync();
        Task UpdateAsync(CatalogProductOrderSettingDto input);
    }
}
