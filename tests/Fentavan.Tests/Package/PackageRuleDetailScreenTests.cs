/*
 * Drives the package rule screen through the shell against a rule stored first through the rule
 * app service, so the screen lists exactly one rule. The Add detail button opens
 * PackageRuleDetailDialog, so each test registers a WhenShown handler for it before the click. The
 * first test tries to save without a code, then with one, and checks the detail row listed under
 * the rule. The second test reads the SQL the dialog builds from an Or filter and cancels. Values
 * seen inside the handlers are kept in locals and asserted after the shell has closed.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Package;
using Fentavan.iShare.Client.Forms.Package.ViewModels;
using Fentavan.Package.PackageRules;
using Fentavan.SplitOrder.Orders;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Package
{
    /// <summary>
    /// The package rule screen's details (Package.Basic.PackageRules.CreateDetail): a detail of the chosen rule added in
    /// PackageRuleDetailDialog, its rule expression the dialog's filter, listed below the rules.
    /// </summary>
    public class PackageRuleDetailScreenTests
    {
        // The detail's code is required: the dialog stays open without it, and saves once it is given.
        [Fact]
        public void The_package_rule_screen_adds_a_detail_of_the_chosen_rule_in_the_rule_detail_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            // The client module starts against the program's own server, so the rule it creates is
            // the data the screen loads.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            {
                // The created rule's Id is later expected as the listed detail's PackageRuleId.
                var rule = client.ServiceProvider.GetRequiredService<IPackageRuleAppService>()
                    .CreateAsync(new PackageRuleCreateDto { PackageTypeCode = "DOOR", PackageTypeName = "Doors", BoxSequenceType = BoxSequenceType.Size }).GetAwaiter().GetResult();
                // Both locals are set inside the dialog handler and the shell callback and only
                // checked once InShell has returned.
                var stayedOpen = false;
                PackageRuleDetailViewModel listed = null;

                InShell(program, shell =>
                {
                    var screen = Open<PackageRuleView>(shell, "Package.Basic.PackageRules");
                    // The ?. covers a grid that has no data source yet. A detail count of 0,
                    // rather than null, shows the detail grid has been bound before Add detail is
                    // clicked.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1 && Rows(screen, "gridControlDetail")?.Count == 0);
                    // Registered before the click at btnAddDetail, because the dialog opens from
                    // that click; the returned handle is disposed once the row is listed so the
                    // handler stops watching.
                    var dialog = ProgramUnderTest.WhenShown(f => f is PackageRuleDetailDialog, f =>
                    {
                        var detail = (PackageRuleDetailDialog)f;
                        var model = (PackageRuleDetailViewModel)detail.bindingSource.Current;
                        model.RuleName = "Thick doors";
                        // The name goes into both the bound model and its editor, so it is present
                        // whichever of the two the save reads.
                        Field<BaseEdit>(f, "RuleNameTextEdit").EditValue = "Thick doors";
                        detail.filterControl1.FilterString = "[Thk] > 18";
                        Field<SimpleButton>(f, "Save").PerformClick();
                        // The first save has no code: a dialog still visible and without an OK
                        // result means the save was refused.
                        stayedOpen = f.Visible && f.DialogResult != DialogResult.OK;
                        model.RuleCode = "D-THICK";
                        Field<BaseEdit>(f, "RuleCodeTextEdit").EditValue = "D-THICK";
                        // The second save, now with a code, is expected to close the dialog and
                        // add the detail.
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAddDetail").PerformClick();
                    // The detail grid fills only after the dialog saves, so the test pumps until
                    // its single row appears.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControlDetail")?.Count == 1);
                    dialog.Dispose();
                    listed = Rows(screen, "gridControlDetail").Cast<PackageRuleDetailViewModel>().Single();
                });

                Assert.True(stayedOpen);
                // The rule expression is expected to be exactly the filter string set in the
                // dialog.
                Assert.Equal(new object[] { "D-THICK", "Thick doors", "[Thk] > 18", rule.Id }, new object[] { listed.RuleCode, listed.RuleName, listed.RuleExpression, listed.PackageRuleId });
            }
        });

        // The dialog shows the rule's SQL: the filter the user builds, as a whole, and the part's packing category
        // set and not N; a filter of two conditions joined by Or keeps the category conditions on both.
        [Fact]
        public void The_rule_detail_dialog_shows_the_category_conditions_on_the_whole_of_an_or_filter() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IPackageRuleAppService>()
                    .CreateAsync(new PackageRuleCreateDto { PackageTypeCode = "DOOR", PackageTypeName = "Doors", BoxSequenceType = BoxSequenceType.Size }).GetAwaiter().GetResult();
                string sql = null;

                InShell(program, shell =>
                {
                    var screen = Open<PackageRuleView>(shell, "Package.Basic.PackageRules");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    var dialog = ProgramUnderTest.WhenShown(f => f is PackageRuleDetailDialog, f =>
                    {
                        ((PackageRuleDetailDialog)f).filterControl1.FilterString = "[Thk] > 18 Or [Thk] < 5";
                        // The memo is read straight after the filter is set, so the dialog must
                        // rebuild its SQL as the filter changes.
                        sql = Field<MemoEdit>(f, "memoEdit1").Text;
                        // Cancel closes the dialog without adding a detail.
                        Field<SimpleButton>(f, "btnCancel").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAddDetail").PerformClick();
                    ProgramUnderTest.PumpUntil(() => sql != null);
                    dialog.Dispose();
                });

                // Only the end of the SQL is checked. The whole Or filter sits in its own
                // parentheses ahead of the two PACategory conditions, so those conditions hold on
                // both branches.
                Assert.EndsWith(" WHERE ((([Thk] > 18) or ([Thk] < 5)) and ([PACategory] <> N'') and ([PACategory] <> N'N'))", sql);
            }
        });
    }
}
