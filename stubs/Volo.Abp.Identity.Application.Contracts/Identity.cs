// Stand-in for Volo.Abp.Identity.Domain.Shared and .Application.Contracts: the identity modules, their
// resource and permission group, the user and role DTOs, and the extra properties of users and roles.
using System;
using Volo.Abp.Application;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Identity.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectExtending;
using Volo.Abp.Validation;

namespace Volo.Abp.Identity
{
    [DependsOn(typeof(AbpValidationModule))]
    public class AbpIdentityDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // The resource is added with no texts and no base resources, unlike the library, which
            // loads its JSON translations and builds on the validation resource.
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<IdentityResource>("en"));
        }
    }

    [DependsOn(typeof(AbpIdentityDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class AbpIdentityApplicationContractsModule : AbpModule
    {
    }

    /// <summary>Defines the module's permission group, which the program's own providers rebuild.</summary>
    public class IdentityPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // Only the empty group is defined; the library also adds the role, user and other
            // identity permissions beneath it.
            context.AddGroup("AbpIdentity", LocalizableString.Create<IdentityResource>("Permission:IdentityManagement"));
        }
    }

    public class IdentityUserDto : ExtensibleFullAuditedEntityDto<Guid>
    {
        public Guid? TenantId { get; set; }
        public string UserName { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsActive { get; set; }
        public string ConcurrencyStamp { get; set; }
        public string[] RoleNames { get; set; }
        public int AccessFailedCount { get; set; }
    }

    public class IdentityRoleDto : ExtensibleEntityDto<Guid>
    {
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public bool IsStatic { get; set; }
        public bool IsPublic { get; set; }
        public string ConcurrencyStamp { get; set; }
    }

    public class GetIdentityUsersInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
    }

    public class IdentityModuleExtensionConfiguration : ModuleExtensionConfiguration
    {
        public IdentityModuleExtensionConfiguration ConfigureUser(Action<EntityExtensionConfiguration> configureAction)
        {
            ConfigureEntity("User", configureAction);
            return this;
        }

        public IdentityModuleExtensionConfiguration ConfigureRole(Action<EntityExtensionConfiguration> configureAction)
        {
            ConfigureEntity("Role", configureAction);
            return this;
        }
    }

    public static class IdentityModuleExtensionConfigurationDictionaryExtensions
    {
        public static ModuleExtensionConfigurationDictionary ConfigureIdentity(this ModuleExtensionConfigurationDictionary modules,
            Action<IdentityModuleExtensionConfiguration> configureAction)
        {
            return modules.ConfigureModule("Identity", configureAction);
        }
    }
}

namespace Volo.Abp.Identity.Localization
{
    [LocalizationResourceName("AbpIdentity")]
    public class IdentityResource
    {
    }
}
