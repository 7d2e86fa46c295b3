/*
 * Manages marketing discounts through three linked, paged grids: the discount list, the rules of
 * the focused discount, and the dealers that discount applies to. A tab strip of filter editors
 * holds each rule's conditions. InitBind, started from the constructor, localizes captions, hides
 * buttons by licensed policy, builds one hidden filter tab per quote type, and then loads the
 * first page of discounts. Focusing a discount reloads its rules and dealers and switches the
 * audit buttons. Focusing a rule shows only the filter tabs named in its stored JSON, and Save
 * writes the visible tabs back into that JSON. Each grid keeps its own page state and applies its
 * saved column layout once, on its first completed load.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Marketing.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.SalesOrder.Dealers;
using Fentavan.SplitOrder.MarketingDiscountDealers;
using Fentavan.SplitOrder.MarketingDiscounts;
using Fentavan.SplitOrder.MarketingDiscountRules;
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
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Shared.UI;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingDiscount
{
    public partial class MarketingDiscountView : XtraUserControl, ITransientDependency
    {

        /// <summary>
        /// Localization lookup; every caption, button text and message below goes through its
        /// string indexer.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// Maps the focused rule DTO onto the update DTO when filter conditions are saved.
        /// </summary>
        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// Route keys under which each grid's layout string is saved, fetched and deleted through
        /// the page configuration service.
        /// </summary>
        private readonly string mainLayoutName = "MarketingDiscountView_MainView";
        private readonly string dtlLayoutName = "MarketingDiscountView_DtlView";
        private readonly string dealerLayoutName = "MarketingDiscountView_DealerView";
        /// <summary>
        /// Paging state for the discount, rule and dealer grids, in that order. The navigator
        /// handlers hand the clicked button's Tag to Actions, and the loaders pass the state into
        /// the next query.
        /// </summary>
        Shared.Consts.PagedModel _page = new Shared.Consts.PagedModel();
        Shared.Consts.PagedModel _pageDtl = new Shared.Consts.PagedModel();
        Shared.Consts.PagedModel _pageDealer = new Shared.Consts.PagedModel();

        /// <summary>
        /// Dialogs are injected once and reused for every add or edit; each one is primed with
        /// InitData before ShowDialog is called.
        /// </summary>
        private MarketingDiscountDialog _marketingDiscountDialog;
        private MarketingDiscountDtlDialog _marketingDiscountDtlDialog;
        private SelectDealerDialog _selectDealerDialog;
        /// <summary>
        /// Answers the policy checks that decide which ribbon buttons are shown at all.
        /// </summary>
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IMarketingDiscountsAppService _marketingDiscountsAppService;
        private readonly IMarketingDiscountRulesAppService _marketingDiscountRulesAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IQuoteTypesAppService _quoteTypeAppService;
        private readonly IOrderQuoteService _orderQuoteService;
        private readonly IQuoteSettingsAppService _quoteSettingsAppService;
        private readonly IDealerAppService _dealerAppService;
        private readonly IMarketingDiscountDealersAppService _marketingDiscountDealersAppService;

        /// <summary>
        /// Each flag is set once a grid's saved layout has been applied, so later reloads keep
        /// whatever layout is on screen.
        /// </summary>
        bool mainLoaded = false;
        bool dtlLoaded = false;
        bool dealerLoaded = false;
        /// <summary>
        /// Quote types fetched in InitBind; the whole list is handed to the rule dialog on every
        /// add or edit.
        /// </summary>
        List<QuoteTypeDto> _quoteTypeList;
        /// <summary>
        /// Quote settings read in InitBind; they supply the column-caption JSON and the switch that
        /// drops SumPrice columns.
        /// </summary>
        QuoteSettingDto _quoteSettingDto;

        public MarketingDiscountView(ILocalizationConfiguration l, IObjectMapper objectMapper,
            MarketingDiscountDialog marketingDiscountDialog,
            MarketingDiscountDtlDialog marketingDiscountDtlDialog,
            SelectDealerDialog selectDealerDialog,
            DogLicenseManager dogLicenseManager,
            IMarketingDiscountsAppService marketingDiscountsAppService,
            IMarketingDiscountRulesAppService marketingDiscountRulesAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IQuoteTypesAppService quoteTypeAppService,
            IOrderQuoteService orderQuoteService,
            IQuoteSettingsAppService quoteSettingsAppService,
            IDealerAppService dealerAppService,
            IMarketingDiscountDealersAppService marketingDiscountDealersAppService
            )
        {
            L = l;
            _objectMapper = objectMapper;
            _marketingDiscountDialog = marketingDiscountDialog;
            _marketingDiscountDtlDialog = marketingDiscountDtlDialog;
            _selectDealerDialog = selectDealerDialog;
            _dogLicenseManager = dogLicenseManager;
            _marketingDiscountsAppService = marketingDiscountsAppService;
            _marketingDiscountRulesAppService = marketingDiscountRulesAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _quoteTypeAppService = quoteTypeAppService;
            _orderQuoteService = orderQuoteService;
            _quoteSettingsAppService = quoteSettingsAppService;
            _dealerAppService = dealerAppService;
            _marketingDiscountDealersAppService = marketingDiscountDealersAppService;
            // InitializeComponent must run first, because InitBind sets captions, visibility and
            // tabs on the controls it creates.
            InitializeComponent();
            // InitBind is async void, so the constructor returns at its first await. The rest of
            // InitBind, including the first discount load, continues afterwards on the UI context
            // without the caller waiting for it.
            InitBind();
        }


        #region 表头

        /// <summary>
        /// Field-to-caption map parsed from the quote settings. It stays empty until InitBind loads
        /// them, so GetCaption returns bare field names before then.
        /// </summary>
        private JObject _colCaptionJson = new JObject();

        /// <summary>
        /// Builds a filter-column caption from the map. With {"Price1":"Base"} the result is "Base
        /// (Price1)"; a missing, blank or whitespace entry yields just "Price1".
        /// </summary>
        public string GetCaption(string fieldName)
        {

            string t = _colCaptionJson[fieldName]?.ToString();
            if (!string.IsNullOrWhiteSpace(t))
            {
                return $"{t} ({fieldName})";
            }
            return fieldName;
        }

        #endregion

        #region 主表

        /// <summary>
        /// Sets up the whole control in one pass: button texts and icons, permission-based
        /// visibility, column and tab captions, the order filter editor, one filter tab per quote
        /// type, and finally the first page of discounts. Each button keeps its designer visibility
        /// until its own policy check returns.
        /// </summary>
        public async void InitBind()
        {
            this.btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            this.btnModify.InitImageAndLanguage("iShare::Permission:Edit", L);
            this.btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            this.btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            this.btnAudit.InitImageAndLanguage("SplitOrder::Permission:Audit", L);
            // The unaudit button takes its icon and text through the reject key, then its caption
            // is overwritten with the unaudit text.
            this.btnUnAudit.InitImageAndLanguage("SalesOrder::Order:Reject", L);
            this.btnUnAudit.Caption = L["SplitOrder::Permission:UnAudit"];
            this.barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            this.btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            this.btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            #region 权限控制

            // A button is shown only when its policy is granted; otherwise it is hidden outright
            // rather than disabled.
            btnAdd.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnModify.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnAudit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Audit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnUnAudit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.UnAudit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The layout submenu stays visible if either the save or the restore policy is
            // granted; the two items inside it are then filtered one by one.
            barSubItemLayout.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Layout") || await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.LayoutRestore")
             ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayout.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Layout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutRestore.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.LayoutRestore") ? BarItemVisibility.Always : BarItemVisibility.Never;

            this.btnAddDtl.InitImageAndLanguage("iShare::Permission:Create", L);
            this.btnModifyDtl.InitImageAndLanguage("iShare::Permission:Edit", L);
            this.btnDeleteDtl.InitImageAndLanguage("iShare::Permission:Delete", L);
            this.btnRefreshDtl.InitImageAndLanguage("iShare::Permission:Refresh", L);
            this.barSubItemLayoutDtl.InitImageAndLanguage("iShare::CustomizeLayout", L);
            this.btnLayoutDtl.InitImageAndLanguage("iShare::Permission:Layout", L);
            this.btnLayoutRestoreDtl.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            this.btnSaveFilterStr.InitImageAndLanguage("iShare::Permission:Save", L);

            // Rule buttons are governed by the rule policies. Saving filter conditions uses the
            // rule Edit policy because it updates the focused rule.
            btnAddDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountRules.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnModifyDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountRules.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnSaveFilterStr.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountRules.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDeleteDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountRules.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barSubItemLayoutDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountRules.Layout") || await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountRules.LayoutRestore")
             ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountRules.Layout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutRestoreDtl.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountRules.LayoutRestore") ? BarItemVisibility.Always : BarItemVisibility.Never;

            this.btnAddDealer.InitImageAndLanguage("iShare::Permission:AddNew", L);
            this.btnDeleteDealer.InitImageAndLanguage("iShare::Permission:Delete", L);
            this.btnDeleteDealerAll.InitImageAndLanguage("iShare::Permission:Clear", L);
            this.btnRefreshDealer.InitImageAndLanguage("iShare::Permission:Refresh", L);
            this.barSubItemLayoutDealer.InitImageAndLanguage("iShare::CustomizeLayout", L);
            this.btnLayoutDealer.InitImageAndLanguage("iShare::Permission:Layout", L);
            this.btnLayoutRestoreDealer.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            // Every dealer-tab button, refresh and layout included, depends on the single discount
            // Edit policy.
            btnAddDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDeleteDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDeleteDealerAll.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRefreshDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barSubItemLayoutDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutRestoreDealer.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingDiscountView.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;

            #endregion


            // Captions come from localization keys built from each column's FieldName, so the
            // Title column reads "SplitOrder::MarketingDiscount:Main_Title". This replaces the
            // designer's captions.
            foreach (GridColumn col in gv_Main.Columns)
            {
                col.Caption = L["SplitOrder::MarketingDiscount:Main_" + col.FieldName];
            }

            foreach (GridColumn col in gv_Dtl.Columns)
            {
                col.Caption = L["SplitOrder::MarketingDiscount:Dtl_" + col.FieldName];
            }

            foreach (GridColumn col in gv_Dealer.Columns)
            {
                // Dealer columns share their localization keys with the dealer selection dialog.
                col.Caption = L["SplitOrder::SelectDealerDialog:" + col.FieldName];
            }

            tp_Rule.Text = L["SplitOrder::MarketingDiscount:tp_Rule"];
            tp_Dealer.Text = L["SplitOrder::MarketingDiscount:tp_Dealer"];
            tp_Order.Text = L["SplitOrder::MarketingDiscount:tp_Order"];

            // The order filter editor takes its filterable fields from a MarketingMapExpDto
            // instance. Unbound column captions are looked up under the given key prefix.
            filterEdt_Order.SourceControl = new MarketingMapExpDto();
            filterEdt_Order.FilterControl.InitUnboundFilterColumn(L, "SplitOrder::Audit:Order.");
            // Settings must load before the quote-type loop, because both GetCaption and the
            // IsQuoteTypeExpression switch read them.
            _quoteSettingDto = await _quoteSettingsAppService.GetAsync();
            // A blank caption setting leaves the map empty. Otherwise the text must parse as a
            // JSON object, or JObject.Parse throws and InitBind stops before any tab or data
            // loads.
            if (!string.IsNullOrWhiteSpace(_quoteSettingDto.QuoteTypeElementViewColCaption))
            {
                _colCaptionJson = JObject.Parse(_quoteSettingDto.QuoteTypeElementViewColCaption);
            }
            //报价类型
            var qtList = await _quoteTypeAppService.GetListAsync(new GetQuoteTypesInput());
            _quoteTypeList = qtList.Items.ToList();
            foreach (var qtDto in _quoteTypeList)
            {
                // The result table returned for each quote type supplies the columns that this
                // type's filter editor offers as fields.
                DataTable dt = await _orderQuoteService.GetOrderQuoteResultAsync("", qtDto, false);
                // Normalizes columns 1 to 50. SumPrice columns are dropped when quote-type
                // expressions are on, and any missing UPrice (decimal) or ElementInfo (string)
                // column is added. Every quote type's editor therefore offers the same 100 such
                // fields, whatever the table held.
                for (int i = 1; i <= 50; i++)
                {
                    if (_quoteSettingDto.IsQuoteTypeExpression)
                    {
                        string sumPriceCol = "SumPrice" + i.ToString();
                        if (dt.Columns.Contains(sumPriceCol))
                        {
                            dt.Columns.Remove(sumPriceCol);
                        }
                    }
                    if (dt.Columns["UPrice" + i.ToString()] == null)
                    {
                        dt.Columns.Add(new DataColumn() { ColumnName = "UPrice" + i.ToString(), DataType = typeof(decimal) });
                    }
                    if (dt.Columns["ElementInfo" + i.ToString()] == null)
                    {
                        dt.Columns.Add(new DataColumn() { ColumnName = "ElementInfo" + i.ToString(), DataType = typeof(string) });
                    }
                }
                // Price1 to Price30 get captions through GetCaption. Each table must already hold
                // those 30 columns, because the name indexer returns null for a missing one and
                // setting its Caption would then throw.
                for (int i = 1; i < 31; i++)
                {
                    string col = "Price" + i.ToString();
                    dt.Columns[col].Caption = GetCaption(col);
                }

                // The tab's Name is the quote type Id as text. Loading matches stored filter
                // entries against it, and saving writes it back as the entry's Id.
                var tp = new DevExpress.XtraTab.XtraTabPage();
                tp.Name = qtDto.Id.ToString();
                // For example, code "A1" with name "Standard" gives "A1 (Standard)"; a blank name
                // gives just "A1".
                tp.Text = qtDto.QuoteTypeCode + (string.IsNullOrWhiteSpace(qtDto.QuoteTypeName) ? "" : " (" + qtDto.QuoteTypeName + ")");
                // Hidden until a rule whose filter JSON names this quote type gets focus.
                tp.PageVisible = false;

                DevExpress.DataAccess.UI.FilterEditorControl filterEdt_Rule = new DevExpress.DataAccess.UI.FilterEditorControl();
                filterEdt_Rule.Name = qtDto.Id.ToString() + "_filterCtrl";
                filterEdt_Rule.Dock = DockStyle.Fill;

                // The editor must be the tab's first and only control, because loading and saving
                // both reach it through Controls[0].
                filterEdt_Rule.SourceControl = dt;

                tp.Controls.Add(filterEdt_Rule);

                tabCtrl_Filter.TabPages.Add(tp);
            }
            // Discounts load only after every quote-type tab exists, so the rule focus that
            // follows finds all tabs in place.
            await LoadMainDataAsync();
        }

        /// <summary>
        /// Navigator custom buttons carry FirstPage, PrevPage, NextPage or LastPage as their Tag.
        /// Actions receives that tag, and the page is then reloaded with the updated state.
        /// </summary>
        private async void gc_Main_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await LoadMainDataAsync();
        }

        /// <summary>
        /// Opens the discount dialog for a new record (null DTO) or for the focused one. Nothing
        /// reloads unless the dialog returns OK.
        /// </summary>
        public async void ShowEdtDialog(bool isEdit)
        {
            MarketingDiscountDto dto = null;
            // Editing needs a focused discount; without one a toast is shown and the dialog never
            // opens.
            if (isEdit)
            {
                dto = gv_Main.GetFocusedRow() as MarketingDiscountDto;
                if (dto == null)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::PleaseSelectDataRow"], L["iShare::Notification"]);
                    return;
                }
            }
            _marketingDiscountDialog.InitData(dto);
            if (_marketingDiscountDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            await LoadMainDataAsync();
        }

        /// <summary>
        /// Rules always belong to a discount, so a focused discount is required even to add one;
        /// editing also needs a focused rule.
        /// </summary>
        public async void ShowDtlEdtDialog(bool isEdit)
        {
            var dto = gv_Main.GetFocusedRow() as MarketingDiscountDto;
            if (dto == null)
            {
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingDiscount:PleaseSelectMain"], L["iShare::Notification"]);
                return;
            }

            MarketingDiscountRuleDto editDto = null;
            if (isEdit)
            {
                editDto = gv_Dtl.GetFocusedRow() as MarketingDiscountRuleDto;
                if (editDto == null)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::PleaseSelectDataRow"], L["iShare::Notification"]);
                    return;
                }
            }
            // The rule dialog receives the parent discount Id, the rule (or null for a new one)
            // and the quote types cached by InitBind.
            _marketingDiscountDtlDialog.InitData(dto.Id, editDto, _quoteTypeList);
            if (_marketingDiscountDtlDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Only the rule grid reloads after OK; the discount and dealer grids are left as they
            // are.
            await LoadDtlDataAsync();
        }


        //新增主表
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEdtDialog(false);
        }

        //编辑主表
        private void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEdtDialog(true);
        }

        //新增规则表
        private void btnAddDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDtlEdtDialog(false);
        }

        private void btnModifyDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDtlEdtDialog(true);
        }


        /// <summary>
        /// 主表数据加载
        /// </summary>
        /// <returns></returns>
        private async Task LoadMainDataAsync()
        {
            // Refresh is disabled and the loading panel shown for the duration of the call. The
            // finally block undoes both, even when the query throws.
            try
            {
                btnRefresh.Enabled = false;
                gv_Main.ShowLoadingPanel();
                // 计算偏移量
                var queryResult = await _marketingDiscountsAppService.GetListAsync(new GetMarketingDiscountsInput().Paged(_page));

                gc_Main.DataSource = queryResult.Items;

                // The navigator text is the localized record format, filled by the page state with
                // the total count and then looked up once more through L.
                gc_Main.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], queryResult.TotalCount)];

                // The layout is fetched only on the first completed load. The flag is set after
                // the layout is applied, so a failed fetch is retried on the next load.
                if (!mainLoaded)
                {
                    //自定义布局
                    var layoutResult = await _pageConfigurationAppService.GetPageConfigAsync(mainLayoutName);
                    gv_Main.LoadLayoutString(layoutResult.Config);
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
        /// Deletes the focused discount after a yes/no confirmation. A missing focus returns
        /// silently, without the toast used by the other actions.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = gv_Main.GetFocusedRow();
            if (selected == null)
            {
                return;
            }
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            MarketingDiscountDto dto = selected as MarketingDiscountDto;
            await _marketingDiscountsAppService.DeleteAsync(dto.Id);
            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            // Reloads the current page so the deleted discount disappears and focus settles on a
            // remaining row.
            await LoadMainDataAsync();
        }

        /// <summary>
        /// Saves the grid's current layout string under the discount route key; it is applied on
        /// the first load of later instances.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = mainLayoutName,
                Config = gv_Main.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes the stored layout only. The grid on screen keeps its current layout, and because
        /// mainLoaded is already true, no later load in this instance reads the configuration
        /// again.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync(mainLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Same as the discount layout pair, but keyed by the rule layout name; restoring likewise
        /// leaves the on-screen rule layout unchanged.
        /// </summary>
        private async void btnLayoutDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = dtlLayoutName,
                Config = gv_Dtl.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnLayoutRestoreDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync(dtlLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Runs when the focused discount changes. With IsAudit false, Audit is enabled and UnAudit
        /// disabled; with IsAudit true, the reverse. With no focused discount the buttons keep
        /// their last state, but rules and dealers still reload.
        /// </summary>
        private async void gv_Main_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var dto = gv_Main.GetFocusedRow() as MarketingDiscountDto;
            if (dto != null)
            {
                btnAudit.Enabled = !(dto.IsAudit ?? false);
                btnUnAudit.Enabled = dto.IsAudit ?? true;
            }
            // Rules load before dealers, and each loader reads the focused discount for itself.
            await LoadDtlDataAsync();
            await LoadDealerDataAsync();
        }


        #endregion



        #region 详表

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnDeleteDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the focused rule after confirmation and reloads only the rule grid. With no
            // focused rule it returns silently.
            var selected = gv_Dtl.GetFocusedRow();
            if (selected == null)
            {
                return;
            }
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            MarketingDiscountRuleDto dto = selected as MarketingDiscountRuleDto;
            await _marketingDiscountRulesAppService.DeleteAsync(dto.Id);
            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            await LoadDtlDataAsync();
        }

        private async void btnRefreshDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadDtlDataAsync();
        }

        /// <summary>
        /// 数组显示格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Dtl_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Runs for every cell drawn. Only the discount-type column has its text replaced; all
            // other columns keep their default text.
            GridView dtlView = sender as GridView;
            MarketingDiscountRuleDto dto = (MarketingDiscountRuleDto)dtlView.GetRow(e.RowHandle);
            // Columns are compared by Name, not by reference.
            if (e.Column.Name == dtlCol_DiscountType.Name)
            {
                if (dto.DiscountType.HasValue)
                {
                    // Localized by enum member name, so DiscountType.Discount reads the key
                    // "SplitOrder::MarketingDiscount_DiscountType_Discount". A null type keeps the
                    // default display text.
                    e.DisplayText = L["SplitOrder::MarketingDiscount_DiscountType_" + dto.DiscountType.ToString()];
                }
            }
        }
        /// <summary>
        /// Same tag-driven paging as the discount grid, but against the rule page state.
        /// </summary>
        private async void gc_Dtl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _pageDtl.Actions((string)e.Button.Tag);
            await LoadDtlDataAsync();
        }

        /// <summary>
        /// Collects the filter of every visible tab into a list keyed by tab Name, serializes it as
        /// JSON into the focused rule's FilterStr, and sends the rule as an update DTO. Hidden tabs
        /// are not written, so a quote type whose tab is hidden has no entry in the saved JSON.
        /// </summary>
        private async void btnSaveFilterStr_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ruleDto = gv_Dtl.GetFocusedRow() as MarketingDiscountRuleDto;
            if (ruleDto == null)
            {
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::PleaseSelectDataRow"], L["iShare::Notification"]);
                return;
            }
            try
            {
                List<MarketingDiscountRuleFilterDto> list = new List<MarketingDiscountRuleFilterDto>();
                btnSaveFilterStr.Enabled = false;
                foreach (DevExpress.XtraTab.XtraTabPage tp in tabCtrl_Filter.TabPages)
                {
                    if (!tp.PageVisible)
                    {
                        continue;
                    }
                    // Each tab's first control is a filter editor: the order tab's comes from the
                    // designer, and the quote-type tabs' come from InitBind.
                    DevExpress.DataAccess.UI.FilterEditorControl fEdt = tp.Controls[0] as DevExpress.DataAccess.UI.FilterEditorControl;
                    // One invalid criteria aborts the whole save. The failing tab is brought to
                    // the front, a tip is shown, and nothing is sent.
                    if (!fEdt.IsFilterCriteriaValid)
                    {
                        tabCtrl_Filter.SelectedTabPage = tp;
                        ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingDiscount:filterStrError"], L["iShare::Tips"]);
                        return;
                    }
                    // The order tab contributes an entry under its designer Name, tp_Order,
                    // alongside the quote-type Ids.
                    list.Add(new MarketingDiscountRuleFilterDto
                    {
                        Id = tp.Name,
                        FilterStr = fEdt.FilterString
                    });
                }
                // FilterStr is set on the grid's own DTO before the update call, so the row
                // carries the new JSON even if the update then throws.
                ruleDto.FilterStr = JsonConvert.SerializeObject(list);
                var updateDto = _objectMapper.Map<MarketingDiscountRuleDto, MarketingDiscountRuleUpdateDto>(ruleDto);
                await _marketingDiscountRulesAppService.UpdateAsync(ruleDto.Id, updateDto);
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::SaveSuccess"], L["iShare::Tips"]);
            }
            finally
            {
                // Re-enabled on every path, including the invalid-filter return.
                btnSaveFilterStr.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the filter tabs each time the focused rule changes.
        /// </summary>
        private void gv_Dtl_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            InitFilterCtrl();
        }

        /// <summary>
        /// Shows the tabs the focused rule refers to and loads their saved filter strings. The
        /// stored JSON is a list of entries, each with an Id (a tab Name) and a FilterStr. For
        /// example, entries for one quote type's Id and for tp_Order show those two tabs with their
        /// strings, while every other tab is hidden and its editor cleared.
        /// </summary>
        private void InitFilterCtrl()
        {
            try
            {
                // Save stays disabled while the editors are rewritten. The finally block
                // re-enables it, also after the no-focus return.
                btnSaveFilterStr.Enabled = false;

                // With no focused rule (negative handle), every tab is hidden and nothing is left
                // to edit.
                if (gv_Dtl.FocusedRowHandle < 0)
                {
                    foreach (DevExpress.XtraTab.XtraTabPage tp in tabCtrl_Filter.TabPages)
                    {
                        tp.PageVisible = false;
                    }
                    return;
                }
                MarketingDiscountRuleDto dto = gv_Dtl.GetFocusedRow() as MarketingDiscountRuleDto;
                List<MarketingDiscountRuleFilterDto> filterList = new List<MarketingDiscountRuleFilterDto>();
                // A blank FilterStr means no entries, so every tab is hidden, apart from the
                // order-tab rule below.
                if (!string.IsNullOrWhiteSpace(dto.FilterStr))
                {
                    filterList = JsonConvert.DeserializeObject<List<MarketingDiscountRuleFilterDto>>(dto.FilterStr);
                }
                foreach (DevExpress.XtraTab.XtraTabPage tp in tabCtrl_Filter.TabPages)
                {
                    var ruleFilter = filterList.FirstOrDefault(x => x.Id == tp.Name);
                    // Tabs without an entry get an empty string, so no filter from the previously
                    // focused rule remains in their editors.
                    tp.PageVisible = ruleFilter != null;
                    (tp.Controls[0] as DevExpress.DataAccess.UI.FilterEditorControl).FilterString = ruleFilter == null ? "" : ruleFilter.FilterStr;
                }
                // Discount-type rules always show the order tab, even when their JSON has no entry
                // for it; its editor is then empty.
                if (dto.DiscountType == DiscountType.Discount)
                {
                    tp_Order.PageVisible = true;
                }
                // Index 1 is the first tab added by InitBind, since the designer's order tab sits
                // at index 0.
                if (tabCtrl_Filter.TabPages.Count > 0)
                {
                    tabCtrl_Filter.SelectedTabPageIndex = 1;
                }
            }
            finally
            {
                btnSaveFilterStr.Enabled = true;
            }
        }
        /// <summary>
        /// 详表数据加载
        /// </summary>
        /// <returns></returns>
        private async Task LoadDtlDataAsync()
        {
            // Same disable, loading-panel and finally pattern as the discount loader.
            try
            {
                btnRefreshDtl.Enabled = false;
                gv_Dtl.ShowLoadingPanel();
                // With no focused discount the method returns before querying, so the rule grid
                // keeps what it showed before.
                if (gv_Main.FocusedRowHandle < 0)
                {
                    return;
                }
                // The rule focus is captured before the data source is replaced and is checked
                // after the reload.
                int dtlRow = gv_Dtl.FocusedRowHandle;
                MarketingDiscountDto dto = gv_Main.GetFocusedRow() as MarketingDiscountDto;
                // _pageDtl is not reset here, so the page in use carries over when another
                // discount gets focus.
                var queryResult = await _marketingDiscountRulesAppService.GetListAsync(new GetMarketingDiscountRulesInput
                {
                    MarketingDiscountId = dto.Id
                }.Paged(_pageDtl));
                // Sorting runs on the fetched page only. Rows (3, B), (3, A), (1, C) as priority
                // and title show as (3, A), (3, B), (1, C).
                gc_Dtl.DataSource = queryResult.Items.OrderByDescending(x => x.PriorityLevel).ThenBy(x => x.RuleTitle);
                gc_Dtl.EmbeddedNavigator.TextStringFormat = L[_pageDtl.ToString(L["iShare::Record {0} of {1}"], queryResult.TotalCount)];
                if (!dtlLoaded)
                {
                    //自定义布局
                    var layoutResult = await _pageConfigurationAppService.GetPageConfigAsync(dtlLayoutName);
                    gv_Dtl.LoadLayoutString(layoutResult.Config);
                    dtlLoaded = true;
                }
                // When focus sat on the first row before the reload, the focused-row handler may
                // not run for the new rows, so the filter tabs are rebuilt here directly.
                if (dtlRow == 0)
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
        #endregion

        #region 单据视图 经销商选择

        /// <summary>
        /// Saves the dealer grid's layout under its route key; the restore handler below deletes it
        /// and leaves the on-screen layout unchanged.
        /// </summary>
        private async void btnLayoutDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = dealerLayoutName,
                Config = gv_Dealer.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnLayoutRestoreDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync(dealerLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnDeleteDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Checked rows are deleted. With none checked, the focused row handle is handed to
            // AddLast instead; with no focused row either, nothing happens.
            List<int> rowIndexs = gv_Dealer.GetSelectedRows().ToList();
            if (rowIndexs.Count == 0)
            {
                if (gv_Dealer.FocusedRowHandle < 0)
                {
                    return;
                }
                rowIndexs.AddLast(gv_Dealer.FocusedRowHandle);
            }
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // One batch call carries the focused discount Id, an empty add list, and the Ids of
            // the chosen rows as the delete list.
            MarketingDiscountDealerBatchOperDto dto = new MarketingDiscountDealerBatchOperDto();
            dto.MarketingDiscountId = (gv_Main.GetFocusedRow() as MarketingDiscountDto).Id;
            dto.AddIds = new List<Guid>();
            dto.DelIds = new List<Guid>();
            foreach (var rowIndex in rowIndexs)
            {
                var delRow = gv_Dealer.GetRow(rowIndex) as MarketingDiscountDealerWithDetailsDto;
                dto.DelIds.Add(delRow.Id);
            }
            await _marketingDiscountDealersAppService.BatchOperAsync(dto);
            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            await LoadDealerDataAsync();
        }

        private async void btnDeleteDealerAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears every dealer of the focused discount through DeleteAllAsync after a
            // confirmation that uses the delete-all hint text.
            var mdrSelected = gv_Main.GetFocusedRow();
            if (mdrSelected == null)
            {
                return;
            }
            if (XtraMessageBox.Show(L["SplitOrder::DeleteAllHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            MarketingDiscountDto dto = mdrSelected as MarketingDiscountDto;
            await _marketingDiscountDealersAppService.DeleteAllAsync(dto.Id);
            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            await LoadDealerDataAsync();
        }

        /// <summary>
        /// 添加经销商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnAddDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the dealer picker for the focused discount; dealers reload only when the
            // picker returns OK.
            var dto = gv_Main.GetFocusedRow() as MarketingDiscountDto;
            if (dto == null)
            {
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingDiscount:PleaseSelectMain"], L["iShare::Notification"]);
                return;
            }
            _selectDealerDialog.InitData(dto.Id);
            if (_selectDealerDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            await LoadDealerDataAsync();
        }

        private async void btnRefreshDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadDealerDataAsync();
        }

        private async void btnAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The overlay covers the control for the whole operation. It is closed in finally,
            // together with re-enabling the button, on every path including the early returns.
            var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnAudit.Enabled = false;
                MarketingDiscountDto dto = gv_Main.GetFocusedRow() as MarketingDiscountDto;
                if (dto == null)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingDiscount:PleaseSelectMain"], L["iShare::Notification"]);
                    return;
                }
                // An already audited discount is refused with a notice before any confirmation is
                // asked.
                if (dto.IsAudit == true)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::Audited"], L["iShare::Notification"]);
                    return;
                }
                if (XtraMessageBox.Show(L["SplitOrder::AuditConfirmMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                await _marketingDiscountsAppService.AuditAsync(dto.Id);
                // Reloading the page brings the new audit state and auditor into the discount
                // grid.
                await LoadMainDataAsync();
            }
            finally
            {
                btnAudit.Enabled = true;
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
        }

        private async void btnUnAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Mirrors the audit handler: overlay, focus and state checks, confirmation, server
            // call, then reload, with the same finally cleanup.
            var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnUnAudit.Enabled = false;
                MarketingDiscountDto dto = gv_Main.GetFocusedRow() as MarketingDiscountDto;
                if (dto == null)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingDiscount:PleaseSelectMain"], L["iShare::Notification"]);
                    return;
                }
                // Both false and null count as not audited here, so only a discount with IsAudit
                // true can be unaudited.
                if (dto.IsAudit != true)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::UnAudited"], L["iShare::Notification"]);
                    return;
                }
                if (XtraMessageBox.Show(L["SplitOrder::UnAuditConfirmMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                await _marketingDiscountsAppService.UnAuditAsync(dto.Id);
                await LoadMainDataAsync();
            }
            finally
            {
                btnUnAudit.Enabled = true;
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
        }

        /// <summary>
        /// 导航按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Tag-driven paging for the dealer grid, against the dealer page state.
            _pageDealer.Actions((string)e.Button.Tag);
            await LoadDealerDataAsync();
        }

        /// <summary>
        /// Loads dealers for the focused discount, branching on AllDealer. _pageDealer is shared by
        /// both branches and is not reset when the focused discount changes.
        /// </summary>
        private async Task LoadDealerDataAsync()
        {
            try
            {
                btnRefreshDealer.Enabled = false;
                gv_Dealer.ShowLoadingPanel();
                // With no focused discount it returns early, and the grid keeps its previous rows.
                var mdRow = gv_Main.GetFocusedRow() as MarketingDiscountDto;
                if (mdRow == null)
                {
                    return;
                }
                // AllDealer true means every dealer applies, so the full dealer list is paged
                // directly and the add and delete buttons are disabled. SkipCount comes from the
                // 1-based page index: page 3 with size 20 skips 40 rows and takes 20.
                if (mdRow.AllDealer == true)
                {
                    btnAddDealer.Enabled = false;
                    btnDeleteDealer.Enabled = false;
                    btnDeleteDealerAll.Enabled = false;
                    var queryAllResult = await _dealerAppService.GetListAsync(new GetDealerInput
                    {
                        MaxResultCount = _pageDealer.PageSize,
                        SkipCount = (_pageDealer.PageIndex - 1) * _pageDealer.PageSize
                    });
                    gc_Dealer.DataSource = queryAllResult.Items;
                    gc_Dealer.EmbeddedNavigator.TextStringFormat = L[_pageDealer.ToString(L["iShare::Record {0} of {1}"], queryAllResult.TotalCount)];
                }
                else
                {
                    // Otherwise only dealers linked to this discount are listed (OnlySelect true,
                    // Id passed as text), and the edit buttons are enabled again.
                    btnAddDealer.Enabled = true;
                    btnDeleteDealer.Enabled = true;
                    btnDeleteDealerAll.Enabled = true;
                    //查询经销商
                    var queryResult = await _dealerAppService.GetMarketingDiscountDealerListAsync(new GetMarketingDiscountDealerInput()
                    {
                        MarketingDiscountId = mdRow.Id.ToString(),
                        OnlySelect = true
                    }.Paged(_pageDealer));
                    gc_Dealer.DataSource = queryResult.Items;
                    gc_Dealer.EmbeddedNavigator.TextStringFormat = L[_pageDealer.ToString(L["iShare::Record {0} of {1}"], queryResult.TotalCount)];
                }
                // The dealer layout is applied once, after the first load that reaches this point;
                // the flag is set only after it has been applied.
                if (!dealerLoaded)
                {
                    //自定义布局
                    var layoutResult = await _pageConfigurationAppService.GetPageConfigAsync(dealerLayoutName);
                    gv_Dealer.LoadLayoutString(layoutResult.Config);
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
    }
}
