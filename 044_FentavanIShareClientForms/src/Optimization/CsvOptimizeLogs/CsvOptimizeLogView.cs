/*
 * Shows a paged, read-only grid of CSV optimization log records from an app service, newest first,
 * with rows colored by status. The constructor builds the designer controls and then starts
 * InitData without awaiting it. InitData localizes the ribbon buttons, shows Reload only when a
 * permission is granted, adds customize buttons, reads the saved grid layout and loads the first
 * page. Every load goes through Reload, which queries with the shared paging state, maps the DTOs
 * to view models, binds them and reapplies the stored layout. The navigator buttons move the page
 * before reloading, and the layout buttons save or delete the stored layout under the same route
 * key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimizeLogs.ViewModel;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.CSVOptimizeLogs;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Dictionary.PageConfigurations;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimizeLogs
{
    public partial class CsvOptimizeLogView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly ICSVOptimizeLogsAppService _optimizeLogAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Paging state shared by Reload, which reads it for each query, and the navigator handler,
        /// which moves it before each reload.
        /// </summary>
        private PagedModel _page = new PagedModel();
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// Stored grid layout whose Config Reload applies after every bind; null once the layout
        /// has been restored.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;

        public CsvOptimizeLogView(ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ICSVOptimizeLogsAppService optimizeLogAppService,
            IAddDynamicButtonService addDynamicButtonService,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            L = l;
            _addDynamicButtonService = addDynamicButtonService;
            _objectMapper = objectMapper;
            _optimizeLogAppService = optimizeLogAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            // Must run before InitData, which uses the controls created here.
            InitializeComponent();
            // InitData is async void, so the constructor returns at its first await and the grid
            // is filled later.
            InitData();
        }

        private async void InitData()
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            foreach (var c in gridView1.Columns.ToList())
            {
                c.Caption = L["Optimization::CSVOptimizeLog:" + c.FieldName];
            }

            gridView1.OptionsReadOnly();
            // Only users granted the policy see Reload; paging through the navigator still reloads
            // either way.
            btnReload.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.CsvOptimizeLogs") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // Dynamic customize buttons are added to the same ribbon page that holds Reload and
            // the layout buttons.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("ProductionScheduling.Basic.OptimizeLogs", ribbonPage2, gridView1);
            // The saved layout is fetched only once, here. Every Reload reapplies its Config,
            // which the layout save and restore below keep current.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.CsvOptimizeLogs");
            await Reload();
        }

        private async Task Reload()
        {
            // The server sorts by CreationTime descending, and Paged applies the current page
            // settings from _page.
            var output = await _optimizeLogAppService.GetListAsync(new GetCSVOptimizeLogsInput { Sorting = "CreationTime desc" }.Paged(_page));
            // The rows of this page are sorted again by CreationTime descending; rows whose
            // CreationTime is null sort last.
            List<CsvOptimizeLogViewModel> list = _objectMapper.Map<IReadOnlyList<CSVOptimizeLogDto>, IReadOnlyList<CsvOptimizeLogViewModel>>(output.Items).OrderByDescending(x => x.CreationTime).ToList();
            gridControl_optimizeHistory.DataSource = list;
            // Record text comes from the page state, the localized template and the total count
            // across all pages.
            gridControl_optimizeHistory.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], output.TotalCount)];
            // Assigning a new DataSource can regenerate columns, so the saved layout is reapplied
            // after each bind.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        private async void gridControl_optimizeHistory_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // The tag is one of FirstPage, PrevPage, NextPage or LastPage, set on the designer's
            // custom navigator buttons.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Reload();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "UpdateStatus")
            {
                // A value of Success, for example, is looked up as the key
                // Optimization::OptimizeSuccess.
                e.DisplayText = L["Optimization::Optimize" + e.Value.ToString()];
            }

            if (e.Column.FieldName == "OptimizationType")
            {
                // The enum value's ToString gives its member name, which is appended to the
                // localization key.
                e.DisplayText = L["Optimization::Enum:OptimizationType" + e.Value.ToString()];
            }

            if (e.Column.FieldName == "TotalHoursMinuteStr")
            {
                // A null duration keeps the grid's default display text.
                if (e.Value == null) return;

                e.DisplayText = e.Value.ToString();
            }
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Negative handles are not data rows, so they keep their default look.
            if (rowHandle < 0) return;
            var updateStatus = gridView1.GetRowCellValue(rowHandle, "UpdateStatus").ToString();
            // Failure rows are light red and Success rows light green; any other status keeps the
            // default color.
            if (updateStatus == "Failure")
            {
                e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
            }

            if (updateStatus == "Success")
            {
                e.Appearance.BackColor = Color.FromArgb(144, 238, 144);
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Cells get the same colors as their row, so cell appearance matches the row style.
            string updateStatus = gridView1.GetRowCellValue(e.RowHandle, "UpdateStatus").ToString();
            if (updateStatus == "Failure")
            {
                e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
            }
            else if (updateStatus == "Success")
            {
                e.Appearance.BackColor = Color.FromArgb(144, 238, 144);
            }
        }

        private void gridControl_optimizeHistory_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var c in gridView1.Columns.ToList())
            {
                // Runs on each Reload because the DataSource is set every time, and it relabels
                // the columns with the key Optimization:: plus the field name.
                c.Caption = L["Optimization::" + c.FieldName];
            }
        }

        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The returned DTO replaces the cached one, so later Reloads apply the layout just
            // saved.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Optimization.CsvOptimizeLogs",
                Config = gridView1.GetLayoutString()
            });

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Removing the stored config does not change the layout the grid is showing now. The
            // copy read in InitData is cleared too, so Reload no longer applies the deleted one.
            await _pageConfigurationAppService.DeletePageConfigAsync("Optimization.CsvOptimizeLogs");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }        
    }
}
