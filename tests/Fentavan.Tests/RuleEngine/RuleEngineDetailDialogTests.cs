using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.iShare.Client.Forms.RuleEngine;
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
    /// The rule detail dialog as the rule engine screen (BasicSetup.RuleEngines, from the ribbon) opens it for a new
    /// rule: its editors start empty, bound to the new rule.
    /// </summary>
    public class RuleEngineDetailDialogTests
    {
        // Cancel closes the dialog although its editors are empty (an empty editor that its binding refused would
        // cancel the close and keep the focus), and nothing is stored.
        [Fact]
        public void Cancel_closes_the_new_rule_dialog_with_its_editors_empty() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<BasicSetupClientTestModule>(program.Server))
            {
                InShell(program, shell =>
                {
                    var screen = RuleEngineScreenTests.OpenWithModule(shell, RuleModuleType.PACategory);
                    bool? closed = null;
                    var shown = ProgramUnderTest.WhenShown(f => f is RuleEngineDetailDialog, f =>
                    {
                        var closing = false;
                        f.FormClosed += (s, e) => closing = true;
                        Field<SimpleButton>(f, "Close").PerformClick();
                        closed = closing;
                        if (!closing)
                        {
                            f.DialogResult = DialogResult.Cancel;
                        }
                    });
                    Field<BarButtonItem>(screen, "btnCreate").PerformClick();
                    ProgramUnderTest.PumpUntil(() => closed != null);
                    shown.Dispose();
                    Assert.True(closed);
                });

                Assert.Empty(client.ServiceProvider.GetRequiredService<IRuleEngineDetailAppService>().GetListAsync(new GetRuleEngineDetailsInput()).GetAwaiter().GetResult().Items);
            }
        });
    }
}
