/*
 * Takes order numbers typed into the memo and, when the button is clicked, asks the item detail
 * source files service to clear each order's data in turn. It then empties the memo and reports
 * that it is done.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.ItemDetailSourceFiles;
using System;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders
{
    /// <summary>
    /// Clears the imported data of the orders whose numbers are entered, one a line. The caller
    /// reloads its list once the dialog is closed.
    /// </summary>
    public class ClearDataDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IItemDetailSourceFilesAppService _itemDetailSourceFilesAppService;
        public readonly MemoEdit txtOrderIds = new MemoEdit { Dock = DockStyle.Fill };
        private readonly SimpleButton btnClear = new SimpleButton { Dock = DockStyle.Bottom };

        public ClearDataDialog(ILocalizationConfiguration l, IItemDetailSourceFilesAppService itemDetailSourceFilesAppService)
        {
            L = l;
            _itemDetailSourceFilesAppService = itemDetailSourceFilesAppService;
            Width = 420;
            Height = 360;
            btnClear.Text = L["SplitOrder::ClearData"];
            btnClear.Click += BtnClear_Click;
            Controls.Add(txtOrderIds);
            Controls.Add(btnClear);
            this.SetFormControlsStyle(L["SplitOrder::ClearData"], L, "SplitOrder");
        }

        private async void BtnClear_Click(object sender, EventArgs e)
        {
            // Splits on CR, LF and commas, then trims, drops blanks and removes repeats; for
            // example "A\r\n A ,,B" gives A and B.
            var orderIds = (txtOrderIds.Text ?? string.Empty).Split(new[] { '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length > 0).Distinct().ToList();
            // Empty or whitespace-only input only shows a prompt, and the service is not called.
            if (!orderIds.Any())
            {
                XtraMessageBox.Show(L["SplitOrder::PleaseEnterOrderId"]);
                return;
            }
            // Orders are cleared one after another, each awaited; if a call throws, the later
            // orders are not cleared and the memo keeps its text.
            foreach (var orderId in orderIds)
            {
                await _itemDetailSourceFilesAppService.ClearOrderDatasAsync(orderId);
            }
            txtOrderIds.Text = string.Empty;
            XtraMessageBox.Show(L["SplitOrder::ClearDataCompleted"]);
        }
    }
}
