/*
 * Tests of the Optimization module from three sides: one create-then-list round trip through the
 * HTTP client proxies, the permission tree that the contracts module defines, and the
 * data-annotation limits on the create and update DTOs. The proxy test runs against a server that
 * xUnit builds once for the whole class, so its rows share that server with any other test in the
 * class. The validation tests build each DTO directly and pass it to IsValid. Engine gives a valid
 * engine setting that one lambda breaks, so each failing case differs from a passing one by a
 * single field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Permissions;
using Fentavan.Optimization.SplitSawSettings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;
using Xunit;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// Pulls in the Optimization HTTP client proxies and identity-model authentication, so
    /// ModuleClient.Start can resolve app services whose calls go to the server.
    /// </summary>
    [DependsOn(typeof(OptimizationHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class OptimizationClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// IClassFixture makes xUnit create one server for all tests in this class and pass it to each
    /// instance's constructor.
    /// </summary>
    public class OptimizationTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public OptimizationTests(StandInServer server)
        {
            _server = server;
        }

        // The split-saw settings screen stores a new saw row and reloads the list through this service.
        [Fact]
        public async Task A_split_saw_created_through_the_Optimization_proxy_is_listed_for_the_split_saw_settings_screen()
        {
            // The using disposes the client application when the test ends.
            using (var application = ModuleClient.Start<OptimizationClientTestModule>(_server))
            {
                var saws = application.ServiceProvider.GetRequiredService<ISplitSawSettingsAppService>();

                var created = await saws.CreateAsync(new SplitSawSettingCreateDto { SawCode = "SAW-2", Priority = 2, SawPath = @"D:\saw2", IsEnable = true });
                // MaxResultCount 999 keeps the new row on the one page returned, even when other
                // rows already exist on the shared server.
                var page = await saws.GetListAsync(new GetSplitSawSettingsInput { MaxResultCount = 999 });

                // A non-empty Id shows that the server assigned one on create.
                Assert.NotEqual(Guid.Empty, created.Id);
                // Contains, not an exact list, because the server may hold rows from other tests.
                Assert.Contains(page.Items, s => s.Id == created.Id && s.SawCode == "SAW-2" && s.Priority == 2 && s.IsEnable);
            }
        }

        [Fact]
        public void Offcut_kanban_split_saw_storage_and_engine_log_rights_hang_where_the_screens_check_them()
        {
            // Providers are collected as the container registers them, which needs Autofac.
            using (var application = AbpApplicationFactory.Create<OptimizationApplicationContractsModule>(o => o.UseAutofac()))
            {
                // Initialize has to run before any service is resolved from the provider.
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Single throws if the group or the permission is missing or appears twice, so
                // either case fails the test.
                var kanban = permissions.GetGroups().Single(g => g.Name == "KanbanReportManage").Permissions.Single(p => p.Name == "OffCutManagement");
                // The child names are sorted ordinally, so the order they are defined in does not
                // matter, but the expected array must itself be in ordinal order.
                Assert.Equal(
                    new[] { OffCutManagementPermissions.OffcutDataDetails.Default, OffCutManagementPermissions.OffcutStatisticsKanbans.Default, OffCutManagementPermissions.OffcutStockDatas.Default },
                    kanban.Children.Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal));

                var engine = permissions.GetGroups().Single(g => g.Name == "OptimizeEngineManage");
                // Unlike the kanban check, nothing is sorted here, so reordering these five
                // definitions breaks the test.
                Assert.Equal(new[] { "OptimizeEngineSetup", "OptimizeEngine", "SplitSaw", "OptimizeEngineLog", "OptimizeDataMaintenance" }, engine.Permissions.Select(p => p.Name));
                // Get looks the permission up by its full name, whatever group it is in; the next
                // two lines check its parent and grandparent.
                var storage = permissions.Get("Optimization.SplitSawSettings.IxtaVanVirtualStorge");
                Assert.Equal("Optimization.SplitSawSettings", storage.Parent.Name);
                Assert.Equal("OptimizeEngineSetup", storage.Parent.Parent.Name);
                Assert.Equal("Optimization.OptimizeEngineQueueLog", permissions.Get("Optimization.OptimizeEngineQueueLog.ControlCenter").Parent.Name);

                // Only the cloud optimisation host address is the host's to grant.
                Assert.Equal(MultiTenancySides.Host, permissions.Get(OptimizationPermissions.ColudOptimizationHostURL).MultiTenancySide);
                // An ordinary permission stays at Both, which sets apart the host-only one above.
                Assert.Equal(MultiTenancySides.Both, permissions.Get("Optimization.Materials.Create").MultiTenancySide);
            }
        }

        [Fact]
        public void An_engine_setting_needs_its_address_import_parameter_paths_and_saw_type()
        {
            // The unchanged baseline has to pass, or none of the failing cases below would show
            // which field caused the failure.
            Assert.True(IsValid(Engine()));
            Assert.False(IsValid(Engine(e => e.IpAddress = null)));
            // 31 characters are rejected, so the address is capped below that.
            Assert.False(IsValid(Engine(e => e.IpAddress = new string('1', 31))));
            // A whitespace-only value fails, as Required does when empty strings are not allowed.
            Assert.False(IsValid(Engine(e => e.OptimizeImportParameter = " ")));
            Assert.False(IsValid(Engine(e => e.SawType = null)));
            // A 257-character optimise path is rejected.
            Assert.False(IsValid(Engine(e => e.OptimizePath = new string('p', 257))));
            // The saw file name is optional: null still validates.
            Assert.True(IsValid(Engine(e => e.SawFileName = null)));
        }

        [Fact]
        public void Offcut_boards_materials_and_split_saws_keep_their_codes_and_sizes_within_limits()
        {
            // Each value here sits on an accepted bound: a 50-character code, length 9999, width 0
            // and stock 99999.
            Assert.True(IsValid(new BoardCreateDto { BoardsCode = new string('B', 50), BoardsLength = 9999, BoardsWidth = 0, BoardsStockQuantity = 99999 }));
            // Sizes alone do not pass: the board code is required.
            Assert.False(IsValid(new BoardCreateDto { BoardsLength = 2440, BoardsWidth = 1220 }));
            Assert.False(IsValid(new BoardCreateDto { BoardsCode = new string('B', 51) }));
            // Each of these cases puts one value just past its bound: length 10000, width -1,
            // stock 100000.
            Assert.False(IsValid(new BoardCreateDto { BoardsCode = "OFF-1", BoardsLength = 10000 }));
            Assert.False(IsValid(new BoardCreateDto { BoardsCode = "OFF-1", BoardsWidth = -1 }));
            Assert.False(IsValid(new BoardUpdateDto { BoardsCode = "OFF-1", BoardsStockQuantity = 100000 }));

            // Thickness 999 and book height 9999 are accepted; the next line shows 1000 is not.
            Assert.True(IsValid(new MaterialCreateDto { MaterialsCode = "MDF18", MaterialsThickness = 999, MaterialsBookHeight = 9999 }));
            Assert.False(IsValid(new MaterialCreateDto { MaterialsCode = "MDF18", MaterialsThickness = 1000 }));
            // The material code is required.
            Assert.False(IsValid(new MaterialCreateDto { MaterialsThickness = 18 }));

            // Saw codes take up to 30 characters; 31 fail and a missing code fails even with a
            // path.
            Assert.True(IsValid(new SplitSawSettingCreateDto { SawCode = new string('S', 30) }));
            Assert.False(IsValid(new SplitSawSettingCreateDto { SawCode = new string('S', 31) }));
            Assert.False(IsValid(new SplitSawSettingCreateDto { SawPath = @"D:\saw" }));
        }

        /// <summary>
        /// Every field that the engine validation test touches gets a value; change runs after the
        /// defaults, and null leaves them as they are.
        /// </summary>
        private static EngineSettingCreateDto Engine(Action<EngineSettingCreateDto> change = null)
        {
            var setting = new EngineSettingCreateDto
            {
                IpAddress = "127.0.0.1",
                OptimizeImportParameter = "Default",
                OptimizePath = @"D:\Optimize",
                SawPath = @"D:\Saw",
                SawType = SawType.CAD5,
                UserNamePath = @"D:\Users",
                AutoOptimizationPath = @"D:\Auto",
                SawFileName = "saw"
            };
            change?.Invoke(setting);
            return setting;
        }

        private static bool IsValid(object input)
        {
            // validateAllProperties true makes the validator check range and length attributes
            // too; with false it checks only Required. The error list is thrown away and only the
            // result counts.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
