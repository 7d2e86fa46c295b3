/*
 * Declares login-related operations. They cover signing in from an identity configuration,
 * checking a named permission for a username and password, reading a machine code, logging out a
 * client, and forcing a user offline by id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.PermissionManagement;

namespace Fentavan.iShare.Users;

public interface IUserLoginAppService:IApplicationService
{
    Task UserLoginAsync(IdentityConfigurationDto identityConfigurationDto);
    /// <summary>
    /// 根据密码和特定权限获取用户权限结果
    /// </summary>
    /// <param name="permissionName"></param>
    /// <param name="userName"></param>
    /// <param name="password"></param>
    /// <returns>返回获取权限信息</returns>
    Task<PermissionGrantInfoDto> GetUserPermissionResultDtoAsync(string permissionName, string userName, string password);

    /// <summary>
    /// 获取机器码
    /// </summary>
    /// <returns>返回机器码</returns>
    Task<string> GetMachineCodeAsync();
    //用户退出平台
    Task LogoutAsync(string clientId);
    /// <summary>
    /// Takes a user id, unlike LogoutAsync, which takes a client id.
    /// </summary>
    Task ForceUserOfflineAsync(Guid id);
}
