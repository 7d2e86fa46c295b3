/*
 * Declares the application-service contract for access rules that apply to a user or to a role.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataPermission.DataPermissions;

public interface IDataPermissionAppService : IApplicationService
{
    /// <summary>
    /// Returns the named entries with their property items; the interface does not say where they
    /// come from.
    /// </summary>
    Task<List<DataPermissionDto>> GetRulesTablesAsync();
    /// <summary>
    /// The paging and sorting input returns one page together with the total count.
    /// </summary>
    Task<PagedResultDto<UserAccessRuleDto>> GetUserAccessRulesAsync(PagedAndSortedResultRequestDto input);
    Task<PagedResultDto<RoleAccessRuleDto>> GetRoleAccessRulesAsync(PagedAndSortedResultRequestDto input);
    /// <summary>
    /// The input carries no rule id, only the user id and table name.
    /// </summary>
    Task UpdateUserRuleAsync(UpdateUserAccessRuleInput input);
    Task UpdateRoleRuleAsync(UpdateRoleAccessRuleInput input);
    /// <summary>
    /// Delete takes the rule's own Guid, not a user id.
    /// </summary>
    Task UserRuleDeleteAsync(Guid id);
    Task RoleRuleDeleteAsync(Guid id);
    /// <summary>
    /// Returns a single string rather than a list.
    /// </summary>
    Task<string> GetAllBusinessTablesAsync();
}
