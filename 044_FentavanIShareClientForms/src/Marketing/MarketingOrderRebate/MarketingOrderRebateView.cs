/*
 * Master–detail screen for order rebates. The left grid pages through rebates. For the focused
 * rebate, the right side shows its rules, the dealers it applies to, and a panel of filter editors
 * that hold order filters for each rule. The constructor stores the injected services and calls
 * InitBind, which localizes and permission-gates the ribbon buttons, builds one hidden filter tab
 * per quote type, and only then loads the first page of rebates. Focus drives the rest: focusing a
 * rebate reloads its rules and dealers, and focusing a rule rebuilds the filter tabs from that
 * rule's stored JSON. Each grid keeps its own PagedModel, layout key and load-once flag, and every
 * load disables its refresh button until it finishes.
 */
using DevExpress.Data;
using DevExpress.DataAccess.Sql;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.DataAccess.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.SalesOrder.Dealers;
using Fentavan.SplitOrder.MarketingOrderRebateDealers;
using Fentavan.SplitOrder.MarketingOrderRebates;
using Fentavan.SplitOrder.MarketingOrderRebateRules;
using Fentavan.SplitOrder.QuoteTypes;
using Fentavan.SplitOrder.Settings;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Shared.UI;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebate
{
    public partial class MarketingOrderRebateView : XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// The three dialogs are injected once and reused for every open, so each caller runs
        /// InitData on them before ShowDialog to reset their contents.
        /// </summary>
        private MarketingOrderRebateDialog _marketingOrderRebateDialog;
        private MarketingOrderRebateDtlDialog _marketingOrderRebateDtlDialog;
        private SelectDealerDialog _selectDealerDialog;

        private readonly DogLicenseManager _dogLicenseManager;
        private readonly Fentavan.SplitOrder.MarketingOrderRebates.IMarketingOrderRebatesAppService _marketingOrderRebatesAppService;
        private readonly Fentavan.SplitOrder.MarketingOrderRebateRules.IMarketingOrderRebateRulesAppService _marketingOrderRebateRulesAppService;
        private readonly Dictionary.PageConfigurations.IPageConfigurationAppService _pageConfigurationAppService;
        private readonly Fentavan.SplitOrder.QuoteTypes.IQuoteTypesAppService _quoteTypeAppService;
        private readonly QuoteType.QuoteType.Contracts.IOrderQuoteService _orderQuoteService;
        private readonly IQuoteSettingsAppService _quoteSettingsAppService;

        private readonly global::Fentavan.SalesOrder.Dealers.IDealerAppService _dealerAppService;
        private readonly IMarketingOrderRebateDealersAppService _marketingOrderRebateDealersAppService;
        /// <summary>
        /// Route keys under which each grid's layout string is saved, loaded and deleted through
        /// the page-configuration service; changing one leaves layouts already stored under the old
        /// key unread.
        /// </summary>
        private readonly string mainLayoutName = "MarketingOrderRebateView_MainView";
        private readonly string dtlLayoutName = "MarketingOrderRebateView_DtlView";
        private readonly string dealerLayoutName = "MarketingOrderRebateView_DealerView";

        /// <summary>
        /// Paging state for each grid, changed by that grid's navigator buttons and read by the
        /// matching load method; the three are independent, so focusing another rebate does not
        /// reset the rule or dealer page.
        /// </summary>
        private PagedModel _page = new PagedModel();
        private PagedModel _pageDtl = new PagedModel();
        private PagedModel _pageDealer = new PagedModel();

        /// <summary>
        /// Set after the first successful load of each grid so the stored layout is applied only
        /// once per view instance; later reloads keep whatever the user changed during the session.
        /// </summary>
        private bool mainLoaded = false;
        private bool dtlLoaded = false;
        private bool dealerLoaded = false;

        /// <summary>
        /// Filled by InitBind and handed to the rule dialog; it stays null until InitBind reaches
        /// that step.
        /// </summary>
        private List<QuoteTypeDto> _quoteTypeList;
        private QuoteSettingDto _quoteSettingDto;
        /// <summary>
        /// Starts empty so GetCaption falls back to bare field names when the settings hold no
        /// caption JSON.
        /// </summary>
        private JObject _colCaptionJson = new JObject();

        public MarketingOrderRebateView(
              ILocalizationConfiguration l,
              IObjectMapper objectMapper,
              MarketingOrderRebateDialog marketingOrderRebateDialog,
              MarketingOrderRebateDtlDialog marketingOrderRebateDtlDialog,
              SelectDealerDialog selectDealerDialog,

              DogLicenseManager dogLicenseManager,
              Fentavan.SplitOrder.MarketingOrderRebates.IMarketingOrderRebatesAppService marketingOrderRebatesAppService,
              Fentavan.SplitOrder.MarketingOrderRebateRules.IMarketingOrderRebateRulesAppService marketingOrderRebateRulesAppService,
              IPageConfigurationAppService pageConfigurationAppService,
              IQuoteTypesAppService quoteTypeAppService,
              QuoteType.QuoteType.Contracts.IOrderQuoteService orderQuoteService,
              IQuoteSettingsAppService quoteSettingsAppService,
              global::Fentavan.SalesOrder.Dealers.IDealerAppService dealerAppService,
              IMarketingOrderRebateDealersAppService marketingOrderRebateDealersAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _marketingOrderRebateDialog = marketingOrderRebateDialog;
            _marketingOrderRebateDtlDialog = marketingOrderRebateDtlDialog;
            _selectDealerDialog = selectDealerDialog;

            _dogLicenseManager = dogLicenseManager;
            _marketingOrderRebatesAppService = marketingOrderRebatesAppService;
            _marketingOrderRebateRulesAppService = marketingOrderRebateRulesAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _quoteTypeAppService = quoteTypeAppService;
            _orderQuoteService = orderQuoteService;
            _quoteSettingsAppService = quoteSettingsAppService;

            _dealerAppService = dealerAppService;
            _marketingOrderRebateDealersAppService = marketingOrderRebateDealersAppService;

            // InitializeComponent must run first because InitBind reads and changes the designer
            // controls. InitBind is async void, so the constructor returns as soon as InitBind
            // reaches its first await; the permission checks, quote-type tabs and first data load
            // finish afterwards.
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// Prepares the screen in a fixed order: button texts and images, permission-based
        /// visibility, column and tab captions, the built-in order filter, one filter tab per quote
        /// type, and finally the first page of rebates. Because it is async void, an exception from
        /// any awaited call is not seen by the constructor, and the steps after it do not run.
        /// </summary>
        public async void InitBind()
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnModify.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            btnAudit.InitImageAndLanguage("SplitOrder::Permission:Audit", L);
            btnUnAudit.InitImageAndLanguage("SalesOrder::Order:Reject", L);
            // Replaces the caption set by the previous call, leaving that call's other settings in
            // place.
            btnUnAudit.Caption = L["SplitOrder::Permission:UnAudit"];

            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);


            // Each button is shown only when its policy is granted and hidden otherwise; the
            // checks run one after another, each awaited before the next starts.
            btnAdd.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnModify.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnAudit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Audit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnUnAudit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.UnAudit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The layout menu is shown if either of its two entries is allowed; the second check
            // runs only when the first is false. Each entry then gets its own check below.
            barSubItemLayout.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Layout") ||
                await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.LayoutRestore")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayout.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Layout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutRestore.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.LayoutRestore") ? BarItemVisibility.Always : BarItemVisibility.Never;


            btnAddDtl.InitImageAndLanguage("iShare::Permission:Create", L);
            btnModifyDtl.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDeleteDtl.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnRefreshDtl.InitImageAndLanguage("iShare::Permission:Refresh", L);

            barSubItemLayoutDtl.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayoutDtl.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestoreDtl.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            btnSaveFilterStr.InitImageAndLanguage("iShare::Permission:Save", L);

            // Rule buttons are gated by rule policies; the filter Save button shares the rule Edit
            // policy rather than having its own.
            btnAddDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateRule.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnModifyDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateRule.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnSaveFilterStr.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateRule.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDeleteDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateRule.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barSubItemLayoutDtl.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateRule.Layout") ||
                await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateRule.LayoutRestore")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateRule.Layout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutRestoreDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateRule.LayoutRestore") ? BarItemVisibility.Always : BarItemVisibility.Never;




            btnAddDealer.InitImageAndLanguage("iShare::Permission:AddNew", L);
            btnDeleteDealer.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnDeleteDealerAll.InitImageAndLanguage("iShare::Permission:Clear", L);
            btnRefreshDealer.InitImageAndLanguage("iShare::Permission:Refresh", L);

            barSubItemLayoutDealer.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayoutDealer.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestoreDealer.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            // Every control on the dealer tab, including refresh and the layout menu, depends on
            // the single rebate Edit policy.
            btnAddDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDeleteDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDeleteDealerAll.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRefreshDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barSubItemLayoutDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutRestoreDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingRebateSettingView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;



            // Headers are rebuilt from keys made from the field name; for example, the Title
            // column of the rebate grid reads "SplitOrder::MarketingOrderRebate:Main_Title". This
            // replaces the designer captions, so a new column gets its header only from such a
            // key.
            foreach (GridColumn col in gv_Main.Columns)
            {
                col.Caption = L["SplitOrder::MarketingOrderRebate:Main_" + col.FieldName];
            }
            foreach (GridColumn col in gv_Dtl.Columns)
            {
                col.Caption = L["SplitOrder::MarketingOrderRebate:Dtl_" + col.FieldName];
            }
            foreach (GridColumn col in gv_Dealer.Columns)
            {
                col.Caption = L["SplitOrder::SelectDealerDialog:" + col.FieldName];
            }

            tp_Rule.Text = L["SplitOrder::MarketingOrderRebate:tp_Rule"];
            tp_Dealer.Text = L["SplitOrder::MarketingOrderRebate:tp_Dealer"];
            tp_Order.Text = L["SplitOrder::MarketingOrderRebate:tp_Order"];

            // The built-in order tab filters over the fields of MarketingMapExpDto, and its filter
            // columns are then initialized with the key prefix "SplitOrder::Audit:Order.".
            this.filterEdt_Order.SourceControl = new ViewModels.MarketingMapExpDto();
            this.filterEdt_Order.FilterControl.InitUnboundFilterColumn(L, "SplitOrder::Audit:Order.");

            // Settings are read before the quote-type loop because both the caption JSON and
            // IsQuoteTypeExpression are used inside it.
            _quoteSettingDto = await _quoteSettingsAppService.GetAsync();
            if (!string.IsNullOrWhiteSpace(_quoteSettingDto.QuoteTypeElementViewColCaption))
            {
                // Parsed as a JSON object from field names to captions, which GetCaption reads.
                // Text that is not valid JSON throws here and stops the rest of InitBind.
                _colCaptionJson = JObject.Parse(_quoteSettingDto.QuoteTypeElementViewColCaption);
            }

            // Loads every quote type and fetches an order quote result table for each; that table
            // becomes the field source of the quote type's own filter editor.
            var qtResult = await _quoteTypeAppService.GetListAsync(new GetQuoteTypesInput());
            _quoteTypeList = qtResult.Items.ToList();
            foreach (var qtDto in _quoteTypeList)
            {
                var orderDt = await _orderQuoteService.GetOrderQuoteResultAsync("", qtDto, false);
                // Normalizes columns 1 through 50. When the settings use quote-type expressions,
                // SumPriceN columns are removed so the filter does not offer them. UPriceN
                // (decimal) and ElementInfoN (string) are added when absent, so every quote type's
                // filter offers the same 100 columns.
                for (int j = 1; j <= 50; j++)
                {
                    if (_quoteSettingDto.IsQuoteTypeExpression)
                    {
                        var sumPriceColName = "SumPrice" + j.ToString();
                        if (orderDt.Columns.Contains(sumPriceColName))
                        {
                            orderDt.Columns.Remove(sumPriceColName);
                        }
                    }
                    if (orderDt.Columns["UPrice" + j.ToString()] == null)
                    {
                        orderDt.Columns.Add(new DataColumn { ColumnName = "UPrice" + j.ToString(), DataType = typeof(decimal) });
                    }
                    if (orderDt.Columns["ElementInfo" + j.ToString()] == null)
                    {
                        orderDt.Columns.Add(new DataColumn { ColumnName = "ElementInfo" + j.ToString(), DataType = typeof(string) });
                    }
                }
                // Labels Price1 through Price30 through GetCaption; the table is expected to
                // contain all thirty of them.
                for (int n = 1; n < 31; n++)
                {
                    var colName = "Price" + n.ToString();
                    orderDt.Columns[colName].Caption = GetCaption(colName);
                }

                // Each quote type gets a hidden tab named with its Id. That name is the key
                // matched against MarketingOrderRebateRuleFilterDto.Id when a rule's filters are
                // saved and restored. The filter editor is the tab's only control, which those
                // methods read as Controls[0].
                var xtraTab = new XtraTabPage();
                xtraTab.Name = qtDto.Id.ToString();
                xtraTab.Text = qtDto.QuoteTypeCode + (string.IsNullOrWhiteSpace(qtDto.QuoteTypeName) ? "" : " (" + qtDto.QuoteTypeName + ")");
                xtraTab.PageVisible = false;
                var filterEdt = new FilterEditorControl();
                filterEdt.Name = qtDto.Id.ToString() + "_filterCtrl";
                filterEdt.Dock = System.Windows.Forms.DockStyle.Fill;
                filterEdt.SourceControl = orderDt;
                xtraTab.Controls.Add(filterEdt);
                this.tabCtrl_Filter.TabPages.Add(xtraTab);
            }

            // The first page of rebates is loaded only after all filter tabs exist, so focusing a
            // rebate and then a rule can already find every quote-type tab.
            await LoadMainDataAsync();
        }
        /// <summary>
        /// With caption JSON {"Price3":"Freight"}, GetCaption("Price3") returns "Freight (Price3)".
        /// A field with no entry, or a blank one, returns just its name, for example "Price4".
        /// </summary>
        public string GetCaption(string fieldName)
        {
            var caption = _colCaptionJson[fieldName]?.ToString();
            if (!string.IsNullOrWhiteSpace(caption))
            {
                return caption + " (" + fieldName + ")";
            }
            return fieldName;
        }

        #region 主表
        /// <summary>
        /// Navigator buttons carry the tags FirstPage, PrevPage, NextPage and LastPage from the
        /// designer. The tag is handed to _page, and the rebate list is reloaded with the updated
        /// paging state.
        /// </summary>
        private async void gc_Main_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await LoadMainDataAsync();
        }
        /// <summary>
        /// Opens the rebate dialog empty for add (isEdit false) or with the focused rebate for
        /// edit. The rebate list is reloaded only when the dialog returns OK.
        /// </summary>
        public async void ShowEdtDialog(bool isEdit)
        {
            MarketingOrderRebateDto dto = null;
            if (isEdit)
            {
                dto = gv_Main.GetFocusedRow() as MarketingOrderRebateDto;
                if (dto == null)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::PleaseSelectDataRow"], L["iShare::Notification"]);
                    return;
                }
            }
            // Runs on every open, with null for add, so the reused dialog does not show the
            // previous rebate.
            _marketingOrderRebateDialog.InitData(dto);
            if (_marketingOrderRebateDialog.ShowDialog() == DialogResult.OK)
            {
                await LoadMainDataAsync();
            }
        }
        /// <summary>
        /// Rule add and edit both need a focused rebate, since the rule is tied to it; edit also
        /// needs a focused rule. The dialog receives the rebate, the rule (or null for add) and the
        /// quote types loaded by InitBind, and only the rule grid is reloaded on OK.
        /// </summary>
        public async void ShowDtlEdtDialog(bool isEdit)
        {
            var dto = gv_Main.GetFocusedRow() as MarketingOrderRebateDto;
            if (dto == null)
            {
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingOrderRebate:PleaseSelectMain"], L["iShare::Notification"]);
                return;
            }
            MarketingOrderRebateRuleDto dtlDto = null;
            if (isEdit)
            {
                dtlDto = gv_Dtl.GetFocusedRow() as MarketingOrderRebateRuleDto;
                if (dtlDto == null)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::PleaseSelectDataRow"], L["iShare::Notification"]);
                    return;
                }
            }

            _marketingOrderRebateDtlDialog.InitData(dto, dtlDto, _quoteTypeList);
            if (_marketingOrderRebateDtlDialog.ShowDialog() == DialogResult.OK)
            {
                await LoadDtlDataAsync();
            }
        }
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEdtDialog(false);
        }
        private void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEdtDialog(true);
        }
        private void btnAddDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDtlEdtDialog(false);
        }
        private void btnModifyDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDtlEdtDialog(true);
        }
        /// <summary>
        /// Fetches one page of rebates using _page, binds it, writes the record text into the
        /// navigator and, on the first call, applies the stored layout. The finally block
        /// re-enables Refresh and hides the loading panel even when a call throws, so the exception
        /// still reaches the caller but the grid is not left locked.
        /// </summary>
        private async Task LoadMainDataAsync()
        {
            try
            {
                btnRefresh.Enabled = false;
                gv_Main.ShowLoadingPanel();
                var data = await _marketingOrderRebatesAppService.GetListAsync(new GetMarketingOrderRebatesInput().Paged(_page));
                this.gc_Main.DataSource = data.Items;
                // The text built from the page state and the total count is looked up once more as
                // a localization key before it becomes the navigator format.
                gc_Main.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], data.TotalCount)];

                // mainLoaded is set only after the layout is applied, so a failed layout fetch is
                // tried again on the next load.
                if (!mainLoaded)
                {
                    var pc = await _pageConfigurationAppService.GetPageConfigAsync(mainLayoutName);
                    this.gv_Main.LoadLayoutString(pc.Config);
                    mainLoaded = true;
                }
            }
            finally
            {
                gv_Main.HideLoadingPanel();
                btnRefresh.Enabled = true;
            }
        }
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadMainDataAsync();
        }
        /// <summary>
        /// Deletes the focused rebate by Id after a Yes answer, then reloads the list. With no
        /// focused row it returns without any message.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gv_Main.GetFocusedRow();
            if (row == null)
            {
                return;
            }
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            var dto = row as MarketingOrderRebateDto;

            await _marketingOrderRebatesAppService.DeleteAsync(dto.Id);

            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            await LoadMainDataAsync();
        }
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stores the rebate grid's current layout string under mainLayoutName.
            await _pageConfigurationAppService.SavePageConfigAsync(new Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto { RouteKey = mainLayoutName, Config = gv_Main.GetLayoutString() });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deleting the stored layout leaves the grid on screen as it is. mainLoaded is already
            // true, so this view does not load a layout again; the default appears only in a view
            // that loads its layout afresh.
            await _pageConfigurationAppService.DeletePageConfigAsync(mainLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Runs on every focus move in the rebate grid. Audit is enabled when IsAudit is false or
        /// null, and un-audit when it is true or null, so a null value enables both. With no rebate
        /// focused, the two buttons keep their previous state. Rules and dealers are still
        /// reloaded, and each load returns early when it finds no focused rebate.
        /// </summary>
        private async void gv_Main_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var mifdto = gv_Main.GetFocusedRow() as MarketingOrderRebateDto;
            if (mifdto != null)
            {
                btnAudit.Enabled = !mifdto.IsAudit.GetValueOrDefault();
                btnUnAudit.Enabled = mifdto.IsAudit ?? true;

            }
            // Rules load before dealers; each load awaits its own service call, so the dealer list
            // is fetched only after the rules are bound.
            await LoadDtlDataAsync();
            await LoadDealerDataAsync();
        }
        #endregion
        #region 规则
        /// <summary>
        /// Deletes the focused rule after a Yes answer and reloads the rules of the focused rebate.
        /// With no focused rule it returns without any message.
        /// </summary>
        private async void btnDeleteDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gv_Dtl.GetFocusedRow();
            if (row == null)
            {
                return;
            }
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            var dto = row as MarketingOrderRebateRuleDto;

            await _marketingOrderRebateRulesAppService.DeleteAsync(dto.Id);

            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            await LoadDtlDataAsync();
        }
        private async void btnRefreshDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadDtlDataAsync();

        }
        /// <summary>
        /// Same paging flow as the rebate grid, but using _pageDtl and the rules of the focused
        /// rebate.
        /// </summary>
        private async void gc_Dtl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _pageDtl.Actions((string)e.Button.Tag);
            await LoadDtlDataAsync();
        }
        /// <summary>
        /// Collects the filter of every visible tab into a list of Id and FilterStr pairs, where Id
        /// is the tab name. This includes the built-in order tab, whose name is "tp_Order". The
        /// list is stored as JSON in the focused rule's FilterStr, and the rule is sent as an
        /// update. Hidden tabs are left out, so a quote-type filter is kept only while its tab is
        /// shown.
        /// </summary>
        private async void btnSaveFilterStr_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gv_Dtl.GetFocusedRow();
            if (row == null)
            {
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::PleaseSelectDataRow"], L["iShare::Notification"]);
                return;
            }
            try
            {
                List<MarketingOrderRebateRuleFilterDto> filterList = new List<MarketingOrderRebateRuleFilterDto>();
                // Disabled while the save runs, so a second click cannot start another update
                // until this one ends.
                btnSaveFilterStr.Enabled = false;
                foreach (XtraTabPage tp in tabCtrl_Filter.TabPages)
                {
                    if (tp.PageVisible)
                    {
                        var filterCtrl = tp.Controls[0] as FilterEditorControl;
                        // One invalid filter stops the whole save: its tab is brought to the
                        // front, a hint is shown and nothing is sent. The finally block still
                        // re-enables the button.
                        if (!filterCtrl.IsFilterCriteriaValid)
                        {
                            tabCtrl_Filter.SelectedTabPage = tp;
                            ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingOrderRebate:filterStrError"], L["iShare::Tips"]);
                            return;
                        }
                        MarketingOrderRebateRuleFilterDto item = new MarketingOrderRebateRuleFilterDto
                        {
                            Id = tp.Name,
                            FilterStr = filterCtrl.FilterString
                        };
                        filterList.Add(item);
                    }
                }
                (row as MarketingOrderRebateRuleDto).FilterStr = JsonConvert.SerializeObject(filterList);
                // The whole row is mapped to the update DTO, so the rule's other current values
                // are sent along with the new filter JSON.
                var dto = _objectMapper.Map<MarketingOrderRebateRuleDto, MarketingOrderRebateRuleUpdateDto>(row as MarketingOrderRebateRuleDto);

                // The update uses the Id of the focused rule whose FilterStr was just set.
                await _marketingOrderRebateRulesAppService.UpdateAsync((row as MarketingOrderRebateRuleDto).Id, dto);

                ToastNotificationsHelper.ShowNotification(L["SplitOrder::SaveSuccess"], L["iShare::Tips"]);
            }
            finally
            {
                btnSaveFilterStr.Enabled = true;
            }
        }
        /// <summary>
        /// Every change of focused rule rebuilds the filter panel for the new rule.
        /// </summary>
        private void gv_Dtl_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            InitFilterCtrl();
        }
        /// <summary>
        /// Rebuilds the filter panel for the focused rule. With no rule focused, every tab,
        /// tp_Order included, is hidden. Otherwise the rule's FilterStr JSON, read as an empty list
        /// when blank, decides which tabs show. A tab is visible only if an entry has its name as
        /// Id. Its editor receives that entry's filter, or "" when there is none, so filters from
        /// the previously focused rule do not stay behind.
        /// </summary>
        private void InitFilterCtrl()
        {
            try
            {
                // Save stays off while the tabs are being rebuilt; the finally block turns it back
                // on even on the early return for no focused rule.
                btnSaveFilterStr.Enabled = false;
                if (gv_Dtl.FocusedRowHandle < 0)
                {
                    foreach (XtraTabPage tp in this.tabCtrl_Filter.TabPages)
                    {
                        tp.PageVisible = false;
                    }
                    return;
                }
                var MarketingOrderRebateRuleDto = gv_Dtl.GetFocusedRow() as MarketingOrderRebateRuleDto;
                List<MarketingOrderRebateRuleFilterDto> filterList = new List<MarketingOrderRebateRuleFilterDto>();
                if (!string.IsNullOrWhiteSpace(MarketingOrderRebateRuleDto.FilterStr))
                {
                    // Each entry's Id is a tab name: a quote-type Id or "tp_Order", as written by
                    // btnSaveFilterStr_ItemClick.
                    filterList = JsonConvert.DeserializeObject<List<MarketingOrderRebateRuleFilterDto>>(MarketingOrderRebateRuleDto.FilterStr);
                }
                foreach (XtraTabPage tp in this.tabCtrl_Filter.TabPages)
                {
                    var f = filterList.FirstOrDefault(x => x.Id == tp.Name);
                    tp.PageVisible = f != null;
                    (tp.Controls[0] as FilterEditorControl).FilterString = f == null ? "" : f.FilterStr;
                }
                // The built-in order tab is also shown whenever the focused rebate's RebateType is
                // Discount, even if the rule saved no filter for it.
                if ((gv_Main.GetFocusedRow() as MarketingOrderRebateDto).RebateType == OrderRebateType.Discount)
                {
                    tp_Order.PageVisible = true;
                }
                // Index 0 is the designer's tp_Order, so index 1 is the first quote-type tab added
                // by InitBind.
                if (this.tabCtrl_Filter.TabPages.Count > 0)
                    tabCtrl_Filter.SelectedTabPageIndex = 1;
            }
            finally
            {
                btnSaveFilterStr.Enabled = true;
            }
        }
        /// <summary>
        /// Loads the rules of the focused rebate using _pageDtl. With no focused rebate it returns
        /// at once, and the rule grid keeps the rows it already had.
        /// </summary>
        private async Task LoadDtlDataAsync()
        {
            try
            {
                btnRefreshDtl.Enabled = false;
                gv_Dtl.ShowLoadingPanel();
                if (gv_Main.FocusedRowHandle < 0)
                {
                    return;
                }
                // The focused rule handle is read before the grid is rebound. When it was 0, the
                // filter panel is rebuilt explicitly below, so the panel follows the new first
                // rule even when focus stays on handle 0.
                var firsLoaded = gv_Dtl.FocusedRowHandle;
                var dto = gv_Main.GetFocusedRow() as MarketingOrderRebateDto;
                var data = await _marketingOrderRebateRulesAppService.GetListAsync(new GetMarketingOrderRebateRulesInput { MarketingOrderRebateId = dto.Id }.Paged(_pageDtl));
                // Sorting applies only within the fetched page: highest PriorityLevel first, with
                // ties ordered by RuleTitle. For example, rules (1, "B"), (3, "C") and (3, "A")
                // show as 3 A, 3 C, 1 B.
                this.gc_Dtl.DataSource = data.Items.OrderByDescending(x => x.PriorityLevel).ThenBy(x => x.RuleTitle);
                gc_Dtl.EmbeddedNavigator.TextStringFormat = L[_pageDtl.ToString(L["iShare::Record {0} of {1}"], data.TotalCount)];

                // The layout is applied once, the same way as for the rebate grid, under
                // dtlLayoutName.
                if (!dtlLoaded)
                {
                    var pc = await _pageConfigurationAppService.GetPageConfigAsync(dtlLayoutName);
                    this.gv_Dtl.LoadLayoutString(pc.Config);
                    dtlLoaded = true;
                }
                if (firsLoaded == 0)
                {
                    InitFilterCtrl();
                }
            }
            finally
            {
                gv_Dtl.HideLoadingPanel();
                btnRefreshDtl.Enabled = true;
            }
        }
        private async void btnLayoutDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto { RouteKey = dtlLayoutName, Config = gv_Dtl.GetLayoutString() });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        private async void btnLayoutRestoreDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync(dtlLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
        #endregion
        #region 经销商
        private async void btnLayoutDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stores the dealer grid's current layout string under dealerLayoutName.
            await _pageConfigurationAppService.SavePageConfigAsync(new Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto { RouteKey = dealerLayoutName, Config = gv_Dealer.GetLayoutString() });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        private async void btnLayoutRestoreDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // As with the rebate grid, dealerLoaded keeps this view from reloading a layout, so
            // the grid on screen is unchanged.
            await _pageConfigurationAppService.DeletePageConfigAsync(dealerLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
        /// <summary>
        /// Removes dealer links from the focused rebate: the checked rows when any are checked,
        /// otherwise the focused row alone. All chosen Ids go into DelIds of one batch request with
        /// an empty AddIds, so a single call removes them all. The focused rebate supplies
        /// MarketingOrderRebateId.
        /// </summary>
        private async void btnDeleteDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetSelectedRows returns row handles; with the designer's CheckBoxRowSelect mode
            // these are the checked rows.
            var indexs = gv_Dealer.GetSelectedRows().ToList();
            if (indexs.Count == 0)
            {
                if (gv_Dealer.FocusedRowHandle < 0)
                {
                    return;
                }
                // The focused handle is added so the loop below treats it as a single checked row.
                indexs.AddLast(this.gv_Dealer.FocusedRowHandle);
            }

            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            var param = new MarketingOrderRebateDealerBatchOperDto();
            param.MarketingOrderRebateId = (gv_Main.GetFocusedRow() as MarketingOrderRebateDto).Id;
            param.AddIds = new List<Guid>();
            param.DelIds = new List<Guid>();

            foreach (var i in indexs)
            {
                // Each handle is turned back into its bound row, and that row's Id is queued for
                // deletion.
                var dealerDto = gv_Dealer.GetRow(i) as MarketingOrderRebateDealerWithDetailsDto;
                param.DelIds.Add(dealerDto.Id);
            }

            await _marketingOrderRebateDealersAppService.BatchOperAsync(param);

            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            await LoadDealerDataAsync();
        }
        /// <summary>
        /// Clears every dealer link of the focused rebate with one call, after a confirmation whose
        /// text differs from the single delete.
        /// </summary>
        private async void btnDeleteDealerAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gv_Main.GetFocusedRow();
            if (row == null)
            {
                return;
            }
            if (XtraMessageBox.Show(L["SplitOrder::DeleteAllHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            var dto = row as MarketingOrderRebateDto;

            await _marketingOrderRebateDealersAppService.DeleteAllAsync(dto.Id);

            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            await LoadDealerDataAsync();
        }
        /// <summary>
        /// Opens the dealer picker for the focused rebate's Id. The dealer grid is reloaded only
        /// when the picker returns OK.
        /// </summary>
        private async void btnAddDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dto = gv_Main.GetFocusedRow() as MarketingOrderRebateDto;
            if (dto == null)
            {
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingOrderRebate:PleaseSelectMain"], L["iShare::Notification"]);
                return;
            }
            _selectDealerDialog.InitData(dto.Id);
            if (_selectDealerDialog.ShowDialog() == DialogResult.OK)
            {
                await LoadDealerDataAsync();
            }
        }
        private async void btnRefreshDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadDealerDataAsync();
        }
        /// <summary>
        /// Chooses the dealer source from the focused rebate's AllDealer flag. When the flag is
        /// true, the grid lists all dealers and the add, delete and clear buttons are disabled.
        /// When it is false or null, the grid lists only the dealers linked to this rebate and the
        /// buttons are enabled. With no focused rebate it returns early, and the grid and buttons
        /// keep their previous state.
        /// </summary>
        private async Task LoadDealerDataAsync()
        {
            try
            {
                btnRefreshDealer.Enabled = false;
                gv_Dealer.ShowLoadingPanel();
                var dto = gv_Main.GetFocusedRow() as MarketingOrderRebateDto;
                if (dto == null)
                {
                    return;
                }


                if (dto.AllDealer == true)
                {
                    btnAddDealer.Enabled = false;
                    btnDeleteDealer.Enabled = false;
                    btnDeleteDealerAll.Enabled = false;
                    // Paging is computed here from _pageDealer, treating PageIndex as 1-based:
                    // with PageIndex 3 and PageSize 20, SkipCount is 40 and 20 dealers are
                    // requested.
                    var data = await _dealerAppService.GetListAsync(new GetDealerInput { MaxResultCount = _pageDealer.PageSize, SkipCount = (_pageDealer.PageIndex - 1) * _pageDealer.PageSize });
                    this.gc_Dealer.DataSource = data.Items;
                    gc_Dealer.EmbeddedNavigator.TextStringFormat = L[_pageDealer.ToString(L["iShare::Record {0} of {1}"], data.TotalCount)];
                }
                else
                {
                    btnAddDealer.Enabled = true;
                    btnDeleteDealer.Enabled = true;
                    btnDeleteDealerAll.Enabled = true;
                    // The linked-dealer query takes the rebate Id as a string, with OnlySelect set
                    // to true.
                    var data = await _dealerAppService.GetMarketingOrderRebateDealerListAsync(new GetMarketingOrderRebateDealerInput { MarketingOrderRebateId = dto.Id.ToString(), OnlySelect = true }.Paged(_pageDealer));
                    this.gc_Dealer.DataSource = data.Items;
                    gc_Dealer.EmbeddedNavigator.TextStringFormat = L[_pageDealer.ToString(L["iShare::Record {0} of {1}"], data.TotalCount)];
                }

                if (!dealerLoaded)
                {
                    var pc = await _pageConfigurationAppService.GetPageConfigAsync(dealerLayoutName);
                    this.gv_Dealer.LoadLayoutString(pc.Config);
                    dealerLoaded = true;
                }
            }
            finally
            {
                gv_Dealer.HideLoadingPanel();
                btnRefreshDealer.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Audits the focused rebate after a Yes answer and reloads the rebate list. An overlay
        /// covers the view for the whole handler. The finally block removes the overlay and
        /// re-enables the button on every exit path, including the early returns. A null IsAudit
        /// counts as not audited, so such a rebate can be audited.
        /// </summary>
        private async void btnAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlayFormHandle = SplashScreenManager.ShowOverlayForm(this);

            try
            {
                btnAudit.Enabled = false;
                var dto = gv_Main.GetFocusedRow() as MarketingOrderRebateDto;
                if (dto == null)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingOrderRebate:PleaseSelectMain"], L["iShare::Notification"]);
                    return;
                }

                if ((dto.IsAudit ?? false) == true)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::Audited"], L["iShare::Notification"]);
                    return;
                }

                if (XtraMessageBox.Show(L["SplitOrder::AuditConfirmMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                // The list is reloaded so the row shows its new IsAudit value. Focus handling then
                // sets the two audit buttons again if the focused row changes.
                await _marketingOrderRebatesAppService.AuditAsync(dto.Id);
                await LoadMainDataAsync();
            }
            finally
            {
                btnAudit.Enabled = true;
                SplashScreenManager.CloseOverlayForm(overlayFormHandle);
            }
        }

        /// <summary>
        /// Reverses the audit of the focused rebate after a Yes answer, using the same overlay and
        /// finally pattern as the audit handler. A null IsAudit counts as not audited here. So
        /// although gv_Main_FocusedRowChanged enables this button for null, the handler shows the
        /// not-audited notice and stops.
        /// </summary>
        private async void btnUnAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlayFormHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnUnAudit.Enabled = false;
                var dto = gv_Main.GetFocusedRow() as MarketingOrderRebateDto;
                if (dto == null)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingOrderRebate:PleaseSelectMain"], L["iShare::Notification"]);
                    return;
                }
                if ((dto.IsAudit ?? false) == false)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::UnAudited"], L["iShare::Notification"]);
                    return;
                }
                if (XtraMessageBox.Show(L["SplitOrder::UnAuditConfirmMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                await _marketingOrderRebatesAppService.UnAuditAsync(dto.Id);
                await LoadMainDataAsync();
            }
            finally
            {
                btnUnAudit.Enabled = true;
                SplashScreenManager.CloseOverlayForm(overlayFormHandle);
            }
        }

        /// <summary>
        /// Replaces the raw values of three columns with localized text, choosing by the column's
        /// Name; renaming col_RebateType, col_RebateCycle or col_PayType in the designer stops the
        /// replacement. For example, a RebateType of Discount displays the text for key
        /// "SplitOrder::MarketingOrderRebate_OrderRebateType_Discount". A null RebateType or
        /// RebateCycle keeps the grid's default text.
        /// </summary>
        private void gv_Main_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            MarketingOrderRebateDto dto = (sender as GridView).GetRow(e.RowHandle) as MarketingOrderRebateDto;
            switch (e.Column.Name)
            {
                case "col_RebateType":
                    if (dto.RebateType.HasValue)
                        e.DisplayText = L["SplitOrder::MarketingOrderRebate_OrderRebateType_" + dto.RebateType.ToString()];
                    break;
                case "col_RebateCycle":
                    if (dto.RebateCycle.HasValue)
                        e.DisplayText = L["SplitOrder::MarketingOrderRebate_RebateCycle_" + dto.RebateCycle.ToString()];
                    break;
                case "col_PayType":
                    if (dto.RebateType.HasValue)
                        e.DisplayText = L["SplitOrder::MarketingOrderRebate_PayType_" + dto.PayType.ToString()];
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Same paging flow for the dealer grid: the designer wires gc_Dealer's navigator here, and
        /// the tag moves _pageDealer before the reload.
        /// </summary>
        private async void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _pageDealer.Actions((string)e.Button.Tag);
            await LoadDealerDataAsync();
        }
    }
}
