/*
 * Saves a sales order Excel import template with one column mapping through the BasicSetup client
 * module. It then opens the template screen in the shell and inspects the controls of the first
 * tab. The test checks that the stored column and start row appear there, and that without the
 * licence the save button ends up hidden and the second tab is disabled.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.BasicSetup.IXExcelTemplateDetails;
using Fentavan.BasicSetup.IXExcelTemplates;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Controls;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.ViewModels;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.BasicSetup
{
    /// <summary>
    /// The Excel import template screen (BasicSetup.IXExcelTemplates) as a user reaches it: a tab for each order
    /// type, each showing its stored template.
    /// </summary>
    public class IXExcelTemplateScreenTests
    {
        // Editing a template is a licensed function: without the dongle its buttons stay hidden.
        [Fact]
        public void The_Excel_template_screen_shows_the_sales_order_template_columns_and_keeps_editing_to_the_licence() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<BasicSetupClientTestModule>(program.Server))
            {
                // SaveMsAsync stores the template header and its details in one call. The call is
                // blocked on because the test body runs on the GUI thread.
                client.ServiceProvider.GetRequiredService<IIXExcelTemplatesAppService>().SaveMsAsync(new IXExcelTemplateMsDto
                {
                    IXExcelTemplate = new IXExcelTemplateDto { OrderType = OrderType.SalesOrder, SheetIndex = 1, StartRow = 2, IsActive = true },
                    IXExcelTemplateDetails = new List<IXExcelTemplateDetailDto> { new IXExcelTemplateDetailDto("Order", "OrderId", true, null, 1, null) },
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<IXExcelTemplateSettingView>(shell, "BasicSetup.IXExcelTemplates");
                    // The tab control is read from the screen by its name, xtraTabControl1. Its
                    // pages are counted below.
                    var tabs = Field<global::DevExpress.XtraTab.XtraTabControl>(screen, "xtraTabControl1");
                    // Tabs are added after the screen loads, so the test pumps until both order
                    // types have a page.
                    ProgramUnderTest.PumpUntil(() => tabs.TabPages.Count == 2);
                    // The first tab is taken as the sales order template, and its page's first
                    // control as that template's editor.
                    var sales = (IXExcelTemplateSettingControl)tabs.TabPages[0].Controls[0];
                    var rows = (IList)Field<GridControl>(sales, "gridControl").DataSource;
                    // Single() requires the grid to hold exactly the one saved detail row, whose
                    // property name is OrderId.
                    Assert.Equal("OrderId", ((IXExcelTemplateDetailView)rows.Cast<object>().Single()).PropertyName);
                    // EditValue is an object, so it is converted before comparing with the stored
                    // StartRow of 2.
                    Assert.Equal(2, System.Convert.ToInt32(Field<SpinEdit>(sales, "StartRowSpinEdit").EditValue));
                    // The save button can first show and then be hidden once the licence is
                    // checked, so the test waits for it to become invisible instead of asserting
                    // at once.
                    ProgramUnderTest.PumpUntil(() => !Field<SimpleButton>(sales, "btnSave").Visible);
                    // The second order type's tab control is disabled.
                    Assert.False(((IXExcelTemplateSettingControl)tabs.TabPages[1].Controls[0]).Enabled);
                });
            }
        });
    }
}
