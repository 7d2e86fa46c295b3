/*
 * Drives the production solution config screen and its dialog on the GUI thread against a module
 * client's server. The first test stores a config and a factory and opens the screen from the
 * ribbon. It adds a line through the dialog while watching for the refusal message, lists it in
 * the detail grid, edits it in the same dialog and reads the stored line back. The second resolves
 * the dialog straight from the signed-in client's service provider, binds a line at once and waits
 * for the factory list.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs;
using Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs.ViewModels;
using Fentavan.SplitOrder.Factorys;
using Fentavan.SplitOrder.ProductionSolutionConfigDetails;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.SplitOrder
{
    /// <summary>
    /// The production solution config screen's factory lines, added to the chosen config in the first commit's
    /// ProductionSolutionConfigDialog from the screen's ribbon, listed below the configs and edited in the same dialog.
    /// </summary>
    public class ProductionSolutionConfigDetailScreenTests
    {
        // A default production line needs a production line checked: the dialog refuses the line until the default is
        // taken back, then the screen stores the chosen factory's line under the chosen config and lists it; EditDetail
        // opens the dialog on the listed line and stores the change.
        [Fact]
        public void The_production_solution_config_screen_adds_a_factory_line_to_the_chosen_config_lists_and_edits_it() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                // One config for the screen to list and one factory for the dialog's factory list;
                // both creates block until stored.
                var config = client.ServiceProvider.GetRequiredService<IProductionSolutionConfigAppService>().CreateAsync(new ProductionSolutionConfigCreateDto { SolutionConfigCode = "S1", SolutionConfigName = "Panels", Cycle = 1 }).GetAwaiter().GetResult();
                var factory = client.ServiceProvider.GetRequiredService<IFactoryAppService>().CreateAsync(new FactoryCreateDto { FCode = "F1", FName = "Plant 1" }).GetAwaiter().GetResult();
                var details = client.ServiceProvider.GetRequiredService<IProductionSolutionConfigDetailAppService>();
                // Both are set inside the shell step and checked after it.
                string refusal = null;
                ProductionSolutionConfigDetailViewModel listed = null;

                InShell(program, shell =>
                {
                    var screen = Open<ProductionSolutionConfigView>(shell, "SplitOrder.Basic.ProductionSolutionConfigs");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    // Registered first, because the refusal box is modal inside the modal dialog.
                    // It records the message text and answers OK so the dialog gets control back.
                    var message = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { refusal = ProgramUnderTest.MessageOf(f); f.DialogResult = DialogResult.OK; });
                    var dialog = ProgramUnderTest.WhenShown(f => f is ProductionSolutionConfigDialog, f =>
                    {
                        var model = (ProductionSolutionConfigDetailViewModel)((ProductionSolutionConfigDialog)f).bindingSource.Current;
                        // Waits for the factory list, so choosing F1 later finds it there.
                        ProgramUnderTest.PumpUntil(() => Field<LookUpEdit>(f, "ddlFactory").Properties.DataSource != null);
                        // The choice is set on both the bound model and its editor, so the dialog
                        // sees it whichever it reads.
                        model.IsDefaultProductionLine = true;
                        Field<CheckEdit>(f, "IsDefaultProductionLineCheckEdit").Checked = true;
                        Field<SimpleButton>(f, "Save").PerformClick();
                        ProgramUnderTest.PumpUntil(() => refusal != null);
                        // The dialog is still visible after the message, so the refused save left
                        // it open.
                        Assert.True(f.Visible);
                        model.IsDefaultProductionLine = false;
                        Field<CheckEdit>(f, "IsDefaultProductionLineCheckEdit").Checked = false;
                        model.FCode = "F1";
                        Field<LookUpEdit>(f, "ddlFactory").EditValue = "F1";
                        // With the default taken back and F1 chosen, this save is expected to
                        // close the dialog and let the click on btnCreateDetail return.
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnCreateDetail").PerformClick();
                    // One row in the detail grid shows the line was stored and listed under the
                    // chosen config.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControlDetail")?.Count == 1);
                    dialog.Dispose();
                    message.Dispose();
                    listed = Rows(screen, "gridControlDetail").Cast<ProductionSolutionConfigDetailViewModel>().Single();
                    var edit = ProgramUnderTest.WhenShown(f => f is ProductionSolutionConfigDialog, f =>
                    {
                        ((ProductionSolutionConfigDetailViewModel)((ProductionSolutionConfigDialog)f).bindingSource.Current).IsMatchSilo = true;
                        Field<CheckEdit>(f, "IsMatchSiloCheckEdit").Checked = true;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    // The edit button opens the dialog on the listed line, the only one in the
                    // grid.
                    Field<BarButtonItem>(screen, "btnEditDetail").PerformClick();
                    // Single also proves the edit changed the stored line rather than adding
                    // another; pumping goes on until the server has the flag.
                    ProgramUnderTest.PumpUntil(() => details.GetListAsync(new GetProductionSolutionConfigDetailsInput()).GetAwaiter().GetResult().Items.Single().ProductionSolutionConfigDetail.IsMatchSilo);
                    edit.Dispose();
                });

                var stored = details.GetListAsync(new GetProductionSolutionConfigDetailsInput()).GetAwaiter().GetResult().Items.Single().ProductionSolutionConfigDetail;
                Assert.Equal("选择默认生产线需要勾选一个生产线", refusal);
                // The listed row carried the chosen factory code and the config's Id.
                Assert.Equal(new object[] { "F1", config.Id }, new object[] { listed.FCode, listed.ProductionSolutionConfigId });
                // The stored name and factory Id match the factory, though the dialog's model was
                // given only its code. The default flag stays false after being taken back.
                Assert.Equal(new object[] { "F1", "Plant 1", factory.Id, config.Id, false, true }, new object[] { stored.FCode, stored.FName, stored.FactoryId, stored.ProductionSolutionConfigId, stored.IsDefaultProductionLine, stored.IsMatchSilo });
            }
        });

        // A stored line bound to the dialog before the dialog's factory list has arrived keeps its factory: once the
        // list is in, the factory editor shows the line's factory.
        [Fact]
        public void The_production_solution_config_dialog_keeps_the_bound_lines_factory_when_the_factory_list_arrives_later() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IFactoryAppService>().CreateAsync(new FactoryCreateDto { FCode = "F1", FName = "Plant 1" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    // Reads the login form's non-public application field to reach the client
                    // application the shell runs on, so the dialog can be resolved without a
                    // screen opening it.
                    var application = (IAbpApplicationWithInternalServiceProvider)typeof(Fentavan.iShare.Client.LoginForm)
                        .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program.Login);
                    using (var dialog = application.ServiceProvider.GetRequiredService<ProductionSolutionConfigDialog>())
                    {
                        // The line is bound right after the dialog is created, before its factory
                        // list has had time to arrive.
                        var line = new ProductionSolutionConfigDetailViewModel { FCode = "F1" };
                        dialog._productionSolutionConfigDetailViewModel = line;
                        dialog.bindingSource.DataSource = line;
                        var factory = Field<LookUpEdit>(dialog, "ddlFactory");
                        ProgramUnderTest.PumpUntil(() => factory.Properties.DataSource != null);

                        // Once the list is in, the editor still shows the bound line's factory
                        // code.
                        Assert.Equal("F1", factory.EditValue);
                    }
                });
            }
        });
    }
}
