/*
 * Runs one delete scenario over many list screens, plus a check of the role list.
 * BasicSetupMoreClientTestModule pulls in several areas' client test modules, so one ModuleClient
 * resolves the app services that the data rows use. DeletingScreens yields, for each screen, its
 * menu key, its screen type, a store action and a count function, all built by Screen. The theory
 * stores two records, opens the screen through WarehouseScreenTests' non-public generic Open,
 * deletes the focused record with the confirmation answered Yes, and expects the server count to
 * be 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Fentavan.BasicSetup.CustomizeActionMounts;
using Fentavan.BasicSetup.DatabaseProgramConfigurations;
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.BasicSetup.UPIRules;
using Fentavan.DataPermission.DataPermissions;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.EventHubs.BusinessEventHubs;
using Fentavan.iShare.Client.Forms.BasicSetup;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts;
using Fentavan.iShare.Client.Forms.DataPermission;
using Fentavan.iShare.Client.Forms.IdentityManagement;
using Fentavan.iShare.Client.Forms.IdentityManagement.ViewModels;
using Fentavan.iShare.Client.Forms.EventHub.BusinessEventHub;
using Fentavan.iShare.Client.Forms.Personnel.Employees;
using Fentavan.iShare.Client.Forms.RuleEngine;
using Fentavan.ProductionScheduling.Employees;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.DataPermission;
using Fentavan.Tests.Dictionary;
using Fentavan.Tests.EventHubs;
using Fentavan.Tests.ProductionScheduling;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.BasicSetup
{
    /// <summary>
    /// Depending on these client test modules puts the app services of personnel, data permission,
    /// dictionary and event hubs into the same client provider.
    /// </summary>
    [DependsOn(typeof(BasicSetupClientTestModule), typeof(EventHubsClientTestModule), typeof(DictionaryClientTestModule),
        typeof(ProductionSchedulingClientTestModule), typeof(DataPermissionClientTestModule))]
    public class BasicSetupMoreClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// More of the BasicSetup area's screens that the menu names (personnel, access rules, rule engines,
    /// dictionaries, event hubs, identity, ...), as a user reaches them: signed in, opened from the ribbon
    /// by their menu key, on records the test stored through the module's app service.
    /// </summary>
    public class BasicSetupMoreScreenTests
    {

        /// <summary>
        /// The screen type reaches the theory as a runtime Type, so Open is found by reflection as
        /// a static non-public method, closed over that type with MakeGenericMethod, and invoked
        /// with a null target.
        /// </summary>
        private static Control OpenScreen(Fentavan.iShare.Client.Shell shell, Type screenType, string menuKey) =>
            (Control)typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod(screenType).Invoke(null, new object[] { shell, menuKey });

        /// <summary>
        /// Wraps the typed store and count lambdas into delegates over IServiceProvider, so each
        /// MemberData row carries only non-generic values. The service is resolved when the
        /// delegate runs, from whatever provider the test passes in.
        /// </summary>
        private static object[] Screen<TScreen, TService>(string menuKey, Func<TService, Task> store, Func<TService, long> count) => new object[]
        {
            menuKey, typeof(TScreen),
            (Action<IServiceProvider>)(services => store(services.GetRequiredService<TService>()).GetAwaiter().GetResult()),
            (Func<IServiceProvider, long>)(services => count(services.GetRequiredService<TService>()))
        };

        public static IEnumerable<object[]> DeletingScreens()
        {
            yield return Screen<EmployeesView, IEmployeesAppService>("Personnel.Employees",
                s => s.CreateAsync(new EmployeeCreateDto { EmployeeCode = "E1", EmployeeName = "Ann", UserId = Guid.NewGuid() }), s => s.GetListAsync(new GetEmployeesInput()).GetAwaiter().GetResult().TotalCount);
            // Each store call uses a new Guid for RoleId, so the two calls update rules of two
            // different roles and produce two rows.
            yield return Screen<RoleAccessRulesView, IDataPermissionAppService>("DataPermission.AccessRules.RoleAccessRules",
                s => s.UpdateRoleRuleAsync(new UpdateRoleAccessRuleInput { RoleId = Guid.NewGuid(), TableName = "SalesOrder", IsEnable = true, Rules = "DealerId = @UserDealerId" }),
                s => s.GetRoleAccessRulesAsync(new PagedAndSortedResultRequestDto()).GetAwaiter().GetResult().TotalCount);
            // The same applies to UserId here: each call yields a rule for a separate user.
            yield return Screen<UserAccessRulesView, IDataPermissionAppService>("DataPermission.AccessRules.UserAccessRules",
                s => s.UpdateUserRuleAsync(new UpdateUserAccessRuleInput { UserId = Guid.NewGuid(), TableName = "SalesOrder", IsEnable = true, Rules = "DealerId = @UserDealerId" }),
                s => s.GetUserAccessRulesAsync(new PagedAndSortedResultRequestDto()).GetAwaiter().GetResult().TotalCount);
            yield return Screen<RuleEngineView, IRuleEngineAppService>("BasicSetup.RuleEngines",
                s => s.CreateAsync(new RuleEngineCreateDto { Key = "SO", Name = "Sales order", Connector = "-" }), s => s.GetListAsync(new GetRuleEngineInput()).GetAwaiter().GetResult().TotalCount);
            yield return Screen<DataDictionaryView, IDataDictionaryAppService>("Dictionary.Basic.DataDictionaries",
                s => s.CreateAsync(new DataDictionaryCreateDto { Code = "DeliveryMethod", Name = "Delivery method" }), s => s.GetListAsync(new GetDataDictionariesInput()).GetAwaiter().GetResult().TotalCount);
            yield return Screen<BusinessEventHubView, IBusinessEventHubJobAppService>("EventHubs.BusinessEventHubs",
                s => s.CreateAsync(new BusinessEventHubDto { Name = "OrderAudited", IsActive = true }), s => s.GetListAsync(new PagedAndSortedResultRequestDto()).GetAwaiter().GetResult().TotalCount);
            yield return Screen<DatabaseProgramConfigurationView, IDatabaseProgramConfigurationsAppService>("BasicSetup.DatabaseProgramConfigurations",
                s => s.CreateAsync(new DatabaseProgramConfigurationCreateDto { ProgramName = "sp_audit", ProgramContent = "select 1", IsEnable = true }), s => s.GetListAsync(new GetDatabaseProgramConfigurationsInput()).GetAwaiter().GetResult().TotalCount);
            yield return Screen<CustomizeActionMountView, ICustomizeActionMountAppService>("BasicSetup.CustomizeActionMounts",
                s => s.CreateAsync(new CustomizeActionMountCreateDto { ActionKey = "SalesOrder.Audit", SQLExpression = "exec AuditOrder @Id" }), s => s.GetListAsync(new GetCustomizeActionMountsInput()).GetAwaiter().GetResult().TotalCount);
            // A default-valued create DTO is enough to make a row for this screen.
            yield return Screen<UPIRulesView, IUPIRulesAppService>("BasicSetup.UPIRules",
                s => s.CreateAsync(new UPIRuleCreateDto()), s => s.GetListAsync(new GetUPIRulesInput()).GetAwaiter().GetResult().TotalCount);
        }

        // Each screen lists its app service's records when it opens, and its delete (confirmed) removes
        // the focused one on the server.
        [Theory]
        [MemberData(nameof(DeletingScreens))]
        public void A_screen_opened_from_the_ribbon_lists_the_two_stored_records_and_deletes_the_chosen_one(string menuKey, Type screenType, Action<IServiceProvider> store, Func<IServiceProvider, long> count) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<BasicSetupMoreClientTestModule>(program.Server))
            {
                // Store runs twice so that a delete leaves one record to count.
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    var screen = OpenScreen(shell, screenType, menuKey);
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The Yes answerer is armed before the click, because the confirmation is
                    // modal.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // The count is taken from the server after the shell has closed, through the row's
                // own service call.
                Assert.Equal(1, count(client.ServiceProvider));
            }
        });

        // The role screen lists the roles the server holds.
        [Fact]
        public void The_role_screen_lists_the_roles_of_the_server() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    var screen = Open<RoleView>(shell, "AbpIdentity.Roles");
                    // The test expects a fresh server to hold a single role, named admin.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    Assert.Equal("admin", Rows(screen).Cast<RoleViewModel>().Single().Name);
                });
            }
        });
    }
}
