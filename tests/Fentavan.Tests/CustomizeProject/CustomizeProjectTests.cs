/*
 * Tests the CustomizeProject contracts from the client side. The client test module builds HTTP
 * proxies from the contracts assembly, and one test uses them to create, read and update a
 * checksum setting on the StandInServer. Another test loads the contracts beside the integration
 * shared domain on Autofac and follows permission parents up to the group's roots. The last test
 * runs data-annotation validation over the BOM order and checksum inputs, including the length
 * limits taken from BomOrderConsts.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.CustomizeProject;
using Fentavan.CustomizeProject.BomCheckSums;
using Fentavan.CustomizeProject.BomCheckSumSets;
using Fentavan.CustomizeProject.BomOrders;
using Fentavan.CustomizeProject.Permissions;
using Fentavan.Intergration.Domain.Shared;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.CustomizeProject
{
    // No CustomizeProject HttpApiClient part was shipped: the client joins the contracts as an
    // HttpApiClient module would.
    [DependsOn(typeof(CustomizeProjectApplicationContractsModule), typeof(AbpHttpClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class CustomizeProjectClientTestModule : AbpModule
    {
        /// <summary>
        /// Builds a client proxy for every app service interface in the contracts assembly, under
        /// CustomizeProjectRemoteServiceConsts.RemoteServiceName. That name has no keys of its own
        /// in ModuleClient's configuration, so ABP sends its calls to RemoteServices:Default, the
        /// server's BaseUrl.
        /// </summary>
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(CustomizeProjectApplicationContractsModule).Assembly, CustomizeProjectRemoteServiceConsts.RemoteServiceName);
        }
    }

    /// <summary>
    /// Loads the contracts beside the integration shared domain module, so both modules' permission
    /// definitions are read into one manager.
    /// </summary>
    [DependsOn(typeof(CustomizeProjectApplicationContractsModule), typeof(IntergrationDomainSharedModule))]
    public class CustomizeProjectPermissionTestModule : AbpModule
    {
    }

    public class CustomizeProjectTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public CustomizeProjectTests(StandInServer server)
        {
            _server = server;
        }

        // The BOM data settings screen keeps one checksum setting: it reads the first one and
        // updates it, or creates it when there is none.
        [Fact]
        public async Task The_checksum_setting_saved_through_the_module_proxy_is_read_back_and_updated_in_place()
        {
            using (var application = ModuleClient.Start<CustomizeProjectClientTestModule>(_server))
            {
                var sets = application.ServiceProvider.GetRequiredService<IBomCheckSumSetsAppService>();

                await sets.CreateAsync(new BomCheckSumSetCreateDto { MustField = "PartCode,Length", CheckField = "Width" });
                // The created setting is read back to get its Id, which the update uses.
                var saved = (await sets.GetListAsync(new GetBomCheckSumSetsInput())).Items.First();
                // MustField is sent back unchanged while CheckField and CheckSumVersion change.
                // The checks below then tell an update in place from a new record: TotalCount
                // stays 1 and the Id is unchanged.
                await sets.UpdateAsync(saved.Id, new BomCheckSumSetUpdateDto { MustField = saved.MustField, CheckField = "Width,Thickness", CheckSumVersion = "v2", LastModifier = "admin" });

                var page = await sets.GetListAsync(new GetBomCheckSumSetsInput());
                Assert.Equal(1, page.TotalCount);
                var updated = page.Items.Single();
                Assert.Equal(saved.Id, updated.Id);
                Assert.Equal(new[] { "PartCode,Length", "Width,Thickness", "v2" }, new[] { updated.MustField, updated.CheckField, updated.CheckSumVersion });
            }
        }

        // The BOM data settings tabs and the edge program buttons are shown by these names; the
        // system's provider defines the same group and roots, and both must join into one tree.
        [Fact]
        public void The_names_the_customize_project_screens_check_hang_under_their_menu_roots_of_one_group()
        {
            using (var application = AbpApplicationFactory.Create<CustomizeProjectPermissionTestModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Exactly these four roots, sorted by name, so a root that is missing or added by
                // either module fails the check.
                var group = permissions.GetGroups().Single(g => g.Name == "CustomizeProjectManage");
                Assert.Equal(new[] { "CustomizeProject", "CustomizeProjectEdge", "CustomizeProjectOptimization", "CustomizeProjectWcc" },
                    group.Permissions.Select(p => p.Name).OrderBy(n => n));
                // Ancestors lists names from the nearest parent upward. ChecksumSetting sits under
                // the BomDataSetting default node, and that node sits directly under the
                // CustomizeProjectWcc root.
                Assert.Equal(new[] { CustomizeProjectPermissions.BomDataSetting.Default, "CustomizeProjectWcc" },
                    Ancestors(permissions.Get(CustomizeProjectPermissions.BomDataSetting.ChecksumSetting)));
                Assert.Equal(new[] { CustomizeProjectPermissions.ExcelGenerateEdgeProgram.Default, "CustomizeProjectEdge" },
                    Ancestors(permissions.Get(CustomizeProjectPermissions.ExcelGenerateEdgeProgram.Stop)));
                // IsAutoUpdate is three levels down: under BomDownloadUpdate, then the
                // BomSynchronization default node, then the root.
                Assert.Equal(new[] { CustomizeProjectPermissions.BomSynchronization.BomDownloadUpdate, CustomizeProjectPermissions.BomSynchronization.Default, "CustomizeProjectWcc" },
                    Ancestors(permissions.Get(CustomizeProjectPermissions.BomSynchronization.IsAutoUpdate)));
                // The UserOptimizResult default node hangs directly under its root, with nothing
                // in between.
                Assert.Equal(new[] { "CustomizeProjectOptimization" }, Ancestors(permissions.Get(CustomizeProjectPermissions.UserOptimizResult.Default)));
            }
        }

        [Fact]
        public void Bom_order_and_checksum_inputs_need_their_keys_within_the_entity_lengths()
        {
            // An OrderId at exactly OrderIdMaxLength passes, so that limit is inclusive. Changing
            // only Version from 1.0.2 to 1.0.10 then makes it fail, so the failure comes from a
            // rule on Version.
            var order = new BomOrderCreateDto { OrderId = new string('O', BomOrderConsts.OrderIdMaxLength), Version = "1.0.2" };
            Assert.True(IsValid(order));
            order.Version = "1.0.10";
            Assert.False(IsValid(order));
            // An empty Version fails, and so does a FolderFullPath one character over
            // FolderFullPathMaxLength.
            Assert.False(IsValid(new BomOrderUpdateDto { OrderId = "SO-1", Version = "" }));
            Assert.False(IsValid(new BomOrderUpdateDto { OrderId = "SO-1", Version = "1", FolderFullPath = new string('F', BomOrderConsts.FolderFullPathMaxLength + 1) }));

            Assert.True(IsValid(new BomCheckSumCreateDto { CheckSum = "9F2C", PartCode = "P-100" }));
            // Without PartCode the create input fails, so PartCode is required beside CheckSum.
            Assert.False(IsValid(new BomCheckSumCreateDto { CheckSum = "9F2C" }));
            // PartCode is present here, so the failure comes from the 31-character CheckSum: its
            // limit is below 31.
            Assert.False(IsValid(new BomCheckSumUpdateDto { CheckSum = new string('C', 31), PartCode = "P-100" }));
        }

        /// <summary>
        /// Walks Parent links up from the permission, nearest first, and stops at a root whose
        /// Parent is null. The permission's own name is not included.
        /// </summary>
        private static IEnumerable<string> Ancestors(PermissionDefinition permission)
        {
            for (var parent = permission.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent.Name;
            }
        }

        private static bool IsValid(object input)
        {
            // Passing true checks every attribute, lengths included, and only the overall answer
            // is kept.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
