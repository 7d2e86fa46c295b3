/*
 * Opens the part optimisation parameter screen, waits for its list to load, clicks Add and, when
 * the dialog appears, fills and saves a set; then checks that the screen lists one set with the
 * code and that the stored record read through the app service has the name and value. The
 * dialog's handler is registered before the click, because the dialog is modal and has to be
 * handled while it is open.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam;
using Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam.ViewModel;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.ProductionScheduling
{
    /// <summary>
    /// The part optimisation parameter screen as a user reaches it (ProductionScheduling.PartOptParams): its
    /// parameter sets are added in PartOptParamDialog.
    /// </summary>
    public class PartOptParamScreenTests
    {
        [Fact]
        public void The_part_optimisation_parameter_screen_adds_a_set_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                InShell(program, shell =>
                {
                    var screen = Open<PartOptParamView>(shell, "ProductionScheduling.PartOptParams");
                    // Waiting for the list makes sure the first load is done, so the later count
                    // of 1 can only be the added set.
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != null);
                    var dialog = ProgramUnderTest.WhenShown(f => f is PartOptParamDialog, f =>
                    {
                        try
                        {
                            // The editors are bound to the set the screen handed the dialog.
                            var model = (PartOptParamViewModel)((PartOptParamDialog)f).bindingSource_partoptparam.Current;
                            // OPKERF1 is set only on the bound model, so the stored value proves
                            // the save reads the model.
                            model.PartOptParamCode = "P1";
                            model.PartOptParamName = "Doors";
                            model.OPKERF1 = 4.4f;
                            // The code and name editors get the same values as the model, so both
                            // hold them whichever one the save reads.
                            Field<BaseEdit>(f, "PartOptParamCodeTextEdit").EditValue = model.PartOptParamCode;
                            Field<BaseEdit>(f, "PartOptParamNameTextEdit").EditValue = model.PartOptParamName;
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            // A refused save would leave the modal dialog open and the test waiting.
                            if (f.DialogResult == DialogResult.None)
                            {
                                // Setting a result other than None closes the modal dialog, so the
                                // click returns even when the save was refused.
                                f.DialogResult = DialogResult.Cancel;
                            }
                        }
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    // Disposing the registration stops its handler from acting on dialogs shown
                    // later.
                    dialog.Dispose();
                    Assert.Equal("P1", ((PartOptParamViewModel)Rows(screen)[0]).PartOptParamCode);
                });

                // Single also checks that exactly one set was stored by the save.
                var stored = client.ServiceProvider.GetRequiredService<IPartOptParamsAppService>().GetListAsync(new GetPartOptParamsInput()).GetAwaiter().GetResult().Items.Single();
                Assert.Equal("Doors", stored.PartOptParamName);
                // The float 4.4 is expected back exactly, so it must pass through the save without
                // any conversion that would change it.
                Assert.Equal(4.4f, stored.OPKERF1);
            }
        });
    }
}
