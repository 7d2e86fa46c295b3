/*
 * License contract with three calls: check whether the current tenant's license covers a
 * permission key, read the license due time, and fetch the license model given an isThrowEx flag.
 * Deriving from ITransientDependency makes ABP register implementations as transient services.
 */
using Fentavan.CustomMenu.LicenseVersions.Etos;
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.CustomMenu.LicenseVersions
{
    public interface ILicenseVersionFinder : ITransientDependency
    {
        /// <summary>
        /// 根据保存当前租户的权限key比对，是否具备该菜单的权限
        /// </summary>
        /// <param name="permissionKey"></param>
        /// <returns></returns>
        Task<bool> CheckLicenseAsync(string permissionKey);
        /// <summary>
        /// 获取当前授权到期时间
        /// </summary>
        /// <returns></returns>
        Task<DateTime> GetLicenseDueTimeAsync();
        /// <summary>
        /// 获取当前授权许可证
        /// </summary>
        /// <returns></returns>
        Task<LicenseManageEto> GetLicenseEtoAsync(bool isThrowEx);
    }
}
