/*
 * Shows the dealers of one marketing order rebate in a paged, checkbox-selectable grid and gathers
 * the user's ticks into one pending batch of ids to add and ids to remove. The constructor builds
 * the form and creates the empty id lists, InitData binds them to a rebate, and the Load event
 * then fetches the first page. Each reload, page step or refresh goes through LoadMainDataAsync,
 * which re-ticks rows from server flags plus pending changes. Clicking OK sends the whole batch
 * through BatchOperAsync. The grid layout can be saved to, and deleted from, a page configuration
 * store under a fixed key.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SalesOrder.Dealers;
using Fentavan.SplitOrder.MarketingOrderRebateDealers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebate
{
    public partial class SelectDealerDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup used for control captions, column captions and the navigator's
        /// record-count text.
        /// </summary>
        private readonly iShare.Client.Core.Localizations.ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IDealerAppService _dealerAppService;
        private readonly IMarketingOrderRebateDealersAppService _marketingOrderRebateDealersAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;

        /// <summary>
        /// Holds the rebate id and the pending AddIds and DelIds; it survives paging and refreshes,
        /// so ticks made on several pages add up until OK sends them in one call.
        /// </summary>
        private MarketingOrderRebateDealerBatchOperDto _operDto = new MarketingOrderRebateDealerBatchOperDto();
        /// <summary>
        /// Paging state: the navigator buttons step it, and LoadMainDataAsync applies it to the
        /// query through Paged.
        /// </summary>
        private Client.Forms.Shared.Consts.PagedModel _page = new Client.Forms.Shared.Consts.PagedModel();
        private readonly string mainLayoutName = "MarketingOrderRebate_SelectDealerDialogg_MainView";
        /// <summary>
        /// Set after the first load that reaches the layout step, so the saved layout is applied
        /// once and later page changes keep the columns the user arranged.
        /// </summary>
        private bool loaded;

        public SelectDealerDialog(iShare.Client.Core.Localizations.ILocalizationConfiguration l,
            IObjectMapper objectMapper, IDealerAppService dealerAppService,
            IMarketingOrderRebateDealersAppService marketingOrderRebateDealersAppService,
            IPageConfigurationAppService pageConfigurationAppService)
        {
            // Runs before InitBind because InitBind reads and restyles the designer-built
            // controls.
            InitializeComponent();
            L = l;
            _objectMapper = objectMapper;
            _dealerAppService = dealerAppService;
            _marketingOrderRebateDealersAppService = marketingOrderRebateDealersAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            InitBind();
        }

        public void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder");
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);
            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            // Captions set in the designer are replaced by localized ones keyed on the field name;
            // for example, the column bound to "Phone" gets
            // L["SplitOrder::SelectDealerDialog:Phone"].
            foreach (GridColumn col in gv_Main.Columns)
            {
                col.Caption = L["SplitOrder::SelectDealerDialog:" + col.FieldName];
            }

            gv_Main.CustomDrawRowIndicator += CustomDrawRowIndicator;

            // The lists are created here once; InitData only clears them, so it relies on the
            // constructor having run.
            _operDto.AddIds = new List<Guid>();
            _operDto.DelIds = new List<Guid>();
        }

        /// <summary>
        /// Call before showing the dialog: it picks the rebate that the list and the batch refer to
        /// and drops any pending changes left from an earlier use of this instance.
        /// </summary>
        public void InitData(Guid marketingOrderRebateId)
        {
            _operDto.MarketingOrderRebateId = marketingOrderRebateId;
            _operDto.DelIds.Clear();
            _operDto.AddIds.Clear();
        }

        private async System.Threading.Tasks.Task LoadMainDataAsync()
        {
            try
            {
                btnRefresh.Enabled = false;
                gv_Main.ShowLoadingPanel();
                // Detached so that binding data and ticking rows in code is not recorded in AddIds
                // or DelIds; the finally block reattaches it even if the call throws.
                gv_Main.SelectionChanged -= gv_Main_SelectionChanged;
                // OnlySelect false asks for every dealer, not only the chosen ones, so the user
                // can both add and remove.
                var data = await _dealerAppService.GetMarketingOrderRebateDealerListAsync(new GetMarketingOrderRebateDealerInput
                {
                    MarketingOrderRebateId = _operDto.MarketingOrderRebateId.ToString(),
                    OnlySelect = false
                }.Paged(_page));


                gc_Main.DataSource = data.Items;
                // The navigator text is built by _page from the localized template and the
                // server's total count.
                gc_Main.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], data.TotalCount)];

                for (int i = 0; i < gv_Main.RowCount; i++)
                {
                    // Rows are ticked from the IsSelect flag, adjusted by the pending AddIds and
                    // DelIds, so the grid shows the dealers currently chosen. This runs while
                    // SelectionChanged is detached, so these ticks are not recorded as changes.
                    var row = gv_Main.GetRow(i) as MarketingOrderRebateDealerWithDetailsDto;
                    // Example: a row with IsSelect true whose id is in DelIds stays unticked, and
                    // a row with IsSelect false whose id is in AddIds is ticked.
                    if (_operDto.AddIds.Contains(row.Id) || (row.IsSelect && !_operDto.DelIds.Contains(row.Id)))
                    {
                        gv_Main.SelectRow(i);
                    }
                }

                if (!loaded)
                {
                    //加载已保存布局
                    var layout = await _pageConfigurationAppService.GetPageConfigAsync(mainLayoutName);
                    gv_Main.LoadLayoutString(layout.Config);
                    loaded = true;
                }
            }
            finally
            {
                gv_Main.SelectionChanged += gv_Main_SelectionChanged;
                gv_Main.HideLoadingPanel();
                btnRefresh.Enabled = true;
            }
        }

        void CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // Negative row handles are skipped; data row handle 0 is shown as "1", handle 1 as
            // "2".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = ((e.RowHandle + 1).ToString()).Trim();
            }
        }

        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadMainDataAsync();
        }

        private async void SelectDealerDialog_Load(object sender, EventArgs e)
        {
            await LoadMainDataAsync();
        }

        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Removes the stored layout under mainLayoutName; the grid now on screen is not
            // changed here.
            await _pageConfigurationAppService.DeletePageConfigAsync(mainLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stores the grid's current serialized layout under the same key that
            // LoadMainDataAsync reads.
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto { RouteKey = mainLayoutName, Config = gv_Main.GetLayoutString() });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                btnSave.Enabled = false;
                gv_Main.ShowLoadingPanel();
                // DialogResult is set to OK only after the batch call succeeds; if it throws, the
                // dialog stays open and the finally block re-enables the button.
                await _marketingOrderRebateDealersAppService.BatchOperAsync(_operDto);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            finally
            {
                gv_Main.HideLoadingPanel();
                btnSave.Enabled = true;
            }
        }

        private async void gc_Main_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The Tag of each custom navigator button ("FirstPage", "PrevPage", "NextPage" or
            // "LastPage") tells _page which step to take; pending ids are kept across the reload.
            _page.Actions((string)e.Button.Tag);
            await LoadMainDataAsync();
        }

        /// <summary>
        /// Keeps the two lists disjoint: every branch that puts an id into one list takes it out of
        /// the other, so after a tick and an untick of the same row only the last action remains
        /// queued.
        /// </summary>
        private void gv_Main_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // The id comes from the row whose selection changed.
            var data = gv_Main.GetRow(e.ControllerRow) as MarketingOrderRebateDealerWithDetailsDto;
            // e.Action is compared by its name, so the three cases match the action values "Add",
            // "Remove" and "Refresh".
            switch (e.Action.ToString())
            {
                case "Add":
                    if (!_operDto.AddIds.Contains(data.Id)) _operDto.AddIds.Add(data.Id);
                    _operDto.DelIds.Remove(data.Id);
                    break;
                case "Remove":
                    _operDto.AddIds.Remove(data.Id);
                    if (!_operDto.DelIds.Contains(data.Id)) _operDto.DelIds.Add(data.Id);
                    break;
                case "Refresh":
                    // A "Refresh" action comes from select-all or clear-all. All rows selected
                    // means every dealer on the current page goes into AddIds; otherwise every
                    // dealer on the page goes into DelIds. Ids already queued are not added
                    // twice.
                    if (gv_Main.GetSelectedRows().Count() == gv_Main.DataRowCount)
                    {
                        // Only the ids of the page being shown are taken out of the opposite
                        // list, so changes made on other pages are kept.
                        for (int i = 0; i < gv_Main.DataRowCount; i++)
                        {
                            var id = (gv_Main.GetRow(i) as MarketingOrderRebateDealerWithDetailsDto).Id;
                            _operDto.DelIds.Remove(id);
                            if (!_operDto.AddIds.Contains(id)) _operDto.AddIds.Add(id);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < gv_Main.DataRowCount; i++)
                        {
                            var id = (gv_Main.GetRow(i) as MarketingOrderRebateDealerWithDetailsDto).Id;
                            _operDto.AddIds.Remove(id);
                            if (!_operDto.DelIds.Contains(id)) _operDto.DelIds.Add(id);
                        }
                    }
                    break;
            }
        }
    }
}
