/*
 * Shows per-user sums of tracking card scan quantities in a grid and opens a details dialog for
 * the focused summary. Load and the reload button both go through Reload, which asks the service
 * for summaries with a default input, binds them and captions the columns. The details dialog is
 * injected once and held by the view, so each Details click reloads that same dialog with the
 * chosen summary before showing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionStatistics.ViewModel;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionStatistics
{
    /// <summary>
    /// The production statistics (StandardOrder.SchedulingManagement.ProductionStatistics): the tracking cards' scanned quantity summed per user over its time span, and the chosen user's scan records in ProductionStatisticsDetailsDialog.
    /// </summary>
    public partial class ProductionStatisticsView : XtraUserControl, ITransientDependency
    {
        private readonly IStandardOrderTrackingCardScanRecordsAppService _appService;
        private readonly ProductionStatisticsDetailsDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;

        public ProductionStatisticsView(IStandardOrderTrackingCardScanRecordsAppService appService, ProductionStatisticsDetailsDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
        }

        private async void ProductionStatisticsView_Load(object sender, EventArgs e)
        {
            btnDetails.InitImageAndLanguage("StandardOrder::StandardOrderTrackingCardScanRecord", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            await Reload();
        }

        private async Task Reload()
        {
            // The input is sent with none of its properties set, so which summaries come back is
            // decided by the service alone.
            var summaries = await _appService.GetTrackingCardScanRecordsByNodeAsync(new GetTrackingCardScanRecordsByNodeInput());
            gridControl.DataSource = _objectMapper.Map<List<StandardOrderTrackingCardScanRecordSummaryDto>, BindingList<StandardOrderTrackingCardScanRecordSummaryViewModel>>(summaries);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions are set after binding, so generated columns are covered; for example,
                // FieldName TotalScanQty gets the key
                // StandardOrder::StandardOrderTrackingCardScanRecord:TotalScanQty.
                column.Caption = L["StandardOrder::StandardOrderTrackingCardScanRecord:" + column.FieldName];
            }
        }

        // The dialog lists the chosen user's scan records over the summary's time span.
        private async void btnDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns when no row is focused or when the focused row is not a summary.
            if (!(gridView.GetFocusedRow() is StandardOrderTrackingCardScanRecordSummaryViewModel model))
            {
                return;
            }
            // The dialog's data load is awaited before ShowDialog, so the dialog opens with the
            // chosen summary's records already in place.
            await _dialog.ReloadAsync(model);
            _dialog.ShowDialog();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
