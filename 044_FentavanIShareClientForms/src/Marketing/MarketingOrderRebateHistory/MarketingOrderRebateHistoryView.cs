/*
 * A list view that shows rebate result records one page at a time, saves and restores its grid
 * layout, and lets the user audit or unaudit the focused record. The constructor builds the
 * designer controls and then starts InitBind. InitBind localizes the captions, shows the layout
 * buttons according to license policy checks, and loads the first page. Every data change goes
 * through LoadMainDataAsync: refresh, paging, audit and unaudit all end there. The paging state in
 * _page and the mainLoaded flag are shared by all of these paths, so the stored layout is applied
 * only on the first successful load.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraBars;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.MarketingOrderRebateResults;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.Shared.UI;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebateHistory
{
    public partial class MarketingOrderRebateHistoryView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization lookup; its indexer result is cast to string wherever text is needed.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IMarketingOrderRebateResultsAppService _marketingOrderRebateResultsAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// The same key is used to save, load and delete the stored grid layout, so all three calls
        /// stay in step.
        /// </summary>
        private readonly string mainLayoutName = "MarketingOrderRebateHistoryView";
        /// <summary>
        /// Paging state shared by the navigator handler and the loader: Actions moves it, Paged
        /// applies it to the query, and ToString formats the record label.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Stays false until the stored layout has been applied once; if loading it throws, the
        /// next load tries again.
        /// </summary>
        bool mainLoaded;
        public MarketingOrderRebateHistoryView(ILocalizationConfiguration l, DogLicenseManager dogLicenseManager,
            IMarketingOrderRebateResultsAppService marketingOrderRebateResultsAppService,
            IPageConfigurationAppService pageConfigurationAppService)
        {
            L = l;
            _dogLicenseManager = dogLicenseManager;
            _marketingOrderRebateResultsAppService = marketingOrderRebateResultsAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            // InitBind touches the designer controls, so it must run after InitializeComponent.
            InitializeComponent();
            InitBind();
        }
        public async void InitBind()
        {
            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            btnLayoutGroup.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnAudit.InitImageAndLanguage("SplitOrder::Permission:Audit", L);
            // The unaudit button takes its image from the reject entry, and the next line then
            // replaces its caption with the unaudit text.
            btnUnAudit.InitImageAndLanguage("SalesOrder::Order:Reject", L);
            btnUnAudit.Caption = (string)L["SplitOrder::Permission:UnAudit"];

            // The layout menu is shown if either permission is granted; the second policy check is
            // awaited only when the first one fails.
            btnLayoutGroup.Visibility =
                    await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.Layout")
                    || await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.LayoutRestore")
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;

            btnLayout.Visibility =
                await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.Layout")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            btnLayoutRestore.Visibility =
            await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.LayoutRestore")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // Designer captions are overwritten with keys built from each column's Name, e.g.
            // col_RebateAmount looks up
            // "SplitOrder::MarketingOrderRebateHistory:col_RebateAmount".
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gv_Main.Columns)
            {
                item.Caption = (string)L["SplitOrder::MarketingOrderRebateHistory:" + item.Name];
            }

            await LoadMainDataAsync();
        }
        private async Task LoadMainDataAsync()
        {
            try
            {
                // Refresh stays disabled while a load runs, and the finally block enables it again
                // even if the service call throws.
                btnRefresh.Enabled = false;
                // Unbinding first keeps the old page from showing while the new one loads.
                gc_Main.DataSource = null;
                gv_Main.ShowLoadingPanel();
                var result = await _marketingOrderRebateResultsAppService.GetListAsync(new GetMarketingOrderRebateResultsInput().Paged(_page));
                gc_Main.DataSource = result.Items;
                // The navigator text shows the current page position against the total count
                // returned by the service.
                gc_Main.EmbeddedNavigator.TextStringFormat = (string)L[_page.ToString((string)L["iShare::Record {0} of {1}"], result.TotalCount)];
                // The stored layout is applied once per control instance, so later refreshes keep
                // changes the user made during the session.
                if (!mainLoaded)
                {
                    var layout = await _pageConfigurationAppService.GetPageConfigAsync(mainLayoutName);
                    gv_Main.LoadLayoutString(layout.Config);
                    mainLoaded = true;
                }
            }
            finally
            {
                gv_Main.HideLoadingPanel();
                btnRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// The designer gives the custom navigator buttons the tags FirstPage, PrevPage, NextPage
        /// and LastPage; Actions moves _page by that tag before the reload.
        /// </summary>
        private async void gc_Main_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await LoadMainDataAsync();
        }

        /// <summary>
        /// Reloads the same page, because _page is not changed here.
        /// </summary>
        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadMainDataAsync();
        }

        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stores the grid's current layout under the shared key; a new instance of the view
            // applies it on its first load.
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = mainLayoutName,
                Config = gv_Main.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
        }
        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Removes only the stored copy; the grid on screen keeps its layout, because
            // mainLoaded stops it from being reloaded in this instance.
            await _pageConfigurationAppService.DeletePageConfigAsync(mainLayoutName);
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullyRestored"], (string)L["iShare::Notification"]);
        }
        private async void btnAudit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay is opened before the try block so the finally block closes it on every
            // path, including early returns and exceptions.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                this.btnAudit.Enabled = false;
                // GetFocusedRow returns null when no row is focused, and that case is handled just
                // below.
                MarketingOrderRebateResultDto data = (MarketingOrderRebateResultDto)gv_Main.GetFocusedRow();
                if (data == null)
                {
                    ToastNotificationsHelper.ShowNotification((string)L["SplitOrder::MarketingOrderRebate:PleaseSelectMain"], (string)L["iShare::Notification"]);
                    return;
                }
                // IsAudit is nullable, and a null value counts as not audited, so such rows go on
                // to the confirmation dialog.
                if (data.IsAudit.GetValueOrDefault())
                {
                    ToastNotificationsHelper.ShowNotification((string)L["SplitOrder::Audited"], (string)L["iShare::Notification"]);
                    return;
                }
                if (XtraMessageBox.Show((string)L["SplitOrder::AuditConfirmMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // The batch is audited by its batch number, and the page is then reloaded so the
                // audit columns show the new state.
                await _marketingOrderRebateResultsAppService.AuditAsync(data.RebateBatchNo);
                await LoadMainDataAsync();
            }
            finally
            {
                this.btnAudit.Enabled = true;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }
        /// <summary>
        /// Works the same way as audit, but refuses rows that are not audited (null counts as not
        /// audited) and calls UnAuditAsync instead.
        /// </summary>
        private async void btnUnAudit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                this.btnUnAudit.Enabled = false;
                MarketingOrderRebateResultDto data = (MarketingOrderRebateResultDto)gv_Main.GetFocusedRow();
                if (data == null)
                {
                    ToastNotificationsHelper.ShowNotification((string)L["SplitOrder::MarketingOrderRebate:PleaseSelectMain"], (string)L["iShare::Notification"]);
                    return;
                }
                if (!data.IsAudit.GetValueOrDefault())
                {
                    ToastNotificationsHelper.ShowNotification((string)L["SplitOrder::UnAudited"], (string)L["iShare::Notification"]);
                    return;
                }
                if (XtraMessageBox.Show((string)L["SplitOrder::UnAuditConfirmMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                await _marketingOrderRebateResultsAppService.UnAuditAsync(data.RebateBatchNo);
                await LoadMainDataAsync();
            }
            finally
            {
                this.btnUnAudit.Enabled = true;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }
    }
}
