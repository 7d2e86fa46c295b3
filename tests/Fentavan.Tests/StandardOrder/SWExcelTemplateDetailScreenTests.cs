using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.StandardOrder;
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
    /// from the screen's ribbon.
    /// </summary>
    public class SWExcelTemplateDetailScreenTests
    {
        // The dialog offers the properties of the entity the template's table type names; a field with neither a
        // column nor a default value is refused, one with a column is stored under the chosen template.
        [Fact]
        public void The_excel_template_screen_adds_a_field_to_the_chosen_template() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var template = client.ServiceProvider.GetRequiredService<ISWExcelTemplatesAppService>().CreateAsync(new SWExcelTemplateCreateDto { Remark = "T1", TableType = TableType.ProductQuantitativeData, StartRow = 2 }).GetAwaiter().GetResult();
                var details = client.ServiceProvider.GetRequiredService<ISWExcelTemplateDetailsAppService>();
                string refusal = null;

                InShell(program, shell =>
                {
                    var screen = Open<SWExcelTemplateView>(shell, "StandardOrder.SWExcelTemplates");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    var message = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { refusal = ProgramUnderTest.MessageOf(f); f.DialogResult = DialogResult.OK; });
                    var dialog = ProgramUnderTest.WhenShown(f => f is SWExcelTemplateDetailDialog, f =>
                    {
                        Field<LookUpEdit>(f, "textEdit1").EditValue = "ProductQuantitativeData.WorksNumber";
                        Field<SimpleButton>(f, "Save").PerformClick();
                        ProgramUnderTest.PumpUntil(() => refusal != null);
                        Assert.True(f.Visible);
                        Field<TextEdit>(f, "ShowIndexTextEdit").Text = "3";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAddDetail").PerformClick();
                    ProgramUnderTest.PumpUntil(() => details.GetListAsync(new GetSWExcelTemplateDetailsInput()).GetAwaiter().GetResult().Items.Count == 1);
                    dialog.Dispose();
                    message.Dispose();
                });

                Assert.Equal("Show or default", refusal);
                var stored = details.GetListAsync(new GetSWExcelTemplateDetailsInput()).GetAwaiter().GetResult().Items.Single().SWExcelTemplateDetail;
                Assert.Equal(new object[] { "ProductQuantitativeData", "WorksNumber", 3, template.Id }, new object[] { stored.EntityName, stored.PropertyName, stored.ShowIndex, stored.SWExcelTemplateId });
            }
        });
    }
}
