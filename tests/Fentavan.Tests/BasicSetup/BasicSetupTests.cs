/*
 * Checks the BasicSetup module from outside the screens in three ways. It creates and lists a code
 * rule through the module's HTTP proxies against the shared server fixture. It builds the
 * contracts module alone and checks where the permission definitions sit in the tree. It runs
 * DataAnnotations validation over the input DTOs to check required fields and length limits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.BasicSetup;
using Fentavan.BasicSetup.Calendars;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.BasicSetup.CustomizeActionMounts;
using Fentavan.BasicSetup.CustomizeButtons;
using Fentavan.BasicSetup.Permissions;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.BasicSetup
{
    /// <summary>
    /// Joins the BasicSetup HTTP API client with the identity-model HTTP client, so
    /// ModuleClient.Start can resolve the module's app service interfaces as authenticated remote
    /// proxies.
    /// </summary>
    [DependsOn(typeof(BasicSetupHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class BasicSetupClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// IClassFixture gives every test in this class the same StandInServer instance, so data
    /// created by one test can still be on the server when the next one runs.
    /// </summary>
    public class BasicSetupTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public BasicSetupTests(StandInServer server)
        {
            _server = server;
        }

        // The code rule screen and the material screen's numbering read the rules from this list.
        [Fact]
        public async Task A_code_rule_created_through_the_module_proxy_is_listed()
        {
            // Disposing the client application at the end of the using block shuts down its
            // service provider. The server keeps the created rule.
            using (var application = ModuleClient.Start<BasicSetupClientTestModule>(_server))
            {
                var codeRules = application.ServiceProvider.GetRequiredService<ICodeRuleAppService>();

                var created = await codeRules.CreateAsync(new CodeRuleCreateDto { CRCode = "SO", CRName = "Sales order number", Connector = "-" });
                // MaxResultCount 999 keeps the new rule on the first page even when earlier tests
                // have already stored rules on the shared server.
                var page = await codeRules.GetListAsync(new GetCodeRulesInput { MaxResultCount = 999 });

                Assert.NotEqual(Guid.Empty, created.Id);
                Assert.Contains(page.Items, r => r.Id == created.Id && r.CRCode == "SO" && r.Connector == "-");
            }
        }

        // The menu opens a basic-setup screen by its permission name (UIHelper's screen keys), and the
        // screens check the action names of BasicSetupPermissions below it.
        [Fact]
        public void The_basic_setup_screens_and_their_actions_hang_under_the_system_setting_group()
        {
            // Only the contracts module is built, with no server, because permission definitions
            // are read from its providers alone.
            using (var application = AbpApplicationFactory.Create<BasicSetupApplicationContractsModule>(o => o.UseAutofac()))
            {
                // Initialize has to run before the service provider is used, because modules
                // finish their setup during initialization.
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Single() requires the SystemSetting group to hold exactly one top-level
                // permission. Any extra root entry makes this line throw.
                var root = permissions.GetGroups().Single(g => g.Name == "SystemSetting").Permissions.Single();
                Assert.Equal("SystemBasicSetting", root.Name);
                // Assert.Equal compares the two sequences in order, so the screens must be defined
                // in exactly this order under SystemBasicSetting.
                Assert.Equal(new[]
                    {
                        BasicSetupPermissions.Calendars.Default, BasicSetupPermissions.CodeRules.Default, BasicSetupPermissions.RuleEngines.Default,
                        BasicSetupPermissions.DatabaseProgramConfigurations.Default, BasicSetupPermissions.CustomizeButtons.Default,
                        BasicSetupPermissions.CustomizeActionMounts.Default, BasicSetupPermissions.Areas.Default,
                        BasicSetupPermissions.ImportRuleMappings.Default, BasicSetupPermissions.UPIRules.Default, BasicSetupPermissions.IXExcelTemplates.Default
                    },
                    root.Children.Select(p => p.Name));
                // Ancestors yields the nearest parent first. DetailCreate therefore gives
                // CodeRules.Default, then SystemBasicSetting, and then the walk stops at the root.
                Assert.Equal(new[] { BasicSetupPermissions.CodeRules.Default, "SystemBasicSetting" }, Ancestors(permissions.Get(BasicSetupPermissions.CodeRules.DetailCreate)));
                Assert.Equal(BasicSetupPermissions.Calendars.Default, permissions.Get(BasicSetupPermissions.Calendars.InitCalendar).Parent.Name);
                Assert.Equal(BasicSetupPermissions.RuleEngines.Default, permissions.Get(BasicSetupPermissions.RuleEngines.DetailAddSub).Parent.Name);
                Assert.Equal(BasicSetupPermissions.IXExcelTemplates.Default, permissions.Get(BasicSetupPermissions.IXExcelTemplates.Preview).Parent.Name);
            }
        }

        [Fact]
        public void Code_rule_and_calendar_inputs_need_their_keys_and_keep_the_stored_lengths()
        {
            // Twenty code characters and eight connector characters are accepted. The cases below
            // drop the code, use 21 code characters, or use 9 connector characters, and each of
            // those is rejected.
            Assert.True(IsValid(new CodeRuleCreateDto { CRCode = new string('C', 20), CRName = "Panel barcode", Connector = new string('-', 8) }));
            Assert.False(IsValid(new CodeRuleCreateDto { CRName = "Panel barcode" }));
            Assert.False(IsValid(new CodeRuleCreateDto { CRCode = new string('C', 21), CRName = "Panel barcode" }));
            Assert.False(IsValid(new CodeRuleUpdateDto { CRCode = "PB", CRName = "Panel barcode", Connector = new string('-', 9) }));

            // A calendar entry with a date and month and day names passes. Leaving out the date,
            // or giving an 11-character month name, is rejected.
            Assert.True(IsValid(new CalendarCreateDto { Date = new DateTime(2024, 3, 1), MonthName = "March", DayName = "Friday" }));
            Assert.False(IsValid(new CalendarCreateDto { MonthName = "March" }));
            Assert.False(IsValid(new CalendarUpdateDto { Date = new DateTime(2024, 9, 1), MonthName = new string('M', 11) }));
        }

        // The button and action dialogs save what the user typed; the limits are those of the module's constants.
        [Fact]
        public void Customize_button_and_action_inputs_need_name_permission_and_key_within_the_module_limits()
        {
            // ButtonType is left unset here, so the next assertion shows that a new button
            // defaults to ExportReport.
            var button = new CustomizeButtonCreateDto { ButtonName = "Print labels", PermissionName = "SplitOrder.Orders" };
            Assert.Equal(ButtonType.ExportReport, button.ButtonType);
            Assert.True(IsValid(button));
            // A button name without a permission name is rejected.
            Assert.False(IsValid(new CustomizeButtonCreateDto { ButtonName = "Print labels" }));
            // The length checks use the module's constants plus one, so they keep following the
            // limits if those constants change.
            Assert.False(IsValid(new CustomizeButtonCreateDto { ButtonName = new string('B', CustomizeButtonConsts.ButtonNameMaxLength + 1), PermissionName = "SplitOrder.Orders" }));
            Assert.False(IsValid(new CustomizeButtonUpdateDto { ButtonName = "Print labels", PermissionName = "SplitOrder.Orders", SQLExpression = new string('S', CustomizeButtonConsts.SQLExpressionMaxLength + 1) }));

            // An action key exactly at ActionKeyMaxLength passes. One character more is rejected,
            // and so is an update that sets only ActionType.
            Assert.True(IsValid(new CustomizeActionMountCreateDto { ActionKey = new string('K', CustomizeActionMountConsts.ActionKeyMaxLength), ExportFileType = ActionExportFileType.Jpg }));
            Assert.False(IsValid(new CustomizeActionMountCreateDto { ActionKey = new string('K', CustomizeActionMountConsts.ActionKeyMaxLength + 1) }));
            Assert.False(IsValid(new CustomizeActionMountUpdateDto { ActionType = ActionType.ReportSplitOutput }));
        }

        /// <summary>
        /// Lazily walks the Parent chain upward and yields each parent's name. A root permission
        /// yields nothing.
        /// </summary>
        private static IEnumerable<string> Ancestors(PermissionDefinition permission)
        {
            for (var parent = permission.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent.Name;
            }
        }

        /// <summary>
        /// Passing true makes the validator check every attribute, such as length limits, and not
        /// only the required ones. The collected errors are thrown away, so only pass or fail is
        /// reported.
        /// </summary>
        private static bool IsValid(object input)
        {
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
