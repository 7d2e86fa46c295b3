/*
 * Drives the warehouse rule screen end to end through the real WinForms shell. Each test seeds
 * rules through the SplitOrder module's HTTP proxy, signs in, and opens the screen by clicking the
 * ribbon item whose menu tag carries the key as its RequiredPolicy. It then waits with PumpUntil
 * until the grid's data source reaches the expected count. The static helpers are internal so
 * other screen tests can reuse them, and Field and Rows reach the screens' non-public controls by
 * reflection. Each test ends by re-reading the rules through the same proxy, so it checks stored
 * state rather than only the grid.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.Warehouse;
using Fentavan.iShare.Client.Forms.Warehouse.WMSMaterialCalculationRules;
using Fentavan.SplitOrder.MaterialCalculationRules;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ShellForm = Fentavan.iShare.Client.Shell;

namespace Fentavan.Tests.Warehouse
{
    /// <summary>
    /// The warehouse screens as a user reaches them: signed in through the login form, opened from the
    /// main window's ribbon by their menu key, on data the test stored through the module's app service.
    /// </summary>
    public class WarehouseScreenTests
    {
        /// <summary>Signs in as the stand-in server's user, runs the action in the main window, then logs out (back to the login form).</summary>
        internal static void InShell(ProgramUnderTest program, Action<ShellForm> action)
        {
            // Order matters: the credentials go into the login form first, and only then is SignIn
            // given the action to run in the main window.
            ShellTests.Type(program, StandInServer.UserName, StandInServer.Password);
            ShellTests.SignIn(program, action);
        }

        /// <summary>Clicks the ribbon item of the menu key and returns the screen the main window opened.</summary>
        internal static T Open<T>(ShellForm shell, string menuKey) where T : Control
        {
            // Walks every item linked into every group of every ribbon page and picks the first
            // whose Tag is a CustomizeMenuDto with RequiredPolicy equal to the key. Items with
            // another tag or no tag give null and are skipped. First throws
            // InvalidOperationException when nothing matches, so a wrong key fails here.
            shell.Ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).Select(l => l.Item)
                .First(i => (i.Tag as Fentavan.CustomMenu.CustomizeMenus.CustomizeMenuDto)?.RequiredPolicy == menuKey).PerformClick();
            // PerformClick only asks the shell to open the screen, and the control may appear
            // later. The search is therefore repeated, and the assignment inside the lambda
            // carries the found control out.
            T screen = null;
            ProgramUnderTest.PumpUntil(() => (screen = Find<T>(shell)) != null);
            return screen;
        }

        /// <summary>
        /// Depth-first search that checks a level's direct children of type T before descending
        /// into each child in Controls order, returning null when no descendant is a T. For
        /// example, if the shell holds a panel that holds the screen, the shell's own children have
        /// no T and the recursion into the panel finds it.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control =>
            parent.Controls.OfType<T>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);

        /// <summary>
        /// Reads an instance field by exact name from the runtime type, public or not. An unknown
        /// name makes GetField return null, so GetValue throws NullReferenceException, and a field
        /// of another type fails the cast. Private fields declared on a base class are not found
        /// this way.
        /// </summary>
        internal static TField Field<TField>(object screen, string name) =>
            (TField)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(screen);

        /// <summary>
        /// Gives null when the grid's DataSource is not an IList, for example before data is bound.
        /// Callers use ?. so null simply means keep waiting.
        /// </summary>
        internal static IList Rows(object screen, string grid = "gridControl") => Field<GridControl>(screen, grid).DataSource as IList;

        /// <summary>
        /// One pre-occupancy rule is stored before sign-in, so the first load must show exactly one
        /// row; deleting it must empty both the grid and the server.
        /// </summary>
        [Fact]
        public void The_WMS_rule_screen_lists_the_stored_pre_occupancy_rules_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            // The client starts against program.Server, so the rules it creates are the ones the
            // shell's screen reads.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<Fentavan.Tests.SplitOrder.SplitOrderClientTestModule>(program.Server))
            {
                var rules = client.ServiceProvider.GetRequiredService<IMaterialCalculationRulesAppService>();
                // GetAwaiter().GetResult() blocks the GUI thread until the rule is stored, so the
                // rule exists before the screen first loads.
                rules.CreateAsync(new MaterialCalculationRuleCreateDto { RuleExpression = "Thk > 18", IsWMSPreOccupancy = true, OccupancyType = PreOccupancyType.BoardOrMetal }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<WMSMaterialCalculationRulesView>(shell, "Warehouse.WMSMaterialCalculationRules");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_MaterialCalculationRule")?.Count == 1);
                    // No message-box handler is registered in this test, so the wait for zero rows
                    // only ends if the delete completes without a confirmation being answered.
                    Field<BarButtonItem>(screen, "btnDeleteRule").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_MaterialCalculationRule")?.Count == 0);
                });

                // Runs after logout and asks the server directly, so an empty grid on its own
                // cannot make the test pass.
                Assert.Empty(rules.GetMaterialCalculationRulesForWMSAsync(new GetMaterialCalculationRulesInput { IsWMSPreOccupancy = true }).GetAwaiter().GetResult());
            }
        });

        // Each reservation type keeps one rule: adding a second rule of a type that is listed shows a
        // message and stores nothing.
        [Fact]
        public void The_WMS_rule_screen_refuses_a_second_rule_for_a_reservation_type() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<Fentavan.Tests.SplitOrder.SplitOrderClientTestModule>(program.Server))
            {
                var rules = client.ServiceProvider.GetRequiredService<IMaterialCalculationRulesAppService>();
                rules.CreateAsync(new MaterialCalculationRuleCreateDto { RuleExpression = "Thk > 18", IsWMSPreOccupancy = true, OccupancyType = PreOccupancyType.BoardOrMetal }).GetAwaiter().GetResult();
                // Set by the message-box handler and read after InShell returns, which is why it
                // is declared outside the lambda.
                string message = null;

                InShell(program, shell =>
                {
                    var screen = Open<WMSMaterialCalculationRulesView>(shell, "Warehouse.WMSMaterialCalculationRules");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_MaterialCalculationRule")?.Count == 1);
                    // Both handlers are registered before btnAddRule is clicked so they answer the
                    // dialog and the box as soon as each appears; the box is closed once its text
                    // is captured.
                    var refused = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                    var dialog = ProgramUnderTest.WhenShown(f => f is WMSMaterialCalculationRuleDialog, f =>
                    {
                        // Controls.Find with true searches nested controls, and Single demands
                        // exactly one TextEdit of that name. btnSave is then read through
                        // typeof(WarehouseFieldsDialog), which finds a private field declared on
                        // that type; the Field helper, which looks on the runtime type, would miss
                        // it.
                        f.Controls.Find("RuleExpressionEdit", true).OfType<TextEdit>().Single().EditValue = "Thk > 25";
                        ((SimpleButton)typeof(WarehouseFieldsDialog).GetField("btnSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAddRule").PerformClick();
                    // The wait ends on the message, not the grid, because a refused add leaves the
                    // row count at one.
                    ProgramUnderTest.PumpUntil(() => message != null);
                    // Disposing the handlers stops them from answering forms that the shell shows
                    // later.
                    refused.Dispose();
                    dialog.Dispose();
                });

                // Only the start of the message is compared, so any text after that prefix may
                // vary.
                Assert.StartsWith("已存在", message);
                // Single shows the refused add stored nothing beside the seeded rule.
                Assert.Single(rules.GetMaterialCalculationRulesForWMSAsync(new GetMaterialCalculationRulesInput { IsWMSPreOccupancy = true }).GetAwaiter().GetResult());
            }
        });
    }
}
