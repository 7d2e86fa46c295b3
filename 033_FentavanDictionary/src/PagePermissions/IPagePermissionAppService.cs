/*
 * Service contract that reads and writes the page permissions of one provider, selected by
 * provider name and key.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Identity;
using Volo.Abp.PermissionManagement;

namespace Fentavan.Dictionary.PagePermissions
{
    public interface IPagePermissionAppService : IApplicationService
    {
        /// <summary>
        /// 根据路由返回设置好的Page权限
        /// </summary>
        /// <param name="routeKey"></param>
        /// <returns></returns>
        Task<GetPagePermissionListResultDto> GetAsync(string routeKey, string providerName, string providerKey);

        /// <summary>
        /// Receives the whole Permissions array in one call, scoped by the same provider name and
        /// key that GetAsync takes.
        /// </summary>
        Task UpdateAsync(string providerName, string providerKey, UpdatePagePermissionsDto input);
    }
}
