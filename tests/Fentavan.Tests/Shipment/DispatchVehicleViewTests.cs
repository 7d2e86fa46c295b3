using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Shipment.DispatchVehicles;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.Shipment.DispatchVehicles;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Shipment
{
    /// <summary>
    /// The dispatch vehicle screen (Shipment.DispatchVehicles), opened from the ribbon by its menu key, with the
    /// first commit's dialog that its ModifyFreight action opens.
    /// </summary>
    public class DispatchVehicleViewTests
    {
        // ModifyFreight opens ModifyFreightDialog on the chosen vehicle; the freight and fees typed there are
        // saved through the vehicle service and the vehicle is listed with them.
        [Fact]
        public void The_dispatch_vehicle_screen_modifies_the_chosen_vehicles_freight_in_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ShipmentClientTestModule>(program.Server))
            {
                var vehicles = client.ServiceProvider.GetRequiredService<IDispatchVehiclesAppService>();
                vehicles.CreateAsync(new DispatchVehicleCreateDto { DispatchNo = "DV1", Driver = "Wang", Freight = 100 }).GetAwaiter().GetResult();
                vehicles.CreateAsync(new DispatchVehicleCreateDto { DispatchNo = "DV2", Driver = "Li", Freight = 200 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<DispatchVehicleView>(shell, "Shipment.DispatchVehicles");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var gridView = Field<GridView>(screen, "gridView");
                    gridView.FocusedRowHandle = Enumerable.Range(0, 2).Single(i => ((DispatchVehicleViewModel)Rows(screen)[i]).DispatchNo == "DV2");
                    var dialog = ProgramUnderTest.WhenShown(f => f is ModifyFreightDialog, f =>
                    {
                        try
                        {
                            Assert.Equal("DV2", ((DispatchVehicleViewModel)((ModifyFreightDialog)f).bindingSource.Current).DispatchNo);
                            // Typed into the editors' boxes, as a user does.
                            Field<ComboBoxEdit>(f, "txtFreight").Controls[0].Text = "250";
                            Field<TextEdit>(f, "ParkingFeeTextEdit").Controls[0].Text = "30";
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            if (f.Visible)
                            {
                                f.Close();
                            }
                        }
                    });
                    Field<BarButtonItem>(screen, "btnModifyFreight").PerformClick();
                    // The dialog edits the grid's own row: the update is awaited on the server.
                    ProgramUnderTest.PumpUntil(() => vehicles.GetListAsync(new GetDispatchVehiclesInput()).GetAwaiter().GetResult().Items.Any(v => v.DispatchNo == "DV2" && v.Freight == 250));
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.OfType<DispatchVehicleViewModel>().Any(v => v.DispatchNo == "DV2" && v.Freight == 250 && v.ParkingFee == 30) == true);
                    dialog.Dispose();
                });

                var stored = vehicles.GetListAsync(new GetDispatchVehiclesInput()).GetAwaiter().GetResult().Items.ToDictionary(v => v.DispatchNo);
                Assert.Equal(((decimal?)250, (decimal?)30, "Li"), (stored["DV2"].Freight, stored["DV2"].ParkingFee, stored["DV2"].Driver));
                Assert.Equal((decimal?)100, stored["DV1"].Freight);
            }
        });
    }
}
