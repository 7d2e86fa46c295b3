/*
 * Opens the package rule, manual packaging rule and tray data screens inside the signed-in shell
 * and checks them against records stored through the Package module's app services. The rule
 * dialog must stay open and store nothing when its code is empty. Deleting the focused manual rule
 * must leave only the other one. Both tray screens must list both stored trays. OpenScreen lets a
 * theory open a screen whose type is known only at run time by making the generic Open helper
 * concrete through reflection.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Package;
using Fentavan.iShare.Client.Forms.Package.PackageRules;
using Fentavan.iShare.Client.Forms.Package.TrayDataSend.ViewModels;
using Fentavan.iShare.Client.Forms.Package.ViewModels;
using Fentavan.iShare.Client.Forms.TrayDataSend;
using Fentavan.Package.GeneratePackageRules;
using Fentavan.Package.PackageRules;
using Fentavan.Package.TrayDataSends;
using Fentavan.SplitOrder.Orders;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Package
{
    /// <summary>
    /// The Package area's list screens that the menu names, as a user reaches them: signed in, opened
    /// from the ribbon by their menu key, on records the test stored through the module's app service.
    /// </summary>
    public class PackageListScreenTests
    {

        /// <summary>Open&lt;T&gt; of a screen type that a theory's case names.</summary>
        internal static Control OpenScreen(Fentavan.iShare.Client.Shell shell, string menuKey, Type screenType) =>
            (Control)typeof(Fentavan.Tests.Warehouse.WarehouseScreenTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static)
                .MakeGenericMethod(screenType).Invoke(null, new object[] { shell, menuKey });

        /// <summary>
        /// Focuses a row of the screen's gridView by its data row index; callers look the index up
        /// in Rows instead of assuming which order the grid lists rows in.
        /// </summary>
        private static void Focus(object screen, int row) => Field<GridView>(screen, "gridView").FocusedRowHandle = row;

        /// <summary>
        /// Stores two rules with different box sequence types; the dialog test relies on the count
        /// of two to show that a refused save added nothing.
        /// </summary>
        private static IPackageRuleAppService StoreTwoRules(IServiceProvider services)
        {
            var rules = services.GetRequiredService<IPackageRuleAppService>();
            rules.CreateAsync(new PackageRuleCreateDto { PackageTypeCode = "DOOR", PackageTypeName = "Doors", BoxSequenceType = BoxSequenceType.Size }).GetAwaiter().GetResult();
            rules.CreateAsync(new PackageRuleCreateDto { PackageTypeCode = "PANEL", PackageTypeName = "Panels", BoxSequenceType = BoxSequenceType.RuleSequenceNo }).GetAwaiter().GetResult();
            return rules;
        }

        // The rule's code and name are required: the dialog stays open on an empty code and nothing is stored.
        [Fact]
        public void The_package_rule_dialog_refuses_a_rule_without_a_code() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            {
                var rules = StoreTwoRules(client.ServiceProvider);
                // Declared outside the shell callback so that it can be asserted after the shell
                // has closed.
                var stayedOpen = false;

                InShell(program, shell =>
                {
                    var screen = Open<PackageRuleView>(shell, "Package.Basic.PackageRules");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var done = false;
                    var dialog = ProgramUnderTest.WhenShown(f => f is PackageRuleDialog, f =>
                    {
                        ((PackageRuleViewModel)((PackageRuleDialog)f).bindingSource.Current).PackageTypeName = "Hardware";
                        Field<BaseEdit>(f, "PackageTypeNameTextEdit").EditValue = "Hardware";
                        Field<SimpleButton>(f, "Save").PerformClick();
                        // Read right after Save: the dialog must still be visible and must not
                        // have set DialogResult.OK.
                        stayedOpen = f.Visible && f.DialogResult != DialogResult.OK;
                        // Cancel closes the dialog so that the Add click returns and the pump can
                        // finish.
                        Field<SimpleButton>(f, "btnCancel").PerformClick();
                        done = true;
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    ProgramUnderTest.PumpUntil(() => done);
                    dialog.Dispose();
                });

                Assert.True(stayedOpen);
                // Still two rules on the server: the refused save stored nothing.
                Assert.Equal(2, rules.GetListAsync(new GetPackageRulesInput()).GetAwaiter().GetResult().Items.Count);
            }
        });

        /// <summary>
        /// Deletes BY-SALES after the confirmation box is answered with Yes; the list drops to one,
        /// and only BY-ORDER remains on the server.
        /// </summary>
        [Fact]
        public void The_manual_packaging_rule_screen_lists_the_stored_rules_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            {
                var rules = client.ServiceProvider.GetRequiredService<IGeneratePackageRulesAppService>();
                rules.CreateAsync(new GeneratePackageRuleCreateDto { RuleCode = "BY-ORDER", RuleName = "By order", IsEnable = true }).GetAwaiter().GetResult();
                rules.CreateAsync(new GeneratePackageRuleCreateDto { RuleCode = "BY-SALES", RuleName = "By sales order" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<GeneratePackageRuleView>(shell, "Package.GeneratePackageRules");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The index of BY-SALES is found in the rows as they are listed, since this
                    // test does not fix the order of the grid.
                    Focus(screen, Rows(screen).Cast<GeneratePackageRulesViewModel>().ToList().FindIndex(r => r.RuleCode == "BY-SALES"));
                    // Setting DialogResult to Yes on the shown box answers the delete confirmation
                    // without any user.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                Assert.Equal("BY-ORDER", rules.GetListAsync(new GetGeneratePackageRulesInput()).GetAwaiter().GetResult().Items.Single().RuleCode);
            }
        });

        // The tray data screen and its history list the trays of the tray data service (the history those whose data is sent).
        [Theory]
        [InlineData("Package.TrayDataSend", typeof(TrayDataSendView))]
        [InlineData("Package.TrayDataSendHistory", typeof(TrayDataSendHistoryView))]
        public void The_tray_data_screens_list_the_stored_trays(string menuKey, Type screenType) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            {
                var trays = client.ServiceProvider.GetRequiredService<ITrayDataSendsAppService>();
                // IsSendDataComplete is true only in the history case, so each screen gets trays
                // that its own listing includes.
                trays.CreateAsync(new TrayDataSendCreateDto { OrderId = "SO-1", TrayCode = "T-01", TrayInfoCode = "T-01-A", TrayPackageCnt = 4, IsSendDataComplete = screenType == typeof(TrayDataSendHistoryView) }).GetAwaiter().GetResult();
                trays.CreateAsync(new TrayDataSendCreateDto { OrderId = "SO-2", TrayCode = "T-02", TrayInfoCode = "T-02-A", TrayPackageCnt = 2, IsSendDataComplete = screenType == typeof(TrayDataSendHistoryView) }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = OpenScreen(shell, menuKey, screenType);
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Codes are sorted before the comparison, so the check does not depend on the
                    // order of the grid.
                    Assert.Equal(new[] { "T-01", "T-02" }, Rows(screen).Cast<TrayDataSendViewModel>().Select(t => t.TrayCode).OrderBy(c => c));
                });
            }
        });
    }
}
