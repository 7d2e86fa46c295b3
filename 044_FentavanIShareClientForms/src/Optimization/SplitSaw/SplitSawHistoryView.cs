/*
 * Shows a paged, read-only grid of split saw history records and lets the user delete records in a
 * time range. The constructor builds the controls and then starts an async setup that sets button
 * captions and images, adds customizable buttons to the ribbon page and loads the first page. Each
 * load goes through Reload, which fetches the page held in the shared _page model, sorted by
 * StartTime descending, maps it to view models and binds it. Grid events then turn status values
 * into localized text, color rows by status and localize column captions.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.TSVirtualStorageStripFill;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.SplitSawHistories;
using Fentavan.Optimization.SplitSawQueues;
using System;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.SplitSaw
{
    public partial class SplitSawHistoryView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly ISplitSawHistoriesAppService _splitSawHistoriesAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly ClearDataDialog _clearDataDialog;
        /// <summary>
        /// Holds the current paging position; the navigator buttons change it and Reload reads it,
        /// so both must use this same instance.
        /// </summary>
        private PagedModel _page = new PagedModel();

        public SplitSawHistoryView(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ISplitSawHistoriesAppService splitSawHistoriesAppService,
            ClearDataDialog clearDataDialog,
            IAddDynamicButtonService addDynamicButtonService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            L = l;
            _objectMapper = objectMapper;
            _splitSawHistoriesAppService = splitSawHistoriesAppService;
            _clearDataDialog = clearDataDialog;
            // Controls are created before InitBindAsync, because it touches btnReload, btnClear,
            // ribbonPage2 and gridView1.
            InitializeComponent();
            // Not awaited, so the constructor returns before the first page is loaded.
            InitBindAsync();
        }

        private async void InitBindAsync()
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);
            //添加按钮权限
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            gridView1.OptionsReadOnly();
            await Reload();
        }
        private async void gridControl_optimizeHistory_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // The tag is one of the custom navigator tags set in the designer (FirstPage,
            // PrevPage, NextPage, LastPage); the page model is moved first, so the reload fetches
            // the new page.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }
        private async System.Threading.Tasks.Task Reload()
        {
            var output = await _splitSawHistoriesAppService.GetListAsync(new GetSplitSawHistoriesInput()
            {
                Sorting = "StartTime DESC",
            }.Paged(_page));
            var entityList = _objectMapper.Map<System.Collections.Generic.IReadOnlyList<SplitSawHistoryDto>, System.Collections.Generic.IReadOnlyList<SplitSawHistoryViewModel>>(
                        output.Items);

            // Setting the data source raises gridView1_DataSourceChanged, which localizes the
            // column captions again.
            this.gridControl_optimizeHistory.DataSource = entityList;
            // The navigator text is built from the current page and the total record count
            // returned by the service, not from the number of rows on this page.
            gridControl_optimizeHistory.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], output.TotalCount)];
        }
        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Reload();
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs eventArgs)
        {
            // Only the status column is rewritten; if the value is not a SplitStatusType or is not
            // one of the four listed cases, the grid's default text is kept.
            if (eventArgs.Column.FieldName == nameof(SplitSawHistoryViewModel.SplitStatusType))
            {
                object value = eventArgs.Value;
                if (value is Fentavan.Optimization.SplitSawQueues.SplitStatusType)
                {
                    switch ((Fentavan.Optimization.SplitSawQueues.SplitStatusType)value)
                    {
                        case Fentavan.Optimization.SplitSawQueues.SplitStatusType.Processing:
                            eventArgs.DisplayText = L["Optimization::SplitSawHistory:Processing"];
                            break;
                        case Fentavan.Optimization.SplitSawQueues.SplitStatusType.SplitSucceed:
                            eventArgs.DisplayText = L["Optimization::SplitSawHistory:SplitSucceed"];
                            break;
                        case Fentavan.Optimization.SplitSawQueues.SplitStatusType.SplitFailed:
                            eventArgs.DisplayText = L["Optimization::SplitSawHistory:SplitFailed"];
                            break;
                        case Fentavan.Optimization.SplitSawQueues.SplitStatusType.UnStarting:
                            eventArgs.DisplayText = L["Optimization::SplitSawHistory:UnStarting"];
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            int rowIndex = e.RowHandle;
            // Negative handles are rows that carry no record, so only data rows are styled.
            if (rowIndex >= 0)
            {
                // The status is compared by its enum name, so SplitFailed rows turn OrangeRed,
                // SplitSucceed rows turn LightGreen, and Processing and UnStarting rows keep the
                // default color.
                var item = view.GetRowCellValue(rowIndex, "SplitStatusType").ToString();
                if (item == "SplitFailed")
                {
                    e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                }

                if (item == "SplitSucceed")
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView1.Columns.ToList())
            {
                // Each caption key is the prefix plus the field name, for example
                // "Optimization::SplitSawHistory:ImportTime".
                item.Caption = L["Optimization::SplitSawHistory:" + item.FieldName];
            }
        }

        private async void btnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Gathers every history whose StartTime falls within the given range, then deletes the
            // records one by one and reloads the grid.
            Action<DateTime, DateTime> DealTime = async (startTime, endTime) =>
             {
                 var items = new System.Collections.Generic.List<SplitSawHistoryDto>();
                 while (true)
                 {
                     // SkipCount grows by the number of rows already collected; with 25 matches
                     // returned 10 at a time the skips are 0, 10 and 20, and the loop stops once
                     // 25 rows are held.
                     var output = await _splitSawHistoriesAppService.GetListAsync(new GetSplitSawHistoriesInput()
                     {
                         Sorting = "StartTime DESC",
                         StartTimeMin = startTime,
                         StartTimeMax = endTime,
                         SkipCount = items.Count,
                     });
                     // An empty page ends the loop even if fewer rows than TotalCount were
                     // collected.
                     if (output.Items.Count == 0)
                     {
                         break;
                     }
                     items.AddRange(output.Items);
                     if (items.Count >= output.TotalCount)
                     {
                         break;
                     }
                 }

                 // Deleting only after the full list is gathered keeps the SkipCount offsets
                 // stable while paging.
                 foreach (var item in items)
                 {
                     await _splitSawHistoriesAppService.DeleteAsync(item.Id);
                 }
                 await Reload();
             };

            // The range handler is handed to the dialog through its Tag before the dialog is shown
            // modally.
            _clearDataDialog.Tag = DealTime;
            _clearDataDialog.ShowDialog();
    
        }
    }
}
