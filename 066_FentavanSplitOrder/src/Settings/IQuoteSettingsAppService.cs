/*
 * Declares reading and saving quote settings; GetAsync takes no id, so the settings travel as one
 * whole DTO.
 */
using System.Threading.Tasks;

using Fentavan.SplitOrder.Settings;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.Settings
{
    public interface IQuoteSettingsAppService : IApplicationService
    {
        Task<QuoteSettingDto> GetAsync();
        Task UpdateAsync(QuoteSettingDto input);
    }
}
