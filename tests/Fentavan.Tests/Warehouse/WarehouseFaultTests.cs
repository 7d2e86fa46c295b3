using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Warehouse.PaymentOrder;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Warehouse.PaymentOrders;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Warehouse
{
    /// <summary>
    /// The warehouse dialogs that a screen opens again and again: each opening starts from the record it is opened for.
    /// </summary>
    public class WarehouseFaultTests
    {
        // The screen keeps one payment order dialog: a new order opened after an edit holds none of the edited order's
        // attachments, which its save would send with the new order.
        [Fact]
        public void The_payment_order_screen_opens_a_new_order_without_the_attachments_of_the_order_edited_before() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IPaymentOrdersAppService>().CreateAsync(new PaymentOrderCreateDto
                {
                    PaymentOrderNo = "SC1", SupplierCode = "S1", AmountOfmoney = 100, AmountPaid = 0,
                    InvoiceAttachment = "[{\"id\":\"" + Guid.NewGuid() + "\",\"name\":\"voucher.pdf\"}]",
                    Attachments = "[{\"id\":\"" + Guid.NewGuid() + "\",\"name\":\"invoice.pdf\"}]"
                }).GetAwaiter().GetResult();
                string[] kept = null;

                InShell(program, shell =>
                {
                    var screen = Open<PaymentOrderView>(shell, "Warehouse.PaymentOrders");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 0;
                    var edited = false;
                    var dialog = ProgramUnderTest.WhenShown(f => f is PaymentOrderDialog, f =>
                    {
                        // The amount left to pay is the last field the dialog fills before the attachments.
                        ProgramUnderTest.PumpUntil(() => Equals(Field<BaseEdit>(f, "textEdit6").EditValue, 100m));
                        f.Close();
                        edited = true;
                    });
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    ProgramUnderTest.PumpUntil(() => edited);
                    dialog.Dispose();
                    dialog = ProgramUnderTest.WhenShown(f => f is PaymentOrderDialog, f =>
                    {
                        // A new order's purchase orders are listed last.
                        ProgramUnderTest.PumpUntil(() => Rows(f, "gridControl_PurchaseOrder") != null);
                        var opened = (PaymentOrderDialog)f;
                        kept = new[] { opened._attchmentFileStr, opened._uploadAttachmentInvoiceFileStr };
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    ProgramUnderTest.PumpUntil(() => kept != null);
                    dialog.Dispose();
                });

                Assert.Equal(new[] { "", "" }, kept);
            }
        });
    }
}
