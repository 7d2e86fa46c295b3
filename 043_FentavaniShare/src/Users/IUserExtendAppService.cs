/*
 * Declares user and role queries over the identity module. Permission lookups come in single and
 * batch forms, and each form returns either name-value pairs or full IdentityUserDto records. The
 * batch forms wrap their results in UserPermissionDto.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.SalesOrder.Dealers;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.Shipment.DeliveryAppointments;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Identity;

namespace Fentavan.iShare.Users;

public interface IUserExtendAppService: IApplicationService
{
    Task<List<NameValue<string>>> GetUserByPermissionNameAsync(string permissionName);

    Task<List<UserPermissionDto<string>>> GetUserByPermissionNamesAsync(List<string> permissionNames);

    Task<List<NameValue<IdentityUserDto>>> GetUserDtoByPermissionNameAsync(string permissionName);

    Task<List<UserPermissionDto<IdentityUserDto>>> GetUserDtoByPermissionNamesAsync(List<string> permissionNames);

    //获取系统角色列表
    Task<List<IdentityRoleDto>> GetAllRoleAsync();
    Task<PagedResultDto<IdentityUserDto>> GetListAsync(GetIdentityUsersInput input);
    //获取当前租户的经销商用户
    Task<List<IdentityUserDto>> GetCurrentUserDealerUsersAsync(GetDealerUserInput input);
    /// <summary>
    /// Paged like GetListAsync, but it takes the extended input type GetIdentityUsersExtendInput.
    /// </summary>
    Task<PagedResultDto<IdentityUserDto>> GetListExtendAsync(GetIdentityUsersExtendInput input);
}
