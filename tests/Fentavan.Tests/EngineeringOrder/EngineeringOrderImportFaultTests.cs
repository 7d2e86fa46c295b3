/*
 * The test drives the order information import dialog of the project order job screen. The dialog
 * is resolved from the program's own service provider, which is reached through the login form's
 * private application field. A table is put straight into the dialog's grid, with localized column
 * headers for the seven fixed fields and Info1 to Info12 but no Info13. The save must raise no
 * message and store one house type, with SerialNo parsed to a number and the missing Info13 as
 * empty text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Fentavan.EngineeringOrder.HouseTypes;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.EngineeringOrder
{
    /// <summary>
    /// The order information import dialog of the project order job screen, resolved from the program's own ABP
    /// application once signed in, on rows as its import puts them into its grid.
    /// </summary>
    public class EngineeringOrderImportFaultTests
    {
        // A file without one of the Info columns is saved, that field as empty text.
        [Fact]
        public void The_order_information_dialog_saves_a_file_that_lacks_an_info_column() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                InShell(program, shell =>
                {
                    // The program's private "application" field on its login form is read by
                    // reflection. Its service provider is the program's own, separate from the
                    // test client's, and it supplies the dialog.
                    var services = ((IAbpApplicationWithInternalServiceProvider)typeof(Fentavan.iShare.Client.LoginForm)
                        .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program.Login)).ServiceProvider;
                    var l = services.GetRequiredService<ILocalizationConfiguration>();
                    using (var dialog = services.GetRequiredService<ImportOrderInformationDialog>())
                    {
                        // The dialog's orderName must come back as the saved row's OrderName.
                        dialog.orderId = Guid.NewGuid();
                        dialog.orderName = "Tower A";
                        dialog.Show(shell);
                        // DoEvents lets the freshly shown dialog process its pending messages
                        // before the grid's data is replaced.
                        Application.DoEvents();

                        var table = new DataTable();
                        // The column list is seven fixed names plus Info1 to Info12, 19 columns in
                        // all, with no Info13.
                        var names = new[] { "SerialNo", "UnitNo", "RoomOrFunctionalArea", "PropertyName", "BuildingNo", "FloorNo", "HouseholdType" }
                            .Concat(Enumerable.Range(1, 12).Select(i => "Info" + i)).ToList();
                        foreach (var name in names)
                        {
                            // Each column is titled with its localized caption, not the raw key,
                            // so the dialog must map captions back to fields.
                            table.Columns.Add((string)l["EngineeringOrder::" + name]);
                        }
                        // The row holds "7" under SerialNo, "Oak" under Info1 and "x" in every
                        // other column.
                        table.Rows.Add(names.Select(n => n == "SerialNo" ? "7" : n == "Info1" ? "Oak" : "x").ToArray<object>());
                        Field<GridControl>(dialog, "gridControl").DataSource = table;

                        var messages = new List<string>();
                        using (ProgramUnderTest.CloseMessageBoxes(messages))
                        {
                            Field<BarButtonItem>(dialog, "barSave").PerformClick();
                            // The wait ends on a successful save or on any message box, so a
                            // failed save cannot hang the test.
                            ProgramUnderTest.PumpUntil(() => dialog.DialogResult == DialogResult.OK || messages.Count > 0);
                        }
                        Assert.Empty(messages);
                        dialog.Close();
                    }
                });

                var saved = Assert.Single(client.ServiceProvider.GetRequiredService<IHouseTypesAppService>().GetListAsync(new GetHouseTypesInput()).GetAwaiter().GetResult().Items);
                // The text "7" must be stored as the number 7. Info13, which the file lacks, must
                // be stored as empty text. The order name must come from the dialog.
                Assert.Equal(new object[] { 7, "Oak", "", "Tower A" }, new object[] { saved.SerialNo, saved.Info1, saved.Info13, saved.OrderName });
            }
        });
    }
}
