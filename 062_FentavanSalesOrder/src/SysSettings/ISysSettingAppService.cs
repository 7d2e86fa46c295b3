/*
 * Declares reading and saving the dealer configuration, where saving returns a separate output
 * DTO.
 */
using System.Threading.Tasks;
using Fentavan.SalesOrder.Dealers;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SysSettings
{
    public interface ISysSettingAppService : IApplicationService
    {
        Task<DealerConfigDto> GetDealerConfigAsync();

        Task<SaveDealerConfigOutputDto> SaveDealerConfigAsync(DealerConfigDto input);
    }
}
