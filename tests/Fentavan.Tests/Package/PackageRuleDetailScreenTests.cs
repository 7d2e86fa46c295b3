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
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            {
                var rule = client.ServiceProvider.GetRequiredService<IPackageRuleAppService>()
                    .CreateAsync(new PackageRuleCreateDto { PackageTypeCode = "DOOR", PackageTypeName = "Doors", BoxSequenceType = BoxSequenceType.Size }).GetAwaiter().GetResult();
                var stayedOpen = false;
                PackageRuleDetailViewModel listed = null;

                InShell(program, shell =>
                {
                    var screen = Open<PackageRuleView>(shell, "Package.Basic.PackageRules");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1 && Rows(screen, "gridControlDetail")?.Count == 0);
                    var dialog = ProgramUnderTest.WhenShown(f => f is PackageRuleDetailDialog, f =>
                    {
                        var detail = (PackageRuleDetailDialog)f;
                        var model = (PackageRuleDetailViewModel)detail.bindingSource.Current;
                        model.RuleName = "Thick doors";
                        Field<BaseEdit>(f, "RuleNameTextEdit").EditValue = "Thick doors";
                        detail.filterControl1.FilterString = "[Thk] > 18";
                        Field<SimpleButton>(f, "Save").PerformClick();
                        stayedOpen = f.Visible && f.DialogResult != DialogResult.OK;
                        model.RuleCode = "D-THICK";
                        Field<BaseEdit>(f, "RuleCodeTextEdit").EditValue = "D-THICK";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAddDetail").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControlDetail")?.Count == 1);
                    dialog.Dispose();
                    listed = Rows(screen, "gridControlDetail").Cast<PackageRuleDetailViewModel>().Single();
                });

                Assert.True(stayedOpen);
                Assert.Equal(new object[] { "D-THICK", "Thick doors", "[Thk] > 18", rule.Id }, new object[] { listed.RuleCode, listed.RuleName, listed.RuleExpression, listed.PackageRuleId });
            }
        });
    }
}
