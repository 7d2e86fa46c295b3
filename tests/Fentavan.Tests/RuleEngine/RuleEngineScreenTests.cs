using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.iShare.Client.Forms.RuleEngine;
using Fentavan.iShare.Client.Forms.RuleEngine.ViewModules;
using Fentavan.RuleEngine.Shared;
using Fentavan.Tests.BasicSetup;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.RuleEngine
{
    /// <summary>
    /// The rule engine screen (BasicSetup.RuleEngines) as a user reaches it: signed in, opened from the ribbon by its
    /// menu key; a rule module is chosen among those the registered rule hooks give, and a rule of it is added or
    /// edited in the rule detail dialog.
    /// </summary>
    public class RuleEngineScreenTests
    {
        /// <summary>Opens the screen from the ribbon and chooses the module once its modules and engines are listed.</summary>
        internal static RuleEngineView OpenWithModule(Fentavan.iShare.Client.Shell shell, RuleModuleType module)
        {
            var screen = Open<RuleEngineView>(shell, "BasicSetup.RuleEngines");
            ProgramUnderTest.PumpUntil(() => Field<LookUpEdit>(screen, "lookUpModule").Properties.DataSource != null && Rows(screen) != null);
            Choose(screen, module);
            return screen;
        }

        private static void Choose(RuleEngineView screen, RuleModuleType module)
        {
            var rules = Field<GridControl>(screen, "gridControlRule").DataSource;
            Field<LookUpEdit>(screen, "lookUpModule").EditValue = (int)module;
            ProgramUnderTest.PumpUntil(() => Field<GridControl>(screen, "gridControlRule").DataSource != rules);
        }

        /// <summary>Opens the dialog with the button and, once it shows, names the rule and saves it.</summary>
        private static void SaveInDialog(RuleEngineView screen, string button, string ruleName, System.Action<RuleEngineDetailDialog> check = null)
        {
            var rules = Field<GridControl>(screen, "gridControlRule").DataSource;
            var shown = ProgramUnderTest.WhenShown(f => f is RuleEngineDetailDialog, f =>
            {
                try
                {
                    var dialog = (RuleEngineDetailDialog)f;
                    check?.Invoke(dialog);
                    // As typed: the editor shows the name and hands it to the bound rule when it loses the focus.
                    Field<TextEdit>(f, "RuleName").EditValue = ruleName;
                    ((RuleEngineDetailViewModel)dialog.RulebindingSource.Current).RuleName = ruleName;
                    Field<SimpleButton>(f, "Save").PerformClick();
                }
                finally
                {
                    // A refused save would leave the modal dialog open and the test waiting.
                    if (f.DialogResult == DialogResult.None)
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                }
            });
            Field<BarButtonItem>(screen, button).PerformClick();
            ProgramUnderTest.PumpUntil(() => Field<GridControl>(screen, "gridControlRule").DataSource != rules);
            shown.Dispose();
        }

        // Create opens the dialog for the chosen module (PA categories: its rule expression is offered the order
        // item detail's fields); the saved rule and its expression are stored under the module's engine, made with
        // the module's key, and listed under that module only; Edit renames it.
        [Fact]
        public void A_rule_added_in_the_dialog_is_listed_under_its_module_and_renamed() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<BasicSetupClientTestModule>(program.Server))
            {
                InShell(program, shell =>
                {
                    var screen = OpenWithModule(shell, RuleModuleType.PACategory);
                    SaveInDialog(screen, "btnCreate", "Long parts", dialog =>
                    {
                        Assert.Equal((int)RuleModuleType.PACategory, dialog.RuleModuleId);
                        Assert.Contains(dialog.RuleExpression.FilterControl.FilterColumns, c => c.FieldName == "Length");
                        dialog.RuleExpression.FilterString = "[Length] > 1000";
                    });
                    var engine = (RuleEngineDto)Rows(screen).Cast<object>().Single();
                    Assert.Equal(((int)RuleModuleType.PACategory, RuleEngineKeyConsts.PACategory), (engine.RuleModuleId, engine.Key));
                    var rule = (RuleEngineDetailViewModel)Rows(screen, "gridControlRule").Cast<object>().Single();
                    Assert.Equal(("Long parts", "[Length] > 1000", engine.Id), (rule.RuleName, rule.Expression, rule.RuleEngineId));

                    Choose(screen, RuleModuleType.Routing);
                    Assert.Empty(Rows(screen));
                    Assert.Empty(Rows(screen, "gridControlRule"));
                    Choose(screen, RuleModuleType.PACategory);
                    Assert.Single(Rows(screen, "gridControlRule"));

                    Field<GridView>(screen, "gridViewRule").FocusedRowHandle = 0;
                    SaveInDialog(screen, "btnEdit", "Very long parts");
                    Assert.Equal("Very long parts", ((RuleEngineDetailViewModel)Rows(screen, "gridControlRule").Cast<object>().Single()).RuleName);
                });

                var stored = client.ServiceProvider.GetRequiredService<IRuleEngineDetailAppService>().GetListAsync(new GetRuleEngineDetailsInput()).GetAwaiter().GetResult().Items.Single();
                Assert.Equal(("Very long parts", "[Length] > 1000", true), (stored.RuleName, stored.Expression, stored.IsEnable));
            }
        });

        // The dialog's Save checks the rule against its model: a rule without a name keeps the dialog open with the
        // name's error, and nothing is stored.
        [Fact]
        public void The_rule_detail_dialog_refuses_a_rule_without_a_name() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<BasicSetupClientTestModule>(program.Server))
            {
                InShell(program, shell =>
                {
                    var screen = OpenWithModule(shell, RuleModuleType.PACategory);
                    string error = null;
                    var result = DialogResult.Abort;
                    var shown = ProgramUnderTest.WhenShown(f => f is RuleEngineDetailDialog, f =>
                    {
                        try
                        {
                            Field<SimpleButton>(f, "Save").PerformClick();
                            (result, error) = (f.DialogResult, Field<TextEdit>(f, "RuleName").ErrorText);
                        }
                        finally
                        {
                            f.DialogResult = DialogResult.Cancel;
                        }
                    });
                    Field<BarButtonItem>(screen, "btnCreate").PerformClick();
                    ProgramUnderTest.PumpUntil(() => error != null);
                    shown.Dispose();
                    Assert.Equal(DialogResult.None, result);
                    Assert.NotEmpty(error);
                });

                Assert.Empty(client.ServiceProvider.GetRequiredService<IRuleEngineDetailAppService>().GetListAsync(new GetRuleEngineDetailsInput()).GetAwaiter().GetResult().Items);
                Assert.Empty(client.ServiceProvider.GetRequiredService<IRuleEngineAppService>().GetListAsync(new GetRuleEngineInput()).GetAwaiter().GetResult().Items);
            }
        });
    }
}
