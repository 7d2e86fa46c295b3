// Stand-in for Volo.Abp.PermissionManagement.Domain.Shared and .Application.Contracts: the modules and
// the permission-grant DTOs (groups of permissions with their grant state) that app services exchange.
using System.Collections.Generic;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Volo.Abp.PermissionManagement
{
    [DependsOn(typeof(AbpValidationModule))]
    public class AbpPermissionManagementDomainSharedModule : AbpModule
    {
    }

    [DependsOn(typeof(AbpPermissionManagementDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class AbpPermissionManagementApplicationContractsModule : AbpModule
    {
    }

    public class GetPermissionListResultDto
    {
        public string EntityDisplayName { get; set; }
        public List<PermissionGroupDto> Groups { get; set; }
    }

    public class PermissionGroupDto
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public List<PermissionGrantInfoDto> Permissions { get; set; }
    }

    /// <summary>
    /// Has no AllowedProviders or GrantedProviders lists, which ABP's DTO carries, so those parts
    /// of a server reply are dropped.
    /// </summary>
    public class PermissionGrantInfoDto
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string ParentName { get; set; }
        public bool IsGranted { get; set; }
    }

    public class UpdatePermissionsDto
    {
        public UpdatePermissionDto[] Permissions { get; set; }
    }

    public class UpdatePermissionDto
    {
        public string Name { get; set; }
        public bool IsGranted { get; set; }
    }
}
