/*
 * Lists orders awaiting audit in a paged DevExpress grid and runs the audit actions on the
 * selected rows. On Load, InitDataBindLoadAsync awaits the license check, sets captions and
 * policy-based visibility for the ribbon items, and reads the saved layout, the current user and
 * the auditing settings before the first Reload. Reload fetches one page through _page and the
 * toggle state, maps it to OrderViewModel rows, groups by SalesOrderNo when sales-order auditing
 * is on, and rebuilds the per-user counts in _userCount. gridView_SelectionChanged enables ribbon
 * items from the AuditStatus of the selected non-group rows and narrows the assign and transfer
 * user lists. The action handlers rely on state that init sets, and most of them end with Reload
 * so the grid matches the server.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using ELTATO;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders;
using Fentavan.iShare.Client.Forms.WebView;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.AuditOrders;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Fentavan.SplitOrder.IXChecks;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.SplitOrder.Settings;
using Fentavan.iShare.Users;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local;
using Fentavan.IShare.Client.Core.CustomizeActions;
using Fentavan.SplitOrder.MaterialCalculationPools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
namespace Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders
{
    public partial class AuditOrderView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly ILicenseManageAppService _licenseManageAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IOrderAppService _orderAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IUserExtendAppService _userExtendAppService;
        /// <summary>
        /// Saved grid layout for the route key "AuditOrder.AuditOrders", read during init and
        /// applied by Reload only on its first pass; a null value or null Config leaves the default
        /// layout.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private QuoteType.QuoteAudit.QuoteAuditDialog _quoteAuditDialog;
        private AuditOrderRemarkDialog _auditOrderRemarkDialog;
        private AuditOrderForPackageDialog _auditOrderForPackageDialog;
        private readonly IAuditOrderAppService _auditOrderAppService;
        private readonly IAuditOrderExtendAppService _auditOrderExtendAppService;
        private DisplayMprFileDialog _displayMprFileDialog;
        private WebIxShowModelDialog _webIxShowModelDialog;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Users holding the DataAuditor permission. Together with _dwgusers and _users it is
        /// filled by Reload only while all three are still null, so the list is fetched once for
        /// the life of this control.
        /// </summary>
        private NameValue<string>[] _datausers;
        private NameValue<string>[] _dwgusers;
        /// <summary>
        /// Users holding the MyOrders permission. ReloadUserDatasource joins this list with the
        /// server counts to build _userCount, so a user missing here cannot be chosen for assign or
        /// transfer.
        /// </summary>
        private NameValue<string>[] _users;
        private readonly ProcessRejectDialog _processRejectDialog;
        /// <summary>
        /// Set to true during init when the policy "AuditOrder.AuditOrders.Final" is granted, and
        /// left false otherwise.
        /// </summary>
        private bool _finalman;
        /// <summary>
        /// Rows for both the assign and transfer lookups, rebuilt after every Reload.
        /// gridView_SelectionChanged copies and filters this list, so it must be built before the
        /// first selection event.
        /// </summary>
        private List<UserCount> _userCount;
        private readonly AuditOrderCheckLogsDialog _auditOrderCheckLogsDialog;
        /// <summary>
        /// Row shape for the assign and transfer popups. Its property names match the designer's
        /// LookUpColumnInfo field names and the ValueMember "Value", so renaming a property breaks
        /// that binding.
        /// </summary>
        private class UserCount
        {
            public string Name { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// The counts are nullable because ReloadUserDatasource leaves them null for a user who
            /// has no entry in the server's count list.
            /// </summary>
            public int? DataCount { get; set; }
            public int? DwgCount { get; set; }
            public decimal? TotalOrderArea { get; set; }
        }
        private IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
        private ISalesOrderAppService _salesOrderAppService;
        /// <summary>
        /// Copied from the auditing settings during init. When true, Reload drops rows without a
        /// SalesOrderNo, groups by that column and shows the AuditStatus group summary.
        /// </summary>
        private bool _isAuditBySalesOrder = false;
        private AuditOrderDialog _auditOrderDialog;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly Fentavan.iShare.Client.Forms.Report.ReportOutput.Services.IReportOutputLocalService _reportOutputLocalService;
        private readonly Shared.Services.DogLicenseManager _dogLicenseManager;
        /// <summary>
        /// Loaded once during init. btnAudit reads IsApproveOrderNoRouting through ?., so a null
        /// value skips the routing check instead of throwing.
        /// </summary>
        private AuditingSettingDto auditingSettingDto { get; set; }

        private readonly IItemDetailTransformsAppService _itemDetailTransformsAppService;
        /// <summary>
        /// Makes Reload apply the saved layout only on its first pass, so later reloads keep any
        /// column changes made during the session.
        /// </summary>
        private bool loaded = false;
        private readonly ICalculationOrdersMaterialService _iCalculationOrdersMaterialService;
        private readonly ICustomizeActionHandler _customizeActionHandler;
        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;
        private readonly InitWCCBindManager _initWCCBindManager;

        /// <summary>
        /// Receives every service and dialog by injection. The dialogs are single instances that
        /// are reused on each click, so every handler sets their properties before calling
        /// ShowDialog.
        /// </summary>
        public AuditOrderView(IOrderAppService orderAppService, ILocalizationConfiguration l, IObjectMapper objectMapper, IUserExtendAppService userExtendAppService,
            IPageConfigurationAppService pageConfigurationAppService, QuoteType.QuoteAudit.QuoteAuditDialog quoteAuditDialog, IAuditOrderAppService auditOrderAppService
            , DisplayMprFileDialog displayMprFileDialog, AuditOrderRemarkDialog auditOrderRemarkDialog, AuditOrderForPackageDialog auditOrderForPackageDialog, IAddDynamicButtonService addDynamicButtonService,
            WebIxShowModelDialog webIxShowModelDialog, Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider applicationConfigurationProvider, ProcessRejectDialog processRejectDialog,
            AuditOrderCheckLogsDialog auditOrderCheckLogsDialog, IOrderAuditingSettingsAppService orderAuditingSettingsAppService, ISalesOrderAppService salesOrderAppService,
            AuditOrderDialog auditOrderDialog, ISplitOrderSettingsAppService splitOrderSettingsAppService,
            IReportOutputLocalService reportOutputLocalService,
            IAuditOrderExtendAppService auditOrderExtendAppService, DogLicenseManager dogLicenseManager, IItemDetailTransformsAppService itemDetailTransformsAppService,
            ICalculationOrdersMaterialService iCalculationOrdersMaterialService,
            ILicenseManageAppService licenseManageAppService,
            IQuoteTypeResultsAppService quoteTypeResultsAppService,
            ICustomizeActionHandler customizeActionHandler, InitWCCBindManager initWCCBindManager)
        {
            _initWCCBindManager = initWCCBindManager;
            _licenseManageAppService = licenseManageAppService;
            _dogLicenseManager = dogLicenseManager;
            _auditOrderExtendAppService = auditOrderExtendAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _auditOrderForPackageDialog = auditOrderForPackageDialog;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _addDynamicButtonService = addDynamicButtonService;
            L = l;
            _objectMapper = objectMapper;
            _orderAppService = orderAppService;
            _userExtendAppService = userExtendAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _quoteAuditDialog = quoteAuditDialog;
            _auditOrderRemarkDialog = auditOrderRemarkDialog;
            _auditOrderAppService = auditOrderAppService;
            _displayMprFileDialog = displayMprFileDialog;
            _webIxShowModelDialog = webIxShowModelDialog;
            _processRejectDialog = processRejectDialog;
            _auditOrderCheckLogsDialog = auditOrderCheckLogsDialog;
            _orderAuditingSettingsAppService = orderAuditingSettingsAppService;
            _salesOrderAppService = salesOrderAppService;
            _auditOrderDialog = auditOrderDialog;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _itemDetailTransformsAppService = itemDetailTransformsAppService;
            _iCalculationOrdersMaterialService = iCalculationOrdersMaterialService;
            _customizeActionHandler = customizeActionHandler;
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            // Runs after the fields are assigned and wires the designer event handlers; no data is
            // loaded until the Load event calls InitDataBindLoadAsync.
            InitializeComponent();

        }
        /// <summary>
        /// Paging state. The navigator buttons change it through Actions, Reload passes it to the
        /// query through Paged and uses it to build the record text.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Limits the column caption setup in gridControl_DataSourceChanged to the first binding.
        /// </summary>
        private bool _firstLoad = true;
        /// <summary>
        /// Name of the current user, written as DataAuditor on each order approved by btnAudit.
        /// </summary>
        private string _userName = string.Empty;

        /// <summary>
        /// Runs once from Load. Each ribbon item gets its caption through InitImageAndLanguage and
        /// a visibility taken from a policy grant; Enabled is handled separately by the selection
        /// logic. The method ends with the first Reload and then enables the mode toggle.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            this.Controls.SetControlsStyle(L, "SplitOrder");


            //检查模块授权
            await _dogLicenseManager.CheckLicenseAsync();

            btnAudit.InitImageAndLanguage("SplitOrder::Permission:RuleAudit", L);
            // Never takes the button off the ribbon whatever its Enabled state; Always only shows
            // it, and it stays disabled until a selection enables it.
            btnAudit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.RuleAudit") ? BarItemVisibility.Always : BarItemVisibility.Never;


            barAssign.Caption = L["SplitOrder::Permission:Assign"];
            barTransfer.Caption = L["SplitOrder::Audit:Transfer"];
            // A single Assign grant decides the visibility of three items at once: assign,
            // transfer and the mode toggle.
            barAssign.Visibility = barTransfer.Visibility = toggleMode.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.Assign") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Indexes 0 to 4 follow the designer column order Name, Value, DataCount, DwgCount,
            // TotalOrderArea; reordering the columns there shifts these captions.
            repositoryItemLookUpEdit1.Columns[0].Caption = L["iShare::UserName"];
            repositoryItemLookUpEdit1.Columns[1].Caption = L["SplitOrder::Handler"];
            repositoryItemLookUpEdit1.Columns[2].Caption = L["SplitOrder::AuditOrderView:DataCount"];
            repositoryItemLookUpEdit1.Columns[3].Caption = L["SplitOrder::AuditOrderView:DwgCount"];
            repositoryItemLookUpEdit1.Columns[4].Caption = L["SplitOrder::AuditOrderView:TotalOrderArea"];
            // The designer gives the transfer editor no columns, so it gets the first editor's
            // columns here and both popups show the same layout.
            repositoryItemLookUpEdit2.Columns.AddRange(repositoryItemLookUpEdit1.Columns.ToArray());

            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            barSubItemExport.InitImageAndLanguage("iShare::Permission:Export", L);
            barSubItemPreview.InitImageAndLanguage("iShare::Permission:Preview", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnLayout.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.Layout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayoutRestore.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.Layout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnShowQuote.InitImageAndLanguage("SplitOrder::ShowQuote", L);
            // Starts hidden; gridView_SelectionChanged shows it only for a single row that has
            // quote results and when the ShowQuote policy is granted.
            btnShowQuote.Visibility = BarItemVisibility.Never;

            btnReject.InitImageAndLanguage("SplitOrder::Permission:SalesOrderReject", L);
            btnReject.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.Reject") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDisplayMpr.InitImageAndLanguage("iShare::Permission:DisplayMpr", L);
            btnDisplayMpr.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.DisplayMpr") ? BarItemVisibility.Always : BarItemVisibility.Never;
            DisplayModel.InitImageAndLanguage("iShare::Permission:DisplayModel", L);
            btnDelete.InitImageAndLanguage("SplitOrder::Permission:Delete", L);
            btnDelete.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnLogView.InitImageAndLanguage("SplitOrder::Audit:LogView", L);
            btnReportExport.InitImageAndLanguage("SplitOrder::Permission:ReportExport", L);
            btnReportExport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.ReportExport") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLookAudit.InitImageAndLanguage("SplitOrder::Permission:LookCheck", L);
            btnLookAudit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.LookCheck") ? BarItemVisibility.Always : BarItemVisibility.Never;

            txtOrderSearch.Properties.NullValuePrompt = L["SplitOrder::OrderId"];
            btnOrderSearch.InitImageAndLanguage("SplitOrder::Search", L);

            if (await this._dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.Final"))
            {
                this._finalman = true;
            }


            // The 3D model button depends on the "APP.AssemblyPreviews" grant, not on an
            // AuditOrder policy.
            if (await this._dogLicenseManager.IsGrantedPolicyAsync("APP.AssemblyPreviews"))
            {
                DisplayModel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                DisplayModel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            btnDisplayMpr.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.DisplayMpr") ? BarItemVisibility.Always : BarItemVisibility.Never;


            // The material queue button needs two things: the license RoleLists must contain
            // "MaterialCalculation.MaterialCalculations", and the MaterialCalculation policy must
            // be granted. A null license DTO or a null RoleLists hides it.
            var licenseManageDto = await _licenseManageAppService.GetLicenseManageAsync();
            var licenseStrList = licenseManageDto?.RoleLists;
            if (licenseStrList != null && licenseStrList.Contains("MaterialCalculation.MaterialCalculations"))
            {
                btnAddMaterialQueue.InitImageAndLanguage("SplitOrder::Permission:MaterialCalculations", L);
                btnAddMaterialQueue.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.MaterialCalculation") ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            else
            {
                btnAddMaterialQueue.Visibility = BarItemVisibility.Never;
            }

            // Adds any customized buttons registered for this route key to ribbonPage1 and passes
            // gridView to that service.
            await this._addDynamicButtonService.AddDynamicCustomizeButtonAsync("AuditOrder.AuditOrders", ribbonPage1, gridView);


            // Indexes 0 to 3 follow the designer's custom buttons FirstPage, PrevPage, NextPage,
            // LastPage; the navigator's built-in buttons are hidden there.
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];
            gridView.OptionsReadOnly();

            // Uses the same route key as the layout save and restore handlers.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("AuditOrder.AuditOrders");

            _userName = (await _applicationConfigurationProvider.GetCurrentUserDtoAsync()).UserName;
            auditingSettingDto = await _orderAuditingSettingsAppService.GetAsync();
            // Taken once at load, so a change to this setting takes effect only when the control
            // is created and loaded again.
            _isAuditBySalesOrder = auditingSettingDto.IsAuditBySalesOrder;

            // Runs after the settings are read, because Reload needs _isAuditBySalesOrder and
            // _pageConfigurationDto.
            await Reload();

            // The designer creates the toggle disabled, so it cannot start a Reload until this
            // first load has finished.
            toggleMode.Enabled = true;
            this._dogLicenseManager.DisplayLicenseMessage(false);
        }

        /// <summary>
        /// Loads one page, optionally filtered by orderId; a null orderId sends no order filter.
        /// The search button is disabled while the call runs, and an overlay covers the control.
        /// </summary>
        private async Task Reload(string orderId = null)
        {
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnOrderSearch.Enabled = false;
                // Collects the auditor lists by permission name only while all three arrays are
                // null; if the server returns no rules, they stay null and the fetch is tried
                // again on the next Reload.
                if (_datausers == null && _dwgusers == null && _users == null)
                {
                    var names = new List<string> {
                        "AuditOrder.Basic.MyOrders.DataAuditor",
                        "AuditOrder.Basic.MyOrders.DwgAuditor",
                        "AuditOrder.Basic.MyOrders" };
                    var rules = await _userExtendAppService.GetUserByPermissionNamesAsync(names);
                    if (rules.Any())
                    {
                        _datausers = rules.Where(x => x.PermissionName == "AuditOrder.Basic.MyOrders.DataAuditor").FirstOrDefault().UserPermissions.ToArray();
                        _dwgusers = rules.Where(x => x.PermissionName == "AuditOrder.Basic.MyOrders.DwgAuditor").FirstOrDefault().UserPermissions.ToArray();
                        _users = rules.Where(x => x.PermissionName == "AuditOrder.Basic.MyOrders").FirstOrDefault().UserPermissions.ToArray();
                    }
                }
                // Sends the toggle state as ToggleMode along with the optional order id, and
                // Paged(_page) attaches the current page position to the query.
                var result = await _auditOrderExtendAppService.GetAuditOrderListAsync(new GetAuditOrdersInput { ToggleMode = toggleMode.Checked, OrderId = orderId }.Paged(_page));
                var viewmodel = _objectMapper.Map<IReadOnlyList<OrderDto>, IReadOnlyList<OrderViewModel>>(result.Items);
                if (_isAuditBySalesOrder)
                {
                    // This filter runs after the server has paged the results, so a page can show
                    // fewer rows than the page size, while the record text still uses the server's
                    // TotalCount.
                    viewmodel = viewmodel.Where(w => !string.IsNullOrWhiteSpace(w.SalesOrderNo)).ToList();
                }
                // Setting DataSource raises DataSourceChanged, which sets the captions of the
                // auto-created columns on the first binding.
                gridControl.DataSource = viewmodel;
                if (_isAuditBySalesOrder)
                {
                    // Links the designer's AuditStatus group summary to the AuditStatus column
                    // footer only once, when it has no footer column yet; its text is computed in
                    // gridView_CustomSummaryCalculate.
                    var groupSummary = (GridGroupSummaryItem)gridView.GroupSummary.FirstOrDefault(x => x.FieldName == "AuditStatus");
                    if (groupSummary != null && groupSummary.ShowInGroupColumnFooter == null)
                    {
                        var column = gridView.Columns.FirstOrDefault(x => x.FieldName == "AuditStatus");
                        if (column != null)
                        {
                            groupSummary.ShowInGroupColumnFooter = column;
                        }
                    }
                }
                // Builds the navigator caption from the page state and the server's total count.
                gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];

                if (!loaded)
                {
                    // Runs after DataSource is set, so the columns that the layout string refers
                    // to already exist.
                    gridView.LoadLayoutString(_pageConfigurationDto?.Config);
                    loaded = true;
                }

                // Runs on every Reload because assign, transfer and audit change the per-user
                // counts.
                await ReloadUserDatasource();
                if (_isAuditBySalesOrder)
                {
                    gridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DefaultBoolean.True;
                    // GroupIndex 0 groups the rows by SalesOrderNo and enables group-row
                    // checkboxes, so a whole sales order can be selected at once; -1 below removes
                    // the grouping.
                    gridView.Columns.Where(w => w.FieldName == nameof(OrderViewModel.SalesOrderNo)).FirstOrDefault().GroupIndex = 0;
                }
                else
                {
                    gridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DefaultBoolean.False;
                    gridView.Columns.Where(w => w.FieldName == nameof(OrderViewModel.SalesOrderNo)).FirstOrDefault().GroupIndex = -1;
                }
            }
            catch (Exception)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the search button does not stay disabled
                // after an error.
                btnOrderSearch.Enabled = true;
                SplashScreenManager.CloseOverlayForm(handle);
            }

        }

        /// <summary>
        /// Works as a left join. Each entry in _users gives exactly one row, and its counts come
        /// from the first server entry whose UserName equals the user's Value. For example, with
        /// users a and b and server counts only for a (DataCount 3), the rows are a with 3 and b
        /// with null counts.
        /// </summary>
        private async Task ReloadUserDatasource()
        {
            var users = await _auditOrderExtendAppService.GetAuditOrderUserCountAsync();
            _userCount = (from a in _users
                          join b in users on a.Value equals b.UserName into ab
                          select new UserCount
                          {
                              Name = a.Name,
                              Value = a.Value,
                              DataCount = ab.FirstOrDefault()?.DataCount,
                              DwgCount = ab.FirstOrDefault()?.DwgCount,
                              TotalOrderArea = ab.FirstOrDefault()?.TotalOrderArea
                          }).ToList();
        }
        /// <summary>
        /// The button Tag is one of FirstPage, PrevPage, NextPage or LastPage from the designer.
        /// Reload runs without an orderId, so paging drops any search filter.
        /// </summary>
        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag); await Reload();
        }

        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            if (this._firstLoad)
            {
                foreach (var column in gridView.Columns.ToList())
                {
                    column.Caption = L["SplitOrder::" + column.FieldName];
                    if (column.FieldName == nameof(OrderDto.SolutionReject))
                    {
                        column.Visible = false;
                    }
                }
                _firstLoad = false;
            }
        }

        /// <summary>
        /// 批量通过
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                List<OrderViewModel> orderViewModels = new List<OrderViewModel>();
                // GetSelectedRows also returns negative handles for group rows, so the next check
                // keeps only data rows.
                foreach (var selectRow in gridView.GetSelectedRows())
                {
                    if (selectRow >= 0)
                    {
                        if (gridView.GetRow(selectRow) is OrderViewModel viewModel)
                        {
                            //通过前检出包装省略项，如果有则不通过，通过省略项检查
                            var orderItemDetailList = await _orderAppService.GetOrderItemDetailForPAAsync(viewModel.OrderId);
                            // When routing checking is on and any item detail lacks routing, the
                            // dialog lists those details and the return leaves the whole handler.
                            // The batch audit and the closing Reload are then skipped, while
                            // DataAuditor updates already saved for earlier rows remain.
                            if (auditingSettingDto?.IsApproveOrderNoRouting == true)
                            {
                                var orderItemDetails = await _orderAppService.GetOrderItemDetailForRoutingAsync(viewModel.OrderId);
                                if (orderItemDetails.Any())
                                {
                                    this._auditOrderForPackageDialog.orderItemDetail = _objectMapper.Map<List<OrderItemDetailDto>, List<OrderItemDetailViewModel>>(orderItemDetails);
                                    this._auditOrderForPackageDialog.TitleText = this.L["Package::OrderItemDetailForRouting"];
                                    this._auditOrderForPackageDialog.ShowDialog();
                                    return;
                                }
                            }
                            // Package items must be confirmed with OK for the order to join the
                            // batch; any other dialog result skips only this order.
                            if (orderItemDetailList.Any())
                            {
                                this._auditOrderForPackageDialog.orderItemDetail = _objectMapper.Map<List<OrderItemDetailDto>, List<OrderItemDetailViewModel>>(orderItemDetailList);
                                this._auditOrderForPackageDialog.TitleText = this.L["Package::OrderItemDetailForPackage"];
                                var dialogResult = this._auditOrderForPackageDialog.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    // Reads the current order from the server and saves it with
                                    // the current user as DataAuditor before the batch call.
                                    var input = await _orderAppService.GetAsync(viewModel.Id);
                                    var updateinput = _objectMapper.Map<OrderDto, OrderUpdateDto>(input);
                                    updateinput.DataAuditor = this._userName;
                                    await _orderAppService.UpdateAsync(viewModel.Id, updateinput);
                                    orderViewModels.Add(viewModel);
                                }
                            }
                            else
                            {
                                var input = await _orderAppService.GetAsync(viewModel.Id);
                                var updateinput = _objectMapper.Map<OrderDto, OrderUpdateDto>(input);
                                updateinput.DataAuditor = this._userName;
                                await _orderAppService.UpdateAsync(viewModel.Id, updateinput);
                                orderViewModels.Add(viewModel);
                            }
                        }
                    }
                }

                // If no order qualified, no message is shown and no audit call is made; the Reload
                // below still runs.
                if (orderViewModels.Count > 0)
                {
                    //批量更新的过程中继续执行单个更新的逻辑
                    foreach (var orderViewModel in orderViewModels)
                    {
                        // The per-order before-admit event runs for every order before the single
                        // batch audit call; the customize action then runs for each order after
                        // it.
                        await this._auditOrderAppService.ExecuteBeforeAdmitOrderCompleteEventAsync(orderViewModel.OrderId);
                    }
                    await _auditOrderAppService.AuditOrderListAsync(new BatchAuditOrderListInput()
                    {
                        OrderDtos = this._objectMapper.Map<List<OrderViewModel>, List<OrderDto>>(orderViewModels),
                        Force = true
                    });
                    foreach (var orderViewModel in orderViewModels)
                    {
                        await this._customizeActionHandler.HandleEventAsync(new CustomizeActionModel("AuditOrder.Basic.OrderAudit.Check", orderViewModel.OrderId));
                    }

                    var splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
                    // The export runs only when a folder path is configured. Each non-empty JSON
                    // must carry a non-empty OrderId, and it is written to that folder as OrderId
                    // plus ".json", for example A1.json, as UTF-8 without a byte order mark.
                    if (!string.IsNullOrEmpty(splitOrderSettingDto.ReportExportSettingDto.OrderAuditExportJSONPath))
                    {
                        var jsons = await this._auditOrderAppService.GetOrderAuditExportJSONAsync(new BatchAuditOrderListInput()
                        {
                            OrderDtos = this._objectMapper.Map<List<OrderViewModel>, List<OrderDto>>(orderViewModels),
                            Force = true
                        });
                        foreach (var json in jsons) {
                            if (string.IsNullOrEmpty(json)) continue;
                            var jsonObject = JObject.Parse(json);
                            var orderNoJToken = jsonObject["OrderId"];
                            if (orderNoJToken == null || string.IsNullOrEmpty(orderNoJToken.ToString())) continue;
                            string strFilePath = Path.Combine(splitOrderSettingDto.ReportExportSettingDto.OrderAuditExportJSONPath, orderNoJToken + ".json");
                            // Creates an empty file first if none exists, then writes the JSON
                            // into it.
                            if (!File.Exists(strFilePath)) File.Create(strFilePath).Close();
                            FileHelper.WriteFile(json, strFilePath, new UTF8Encoding(false));
                        }
                    }


                    XtraMessageBox.Show(L["SplitOrder::Audit:AuditSuccessfully"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
            // Sits after the finally block, so it runs only when the handler was neither left
            // early nor stopped by an exception.
            await Reload();
        }


        /// <summary>
        /// Swaps raw values for display text: Status uses the key prefix
        /// "SplitOrder::ImportOrderStatus:Enum:" and only when the value is non-null;
        /// ProductionType uses "SplitOrder::Enum:" without a null check.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status" && e.Value != null)
            {
                e.DisplayText = L["SplitOrder::ImportOrderStatus:Enum:" + e.Value];
            }
            if (e.Column.FieldName == "ProductionType")
            {
                e.DisplayText = L["SplitOrder::Enum:" + e.Value];
            }
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {

            await Reload();

        }

        /// <summary>
        /// Saves the current grid layout under the route key. Reload applies a saved layout only on
        /// its first pass, so the saved version shows the next time this control is created.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "AuditOrder.AuditOrders",
                Config = gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(this.L["iShare::SuccessfullySaved"], this.L["iShare::Notification"]);
        }

        /// <summary>
        /// 查看报价单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnShowQuote_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (gridView.GetFocusedRow() is OrderViewModel order)
                {
                    _quoteAuditDialog.orderId = order.OrderId;
                    _quoteAuditDialog.IsEdit = false;
                    ((BarStaticItem)_quoteAuditDialog.barStaticOrderSumPrice).Caption = order.SplitOrderQuotationPrice.ToString();
                    await _quoteAuditDialog.ReloadAsync(order.OrderId, false);
                    _quoteAuditDialog.ShowDialog();
                }
            }
            catch (Exception)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }
        /// <summary>
        /// Starts with Audit, Assign, Reject and Transfer enabled and then switches them off case
        /// by case. Transfer needs every selected row to be EntryCompleted or Submited, while
        /// Audit, Assign and Reject need none to be in those states. For example, one
        /// EntryCompleted row plus one row in another state turns all four off.
        /// </summary>
        private async void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var rowHandle = gridView.GetSelectedRows().Where(w => !gridView.IsGroupRow(w)).ToArray();
            btnAudit.Enabled = barAssign.Enabled = btnReject.Enabled = barTransfer.Enabled = true;
            if (rowHandle.Length == 0)
            {
                btnAudit.Enabled = barAssign.Enabled = btnReject.Enabled = barTransfer.Enabled = false;
                btnShowQuote.Visibility = BarItemVisibility.Never;
            }
            if (rowHandle.Where(w => (gridView.GetRow(w) as OrderViewModel).AuditStatus != AuditStatus.EntryCompleted && (gridView.GetRow(w) as OrderViewModel).AuditStatus != AuditStatus.Submited).Count() > 0)
            {
                barTransfer.Enabled = false;
            }
            if (rowHandle.Where(w => (gridView.GetRow(w) as OrderViewModel).AuditStatus == AuditStatus.EntryCompleted || (gridView.GetRow(w) as OrderViewModel).AuditStatus == AuditStatus.Submited).Count() > 0)
            {
                btnAudit.Enabled = barAssign.Enabled = btnReject.Enabled = false;
            }
            // Raw status values -1 and -2 also block Audit.
            if (rowHandle.Where(w => (int)(gridView.GetRow(w) as OrderViewModel).AuditStatus == -1 || (int)(gridView.GetRow(w) as OrderViewModel).AuditStatus == -2).Count() > 0)
            {
                btnAudit.Enabled = false;
            }
            // Rows in Mueedit or Submited limit the user list to _dwgusers, and any other row
            // limits it to _datausers; a mixed selection keeps only users in both lists. Assign
            // and transfer share the result.
            var filterDatausers = _userCount.ToList();
            if (rowHandle.Where(w => (gridView.GetRow(w) as OrderViewModel).AuditStatus == AuditStatus.Mueedit || (gridView.GetRow(w) as OrderViewModel).AuditStatus == AuditStatus.Submited).Count() > 0)
            {
                filterDatausers = filterDatausers.Where(w => _dwgusers.Select(s => s.Value).Contains(w.Value)).ToList();
            }
            if (rowHandle.Where(w => (gridView.GetRow(w) as OrderViewModel).AuditStatus != AuditStatus.Mueedit && (gridView.GetRow(w) as OrderViewModel).AuditStatus != AuditStatus.Submited).Count() > 0)
            {
                filterDatausers = filterDatausers.Where(w => _datausers.Select(s => s.Value).Contains(w.Value)).ToList();
            }
            repositoryItemLookUpEdit1.DataSource = repositoryItemLookUpEdit2.DataSource = filterDatausers;
            var colSumTotalOrderArea = gridView.Columns.FirstOrDefault(x => x.FieldName == "TotalOrderArea");
            if (colSumTotalOrderArea != null)
            {
                // Sums TotalOrderArea over the selected data rows and puts the total in the column
                // footer as display text. For example, 12.5 and 7.5 show as 20.0.
                var sTotalOrderArea = rowHandle.Select(s => gridView.IsGroupRow(s) ? 0 : (decimal)(gridView.GetRow(s) as OrderViewModel).TotalOrderArea).Sum();
                colSumTotalOrderArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                colSumTotalOrderArea.SummaryItem.DisplayFormat = sTotalOrderArea.ToString();
            }
            // Quote visibility is checked only when exactly one row is selected, and it uses the
            // focused row. With two or more rows selected, the button keeps its previous
            // visibility.
            if (rowHandle.Length == 1)
            {
                var row = gridView.GetFocusedRow() as OrderViewModel;
                if (row != null)
                {
                    var quoteResultByMethod = await this._quoteTypeResultsAppService.GetListAsync(new GetQuoteTypeResultsInput { OrderId = row.OrderId });
                    if (quoteResultByMethod.Items.Count > 0)
                    {
                        btnShowQuote.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.ShowQuote") ? BarItemVisibility.Always : BarItemVisibility.Never;
                    }
                    else
                    {
                        btnShowQuote.Visibility = BarItemVisibility.Never;
                    }
                }
            }
        }

        /// <summary>
        /// 查看mpr
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnDisplayMpr_ItemClick(object sender, ItemClickEventArgs e)
        {
            OrderViewModel row = gridView.GetFocusedRow() as OrderViewModel;
            if (row == null) return;
            await _displayMprFileDialog.Reload(row.OrderId);
            _displayMprFileDialog.ShowDialog();
        }

        /// <summary>
        /// 退回业务员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var gridViewSelectRow = gridView.GetSelectedRows().Where(s => !gridView.IsGroupRow(s)).ToArray();
            if (gridViewSelectRow.Length == 0)
            {
                return;
            }

            List<OrderViewModel> list = new List<OrderViewModel>();
            foreach (int selectRow in gridViewSelectRow)
            {
                list.Add(gridView.GetRow(selectRow) as OrderViewModel);
            }
            if (list.GroupBy(x => x.SalesOrderNo).Count() > 1)
            {
                XtraMessageBox.Show(L["SplitOrder::Audit:SelectOneSalesOrderFactoryOrderMsg"]);
                return;
            }

            if (list.First().SalesOrderId == null && list.First().SalesOrderNo.IsNullOrEmpty())
            {
                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
                foreach (OrderViewModel order in list)
                {
                    var orderDto = await _orderAppService.GetAsync(order.Id);
                    var input = _objectMapper.Map<OrderViewModel, OrderUpdateDto>(order);
                    await _auditOrderAppService.RejectAsync(order.Id, input);
                }
                SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(L["SplitOrder::Audit:RejectSuccessfully"]);
                await Reload();
            }
            else
            {
                _processRejectDialog.SalesOrderId = list.First().SalesOrderId.GetValueOrDefault();
                this._processRejectDialog.OrderViewModels = list;
                var dialogResult = _processRejectDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    XtraMessageBox.Show(L["SplitOrder::Audit:RejectSuccessfully"]);
                    await Reload();
                }
            }
        }

        /// <summary>
        /// Deletes the saved layout on the server. The grid on screen keeps its current layout; the
        /// default layout shows the next time this control is created.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("AuditOrder.AuditOrders");
            ToastNotificationsHelper.ShowNotification(this.L["iShare::SuccessfullyRestored"], this.L["iShare::Notification"]);
        }

        /// <summary>
        /// 查看3D
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void DisplayModel_ItemClick(object sender, ItemClickEventArgs e)
        {
            OrderViewModel viewModel = gridView.GetFocusedRow() as OrderViewModel;
            if (viewModel == null)
                return;

            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                DisplayModel.Enabled = false;
                List<IXCheckModelPartDto> IXCheckModelitemList = await _itemDetailTransformsAppService.GetOrderItemDetailTransformMetalPartDtos(viewModel.OrderId);
                if (IXCheckModelitemList.Count == 0)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show(L["SplitOrder::WebIxShowModelDialog:ItemDetailTransformEmpty"]);
                    return;
                }
                JsonSerializerSettings jsetting = new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() };
                _webIxShowModelDialog.LoadModelAsync(viewModel.OrderId, JsonConvert.SerializeObject(IXCheckModelitemList, jsetting));
                SplashScreenManager.CloseOverlayForm(handle);
                _webIxShowModelDialog.ShowDialog();
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                DisplayModel.Enabled = true;
            }
        }

        /// <summary>
        /// Colors a row yellow when its CheckPxmCount is above zero.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var row = gridView.GetRow(e.RowHandle) as OrderViewModel;
            if (row == null) return;
            if (row.CheckPxmCount > 0)
            {
                e.Appearance.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Assign and Transfer are turned off until a new selection turns them back on through
        /// gridView_SelectionChanged; Reload sends the new Checked state as ToggleMode.
        /// </summary>
        private async void toggleMode_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            barAssign.Enabled = barTransfer.Enabled = false;
            await Reload();
        }

        /// <summary>
        /// Works with OrderId values, while assign and transfer send Id. Any selected row with raw
        /// status -3 stops the delete and lists those ids; otherwise the user confirms a list of
        /// every id before the batch delete.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ids = gridView.GetSelectedRows().Where(s => !gridView.IsGroupRow(s)).Select(s => (gridView.GetRow(s) as OrderViewModel).OrderId).ToArray();
            if (ids.Length == 0)
            {
                return;
            }
            var auditedOrderIds = gridView.GetSelectedRows().Where(s => !gridView.IsGroupRow(s)).Select(s => gridView.GetRow(s) as OrderViewModel).Where(w => (int)w.AuditStatus == -3).Select(s => s.OrderId).ToArray();
            if (auditedOrderIds.Length > 0)
            {
                XtraMessageBox.Show(L["SplitOrder::AuditedCannotBeDeleted"] + "\n" + string.Join("\n", auditedOrderIds));
                return;
            }
            var result = XtraMessageBox.Show(L["SplitOrder::Audit:DelOrderConfirm"] + "\n" + string.Join("\n", ids), "", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                await this._orderAppService.BatchDelOrdersAsync(ids);
                XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
                await Reload();
            }
        }

        /// <summary>
        /// EditValue holds the chosen user's Value because ValueMember is "Value". Setting it back
        /// to null at the end raises this event again, and the null check at the top returns on
        /// that second call.
        /// </summary>
        private async void barAssign_EditValueChanged(object sender, EventArgs e)
        {
            if (barAssign.EditValue == null) return;
            var handle = SplashScreenManager.ShowOverlayForm(this);
            await _auditOrderAppService.AssignAsync(gridView.GetSelectedRows().Where(s => !gridView.IsGroupRow(s)).Select(s => (gridView.GetRow(s) as OrderViewModel).Id).ToArray(), barAssign.EditValue.ToString());
            SplashScreenManager.CloseOverlayForm(handle);
            XtraMessageBox.Show(L["SplitOrder::Audit:AssignSuccessfully"]);
            await Reload();
            barAssign.EditValue = null;
        }

        /// <summary>
        /// Calls the same AssignAsync as assign and differs only in its message; which statuses
        /// enable it is decided in gridView_SelectionChanged.
        /// </summary>
        private async void barTransfer_EditValueChanged(object sender, EventArgs e)
        {
            if (barTransfer.EditValue == null) return;
            var handle = SplashScreenManager.ShowOverlayForm(this);
            await _auditOrderAppService.AssignAsync(gridView.GetSelectedRows().Where(s => !gridView.IsGroupRow(s)).Select(s => (gridView.GetRow(s) as OrderViewModel).Id).ToArray(), barTransfer.EditValue.ToString());
            SplashScreenManager.CloseOverlayForm(handle);
            XtraMessageBox.Show(L["SplitOrder::Audit:TransferSuccessfully"]);
            await Reload();
            barTransfer.EditValue = null;
        }

        /// <summary>
        /// Opens the check log dialog for the focused row and does nothing when no order row is
        /// focused.
        /// </summary>
        private void btnLogView_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow() as OrderViewModel;
            if (row == null) return;
            _auditOrderCheckLogsDialog.Init(row.OrderId);
            _auditOrderCheckLogsDialog.ShowDialog();
        }

        /// <summary>
        /// A group row shows its raw value as text and shows empty text for a null value.
        /// </summary>
        private void gridView_CustomDrawGroupRowCell(object sender, RowGroupRowCellEventArgs e)
        {
            if (e.Value != null)
            {
                e.DisplayText = e.Value.ToString();
                return;
            }
            e.DisplayText = "";
        }

        /// <summary>
        /// 查看审核结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnLookAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var input = gridView.GetFocusedRow() as OrderViewModel;
            if (input == null) return;

            var judgeVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (judgeVersion == null) return;

            var handle = SplashScreenManager.ShowOverlayForm(this);
            this._auditOrderDialog.OrderId = input.OrderId;
            this._auditOrderDialog.SalesOrderNo = input.SalesOrderNo;
            var message = await this._auditOrderDialog.Bind(input.AuditStatus, judgeVersion, OperMode.Lookandcheck);

            SplashScreenManager.CloseOverlayForm(handle);
            if (!string.IsNullOrWhiteSpace(message))
            {
                XtraMessageBox.Show(message);
            }
            else
            {
                _auditOrderDialog.ShowDialog();
            }
        }
        /// <summary>
        /// 导出报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnReportExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rowHandles = gridView.GetSelectedRows().Where(s => !gridView.IsGroupRow(s)).ToArray();
            if (rowHandles.Length == 0) return;
            var orderids = new List<string>();
            if (DevExpress.XtraEditors.XtraMessageBox.Show(L["iShare::IsExportReport"], L["iShare::Confirm"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (var rowHandle in rowHandles)
                {
                    var orderViewModel = (OrderViewModel)gridView.GetRow(rowHandle);
                    orderids.AddIfNotContains(orderViewModel.OrderId);
                }

                foreach (var orderId in orderids)
                {
                    var result = await _reportOutputLocalService.ReportOutputDataAsync("ExportReport", "OrderId", orderId, string.Empty, string.Empty, "");
                    if (result.ResultType == OperationResultType.Error)
                    {
                        XtraMessageBox.Show(result.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Works only in the Finalize step and only for the AuditStatus summary. It takes the
        /// orders with the same SalesOrderId and SalesOrderNo as e.Row and sorts them by status,
        /// with raw -3 moved last by adding 9999. The first status in that order gives the group
        /// text; for example, statuses 1 and -3 show the text for 1.
        /// </summary>
        private void gridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess != DevExpress.Data.CustomSummaryProcess.Finalize) return;
            if ((e.Item as GridSummaryItem)?.FieldName == "AuditStatus")
            {
                var order = e.Row as OrderViewModel;
                var orderList = (gridView.DataSource as List<OrderViewModel>)?.Where(w => w.SalesOrderId == order.SalesOrderId && w.SalesOrderNo == order.SalesOrderNo);
                e.TotalValue = orderList.OrderBy(o => (int)o.AuditStatus == -3 ? (AuditStatus)((int)o.AuditStatus + 9999) : o.AuditStatus).Select(s => (s.Status == (int)ImportOrderStatus.SplitFailed && s.AuditStatus == AuditStatus.NotStarted) ? L["SplitOrder::AuditOrderView:OrderNotImport"] : L["SplitOrder::Enum:" + s.AuditStatus]).FirstOrDefault();
            }
        }

        /// <summary>
        /// Applies the same rule as the group summary to each cell: a SplitFailed order still at
        /// NotStarted shows the not-imported text, and every other status shows its enum key text.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "AuditStatus")
            {
                var status = gridView.GetRowCellValue(e.RowHandle, "Status") as ImportOrderStatus?;
                if (status == ImportOrderStatus.SplitFailed && (AuditStatus)e.CellValue == AuditStatus.NotStarted)
                {
                    e.DisplayText = L["SplitOrder::AuditOrderView:OrderNotImport"];
                    return;
                }
                e.DisplayText = L["SplitOrder::Enum:" + (AuditStatus)e.CellValue];
            }
        }

        /// <summary>
        /// 添加物料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnAddMaterialQueue_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnAddMaterialQueue.Enabled = false;
                var curRows = gridView.GetSelectedRows().Where(s => !gridView.IsGroupRow(s)).ToArray();
                if (curRows == null || curRows.Count() == 0) return;

                List<string> orderIds = new List<string>();
                foreach (var o in curRows)
                {
                    var orderViewModel = (OrderViewModel)gridView.GetRow(o);
                    orderIds.AddIfNotContains(orderViewModel.OrderId);
                }
                await _iCalculationOrdersMaterialService.CreatePoolDataForOrdersAsync(new CreatePoolDataForOrdersInput { MaterialCalculationPoolsSourceType = MaterialCalculationPoolsSourceType.AuditOrder, OrderIds = orderIds });
                XtraMessageBox.Show(this.L["SplitOrder::MaterialQueueAddSuccess"]);
            }
            finally
            {
                btnAddMaterialQueue.Enabled = true;
                SplashScreenManager.CloseOverlayForm(handle);
                await Reload();
            }
        }

        /// <summary>
        /// The only caller of InitDataBindLoadAsync, so the setup runs once, when the control first
        /// loads.
        /// </summary>
        private async void AuditOrderView_Load(object sender, EventArgs e)
        {
            await this.InitDataBindLoadAsync();
        }

        /// <summary>
        /// An empty search box gives a null orderId, so Reload returns the unfiltered list at the
        /// current page position.
        /// </summary>
        private async void btnOrderSearch_Click(object sender, EventArgs e)
        {
            string orderId = txtOrderSearch.EditValue?.ToString() ?? null;
            await Reload(orderId);
        }
    }
}
