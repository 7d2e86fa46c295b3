/*
 * Drives the template screen inside the signed-in shell and checks the results on the server
 * afterwards. A modal form would block the ribbon click that opens it, so handlers for the message
 * box and the detail dialog are registered with WhenShown before each click. Each wait pumps the
 * message loop until the grid or the server shows the expected state. Values seen inside the
 * dialogs are kept in locals and asserted once the shell callback has returned.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.StandardOrder;
using Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels;
using Fentavan.StandardOrder.SWExcelTemplateDetails;
using Fentavan.StandardOrder.SWExcelTemplates;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.StandardOrder
{
    /// <summary>
    /// The Excel template screen's fields, added to the chosen template in the first commit's SWExcelTemplateDetailDialog
    /// from the screen's ribbon, listed below the templates and edited in the same dialog.
    /// </summary>
    public class SWExcelTemplateDetailScreenTests
    {
        // The dialog offers the properties of the entity the template's table type names; a field with neither a
        // column nor a default value is refused, one with a column is stored under the chosen template and listed;
        // EditDetail opens the dialog on the listed field and stores the change.
        [Fact]
        public void The_excel_template_screen_adds_a_field_to_the_chosen_template_lists_and_edits_it() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                // StartRow 2 and the ProductQuantitativeData table type. The lookup value set
                // below must name a property of that entity.
                var template = client.ServiceProvider.GetRequiredService<ISWExcelTemplatesAppService>().CreateAsync(new SWExcelTemplateCreateDto { Remark = "T1", TableType = TableType.ProductQuantitativeData, StartRow = 2 }).GetAwaiter().GetResult();
                var details = client.ServiceProvider.GetRequiredService<ISWExcelTemplateDetailsAppService>();
                // These are filled inside the shell callbacks and asserted after InShell returns.
                string refusal = null;
                string shownIndex = null;
                SWExcelTemplateDetailViewModel listed = null;

                InShell(program, shell =>
                {
                    var screen = Open<SWExcelTemplateView>(shell, "StandardOrder.SWExcelTemplates");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    // Records the refusal's text and closes the box with OK, so the refused Save
                    // click can return.
                    var message = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { refusal = ProgramUnderTest.MessageOf(f); f.DialogResult = DialogResult.OK; });
                    var dialog = ProgramUnderTest.WhenShown(f => f is SWExcelTemplateDetailDialog, f =>
                    {
                        Field<LookUpEdit>(f, "textEdit1").EditValue = "ProductQuantitativeData.WorksNumber";
                        Field<SimpleButton>(f, "Save").PerformClick();
                        // Waits for the refusal before checking that the dialog is still visible
                        // after the refused save.
                        ProgramUnderTest.PumpUntil(() => refusal != null);
                        Assert.True(f.Visible);
                        // A show index of 3 lets the second Save pass. The edit dialog below reads
                        // this value back.
                        Field<TextEdit>(f, "ShowIndexTextEdit").Text = "3";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAddDetail").PerformClick();
                    // Rows is pointed at the detail grid, gridControlDetail, rather than the
                    // templates' grid.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControlDetail")?.Count == 1);
                    // Both handlers are disposed before the edit dialog's handler is registered,
                    // because that handler watches for the same dialog type.
                    dialog.Dispose();
                    message.Dispose();
                    listed = Rows(screen, "gridControlDetail").Cast<SWExcelTemplateDetailViewModel>().Single();
                    var edit = ProgramUnderTest.WhenShown(f => f is SWExcelTemplateDetailDialog, f =>
                    {
                        // The index is read before it is changed, so "3" shows that the dialog
                        // opened on the stored field.
                        shownIndex = Field<TextEdit>(f, "ShowIndexTextEdit").Text;
                        Field<TextEdit>(f, "ShowIndexTextEdit").Text = "5";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnEditDetail").PerformClick();
                    // Polls the server instead of the grid. The wait ends when the single stored
                    // field has ShowIndex 5.
                    ProgramUnderTest.PumpUntil(() => details.GetListAsync(new GetSWExcelTemplateDetailsInput()).GetAwaiter().GetResult().Items.Single().SWExcelTemplateDetail.ShowIndex == 5);
                    edit.Dispose();
                });

                Assert.Equal("Show or default", refusal);
                var stored = details.GetListAsync(new GetSWExcelTemplateDetailsInput()).GetAwaiter().GetResult().Items.Single().SWExcelTemplateDetail;
                // The listed row holds only the property part of
                // "ProductQuantitativeData.WorksNumber", namely "WorksNumber", under the
                // template's id.
                Assert.Equal(new object[] { "WorksNumber", template.Id, "3" }, new object[] { listed.PropertyName, listed.SWExcelTemplateId, shownIndex });
                // The stored field keeps entity and property names apart, and the edited ShowIndex
                // 5 has replaced 3.
                Assert.Equal(new object[] { "ProductQuantitativeData", "WorksNumber", 5, template.Id }, new object[] { stored.EntityName, stored.PropertyName, stored.ShowIndex, stored.SWExcelTemplateId });
            }
        });
    }
}
