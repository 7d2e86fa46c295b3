/*
 * Shows order backup logs a page at a time in a read-only grid. Every refresh goes through Reload,
 * which sends the filter text and the shared _page state, maps the returned DTOs to view models,
 * relabels the columns and rewrites the navigator's record text. Reduction builds a backup folder
 * from a local JSON setting and the focused log, runs the dialog on that folder, and saves the log
 * as restored only when its order was chosen there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.OrderDataBackups;
using Fentavan.iShare.Client.Forms.SplitOrder.OrderDataBackups.ViewModels;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.OrderBackupLogs;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    /// <summary>
    /// The order backup logs (SplitOrder.OrderDataBackups): listed a page at a time, queried by text. Reduction shows the
    /// backups of the chosen log's day and sales order (the folders the Orders screen backs up to, under the backup path
    /// it saves) in OrderDataBackupLogDialog; once the log's order is restored there, the log is marked restored.
    /// </summary>
    public partial class OrderDataBackupsView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Local JSON file under the app's DataBase folder holding a list of backup path entries;
        /// only the first entry's BackupPath is read.
        /// </summary>
        private static string _orderDataBackupFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "OrderDataBackups.json");
        private readonly IOrderBackupLogsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly OrderDataBackupLogDialog _orderDataBackupLogDialog;
        /// <summary>
        /// Paging state kept between refreshes: the navigator moves it, Query resets it, and every
        /// Reload sends it with the request.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public OrderDataBackupsView(IOrderBackupLogsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider, IJsonSerializer jsonSerializer, OrderDataBackupLogDialog orderDataBackupLogDialog)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _jsonSerializer = jsonSerializer;
            _orderDataBackupLogDialog = orderDataBackupLogDialog;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void OrderDataBackupsView_Load(object sender, EventArgs e)
        {
            btnReduction.InitImageAndLanguage("SplitOrder::OrderDataBackups:Reduction", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Checked once at load, before the first Reload; without the policy Reduction stays
            // hidden.
            btnReduction.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("SplitOrder.OrderDataBackups.Reduction") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        private async Task Reload()
        {
            // Blank filter text is sent as null, not as an empty string; Paged attaches the
            // current _page settings to the request.
            var result = await _appService.GetListAsync(new GetOrderBackupLogsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<OrderBackupLogDto>, BindingList<OrderBackupLogViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions come from localization keyed by field name, so a column bound to
                // SalesOrderNo looks up SplitOrder::OrderDataBackups:SalesOrderNo; this reruns
                // after every bind.
                column.Caption = L["SplitOrder::OrderDataBackups:" + column.FieldName];
            }
            // Built by _page from the localized template and the server's total count, so it
            // counts all matches, not only this page's rows.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Back to page 1 so a new filter is not read at the page offset left by the previous
            // query.
            _page.PageIndex = 1;
            await Reload();
        }

        // The Orders screen writes an order's backup to <backup path>\<the day's long date>\<sales order no>\<order id>.json.
        private async void btnReduction_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is OrderBackupLogViewModel model))
            {
                return;
            }
            // A missing file, a null list or an empty list all leave backupPath null.
            var backupPath = File.Exists(_orderDataBackupFile) ? _jsonSerializer.Deserialize<List<OrderDataBackupsPathModel>>(FileHelper.ReadFile(_orderDataBackupFile), true)?.FirstOrDefault()?.BackupPath : null;
            // Folder is <backup path>\<BackupTime long date>\<SalesOrderNo>; with a null
            // SalesOrderNo the empty segment adds nothing to Path.Combine, so the day folder
            // itself is used. The long date text follows the current culture.
            var path = string.IsNullOrEmpty(backupPath) ? null : Path.Combine(backupPath, model.BackupTime.ToLongDateString(), model.SalesOrderNo ?? string.Empty);
            // No configured root or no such folder: warn and stop before the dialog is touched.
            if (path == null || !Directory.Exists(path))
            {
                XtraMessageBox.Show(L["SplitOrder::OrderDataBackups:PathCannotempty"]);
                return;
            }
            // The dialog is one injected instance kept for this control's lifetime, so path is
            // overwritten on each click before GetData runs.
            _orderDataBackupLogDialog.path = path;
            await _orderDataBackupLogDialog.GetData();
            // Cancel, or an OK whose selected rows include none with the focused log's OrderId,
            // leaves the log unchanged.
            if (_orderDataBackupLogDialog.ShowDialog() != DialogResult.OK
                || !_orderDataBackupLogDialog.gridView.GetSelectedRows().Select(_orderDataBackupLogDialog.gridView.GetRow).OfType<OrderBackupLogViewModel>().Any(x => x.OrderId == model.OrderId))
            {
                return;
            }
            // The focused view model is changed in place, mapped to the update DTO and saved by
            // its Id; Reload then replaces the grid's list with fresh data.
            model.IsReduction = true;
            model.ReductionHandler = (await _applicationConfigurationProvider.GetCurrentUserDtoAsync()).UserName;
            model.ReductionTime = DateTime.Now;
            await _appService.UpdateAsync(model.Id, _objectMapper.Map<OrderBackupLogViewModel, OrderBackupLogUpdateDto>(model));
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
