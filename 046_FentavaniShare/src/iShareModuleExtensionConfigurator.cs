/*
 * Adds extra properties to ABP's identity role, identity user and SaaS tenant entities through the
 * process-wide ObjectExtensionManager, and labels each property from the iShare localization
 * resource. Configure wraps both steps in a OneTimeRunner, so the registration runs only on the
 * first call. The shared domain module calls Configure in PreConfigureServices, so these
 * definitions exist before other modules configure their services.
 */
using System;
using Volo.Abp.Data;
using Volo.Abp.ObjectExtending;
using Volo.Abp.Threading;
using Volo.Abp.Identity;
using Fentavan.iShare.Localization;
using Volo.Abp.Localization;
using Volo.Saas;
using Volo.Abp.SettingManagement;
using Volo.Abp.Validation;

namespace Fentavan.iShare
{
    public static class iShareModuleExtensionConfigurator
    {
        /// <summary>
        /// Stops the same extension definitions from being registered more than once when Configure
        /// is called repeatedly, including from several threads.
        /// </summary>
        private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

        public static void Configure()
        {
            OneTimeRunner.Run(() =>
            {
                ConfigureExistingProperties();
                ConfigureExtraProperties();
            });
        }

        private static void ConfigureExistingProperties()
        {


        }

        /// <summary>
        /// Each AddOrUpdateProperty adds a named, typed property to the entity's extension
        /// metadata, or updates the existing entry if that name is already registered. The values
        /// live in the entity's extra-properties bag and are read with calls such as GetProperty.
        /// Each display name is a localizable string whose key equals the property name, so every
        /// name needs a matching entry in the iShare JSON texts, or the key itself is shown.
        /// </summary>
        private static void ConfigureExtraProperties()
        {
            ObjectExtensionManager.Instance.Modules()
                .ConfigureIdentity(
                identity =>
                {
                    identity.ConfigureRole(role =>
                    {
                        // Boolean flag on roles; setting IsVisible to false hides only the
                        // list-table column, while create and edit form visibility keep their
                        // defaults.
                        role.AddOrUpdateProperty<Boolean>(
                            "IsSystemAdmin",
                            property =>
                            {
                                property.UI.OnTable.IsVisible = false;
                                property.DisplayName = new LocalizableString(typeof(iShareResource), "IsSystemAdmin");
                            }
                        );
                    });
                });
            // A second ConfigureIdentity call adds to the same identity configuration, so the user
            // extensions sit alongside the role extension instead of replacing it.
            ObjectExtensionManager.Instance.Modules()
                .ConfigureIdentity(
                identity =>
                {
                    identity.ConfigureUser(user =>
                    {
                        // Four Boolean user flags are registered the same way, and all of them are
                        // hidden from the user list table.
                        user.AddOrUpdateProperty<Boolean>(
                            "IsKuJiaLeAccount",
                            property =>
                            {
                                property.UI.OnTable.IsVisible = false;
                                property.DisplayName = new LocalizableString(typeof(iShareResource), "IsKuJiaLeAccount");
                            }
                        );
                        user.AddOrUpdateProperty<Boolean>(
                            "IsKuJiaLeRoleOrder",
                            property =>
                            {
                                property.UI.OnTable.IsVisible = false;
                                property.DisplayName = new LocalizableString(typeof(iShareResource), "IsKuJiaLeRoleOrder");
                            }
                        );
                        user.AddOrUpdateProperty<Boolean>(
                            "IsKuJiaLeRoleAudit",
                            property =>
                            {
                                property.UI.OnTable.IsVisible = false;
                                property.DisplayName = new LocalizableString(typeof(iShareResource), "IsKuJiaLeRoleAudit");
                            }
                        );
                        user.AddOrUpdateProperty<Boolean>(
                            "IsDesigner",
                            property =>
                            {
                                property.UI.OnTable.IsVisible = false;
                                property.DisplayName = new LocalizableString(typeof(iShareResource), "IsDesigner");
                            }
                        );
                    });
                });
            ObjectExtensionManager.Instance.Modules()
               .ConfigureSaas(
               saas =>
               {
                   saas.ConfigureTenant(tenant =>
                   {
                       // Unlike the other properties, CompanyName is a string and appears as a
                       // column in the tenant list table.
                       tenant.AddOrUpdateProperty<String>(
                           "CompanyName",
                           property =>
                           {
                               property.UI.OnTable.IsVisible = true;
                               property.DisplayName = new LocalizableString(typeof(iShareResource), "CompanyName");
                           }
                       );
                   });
               });
        }
    }
}
