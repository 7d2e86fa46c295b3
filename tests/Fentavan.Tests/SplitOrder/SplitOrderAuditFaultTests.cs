/*
 * Creates one uploaded drawing on the server for an order detail and shows
 * NotStandardMaterialsDialog in the program's shell for that detail. It then clicks the drawing's
 * delete link and answers the confirmation Yes. The test passes once the dialog's own list of
 * drawings is empty and panel1 holds no controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItemDetailUploadPics;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.SplitOrder
{
    /// <summary>The order audit area's dialogs, opened as the order audit screens open them.</summary>
    public class SplitOrderAuditFaultTests
    {
        // Deleting the only drawing of a non-standard material line leaves the line's drawing panel empty.
        [Fact]
        public void The_non_standard_material_dialog_clears_the_drawing_panel_when_the_last_drawing_is_deleted() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                // The drawing's OrderId, ItemCode and OrderItemDetailId equal the OrderId, Cpid
                // and Id of the detail the dialog is given below, which ties the two together.
                var detailId = Guid.NewGuid();
                client.ServiceProvider.GetRequiredService<IOrderItemDetailUploadPicsAppService>().CreateOrderItemDetailUploadPicAsync(new CreateOrderItemDetailUploadPicsInput
                {
                    orderItemDetailUploadPicDtos = new List<OrderItemDetailUploadPicDto>
                    {
                        new OrderItemDetailUploadPicDto { OrderId = "O-NS1", ItemCode = "HANDLE-1", OrderItemDetailId = detailId, FileUploadId = Guid.NewGuid(), DrawPic = "handle.pdf" }
                    }
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    // The dialog comes from the services of the application that the login form
                    // built, not from the test client's provider.
                    var services = Field<IAbpApplicationWithInternalServiceProvider>(program.Login, "application").ServiceProvider;
                    using (var dialog = services.GetRequiredService<NotStandardMaterialsDialog>())
                    {
                        dialog.OrderId = "O-NS1";
                        dialog.orderItemDetailDtos = new List<OrderItemDetailDto> { new OrderItemDetailDto { Id = detailId, OrderId = "O-NS1", Cpid = "HANDLE-1", DetailName = "Handle" } };
                        dialog.Show(shell);
                        var panel = Field<Panel>(dialog, "panel1");
                        // The single entry in panel1 is awaited first; its delete link is the
                        // LinkLabel whose name starts with linkDelete_.
                        ProgramUnderTest.PumpUntil(() => panel.Controls.Count == 1);
                        var delete = panel.Controls[0].Controls.OfType<LinkLabel>().Single(l => l.Name.StartsWith("linkDelete_"));

                        // The Yes handler is set up before the click so that a confirmation shown
                        // during the click is answered. It is disposed right after, so later
                        // message boxes are left alone.
                        var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                        // LinkLabel has no PerformClick and OnClick is protected on Control, so it
                        // is invoked through reflection to raise the link's Click.
                        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(delete, new object[] { EventArgs.Empty });
                        yes.Dispose();
                        // The panel is checked only once the dialog's own
                        // orderItemDetailUploadPicDtos list has emptied.
                        ProgramUnderTest.PumpUntil(() => Field<List<OrderItemDetailUploadPicDto>>(dialog, "orderItemDetailUploadPicDtos").Count == 0);

                        Assert.Empty(panel.Controls);
                        dialog.Close();
                    }
                });
            }
        });
    }
}
