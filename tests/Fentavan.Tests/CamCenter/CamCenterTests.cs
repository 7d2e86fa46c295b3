/*
 * Checks the CamCenter module in three ways. It creates and lists a machining type through its
 * HTTP proxies against the shared server fixture. It checks how the WorkShopManage permission
 * group comes out with and without the integration shared module. It runs DataAnnotations
 * validation over the machining type and machine category DTOs at and past their length constants.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.CamCenter;
using Fentavan.CamCenter.MachineCategories;
using Fentavan.CamCenter.MachiningTypes;
using Fentavan.Intergration.Domain.Shared;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.CamCenter
{
    /// <summary>
    /// Joins the CamCenter HTTP API client with the identity-model client, so the app service
    /// interfaces resolve to authenticated proxies.
    /// </summary>
    [DependsOn(typeof(CamCenterHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class CamCenterClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// Loads the CamCenter contracts together with the integration shared module, whose workshop
    /// permissions go into the same group.
    /// </summary>
    [DependsOn(typeof(CamCenterApplicationContractsModule), typeof(IntergrationDomainSharedModule))]
    public class CamCenterPermissionTestModule : AbpModule
    {
    }

    /// <summary>
    /// One StandInServer is shared by the class's tests through the class fixture.
    /// </summary>
    public class CamCenterTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public CamCenterTests(StandInServer server)
        {
            _server = server;
        }

        // The machine category dialog fills its machining type picker from this list.
        [Fact]
        public async Task A_machining_type_created_through_the_module_proxy_is_offered_to_the_machine_category_dialog()
        {
            using (var application = ModuleClient.Start<CamCenterClientTestModule>(_server))
            {
                var types = application.ServiceProvider.GetRequiredService<IMachiningTypesAppService>();

                // The setting is a JSON string, and the listing below checks that it comes back
                // unchanged.
                var created = await types.CreateAsync(new MachiningTypeCreateDto { ProcessTypeName = "Drilling", ProcessTypeSetting = "{\"Groove\":1}" });
                // MaxResultCount 999 keeps the new type on the first page even when the shared
                // server holds earlier ones.
                var page = await types.GetListAsync(new GetMachiningTypesInput { MaxResultCount = 999 });

                Assert.Contains(page.Items, t => t.Id == created.Id && t.ProcessTypeName == "Drilling" && t.ProcessTypeSetting == "{\"Groove\":1}");
            }
        }

        // The CamCenter provider defines the workshop group, and shares it with the system's
        // workshop permissions when both are loaded, as the program's root module does.
        [Fact]
        public void The_CamCenter_permission_group_is_the_workshop_group_the_system_defines()
        {
            // The contracts module is built alone first. Assert.Single shows it defines exactly
            // one WorkShopManage group.
            using (var application = AbpApplicationFactory.Create<CamCenterApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                Assert.Single(permissions.GetGroups(), g => g.Name == "WorkShopManage");
            }
            // With both modules loaded, Single() would throw on a second WorkShopManage group, so
            // WorkShopScan must have gone into the same group.
            using (var application = AbpApplicationFactory.Create<CamCenterPermissionTestModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                var workshop = permissions.GetGroups().Single(g => g.Name == "WorkShopManage");
                Assert.Contains(workshop.Permissions, p => p.Name == "WorkShopScan");
            }
        }

        [Fact]
        public void Machine_category_and_machining_type_inputs_need_a_name_within_the_entity_lengths()
        {
            // A machining type without a name is rejected. A name exactly at
            // ProcessTypeNameMaxLength passes, and one character more fails.
            Assert.False(IsValid(new MachiningTypeCreateDto { ProcessTypeSetting = "{}" }));
            Assert.True(IsValid(new MachiningTypeUpdateDto { ProcessTypeName = new string('T', MachiningTypeConsts.ProcessTypeNameMaxLength) }));
            Assert.False(IsValid(new MachiningTypeUpdateDto { ProcessTypeName = new string('T', MachiningTypeConsts.ProcessTypeNameMaxLength + 1) }));

            // All three fields exactly at their maximum lengths pass. The same object is then
            // reused with only the suffix made too long.
            var category = new MachineCategoryCreateDto
            {
                MachineName = new string('M', MachineCategoryConsts.MachineNameMaxLength),
                OutputFilePath = new string('P', MachineCategoryConsts.OutputFilePathMaxLength),
                OutputFileSuffix = new string('S', MachineCategoryConsts.OutputFileSuffixMaxLength)
            };
            Assert.True(IsValid(category));
            // The suffix becomes the maximum length plus the four characters of ".mpr", four over
            // the limit, so validation fails.
            category.OutputFileSuffix = ".mpr" + new string('S', MachineCategoryConsts.OutputFileSuffixMaxLength);
            Assert.False(IsValid(category));
            // An update with only a suffix and no machine name is rejected.
            Assert.False(IsValid(new MachineCategoryUpdateDto { OutputFileSuffix = ".mpr" }));
            // A path one character over OutputFilePathMaxLength is rejected even with a machine
            // name present.
            Assert.False(IsValid(new MachineCategoryUpdateDto { MachineName = "HOMAG", OutputFilePath = new string('P', MachineCategoryConsts.OutputFilePathMaxLength + 1) }));
        }

        /// <summary>
        /// Passing true checks every validation attribute, including length limits. Only pass or
        /// fail is reported.
        /// </summary>
        private static bool IsValid(object input)
        {
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
