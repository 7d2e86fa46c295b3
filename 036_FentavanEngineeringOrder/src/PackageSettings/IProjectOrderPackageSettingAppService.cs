/*
 * Declares a settings contract with no id parameter. GetAsync reads the single
 * ProjectOrderPackageSettingDto and UpdateAsync writes a whole DTO back.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.PackageSettings
{
    public interface IProjectOrderPackageSettingAppService : IApplicationService
    {
        Task<ProjectOrderPackageSettingDto> GetAsync();
        Task UpdateAsync(ProjectOrderPackageSettingDto input);
    }
}
