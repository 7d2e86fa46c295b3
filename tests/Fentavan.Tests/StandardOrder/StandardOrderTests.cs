/*
 * Checks StandardOrder contracts without the GUI. It runs a workshop round trip through the HTTP
 * client proxy against a StandInServer shared by the class fixture, checks the parent chain of the
 * permissions the screens check, and checks data-annotation limits on basic-setting DTOs.
 * StandardOrderClientTestModule is the client module the other StandardOrder test classes start
 * with ModuleClient.Start.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.StandardOrder;
using Fentavan.StandardOrder.StandardOrderFactories;
using Fentavan.StandardOrder.StandardOrderUnits;
using Fentavan.StandardOrder.StandardOrderWorkShops;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.StandardOrder
{
    /// <summary>
    /// Declares nothing of its own. The DependsOn list brings in the StandardOrder HTTP API client
    /// proxies and identity-model token handling, so app-service interfaces resolve to remote
    /// calls.
    /// </summary>
    [DependsOn(typeof(StandardOrderHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class StandardOrderClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// IClassFixture makes xUnit create one StandInServer for all tests in this class and pass it
    /// to each instance's constructor.
    /// </summary>
    public class StandardOrderTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public StandardOrderTests(StandInServer server)
        {
            _server = server;
        }

        // The operation dialog and the employee calendar pick a workshop from this list.
        [Fact]
        public async Task A_workshop_created_through_the_StandardOrder_proxy_is_listed_for_the_workshop_look_up()
        {
            using (var application = ModuleClient.Start<StandardOrderClientTestModule>(_server))
            {
                var workShops = application.ServiceProvider.GetRequiredService<IStandardOrderWorkShopsAppService>();

                var created = await workShops.CreateAsync(new StandardOrderWorkShopCreateDto { WSCode = "WS-07", WSName = "Panel line", WSWaterNumber = "07" });
                // The list is requested with LanguageCode zh-Hans. Contains, not Single, allows
                // for other workshops that earlier tests left on the shared server.
                var list = await workShops.GetWorkShopListAsync(new GetStandardOrderWorkShopsInput { LanguageCode = "zh-Hans" });

                Assert.Contains(list, w => w.Id == created.Id && w.WSCode == "WS-07" && w.WSName == "Panel line" && w.WSWaterNumber == "07");
            }
        }

        // The screens check these names; each hangs under the menu node of its page.
        [Fact]
        public void The_permissions_the_standard_order_screens_check_hang_under_their_menu_nodes()
        {
            // Built from the contracts module alone with Autofac and no server or client.
            // Permission definitions are read once Initialize has run.
            using (var application = AbpApplicationFactory.Create<StandardOrderApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Ancestors lists parents nearest first: MaterialPreparation gives its page,
                // StandardProductionBatches, then SchedulingManagement.
                Assert.Equal(new[] { "StandardOrder.StandardProductionBatches", "StandardOrder.SchedulingManagement" }, Ancestors(permissions.Get("StandardOrder.StandardProductionBatches.MaterialPreparation")));
                Assert.Equal(new[] { "StandardOrder.OrderPools", "StandardOrder.SchedulingManagement" }, Ancestors(permissions.Get("StandardOrder.OrderPools.ConfirmScheduling")));
                Assert.Equal(new[] { "StandardOrder.StandardOrderEmployeeCalendars", "StandardOrder.BasicSetting" }, Ancestors(permissions.Get("StandardOrder.StandardOrderEmployeeCalendars.BatchBingUser")));
                Assert.Equal(new[] { "StandardOrder.SchedulingManagement" }, Ancestors(permissions.Get("StandardOrder.SchedulingManagement.ProductionStatistics")));
                Assert.Equal(new[] { "StandardOrder.StandardOrderApp" }, Ancestors(permissions.Get("StandardOrder.StandardOrderApp.StandardTrackingCardScan")));
                // QualityInspectionManagement is checked only for being found through the
                // StandardOrderManage group, not for its parents.
                Assert.NotNull(permissions.GetGroups().Single(g => g.Name == "StandardOrderManage").GetPermissionOrNull("StandardOrder.QualityInspectionManagement"));
            }
        }

        // The workshop, unit and factory dialogs require a code and cut it to the column sizes.
        [Fact]
        public void Basic_setting_inputs_require_their_codes_and_keep_the_column_limits()
        {
            // Each pair brackets a limit: a 50-character WSCode passes, a three-character
            // WSWaterNumber fails where two characters pass, and an update without WSCode fails.
            Assert.True(IsValid(new StandardOrderWorkShopCreateDto { WSCode = new string('W', 50), WSName = "Panel line", WSWaterNumber = "07" }));
            Assert.False(IsValid(new StandardOrderWorkShopCreateDto { WSCode = "WS-07", WSName = "Panel line", WSWaterNumber = "007" }));
            Assert.False(IsValid(new StandardOrderWorkShopUpdateDto { WSName = "Panel line" }));

            Assert.True(IsValid(new StandardOrderUnitCreateDto { UnitCode = "M2", UnitName = "Square metre", UnitType = UnitType.TwoFaceArea }));
            // A 21-character UnitCode fails on create, and a 201-character UnitFormula fails on
            // update.
            Assert.False(IsValid(new StandardOrderUnitCreateDto { UnitCode = new string('U', 21), UnitName = "Square metre" }));
            Assert.False(IsValid(new StandardOrderUnitUpdateDto { UnitCode = "M2", UnitName = "Square metre", UnitFormula = new string('F', 201) }));

            // Both factory inputs are refused: the create carries a three-character
            // FactoryWaterNumber, and the update has no FCode at all.
            Assert.False(IsValid(new StandardOrderFactoryCreateDto { FCode = "F1", FactoryWaterNumber = "001" }));
            Assert.False(IsValid(new StandardOrderFactoryUpdateDto { FactoryWaterNumber = "01" }));
        }

        /// <summary>
        /// Follows Parent links up to the root, yielding each ancestor's name nearest first. A
        /// top-level permission yields nothing.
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
            // Passing true for validateAllProperties makes the length attributes count as well;
            // with false, only Required attributes would be checked.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
