/*
 * Reads and writes one settings DTO: GetAsync takes no key, and UpdateAsync accepts the same DTO
 * type it returns.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.Settings
{
    public interface IProductionSchedulingSettingAppService : IApplicationService
    {
        Task<ProductionSchedulingSettingDto> GetAsync();

        Task UpdateAsync(ProductionSchedulingSettingDto input);
    }
}
