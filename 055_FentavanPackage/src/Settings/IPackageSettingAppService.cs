/*
 * Reads and replaces package settings as one DTO; neither call takes an id or key.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.Settings
{
    public interface IPackageSettingAppService : IApplicationService
    {
        Task<PackageSettingDto> GetAsync();
        Task UpdateAsync(PackageSettingDto input);
    }
}
