/*
 * Reshapes the permission definitions of the ABP modules. It removes their groups for identity,
 * SaaS, IdentityServer, features, account, languages, text templates, files, settings and audit
 * logging, then declares permissions again under the modules' names, as a tree beneath a
 * SystemSetting group and an About group. Each definition gets a display text from a helper that
 * picks one localization resource, and a multi-tenancy side that decides whether host, tenants or
 * both may hold it; several branches also need a feature enabled. A module's group is removed
 * before its names are added again, and each parent exists before its children are hung on it.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.iShare.Localization;
using Volo.Abp.Account.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.FeatureManagement.Localization;
using Volo.Abp.Identity.Localization;
using Volo.Abp.IdentityServer.Localization;
using Volo.Abp.Localization;
using Volo.Abp.LanguageManagement.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.SettingManagement.Localization;
using Volo.Abp.TextTemplateManagement.Localization;
using Volo.FileManagement.Localization;
using Volo.Saas.Localization;

namespace Fentavan.iShare.Permissions
{
    /// <summary>
    /// ABP calls Define while it builds the permission definitions, and RemoveGroup can only find
    /// groups that other providers have already put into the context, so this provider has to run
    /// after the modules whose groups it removes.
    /// </summary>
    public class iSharePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd returns the group of this name if the context already has one,
            // otherwise it creates it with this display text; SystemSetting holds permissions
            // rather than further groups, so each branch below is a permission hung on it.
            var systemSettingGroup = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting"));

            var about = context.GetGroupOrAdd("About", L("Permission:AboutManage"));
            // AboutLogs is a permission, not a group; the security log and audit log permissions
            // are added later as its children, so they are listed under About.
            var aboutLogs= about.GetPermissionOrAdd("AboutLogs", L("Permission:AboutManageLogs"), multiTenancySide: MultiTenancySides.Both);

            // Held in identityGroup, this is a permission rather than a group; it parents the
            // users, roles, organization units, claim types, user lookup and both
            // setting-management entries declared below.
            var identityGroup = systemSettingGroup.GetPermissionOrAdd("SystemUserSetting", L("Permission:SystemUserSetting"), multiTenancySide: MultiTenancySides.Both);

            // Remove ABP original groups
            context.RemoveGroup("AbpIdentity");

            // Identity Management
            var OrgnizationUsersPermissions = identityGroup.AddChild("AbpIdentity.Users", ML("Menu:Users"), multiTenancySide: MultiTenancySides.Both);
            // The Users branch keeps the identity module's own permission names; since the
            // AbpIdentity group was removed just before, each name is defined once, and grants
            // stored under these names still line up with this tree.
            OrgnizationUsersPermissions.AddChild("AbpIdentity.Users.Create", UL("Permission:Create"), multiTenancySide: MultiTenancySides.Both);
            OrgnizationUsersPermissions.AddChild("AbpIdentity.Users.Update", UL("Permission:Edit"), multiTenancySide: MultiTenancySides.Both);
            OrgnizationUsersPermissions.AddChild("AbpIdentity.Users.Delete", UL("Permission:Delete"), multiTenancySide: MultiTenancySides.Both);
            OrgnizationUsersPermissions.AddChild("AbpIdentity.Users.ManagePermissions", UL("Permission:ChangePermissions"), multiTenancySide: MultiTenancySides.Both);
            // Names of this form join a fixed prefix and a full entity type name after the colon;
            // the text must stay exact, because permissions are looked up by name.
            OrgnizationUsersPermissions.AddChild("AuditLogging.ViewChangeHistory:Volo.Abp.Identity.IdentityUser", UL("Permission:ViewChangeHistory"), multiTenancySide: MultiTenancySides.Both);
            OrgnizationUsersPermissions.AddChild("AbpIdentity.Users.Impersonation", UL("Permission:Impersonation"), multiTenancySide: MultiTenancySides.Both);
            // Unlike its siblings, this text comes from the application's own resource through L
            // rather than the identity resource through UL, so the key must exist there.
            OrgnizationUsersPermissions.AddChild("AbpIdentity.Users.ForceUserOffline", L("Permission:ForceUserOffline"), multiTenancySide: MultiTenancySides.Both);

            // Roles mirrors the Users branch with the same side, Both, so host and tenants alike
            // can be granted these.
            var roleManagementPermissions = identityGroup.AddChild("AbpIdentity.Roles", ML("Menu:Roles"), multiTenancySide: MultiTenancySides.Both);
            roleManagementPermissions.AddChild("AbpIdentity.Roles.Create", UL("Permission:Create"), multiTenancySide: MultiTenancySides.Both);
            roleManagementPermissions.AddChild("AbpIdentity.Roles.Update", UL("Permission:Edit"), multiTenancySide: MultiTenancySides.Both);
            roleManagementPermissions.AddChild("AbpIdentity.Roles.Delete", UL("Permission:Delete"), multiTenancySide: MultiTenancySides.Both);
            roleManagementPermissions.AddChild("AbpIdentity.Roles.ManagePermissions", UL("Permission:ChangePermissions"), multiTenancySide: MultiTenancySides.Both);
            roleManagementPermissions.AddChild("AuditLogging.ViewChangeHistory:Volo.Abp.Identity.IdentityRole", UL("Permission:ViewChangeHistory"), multiTenancySide: MultiTenancySides.Both);

            var OrganizationUnitsPermissions = identityGroup.AddChild("AbpIdentity.OrganizationUnits", ML("Menu:OrganizationUnits"), multiTenancySide: MultiTenancySides.Both);
            OrganizationUnitsPermissions.AddChild("AbpIdentity.OrganizationUnits.ManageOU", UL("Permission:ManageOU"), multiTenancySide: MultiTenancySides.Both);
            OrganizationUnitsPermissions.AddChild("AbpIdentity.OrganizationUnits.ManageRoles", UL("Permission:ManageRoles"), multiTenancySide: MultiTenancySides.Both);
            // The display key here is Permission:ManageUsers while the name ends in ManageMembers;
            // names and text keys are independent, so changing one leaves the other as it is.
            OrganizationUnitsPermissions.AddChild("AbpIdentity.OrganizationUnits.ManageMembers", UL("Permission:ManageUsers"), multiTenancySide: MultiTenancySides.Both);

            // Claim types are Host only, parent and children alike, so a tenant can never be
            // granted them.
            var claimTypeManagementPermissions = identityGroup.AddChild("AbpIdentity.ClaimTypes", UL("Permission:ClaimManagement"), multiTenancySide: MultiTenancySides.Host);
            claimTypeManagementPermissions.AddChild("AbpIdentity.ClaimTypes.Create", UL("Permission:Create"), multiTenancySide: MultiTenancySides.Host);
            claimTypeManagementPermissions.AddChild("AbpIdentity.ClaimTypes.Update", UL("Permission:Edit"), multiTenancySide: MultiTenancySides.Host);
            claimTypeManagementPermissions.AddChild("AbpIdentity.ClaimTypes.Delete", UL("Permission:Delete"), multiTenancySide: MultiTenancySides.Host);

            // This leaf, AbpIdentity.SettingManagement, is separate from the SettingManagement
            // branch added later under the same parent; the two names do not collide.
            identityGroup.AddChild("AbpIdentity.SettingManagement", ML("Menu:SettingManagement"), multiTenancySide: MultiTenancySides.Both);
            // WithProviders limits the permission value providers that may grant UserLookup to the
            // one named "C"; a grant made through any other provider is not counted for this
            // permission.
            identityGroup.AddChild("AbpIdentity.UserLookup", UL("Permission:UserLookup"), multiTenancySide: MultiTenancySides.Both).WithProviders("C");

            // SecurityLogs keeps its identity-module name but now hangs under AboutLogs, and since
            // the AbpIdentity group is gone this is its only definition.
            aboutLogs.AddChild("AbpIdentity.SecurityLogs", ML("Menu:SecurityLogs"), multiTenancySide: MultiTenancySides.Both);


            ////Saas
            context.RemoveGroup("Saas");
            // The SaaS branch is Host only from the top down; the module's Saas group was removed
            // on the line before, so these names are not declared twice.
            var saasGroup = systemSettingGroup.GetPermissionOrAdd("Saas", SaasL("Permission:Saas"), multiTenancySide: MultiTenancySides.Host);

            var tenantManagementPermissions = saasGroup.AddChild("Saas.Tenants", SaasL("Permission:TenantManagement"), multiTenancySide: MultiTenancySides.Host);
            tenantManagementPermissions.AddChild("Saas.Tenants.Create", SaasL("Permission:Create"), multiTenancySide: MultiTenancySides.Host);
            tenantManagementPermissions.AddChild("Saas.Tenants.Update", SaasL("Permission:Edit"), multiTenancySide: MultiTenancySides.Host);
            tenantManagementPermissions.AddChild("Saas.Tenants.Delete", SaasL("Permission:Delete"), multiTenancySide: MultiTenancySides.Host);
            tenantManagementPermissions.AddChild("Saas.Tenants.ManageFeatures", SaasL("Permission:ManageFeatures"), multiTenancySide: MultiTenancySides.Host);
            tenantManagementPermissions.AddChild("Saas.Tenants.ManageConnectionStrings", SaasL("Permission:ManageConnectionStrings"), multiTenancySide: MultiTenancySides.Host);
            tenantManagementPermissions.AddChild("AuditLogging.ViewChangeHistory:Volo.Saas.Tenant", SaasL("Permission:ViewChangeHistory"), multiTenancySide: MultiTenancySides.Host);
            // Tenant impersonation is Host only, separate from the user impersonation in the
            // identity branch, which is declared for Both sides.
            tenantManagementPermissions.AddChild("Saas.Tenants.Impersonation", SaasL("Permission:Impersonation"), multiTenancySide: MultiTenancySides.Host);

            // Editions follow the tenant pattern without connection strings or impersonation, with
            // texts from the SaaS resource.
            var editionManagement = saasGroup.AddChild("Saas.Editions", SaasL("Permission:EditionManagement"), multiTenancySide: MultiTenancySides.Host);
            editionManagement.AddChild("Saas.Editions.Create", SaasL("Permission:Create"), multiTenancySide: MultiTenancySides.Host);
            editionManagement.AddChild("Saas.Editions.Update", SaasL("Permission:Edit"), multiTenancySide: MultiTenancySides.Host);
            editionManagement.AddChild("Saas.Editions.Delete", SaasL("Permission:Delete"), multiTenancySide: MultiTenancySides.Host);
            editionManagement.AddChild("Saas.Editions.ManageFeatures", SaasL("Permission:ManageFeatures"), multiTenancySide: MultiTenancySides.Host);
            editionManagement.AddChild("AuditLogging.ViewChangeHistory:Volo.Saas.Edition", SaasL("Permission:ViewChangeHistory"), multiTenancySide: MultiTenancySides.Host);

            // Removing the module's IdentityServer group frees its permission names, which are
            // declared again just below under a permission that happens to share the group's name.
            context.RemoveGroup("IdentityServer");
            // All four IdentityServer branches below (API scopes, identity resources, API
            // resources, clients) and their children are Host only.
            var identityServerPermissionGroup = systemSettingGroup.GetPermissionOrAdd("IdentityServer", ML("Menu:IdentityServer"), multiTenancySide: MultiTenancySides.Host);

            // ApiScope Management
            var scopeManagement = identityServerPermissionGroup.AddChild("IdentityServer.ApiScope", ML("Menu:ApiScope"), multiTenancySide: MultiTenancySides.Host);
            // Child texts come from the IdentityServer resource while branch texts come from ML,
            // so the keys used must exist in both resources.
            scopeManagement.AddChild("IdentityServer.ApiScope.Update", IdentityServerL("Permission:Edit"), multiTenancySide: MultiTenancySides.Host);
            scopeManagement.AddChild("IdentityServer.ApiScope.Delete", IdentityServerL("Permission:Delete"), multiTenancySide: MultiTenancySides.Host);
            scopeManagement.AddChild("IdentityServer.ApiScope.Create", IdentityServerL("Permission:Create"), multiTenancySide: MultiTenancySides.Host);
            scopeManagement.AddChild("AuditLogging.ViewChangeHistory:Volo.Abp.IdentityServer.ApiScopes.ApiScope", IdentityServerL("Permission:ViewChangeHistory"), multiTenancySide: MultiTenancySides.Host);
            // Resource Management
            var identityResourcePermissions = identityServerPermissionGroup.AddChild("IdentityServer.IdentityResource", ML("Menu:IdentityResource"), multiTenancySide: MultiTenancySides.Host);
            identityResourcePermissions.AddChild("IdentityServer.IdentityResource.Update", IdentityServerL("Permission:Edit"), multiTenancySide: MultiTenancySides.Host);
            identityResourcePermissions.AddChild("IdentityServer.IdentityResource.Delete", IdentityServerL("Permission:Delete"), multiTenancySide: MultiTenancySides.Host);
            identityResourcePermissions.AddChild("IdentityServer.IdentityResource.Create", IdentityServerL("Permission:Create"), multiTenancySide: MultiTenancySides.Host);
            identityResourcePermissions.AddChild("AuditLogging.ViewChangeHistory:Volo.Abp.IdentityServer.IdentityResources.IdentityResource", IdentityServerL("Permission:ViewChangeHistory"), multiTenancySide: MultiTenancySides.Host);

            var apiResourcePermissions = identityServerPermissionGroup.AddChild("IdentityServer.ApiResource", ML("Menu:ApiResource"), multiTenancySide: MultiTenancySides.Host);
            apiResourcePermissions.AddChild("IdentityServer.ApiResource.Update", IdentityServerL("Permission:Edit"), multiTenancySide: MultiTenancySides.Host);
            apiResourcePermissions.AddChild("IdentityServer.ApiResource.Delete", IdentityServerL("Permission:Delete"), multiTenancySide: MultiTenancySides.Host);
            apiResourcePermissions.AddChild("IdentityServer.ApiResource.Create", IdentityServerL("Permission:Create"), multiTenancySide: MultiTenancySides.Host);
            apiResourcePermissions.AddChild("AuditLogging.ViewChangeHistory:Volo.Abp.IdentityServer.ApiResources.ApiResource", IdentityServerL("Permission:ViewChangeHistory"), multiTenancySide: MultiTenancySides.Host);

            // Client Management
            var clientPermissions = identityServerPermissionGroup.AddChild("IdentityServer.Client", ML("Menu:Clients"), multiTenancySide: MultiTenancySides.Host);
            clientPermissions.AddChild("IdentityServer.Client.Update", IdentityServerL("Permission:Edit"), multiTenancySide: MultiTenancySides.Host);
            clientPermissions.AddChild("IdentityServer.Client.Delete", IdentityServerL("Permission:Delete"), multiTenancySide: MultiTenancySides.Host);
            clientPermissions.AddChild("IdentityServer.Client.Create", IdentityServerL("Permission:Create"), multiTenancySide: MultiTenancySides.Host);
            // Within IdentityServer only clients get a ManagePermissions child.
            clientPermissions.AddChild("IdentityServer.Client.ManagePermissions", IdentityServerL("Permission:ManagePermissions"), multiTenancySide: MultiTenancySides.Host);
            clientPermissions.AddChild("AuditLogging.ViewChangeHistory:Volo.Abp.IdentityServer.Clients.Client", IdentityServerL("Permission:ViewChangeHistory"), multiTenancySide: MultiTenancySides.Host);

            // Only ManageHostFeatures is declared again for feature management; any other
            // permission the removed FeatureManagement group held is no longer defined.
            context.RemoveGroup("FeatureManagement");
            var featureAbpGroup = systemSettingGroup.GetPermissionOrAdd("FeatureManagement", FeatureL("Permission:FeatureManagement"), multiTenancySide: MultiTenancySides.Host);
            featureAbpGroup.AddChild("FeatureManagement.ManageHostFeatures", FeatureL("Permission:FeatureManagement.ManageHostFeatures"), multiTenancySide: MultiTenancySides.Host);

            context.RemoveGroup("AbpAccount");
            // Account settings are a Both-side parent whose single child is added without a side
            // argument, so it takes AddChild's default side.
            var accountGroup = systemSettingGroup.GetPermissionOrAdd("AbpAccount", AL("Permission:Account"), multiTenancySide: MultiTenancySides.Both);
            accountGroup.AddChild("AbpAccount.SettingManagement", AL("Permission:SettingManagement"));

            context.RemoveGroup("LanguageManagement");
            // Each language definition below repeats RequireFeatures("LanguageManagement.Enable"),
            // since each call sets the requirement only on the definition it is called on.
            var languageManagement = systemSettingGroup.GetPermissionOrAdd("LanguageManagement", ML("Menu:LanguageManagement"), multiTenancySide: MultiTenancySides.Both);
            // This chain nests: AddChild returns the new child and RequireFeatures returns that
            // same definition, so LanguageTexts.Edit becomes a child of LanguageTexts, not of
            // LanguageManagement.
            languageManagement.AddChild("LanguageManagement.LanguageTexts", ML("Menu:LanguageText"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("LanguageManagement.Enable")
                .AddChild("LanguageManagement.LanguageTexts.Edit", LanguageL("Permission:LanguageTextsEdit"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("LanguageManagement.Enable");
            var languagePermissions = languageManagement.AddChild("LanguageManagement.Languages", ML("Menu:Language"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("LanguageManagement.Enable");
            // Create, Edit and Delete are Host only although their parent is Both; a tenant can
            // thus hold Languages and ChangeDefault but none of these three.
            languagePermissions.AddChild("LanguageManagement.Languages.Create", LanguageL("Permission:LanguagesCreate"), multiTenancySide: MultiTenancySides.Host)
                .RequireFeatures("LanguageManagement.Enable");
            languagePermissions.AddChild("LanguageManagement.Languages.Edit", LanguageL("Permission:LanguagesEdit"), multiTenancySide: MultiTenancySides.Host)
                .RequireFeatures("LanguageManagement.Enable");
            languagePermissions.AddChild("LanguageManagement.Languages.ChangeDefault", LanguageL("Permission:LanguagesChangeDefault"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("LanguageManagement.Enable");
            languagePermissions.AddChild("LanguageManagement.Languages.Delete", LanguageL("Permission:LanguagesDelete"), multiTenancySide: MultiTenancySides.Host)
                .RequireFeatures("LanguageManagement.Enable");

            context.RemoveGroup("TextTemplateManagement");
            var textTemplateManagement = systemSettingGroup.GetPermissionOrAdd("TextTemplateManagement", ML("Menu:TextTemplateManagement"), multiTenancySide: MultiTenancySides.Both);
            // As with language texts, the chain makes EditContents a child of TextTemplates, and
            // both of them require the feature TextManagement.Enable.
            textTemplateManagement.AddChild("TextTemplateManagement.TextTemplates", ML("Menu:Text"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("TextManagement.Enable")
                .AddChild("TextTemplateManagement.TextTemplates.EditContents", TextL("Permission:EditContents"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("TextManagement.Enable");

            context.RemoveGroup("FileManagement");
            // The FileManagement parent has no feature requirement of its own, while every
            // directory and file definition below requires FileManagement.Enable.
            var fileManagementGroup = systemSettingGroup.GetPermissionOrAdd("FileManagement", FileL("Permission:FileManagement"), multiTenancySide: MultiTenancySides.Both);
            var directoryDescriptorGroup = fileManagementGroup.AddChild("FileManagement.DirectoryDescriptor", FileL("Permission:FileManagement:Directory"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("FileManagement.Enable");
            directoryDescriptorGroup.AddChild("FileManagement.DirectoryDescriptor.Create", FileL("Permission:FileManagement:Directory:Create"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("FileManagement.Enable");
            directoryDescriptorGroup.AddChild("FileManagement.DirectoryDescriptor.Update", FileL("Permission:FileManagement:Directory:Update"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("FileManagement.Enable");
            directoryDescriptorGroup.AddChild("FileManagement.DirectoryDescriptor.Delete", FileL("Permission:FileManagement:Directory:Delete"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("FileManagement.Enable");
            var fileDescriptorGroup = fileManagementGroup.AddChild("FileManagement.FileDescriptor", FileL("Permission:FileManagement:File"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("FileManagement.Enable");
            fileDescriptorGroup.AddChild("FileManagement.FileDescriptor.Create", FileL("Permission:FileManagement:File:Create"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("FileManagement.Enable");
            fileDescriptorGroup.AddChild("FileManagement.FileDescriptor.Update", FileL("Permission:FileManagement:File:Update"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("FileManagement.Enable");
            fileDescriptorGroup.AddChild("FileManagement.FileDescriptor.Delete", FileL("Permission:FileManagement:File:Delete"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("FileManagement.Enable");

            // Lepton theme and CmsKit groups are removed only when present and are not declared
            // again, so their permissions drop out of the definitions; the null check lets this
            // run whether or not any provider added those groups.
            if (context.GetGroupOrNull("LeptonThemeManagement") != null)
            {
                context.RemoveGroup("LeptonThemeManagement");
            }
            if (context.GetGroupOrNull("CmsKit") != null)
            {
                context.RemoveGroup("CmsKit");
            }

            context.RemoveGroup("SettingManagement");
            // The setting-management module's main permission is re-hung under SystemUserSetting,
            // with Emailing as its only child here.
            var settingManageGroup = identityGroup.AddChild("SettingManagement", SettingL("Permission:SettingManagement"), multiTenancySide: MultiTenancySides.Both);
            settingManageGroup.AddChild("SettingManagement.Emailing", SettingL("Permission:Emailing"), multiTenancySide: MultiTenancySides.Both);

            context.RemoveGroup("AuditLogging");
            // AuditLogs moves under AboutLogs after its module group is removed, and it is granted
            // only where the feature AuditLogging.Enable is on.
            aboutLogs.AddChild("AuditLogging.AuditLogs", ML("Menu:AuditLogs"), multiTenancySide: MultiTenancySides.Both)
                .RequireFeatures("AuditLogging.Enable");
        }


        /// <summary>
        /// Each helper below wraps LocalizableString.Create for one resource; the text is looked up
        /// when the string is localized, not here, so a missing key only shows at display time. L
        /// uses the application's own resource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<iShareResource>(name);
        }

        /// <summary>
        /// Identity module resource, used for most identity child permissions.
        /// </summary>
        public static LocalizableString UL(string name)
        {
            return LocalizableString.Create<IdentityResource>(name);
        }

        /// <summary>
        /// IdentityServer resource, for the children of the IdentityServer branch.
        /// </summary>
        private static LocalizableString IdentityServerL(string name)
        {
            return LocalizableString.Create<AbpIdentityServerResource>(name);
        }

        /// <summary>
        /// Account resource, for the account branch.
        /// </summary>
        private static LocalizableString AL(string name)
        {
            return LocalizableString.Create<AccountResource>(name);
        }

        /// <summary>
        /// Language management resource, for the language child permissions.
        /// </summary>
        private static LocalizableString LanguageL(string name)
        {
            return LocalizableString.Create<LanguageManagementResource>(name);
        }

        /// <summary>
        /// Text template resource, for EditContents.
        /// </summary>
        private static LocalizableString TextL(string name)
        {
            return LocalizableString.Create<TextTemplateManagementResource>(name);
        }

        /// <summary>
        /// File management resource, for every file and directory entry.
        /// </summary>
        private static LocalizableString FileL(string name)
        {
            return LocalizableString.Create<FileManagementResource>(name);
        }

        /// <summary>
        /// Setting management resource.
        /// </summary>
        private static LocalizableString SettingL(string name)
        {
            return LocalizableString.Create<AbpSettingManagementResource>(name);
        }

        private static LocalizableString AuditL(string name)
        {
            return LocalizableString.Create<Volo.Abp.AuditLogging.Localization.AuditLoggingResource>(name);
        }

        /// <summary>
        /// SaaS resource, for the tenant and edition entries.
        /// </summary>
        private static LocalizableString SaasL(string name)
        {
            return LocalizableString.Create<SaasResource>(name);
        }

        /// <summary>
        /// Feature management resource.
        /// </summary>
        private static LocalizableString FeatureL(string name)
        {
            return LocalizableString.Create<AbpFeatureManagementResource>(name);
        }

        /// <summary>
        /// Integration resource, used for most branch names such as Users, Roles and the
        /// IdentityServer entries.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
