/*
 * Shows audited marketing order rebate campaigns in a paged left grid and, for the focused
 * campaign, a right grid of real-time rebate rows whose amounts are computed on the client and can
 * then be submitted. The constructor builds the designer controls and starts InitBind, which
 * localizes and permission-gates the ribbon buttons and then loads the main grid. Focusing a main
 * row or pressing the rebate refresh runs LoadRebateDataAsync, which fetches the campaign's rules,
 * dealers and a rebate dataset and prices each row by one of two strategies chosen by RebateType.
 * The fields shared across calls are _page for paging, mainLoaded and rebateLoaded so a saved
 * layout is applied once, and rebateLoadVersion so an overlapping rebate load does not bind its
 * results.
 */
using CSScriptLibrary;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.Marketing.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Properties;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.MarketingOrderRebateDealers;
using Fentavan.SplitOrder.MarketingOrderRebateResults;
using Fentavan.SplitOrder.MarketingOrderRebateRules;
using Fentavan.SplitOrder.MarketingOrderRebates;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

using Fentavan.iShare.Client.Core.Localizations;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.Orders;
using Fentavan.iShare.Client.Forms.Shared.UI;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebateQuery
{
    public partial class MarketingOrderRebateQueryView : DevExpress.XtraEditors.XtraUserControl,
        ITransientDependency
    {
        /// <summary>
        /// Localization lookup used for every caption, message and navigator text; it is indexed by
        /// a key string.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IMarketingOrderRebatesAppService _marketingOrderRebatesAppService;
        private readonly IMarketingOrderRebateRulesAppService _marketingOrderRebateRulesAppService;
        private readonly IMarketingOrderRebateDealersAppService _marketingOrderRebateDealersAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IMarketingOrderRebateResultsAppService _marketingOrderRebateResultsAppService;
        /// <summary>
        /// Route keys under which the main and rebate grid layouts are saved, loaded and deleted;
        /// the first data load and the save and restore buttons must use the same key for a saved
        /// layout to come back.
        /// </summary>
        private readonly string mainLayoutName = "MarketingOrderRebateQueryView_MainView";
        private readonly string rebateLayoutName = "MarketingOrderRebateQueryView_RebateView";
        /// <summary>
        /// Paging state. The navigator buttons change it through Actions, LoadMainDataAsync applies
        /// it to the query through Paged and uses it to format the record text.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Set after the stored layout has been applied, so later refreshes skip reloading it and
        /// keep whatever column changes the user made since.
        /// </summary>
        private bool mainLoaded = false;
        private bool rebateLoaded = false;
        /// <summary>
        /// Incremented at the start of every rebate load. A load that finishes after a newer one
        /// has started sees a different value and does not bind. Example: focus row A (version 1),
        /// then row B (version 2) before A's calls return; A then finds 1 != 2 and returns.
        /// </summary>
        private int rebateLoadVersion = 0;
        /// <summary>
        /// InitializeComponent has to run before InitBind because InitBind reads the designer's
        /// buttons and grid columns. InitBind is async void, so the constructor returns before the
        /// policy checks and the first data load have finished.
        /// </summary>
        public MarketingOrderRebateQueryView(ILocalizationConfiguration l, IObjectMapper objectMapper, DogLicenseManager dogLicenseManager, IMarketingOrderRebatesAppService marketingOrderRebatesAppService, IMarketingOrderRebateRulesAppService marketingOrderRebateRulesAppService, IMarketingOrderRebateDealersAppService marketingOrderRebateDealersAppService, IPageConfigurationAppService pageConfigurationAppService, IMarketingOrderRebateResultsAppService marketingOrderRebateResultsAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _dogLicenseManager = dogLicenseManager;
            _marketingOrderRebatesAppService = marketingOrderRebatesAppService;
            _marketingOrderRebateRulesAppService = marketingOrderRebateRulesAppService;
            _marketingOrderRebateDealersAppService = marketingOrderRebateDealersAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _marketingOrderRebateResultsAppService = marketingOrderRebateResultsAppService;
            InitializeComponent();
            InitBind();
        }
        #region 加载方法 & 工具方法
        /// <summary>
        /// Sets text and image for each ribbon button through InitImageAndLanguage, then sets each
        /// button's visibility from the license policy checks. Grid captions are overwritten with
        /// localized text, and the main grid is loaded last.
        /// </summary>
        public async void InitBind()
        {
            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            btnLayoutGroup.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnRefreshRebate.InitImageAndLanguage("iShare::Permission:Refresh", L);
            btnLayoutGroupRebate.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayoutRebate.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestoreRebate.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnCreateRebate.InitImageAndLanguage("SplitOrder::Permission:CreateRebate", L);
            // The layout drop-down is shown when either the Layout or the LayoutRestore policy is
            // granted; with ||, the second check is only awaited when the first returns false.
            btnLayoutGroup.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.Layout") || await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.LayoutRestore") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayout.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.Layout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutRestore.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.LayoutRestore") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutGroupRebate.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.Layout") || await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.LayoutRestore") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutRebate.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.Layout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutRestoreRebate.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.LayoutRestore") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnCreateRebate.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("QuoteType.MarketingOrderRebateQueryView.CreateRebate") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The key is built from the column's FieldName, e.g. the Title column reads
            // "SplitOrder::MarketingOrderRebateQuery:Main_Title", so any new column needs a
            // matching localization entry.
            foreach (GridColumn column in gv_Main.Columns)
            {
                column.Caption = L["SplitOrder::MarketingOrderRebateQuery:Main_" + column.FieldName];
            }
            foreach (GridColumn column in gv_Rebate.Columns)
            {
                column.Caption = L["SplitOrder::MarketingOrderRebateQuery:Rebate_" + column.FieldName];
            }
            await LoadMainDataAsync();
        }
        /// <summary>
        /// Disables refresh and create while the request runs, and the finally block re-enables
        /// them and hides the loading panel even when the call throws. The exception still reaches
        /// the async void caller.
        /// </summary>
        private async Task LoadMainDataAsync()
        {
            try
            {
                btnRefresh.Enabled = false;
                btnRefreshRebate.Enabled = false;
                btnCreateRebate.Enabled = false;
                gv_Main.ShowLoadingPanel();
                // Only audited campaigns are requested, limited to the page described by _page.
                var data = await _marketingOrderRebatesAppService.GetListAsync(new GetMarketingOrderRebatesInput
                {
                    IsAudit = true
                }
                .Paged(_page));
                gc_Main.DataSource = data.Items;
                // The navigator text is built from the localized "Record {0} of {1}" format, the
                // page state and TotalCount.
                gc_Main.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], data.TotalCount)];
                // The saved layout is applied after the first data bind only; a failure before
                // this point leaves mainLoaded false, so the next load tries again.
                if (!mainLoaded)
                {
                    var layoutConfig = await _pageConfigurationAppService.GetPageConfigAsync(mainLayoutName);
                    gv_Main.LoadLayoutString(layoutConfig.Config);
                    mainLoaded = true;
                }
            }
            finally
            {
                gv_Main.HideLoadingPanel();
                btnRefresh.Enabled = true;
                btnRefreshRebate.Enabled = true;
                btnCreateRebate.Enabled = true;
            }
        }
        /// <summary>
        /// Rebuilds the rebate grid for the focused campaign. Each rule's RebateRate and Amount are
        /// applied to order amounts taken from each row's QuoteResultExtraFields table, and rules
        /// are tried in priority order, with each DataId priced by the first rule that reaches it.
        /// </summary>
        private async Task LoadRebateDataAsync()
        {
            var loadVersion = ++rebateLoadVersion;
            try
            {
                btnRefreshRebate.Enabled = false;
                btnCreateRebate.Enabled = false;
                // Clearing the grid first keeps the previous campaign's rows from showing while
                // the new ones are computed.
                gc_Rebate.DataSource = null;
                gv_Rebate.ShowLoadingPanel();
                // With no focused row (for example an empty main grid), the rebate grid stays
                // empty; the finally block still hides the panel and re-enables the buttons.
                if (gv_Main.FocusedRowHandle < 0)
                    return;
                var mainDto = gv_Main.GetFocusedRow() as MarketingOrderRebateDto;
                //返利规则
                var ruleData = await _marketingOrderRebateRulesAppService.GetListAsync(new GetMarketingOrderRebateRulesInput
                {
                    MarketingOrderRebateId = mainDto.Id
                });
                var marketingOrderRebateRuleDtoList = ruleData.Items.ToList();
                //返利经销商
                var dealerData = await _marketingOrderRebateDealersAppService.GetListAsync(new GetMarketingOrderRebateDealersInput
                {
                    MarketingOrderRebateId = mainDto.Id
                });
                var marketingOrderRebateDealerDtoList = dealerData.Items.ToList();

                // The service returns a JSON DataSet. Table 0 holds the rebate rows and is
                // converted to DTOs by serializing it and deserializing the result. The
                // fund-allocation branch also reads sales orders from table 1 and orders from
                // table 2.
                var ds = JsonConvert.DeserializeObject<DataSet>(await _marketingOrderRebatesAppService.QueryRealTimeRebateAsync(mainDto.Id));
                var queryData = JsonConvert.DeserializeObject<List<OrderRealTimeRebateDto>>(JsonConvert.SerializeObject(ds.Tables[0]));
                if (mainDto.RebateType == Fentavan.SplitOrder.MarketingOrderRebates.OrderRebateType.FundAllocation)
                {
                    //资金型
                    var salesOrderList = JsonConvert.DeserializeObject<List<SalesOrderDto>>(JsonConvert.SerializeObject(ds.Tables[1]));
                    var orderList = JsonConvert.DeserializeObject<List<OrderDto>>(JsonConvert.SerializeObject(ds.Tables[2]));
                    // Each mapped order gets its sales order attached by SalesOrderId, or null
                    // when none matches, before any rule filter runs over the list.
                    var orderMapExpList = _objectMapper.Map<List<OrderDto>, List<MarketingMapExpDto>>(orderList);
                    foreach (var mapDto in orderMapExpList)
                    {
                        mapDto.SalesOrder = salesOrderList.FirstOrDefault(x => x.Id == mapDto.SalesOrderId);
                    }
                    // A null AllDealer counts as false here. Orders are then dropped when their
                    // DealerId equals no Id in the campaign's dealer list.
                    if (mainDto.AllDealer != true)
                    {
                        //只返利应用经销商的订单
                        orderMapExpList.RemoveAll(x => marketingOrderRebateDealerDtoList.FindIndex(y => y.Id == x.DealerId) == -1);
                    }
                    // Rules are sorted by descending PriorityLevel, with null counted as 0.
                    // Example: 3, null, 5 becomes 5, 3, null. Because a DataId priced once is
                    // skipped afterwards, the higher-priority rule wins.
                    marketingOrderRebateRuleDtoList.Sort((a, b) => (b.PriorityLevel ?? 0) - (a.PriorityLevel ?? 0));
                    // queriedOrderIdList holds DataIds already priced by any rule, while
                    // filterOrderIdList holds the OrderIds matched by the current rule and is
                    // cleared for each rule.
                    var queriedOrderIdList = new List<string>();
                    var filterOrderIdList = new List<string>();
                    foreach (var ruleDto in marketingOrderRebateRuleDtoList)
                    {
                        filterOrderIdList.Clear();
                        if (!string.IsNullOrWhiteSpace(ruleDto.FilterStr))
                        {
                            // FilterStr is a JSON list of filters; only the entry with Id
                            // "tp_Order" is used in this branch, and it holds a DevExpress
                            // criteria string.
                            var ruleAndFilterDto = JsonConvert.DeserializeObject<List<MarketingOrderRebateRuleFilterDto>>(ruleDto.FilterStr)
                                .FirstOrDefault(x => x.Id == "tp_Order");
                            if (!string.IsNullOrWhiteSpace(ruleAndFilterDto?.FilterStr))
                            {
                                //先过滤符合规则的订单
                                var operatorFilter = CriteriaOperator.Parse(ruleAndFilterDto.FilterStr);
                                // The criteria is converted to a LINQ predicate and run over the
                                // in-memory orders. A rule whose filter matches no order is
                                // skipped entirely.
                                filterOrderIdList.AddRange((orderMapExpList.AsQueryable().AppendWhere(new CriteriaToEFExpressionConverter(), operatorFilter) as IQueryable<MarketingMapExpDto>).ToList().Select(x => x.OrderId));
                                if (filterOrderIdList.Count() == 0) continue;
                            }
                        }
                        foreach (var realTimeRebateDto in queryData)
                        {
                            // An empty filterOrderIdList means the rule had no order filter and
                            // applies to every rebate row; otherwise only rows whose OrderId was
                            // matched are priced.
                            if (filterOrderIdList.Count == 0 || filterOrderIdList.FindIndex(x => x == realTimeRebateDto.OrderId) != -1)
                            {
                                try
                                {
                                    // The DataId from the first row of the extra-fields table
                                    // identifies the row for de-duplication. It is recorded before
                                    // the sums are parsed, so a row that fails here is not retried
                                    // by lower-priority rules.
                                    var dt = JsonConvert.DeserializeObject<DataTable>(realTimeRebateDto.QuoteResultExtraFields);
                                    var dataId = dt.Rows[0]["DataId"].ToString();
                                    if (queriedOrderIdList.Contains(dataId))
                                        continue;
                                    queriedOrderIdList.Add(dataId);
                                    // Sums DiscountPrice1 over every row when that column exists,
                                    // otherwise SumPrice, otherwise leaves zero. A null or
                                    // non-numeric value makes decimal.Parse throw, and the catch
                                    // block handles it.
                                    var avg = decimal.Zero;
                                    if (dt.Columns.Contains("DiscountPrice1"))
                                    {
                                        avg = dt.AsEnumerable().Sum(row => decimal.Parse(row.Field<string>("DiscountPrice1")));
                                    }
                                    else if (dt.Columns.Contains("SumPrice"))
                                    {
                                        avg = dt.AsEnumerable().Sum(row => decimal.Parse(row.Field<string>("SumPrice")));
                                    }
                                    realTimeRebateDto.MarketingOrderRebateId = mainDto.Id;
                                    realTimeRebateDto.MarketingOrderRebateRuleId = ruleDto.Id;
                                    // The rate applies to the summed amount and Amount is
                                    // subtracted once, clamped at zero. Example: sum 1000, rate
                                    // 0.05, Amount 20 gives 30; with Amount 80 it gives -30, which
                                    // is clamped to 0. Rows no rule reaches keep the values
                                    // deserialized from table 0.
                                    realTimeRebateDto.RebatePrice = avg * (ruleDto.RebateRate ?? 0) - (ruleDto.Amount ?? 0);
                                    realTimeRebateDto.RebatePrice = realTimeRebateDto.RebatePrice < 0 ? 0 : realTimeRebateDto.RebatePrice;
                                }
                                catch (Exception ex)
                                {
                                    // A failing row is shown with a zero amount and the exception
                                    // text instead of aborting the whole calculation.
                                    realTimeRebateDto.RebatePrice = decimal.Zero;
                                    realTimeRebateDto.ExceptionMsg = L["SplitOrder::MarketingOrderRebateQuery:CalcRebateExceptionMsg"] + ex.Message;
                                }
                            }
                        }
                    }
                }
                else
                {
                    //量化型
                    marketingOrderRebateRuleDtoList.Sort((a, b) => (b.PriorityLevel ?? 0) - (a.PriorityLevel ?? 0));
                    // queriedOrderIdList de-duplicates DataIds across rules, and ratedRebateList
                    // holds rebate rows that priced at least one new DataId, which later rules
                    // then skip.
                    var queriedOrderIdList = new List<string>();
                    var ratedRebateList = new HashSet<OrderRealTimeRebateDto>();
                    // An off-screen grid is built once and reused as a filter engine. It is given
                    // its own BindingContext because it is never placed on a form.
                    var gridControl = new GridControl();
                    gridControl.BindingContext = new BindingContext();
                    var gridView = new GridView();
                    gridControl.MainView = gridView;
                    gridView.GridControl = gridControl;
                    foreach (var ruleDto in marketingOrderRebateRuleDtoList)
                    {
                        if (!string.IsNullOrWhiteSpace(ruleDto.FilterStr))
                        {
                            //规则的过滤
                            var ruleFilterList = JsonConvert.DeserializeObject<List<MarketingOrderRebateRuleFilterDto>>(ruleDto.FilterStr);
                            foreach (var realTimeRebateDto in queryData)
                            {
                                if (ratedRebateList.Contains(realTimeRebateDto))
                                    continue;
                                // The filter is picked by matching an entry's Id to the row's
                                // QuoteTypeId. With no entry or an empty filter, the row gets zero
                                // and a message but is not marked as rated, so a later rule can
                                // still price it.
                                var ruleAndFilterDto = ruleFilterList.FirstOrDefault(x => x.Id == realTimeRebateDto.QuoteTypeId.ToString());
                                if (string.IsNullOrWhiteSpace(ruleAndFilterDto?.FilterStr))
                                {
                                    realTimeRebateDto.RebatePrice = decimal.Zero;
                                    realTimeRebateDto.ExceptionMsg = L["SplitOrder::MarketingOrderRebateQuery:NoSetRebateFilter"];
                                    continue;
                                }
                                try
                                {
                                    var dt = JsonConvert.DeserializeObject<DataTable>(realTimeRebateDto.QuoteResultExtraFields);
                                    // Binding the row's extra-fields table and setting
                                    // ActiveFilterString makes RowCount and GetRowCellValue walk
                                    // only the detail rows that pass the rule's filter.
                                    gridControl.DataSource = dt;
                                    gridView.ActiveFilterString = ruleAndFilterDto.FilterStr;
                                    // Starts from zero and adds one term per matching detail row
                                    // whose DataId is new. TryParse leaves 0 on failure, so an
                                    // unreadable value adds nothing instead of throwing.
                                    realTimeRebateDto.RebatePrice = decimal.Zero;
                                    for (int i = 0; i < gridView.RowCount; i++)
                                    {
                                        var dataId = gridView.GetRowCellValue(i, "DataId").ToString();
                                        if (!queriedOrderIdList.Contains(dataId))
                                        {
                                            queriedOrderIdList.Add(dataId);
                                            ratedRebateList.Add(realTimeRebateDto);
                                            var avg = decimal.Zero;
                                            if (dt.Columns.Contains("DiscountPrice1"))
                                            {
                                                decimal.TryParse(gridView.GetRowCellValue(i, "DiscountPrice1")?.ToString(), out avg);
                                            }
                                            else if (dt.Columns.Contains("SumPrice"))
                                            {
                                                decimal.TryParse(gridView.GetRowCellValue(i, "SumPrice")?.ToString(), out avg);
                                            }
                                            // Unlike the fund branch, Amount is subtracted per
                                            // detail row and each negative term counts as 0.
                                            // Example: rows 200 and 50 with rate 0.1 and Amount 10
                                            // give 10 + max(5 - 10, 0) = 10.
                                            var cnt = avg * (ruleDto.RebateRate ?? 0) - (ruleDto.Amount ?? 0);
                                            realTimeRebateDto.RebatePrice += cnt > 0 ? cnt : 0;
                                        }
                                    }
                                    realTimeRebateDto.MarketingOrderRebateId = mainDto.Id;
                                    realTimeRebateDto.MarketingOrderRebateRuleId = ruleDto.Id;
                                }
                                catch (Exception ex)
                                {
                                    realTimeRebateDto.RebatePrice = decimal.Zero;
                                    realTimeRebateDto.ExceptionMsg = L["SplitOrder::MarketingOrderRebateQuery:CalcRebateExceptionMsg"] + ex.Message;
                                }
                            }
                        }
                    }
                }
                // A newer load has started since this one began, so these results are discarded
                // and the grid is left to the newer load.
                if (loadVersion != rebateLoadVersion)
                    return;
                // The bound object is the List itself, which btnCreateRebate_ItemClick later casts
                // back from the view's DataSource.
                gc_Rebate.DataSource = queryData;
                if (!rebateLoaded)
                {
                    var layoutConfig = await _pageConfigurationAppService.GetPageConfigAsync(rebateLayoutName);
                    gv_Rebate.LoadLayoutString(layoutConfig.Config);
                    rebateLoaded = true;
                }
            }
            finally
            {
                gv_Rebate.HideLoadingPanel();
                btnRefreshRebate.Enabled = true;
                btnCreateRebate.Enabled = true;
            }

        }
        #endregion
        #region 事件
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e) => await LoadMainDataAsync();
        /// <summary>
        /// Replaces the raw enum text in three columns with localized names. The key is a fixed
        /// prefix plus the enum name, e.g. RebateType FundAllocation becomes
        /// "SplitOrder::MarketingOrderRebate_OrderRebateType_FundAllocation". A cell is left
        /// unchanged when the value its case checks is null.
        /// </summary>
        private void gv_Main_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var dto = (sender as GridView).GetRow(e.RowHandle) as MarketingOrderRebateDto;
            switch (e.Column.Name)
            {
                case "col_RebateType":
                    if (dto.RebateType != null)
                        e.DisplayText = L["SplitOrder::MarketingOrderRebate_OrderRebateType_" + dto.RebateType.ToString()];
                    break;
                case "col_RebateCycle":
                    if (dto.RebateCycle != null)
                        e.DisplayText = L["SplitOrder::MarketingOrderRebate_RebateCycle_" + dto.RebateCycle.ToString()];
                    break;
                case "col_PayType":
                    if (dto.RebateType != null)
                        e.DisplayText = L["SplitOrder::MarketingOrderRebate_PayType_" + dto.PayType.ToString()];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Stores the main grid's current layout under mainLayoutName, and LoadMainDataAsync
        /// applies it on its first run.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = mainLayoutName,
                Config = gv_Main.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes only the stored layout; the grid on screen keeps its current layout until the
        /// control is loaded again.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync(mainLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Same as btnLayout_ItemClick, but for the rebate grid under rebateLayoutName.
        /// </summary>
        private async void btnLayoutRebate_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = rebateLayoutName,
                Config = gv_Rebate.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes the stored rebate layout; the grid on screen is not changed.
        /// </summary>
        private async void btnLayoutRestoreRebate_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync(rebateLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }


        private async void btnRefreshRebate_ItemClick(object sender, ItemClickEventArgs e) => await LoadRebateDataAsync();


        /// <summary>
        /// Focus can change again before a load finishes; rebateLoadVersion keeps an older load
        /// from binding over a newer one.
        /// </summary>
        private async void gv_Main_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => await LoadRebateDataAsync();

        /// <summary>
        /// Submits every bound rebate row, including rows priced at zero or carrying an exception
        /// message, after the user confirms. It does nothing when the grid is unbound or empty.
        /// </summary>
        private async void btnCreateRebate_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gv_Rebate.DataSource == null) return;
            var list = gv_Rebate.DataSource as List<OrderRealTimeRebateDto>;
            if (list.Count == 0)
                return;
            if (XtraMessageBox.Show(L["SplitOrder::MarketingOrderRebateQuery:ConfirmCreateRebate"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The overlay blocks the control while the request runs, and the finally block
                // closes it and re-enables the button even when the call throws.
                var loading = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    btnCreateRebate.Enabled = false;
                    await _marketingOrderRebateResultsAppService.CreateRebateAsync(list);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
                finally
                {
                    btnCreateRebate.Enabled = true;
                    SplashScreenManager.CloseOverlayForm(loading);
                }
            }
        }

        private async void gc_Main_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The custom navigator buttons carry FirstPage, PrevPage, NextPage or LastPage as
            // their tag; the page state is updated from it and the current page is then reloaded.
            _page.Actions((string)e.Button.Tag);
            await LoadMainDataAsync();
        }
        #endregion
    }
}
