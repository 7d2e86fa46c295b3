/*
 * The caller sets path and then calls GetData, which rebuilds the grid from the .json files in
 * that folder tree. GetData keeps each row object linked to its file in _files. Restoring takes
 * the selected rows back through that map, sends each file's full text to ReductionOrderAsync and
 * closes with OK. The grid, view and button are built in code rather than in a designer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.OrderDataBackups.ViewModels;
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderDataBackups
{
    /// <summary>
    /// The order backups under a folder (path: the split-order screen's backup folder, one
    /// "orderId.json" a order, under its sales order's subfolder when it has one); the chosen ones
    /// are restored through the order service, and the dialog closes with OK.
    /// </summary>
    public class OrderDataBackupLogDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IOrderAppService _orderAppService;
        /// <summary>
        /// Must be set before GetData; if the folder does not exist, the grid is bound to an empty
        /// list.
        /// </summary>
        public string path;
        public readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        public readonly GridView gridView = new GridView();
        private readonly SimpleButton btnReduction = new SimpleButton { Dock = DockStyle.Bottom };
        /// <summary>
        /// Cleared on every GetData, so the grid rows and their file paths always come from the
        /// same scan.
        /// </summary>
        private readonly Dictionary<OrderBackupLogViewModel, string> _files = new Dictionary<OrderBackupLogViewModel, string>();

        public OrderDataBackupLogDialog(ILocalizationConfiguration l, IOrderAppService orderAppService)
        {
            L = l;
            _orderAppService = orderAppService;
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.MultiSelect = true;
            Width = 900;
            Height = 600;
            btnReduction.Text = L["SplitOrder::OrderDataBackups:Reduction"];
            btnReduction.Click += BtnReduction_Click;
            Controls.Add(gridControl);
            Controls.Add(btnReduction);
            this.SetFormControlsStyle(L["SplitOrder::OrderDataBackups:Reduction"], L, "SplitOrder");
        }

        /// <summary>
        /// The scan runs synchronously and returns an already completed task.
        /// </summary>
        public Task GetData()
        {
            _files.Clear();
            if (Directory.Exists(path))
            {
                foreach (var file in Directory.GetFiles(path, "*.json", SearchOption.AllDirectories))
                {
                    var folder = Path.GetDirectoryName(file);
                    // Trailing separators are trimmed and case is ignored. With path
                    // "C:\Backups\", the file "C:\Backups\123.json" has no sales order, while
                    // "C:\Backups\SO1\123.json" gets "SO1". For deeper nesting, only the immediate
                    // folder's name is used.
                    _files.Add(new OrderBackupLogViewModel
                    {
                        OrderId = Path.GetFileNameWithoutExtension(file),
                        SalesOrderNo = string.Equals(folder.TrimEnd(Path.DirectorySeparatorChar), path.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase) ? null : Path.GetFileName(folder),
                        BackupTime = File.GetLastWriteTime(file)
                    }, file);
                }
            }
            // Newest backups are listed first, ordered by the file's last write time.
            gridControl.DataSource = _files.Keys.OrderByDescending(x => x.BackupTime).ToList();
            return Task.CompletedTask;
        }

        private async void BtnReduction_Click(object sender, EventArgs e)
        {
            // Handles that do not resolve to a backup row are dropped; with none left, the dialog
            // stays open.
            var rows = gridView.GetSelectedRows().Select(x => gridView.GetRow(x) as OrderBackupLogViewModel).Where(x => x != null).ToList();
            if (!rows.Any())
            {
                return;
            }
            foreach (var row in rows)
            {
                // Orders are restored one call at a time in selection order, each sending its
                // whole backup file as OrderCreateList.
                await _orderAppService.ReductionOrderAsync(new ImportOrderDto { OrderCreateList = File.ReadAllText(_files[row]) });
            }
            // The dialog closes with OK only after every selected order has been sent.
            DialogResult = DialogResult.OK;
        }
    }
}
