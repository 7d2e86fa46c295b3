/*
 * A user control that lists orders with audit status Print, page by page, and runs follow-up
 * actions on the selected or focused rows, such as reject, delete, packaging generation, report
 * and CSV export, and opening model, quote, log and audit dialogs. The Load event runs
 * InitDataBindLoadAsync, which sets captions and per-policy button visibility, loads the saved
 * grid layout configuration, and then calls Reload. Reload is the single path that fills the grid,
 * and most actions call it again afterwards. It picks a server-paged query or a fuzzy query cut
 * into pages on the client, and both depend on the shared _page model. Selection changes enable or
 * disable buttons according to how many rows are selected.
 */
using DevExpress.Data;
using DevExpress.Utils.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Client.Forms.WebView;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.AuditOrders;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.SplitOrder.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using OperationResult = Fentavan.Utility.Data.OperationResult;
using IJudgeVersion = ELTATO.Version.IJudgeVersion;
using Stimulsoft.Report.Export;
using Fentavan.Report.ReportOutput.Dto;
using ELTATO.Helpers;
using Stimulsoft.Report;
using Fentavan.CustomMenu.LicenseVersions;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    /// <summary>
    /// 审核历史记录
    /// </summary>
    public partial class OrderCheckHistoryView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Set to false by gridControl_DataSourceChanged after the first binding, so column
        /// captions are localized only once per instance.
        /// </summary>
        bool _firstLoad = true;
        /// <summary>
        /// Shared page state. The navigator handler changes it, and Reload reads it for the server
        /// query or the client-side cut. The fuzzy path may also reset its PageIndex to 1.
        /// </summary>
        PagedModel _page = new PagedModel();

        private readonly IImportOrderService _importOrderService;
        private readonly IReportOutputService _reportOutputService;
        private readonly PreviewReportDialog _previewReportDialog;

        private QuoteAuditDialog _quoteAuditDialog;

        private OrderPxmModelDilog _orderPxmModelDilog;

        /// <summary>
        /// Localization lookup used as L["key"] for every caption, prompt and message in this view.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IOrderAppService _orderAppService;
        private readonly IOrderForOrderPoolAppService _orderForOrderPoolAppService;
        private readonly Fentavan.Dictionary.PageConfigurations.IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Filled in InitDataBindLoadAsync before the first Reload. Its Config string is the saved
        /// grid layout applied on that first Reload.
        /// </summary>
        private Fentavan.Dictionary.PageConfigurations.PageConfigurationDto _pageConfigurationDto;
        private string _userName;

        private readonly IAuditOrderAppService _auditOrderAppService;

        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        private readonly AuditOrderCheckLogsDialog _auditOrderCheckLogsDialog;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;

        private AuditOrderDialog _auditOrderDialog;
        private readonly InitWCCBindManager _initWCCBindManager;
        private ChangeToRemedyOrderDialog _changeToRemedyOrderDialog;
        private ILicenseVersionsAppService _licenseVersionsAppService;

        /// <summary>
        /// Checks the license at load, decides button visibility through IsGrantedPolicyAsync, and
        /// shows the license message once loading ends.
        /// </summary>
        DogLicenseManager _dogLicenseManager;
        /// <summary>
        /// Becomes true once the saved layout has been applied, so later reloads do not overwrite
        /// layout changes the user made afterwards.
        /// </summary>
        private bool loaded;
        private readonly IPackageAppService _packageAppService;
        private readonly IPackageDetailAppService _packageDetailAppService;

        /// <summary>
        /// Every service and dialog comes through constructor injection and is stored in a field.
        /// The dialogs are single instances that this view reuses on every click, so their state is
        /// set again before each ShowDialog.
        /// </summary>
        public OrderCheckHistoryView(
            ILocalizationConfiguration l,
            IReportOutputLocalService reportOutputLocalService,
            Fentavan.Dictionary.PageConfigurations.IPageConfigurationAppService pageConfigurationAppService,
            IOrderAppService orderAppService,
            ISalesOrderAppService salesOrderAppService,
            IAuditOrderAppService auditOrderAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IObjectMapper objectMapper,
            IAddDynamicButtonService addDynamicButtonService,
            QuoteAuditDialog quoteAuditDialog,
            OrderPxmModelDilog orderPxmModelDilog,
            AuditOrderCheckLogsDialog auditOrderCheckLogsDialog,

            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            AuditOrderDialog auditOrderDialog,
            ChangeToRemedyOrderDialog changeToRemedyOrderDialog,
            ILicenseVersionsAppService licenseVersionsAppService,
            DogLicenseManager dogLicenseManager,
            IImportOrderService importOrderService,
            IReportOutputService reportOutputService,
            PreviewReportDialog previewReportDialog,
            IOrderForOrderPoolAppService orderForOrderPoolAppService,
            IPackageAppService packageAppService,
            IPackageDetailAppService packageDetailAppService,
            WebIxShowModelDialog webIxShowModelDialog,
             IItemDetailTransformsAppService itemDetailTransformsAppService,
             IQuoteTypeResultsAppService quoteTypeResultsAppService,
             InitWCCBindManager initWCCBindManager
        )
        {
            _initWCCBindManager = initWCCBindManager;
            _packageDetailAppService = packageDetailAppService;
            _packageAppService = packageAppService;
            _salesOrderAppService = salesOrderAppService;
            _dogLicenseManager = dogLicenseManager;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _quoteAuditDialog = quoteAuditDialog;
            _orderPxmModelDilog = orderPxmModelDilog;
            L = l;
            _addDynamicButtonService = addDynamicButtonService;
            _orderAppService = orderAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _auditOrderAppService = auditOrderAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            _auditOrderCheckLogsDialog = auditOrderCheckLogsDialog;
            _auditOrderDialog = auditOrderDialog;
            _changeToRemedyOrderDialog = changeToRemedyOrderDialog;
            _licenseVersionsAppService = licenseVersionsAppService;
            _importOrderService = importOrderService;
            _reportOutputService = reportOutputService;
            _previewReportDialog = previewReportDialog;
            _orderForOrderPoolAppService = orderForOrderPoolAppService;
            _webIxShowModelDialog = webIxShowModelDialog;
            _itemDetailTransformsAppService = itemDetailTransformsAppService;
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            // Designer setup runs after the fields are assigned. The Load event it wires starts
            // InitDataBindLoadAsync, which uses those fields.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once from the Load event. Order matters here: the license check comes first, then
        /// captions and visibility, then the page configuration, and only then the first Reload,
        /// which needs _pageConfigurationDto.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            this.Controls.SetControlsStyle(L, "SplitOrder");

            // The license is checked before any policy query, because IsGrantedPolicyAsync below
            // decides the visibility of almost every button.
            await _dogLicenseManager.CheckLicenseAsync();

            barGeneratePackaging.InitImageAndLanguage("SplitOrder::GeneratePackaging", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            PrintMaterialsBtn.InitImageAndLanguage("SplitOrder::Permission:PrintMaterials", L);
            btnReject.InitImageAndLanguage("SplitOrder::Audit:Reject", L);
            btnRefresh.InitImageAndLanguage("SplitOrder::Permission:Refresh", L);
            // The pattern used from here on is that a granted policy shows a button with Always
            // and a missing one hides it with Never. The policy names all share the
            // AuditOrder.OrderCheckHistory prefix.
            btnReject.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderCheckHistory.Reject") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.InitImageAndLanguage("SplitOrder::Permission:Delete", L);
            btnDelete.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderCheckHistory.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barGeneratePackaging.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderCheckHistory.GeneratePackaging") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDisplayModel.InitImageAndLanguage("iShare::Permission:DisplayModel", L);
            btnShowQuote.InitImageAndLanguage("SplitOrder::ShowQuote", L);
            // ShowQuote starts hidden. gridView_SelectionChanged shows it only when exactly one
            // row is selected and that order has quote type results.
            btnShowQuote.Visibility = BarItemVisibility.Never;
            PrintMaterialsBtn.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderCheckHistory.PrintMaterials") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnReportExport.InitImageAndLanguage("SplitOrder::Permission:ReportExport", L);
            btnReportExport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderCheckHistory.ReportExport") ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnOrderSearch.InitImageAndLanguage("SplitOrder::Search", L);
            btnFilterText.InitImageAndLanguage("SplitOrder::Permission:FuzzyFindFilter", L);

            // The fuzzy filter editor and its button sit in two layout items that the designer
            // hides. Both are shown or hidden together here, so the free-text path in Reload can
            // only be reached with this policy.
            if (await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderCheckHistory.FuzzyFindFilter"))
            {
                layoutControlItem_FuzzyFindFilter1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_FuzzyFindFilter2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem_FuzzyFindFilter1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_FuzzyFindFilter2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Placeholder texts are shown while an editor is empty. Five prompts are set here,
            // including txtAuditStatus, whose layout item the designer hides.
            txtSalesOrderNo.Properties.NullValuePrompt = L["SplitOrder::SalesOrderNo"];
            txtOrderId.Properties.NullValuePrompt = L["SplitOrder::OrderId"];
            txtParentOrderId.Properties.NullValuePrompt = L["SplitOrder::ParentOrderId"];
            txtDataAuditor.Properties.NullValuePrompt = L["SplitOrder::DataAuditor"];
            txtAuditStatus.Properties.NullValuePrompt = L["SplitOrder::AuditStatus"];

            // Model preview depends on an application-wide policy, not on one under
            // AuditOrder.OrderCheckHistory.
            if (await _dogLicenseManager.IsGrantedPolicyAsync("APP.AssemblyPreviews"))
            {
                btnDisplayModel.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnDisplayModel.Visibility = BarItemVisibility.Never;
            }
            btnLogView.InitImageAndLanguage("SplitOrder::Audit:LogView", L);
            btnLookAudit.InitImageAndLanguage("SplitOrder::Permission:LookCheck", L);
            btnLookAudit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderCheckHistory.LookCheck") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnChangeToRemedyOrder.InitImageAndLanguage("SplitOrder::Permission:ChangeToRemedyOrder", L);
            // This button needs two checks. The license versions service must report the code
            // first, and only then is the policy asked for; if the license is missing, the policy
            // call is skipped because && short-circuits.
            var _permissionsCode = "AuditOrder.OrderCheckHistory.ChangeToRemedyOrder";
            var licenseExists = await _licenseVersionsAppService.CheckLicenseAsync(_permissionsCode);
            var hasPolicy = licenseExists && await _dogLicenseManager.IsGrantedPolicyAsync(_permissionsCode);
            btnChangeToRemedyOrder.Visibility = hasPolicy ? BarItemVisibility.Always : BarItemVisibility.Never;

            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            barSubItemExport.InitImageAndLanguage("iShare::Permission:Export", L);
            barSubItemPreview.InitImageAndLanguage("iShare::Permission:Preview", L);

            btnExportWCCReport.InitImageAndLanguage("SplitOrder::Permission:ExportWCCReport", L);
            btnExportWCCReport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.OrderCheckHistory.ExportWCCReport") ? BarItemVisibility.Always : BarItemVisibility.Never;

            // A grid extension call. The designer already turns off editing and uses checkbox
            // multi-selection.
            gridView.OptionsReadOnly();

            Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.CurrentUserDto userDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            // The layout is fetched now and applied later by Reload. It may be null, and Reload
            // then passes a null Config through the null-conditional access.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("AuditOrder.OrderCheckHistory");
            _userName = userDto.UserName;
            // Buttons configured for this route are added to ribbonPage1 with access to gridView,
            // so they can read its rows.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("AuditOrder.OrderCheckHistory", ribbonPage1, gridView);

            await Reload();

            _dogLicenseManager.DisplayLicenseMessage();
        }

        /// <summary>
        /// Fills the grid for the current page. A non-null orderId comes only from btnOrderSearch
        /// and forces the server-paged query even when fuzzy text is present. The three action
        /// buttons stay disabled until the finally block, which also stops
        /// txtFilterText_EditValueChanged from starting a second reload while this one runs.
        /// </summary>
        private async Task Reload(string orderId = null)
        {
            try
            {
                btnRefresh.Enabled = false;
                btnOrderSearch.Enabled = false;
                btnFilterText.Enabled = false;

                // Empty editors give null, so those criteria stay unset in the query.
                string salesOrderNo = txtSalesOrderNo.EditValue == null ? null : txtSalesOrderNo.EditValue.ToString();
                var parentOrderId = txtParentOrderId.EditValue == null ? null : txtParentOrderId.EditValue.ToString();
                var DataAuditor = txtDataAuditor.EditValue == null ? null : txtDataAuditor.EditValue.ToString();
                var AuditStatus = txtAuditStatus.EditValue == null ? null : txtAuditStatus.EditValue.ToString();

                // The fuzzy text is split on single spaces into search terms. Empty text gives one
                // empty entry, which the next check treats as having no filter.
                var filters = txtFilterText.Text.Split(" ").ToList();

                // This is the server-paged branch. Paged(_page) adds the page index and size,
                // TotalCount is the full match count, and the navigator shows it through the page
                // model's formatted record text.
                if (orderId != null || filters.Count == 0 || string.IsNullOrWhiteSpace(filters[0]))
                {
                    var resultList = await _orderForOrderPoolAppService.GetListAsync(new GetOrdersInput()
                    {
                        AuditStatus = Fentavan.SplitOrder.Orders.AuditStatus.Print,
                        Sorting = "LastModificationTime desc",
                        OrderId = orderId,
                        SalesOrderNo = salesOrderNo,
                        ParentOrderId = parentOrderId,
                        DataAuditor = DataAuditor
                    }.Paged(_page));

                    // OrderDto results are mapped to OrderViewModel rows. Every handler below
                    // casts grid rows back to OrderViewModel.
                    gridControl.DataSource = _objectMapper.Map<IReadOnlyList<OrderDto>, IReadOnlyList<OrderViewModel>>(resultList.Items);
                    gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], resultList.TotalCount)];
                }
                else
                {
                    // The fuzzy branch sends the term list with the same status and sort but
                    // without paging, so the server returns every match and the page is cut below.
                    var resultList = await _orderForOrderPoolAppService.GetFuzzyListAsync(new GetFuzzyOrdersInput() 
                    {
                        FilterTextList = filters, 
                        AuditStatus = Fentavan.SplitOrder.Orders.AuditStatus.Print,
                        Sorting = "LastModificationTime desc",
                    });
                    var resultFuzzList = resultList.Items.ToList();
                    int totals = (int)resultList.TotalCount;
                    // The fuzzy query is not paged by the server, so the page is cut out of the
                    // full result here. Rounding up gives the last page index that holds any
                    // match: with PageSize 20 and 45 matches, page 3 holds rows 41 to 45, so
                    // PageIndex 4 or more falls back to page 1.
                    if ((totals + _page.PageSize - 1) / _page.PageSize < _page.PageIndex)
                    {
                        // When the page index is past the last page, it is reset to 1 and only the
                        // first PageSize rows are kept; with 45 matches and PageSize 20,
                        // RemoveRange(20, 25) leaves rows 1 to 20. The cut counts on the returned
                        // list holding exactly TotalCount rows.
                        _page.PageIndex = 1;
                        if (totals > _page.PageSize)
                        {
                            resultFuzzList.RemoveRange(_page.PageSize, (totals - _page.PageSize));
                        }
                    }
                    else
                    {
                        // Rows after the requested page are dropped first. For 45 matches and
                        // PageSize 20: page 1 keeps 20 rows, removes 25 and stops there; page 2
                        // cuts at 40, then removes the first 20, leaving rows 21 to 40; page 3
                        // removes nothing at first, then removes 40 rows, leaving rows 41 to 45.
                        var startPageSize = (_page.PageSize * _page.PageIndex);
                        if (totals > startPageSize)
                        {
                            resultFuzzList.RemoveRange(startPageSize, (totals - startPageSize));
                        }
                        // After the first cut the list holds pages 1 to PageIndex, so removing the
                        // rows of the earlier pages leaves only the requested page.
                        if (resultFuzzList.Count > _page.PageSize)
                        {
                            resultFuzzList.RemoveRange(0, (_page.PageSize * (_page.PageIndex - 1)));
                        }
                    }
                    gridControl.DataSource = _objectMapper.Map<IReadOnlyList<OrderDto>, IReadOnlyList<OrderViewModel>>(resultFuzzList);
                    // The navigator text uses the full fuzzy match count, not the number of rows
                    // on this page.
                    gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], totals)];
                }
                // The same text is also applied as the grid's own find filter on the rows now
                // loaded.
                gridView.ApplyFindFilter(txtFilterText.Text);
                if (!loaded)
                {
                    // The saved layout is applied only once, after the first data source is bound,
                    // so it applies to columns that already exist.
                    gridView.LoadLayoutString(_pageConfigurationDto?.Config);
                    loaded = true;
                }
            }
            finally
            {
                btnRefresh.Enabled = true;
                btnOrderSearch.Enabled = true;
                btnFilterText.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on every rebinding, but only the first one relabels columns. A column's caption
        /// comes from its field name, so the field OrderId gets the key SplitOrder::OrderId.
        /// </summary>
        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            if (_firstLoad)
            {
                foreach (var col in gridView.Columns.ToList())
                {
                    col.Caption = L["SplitOrder::" + col.FieldName];
                }

                _firstLoad = false;
            }
        }

        /// <summary>
        /// Saves the current grid layout under this page's route key. This is the same key
        /// InitDataBindLoadAsync reads at start-up.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new Fentavan.Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "AuditOrder.OrderCheckHistory",
                Config = gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Only the stored configuration is deleted, and the grid on screen keeps its layout.
        /// Because the layout is read on the first Reload only, the default appears in a view
        /// instance loaded after the deletion.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("AuditOrder.OrderCheckHistory");
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Rejects every selected row one by one, with the overlay covering the control until the
        /// finally block closes it.
        /// </summary>
        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                int cn = 0;
                foreach (var index in gridView.GetSelectedRows())
                {
                    // A selected row that is not an OrderViewModel ends the handler at once. No
                    // message is shown and no reload runs, though the finally block still closes
                    // the overlay.
                    if (!(gridView.GetRow(index) is OrderViewModel order))
                    {
                        return;
                    }

                    var orderUpdateDto = _objectMapper.Map<OrderViewModel, OrderUpdateDto>(order);
          
                    // Each call is awaited in turn. If one throws, the catch shows its message,
                    // the orders already rejected stay rejected, and the grid is not reloaded.
                    await _auditOrderAppService.OrderHistoryRejectAsync(order.Id, orderUpdateDto);
                    cn++;
                }

                // The success message needs at least one rejection, but Reload runs even when
                // nothing was selected.
                if (cn > 0)
                {
                    XtraMessageBox.Show(L["iShare::RejectSuccessfully"]);
                }
                await Reload();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// The designer gives the four custom navigator buttons the tags FirstPage, PrevPage,
        /// NextPage and LastPage. The tag is passed to the page model, and Reload then uses the
        /// updated _page.
        /// </summary>
        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions(e.Button.Tag as string);
            await Reload();
        }
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Deletes only the first selected row. gridView_SelectionChanged disables this button when
        /// more than one row is selected.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels.OrderViewModel order;
            var selectedRows = gridView.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return;
            }
            order = gridView.GetRow(selectedRows[0]) as OrderViewModel;

            if (order is null)
            {
                return;
            }

            // Orders with status Print are refused, and the message lists the order id.
            if (order.AuditStatus == AuditStatus.Print)
            {
                XtraMessageBox.Show(L["SplitOrder::AuditedCannotBeDeleted"] + "\n" + order.OrderId);
                return;
            }
            if (XtraMessageBox.Show(L["SplitOrder::Audit:DelOrderConfirm"] + "\n" + order.OrderId, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // The batch delete service gets a one-element array.
            string[] orders = new string[] { order.OrderId };
            await _orderAppService.BatchDelOrdersAsync(orders);
            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            await Reload();
        }


        /// <summary>
        /// Replaces enum values with localized text. For example, a Status value v is shown as the
        /// text for SplitOrder::ImportOrderStatus:Enum:v, and ProductionType or AuditStatus values
        /// use the SplitOrder::Enum: prefix.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status" && e.Value!=null)
            {
                e.DisplayText = L["SplitOrder::ImportOrderStatus:Enum:"+ e.Value.ToString()];
            }
            if (e.Column.FieldName == "ProductionType" || e.Column.FieldName == "AuditStatus" )
            {
                e.DisplayText = L["SplitOrder::Enum:" + e.Value.ToString()];
            }
        }

        private WebIxShowModelDialog _webIxShowModelDialog;
        private readonly IItemDetailTransformsAppService _itemDetailTransformsAppService;
        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;

        /// <summary>
        /// Previews the metal-part transforms of the first selected row in the web model dialog.
        /// The button is disabled during the work and enabled again in finally.
        /// </summary>
        private async void btnDisplayModel_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRows = gridView.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return;
            }
            OrderViewModel order = gridView.GetRow(selectedRows[0]) as OrderViewModel;
            if (order is null)
            {
                return;
            }
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnDisplayModel.Enabled = false;
                var list = await _itemDetailTransformsAppService.GetOrderItemDetailTransformMetalPartDtos(order.OrderId);
                // With no transforms the overlay is closed before the message box, so the box is
                // not hidden behind it. The finally block then runs its own close.
                if (list.Count() == 0)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show(L["SplitOrder::WebIxShowModelDialog:ItemDetailTransformEmpty"]);
                    return;
                }
                // The list is serialized to JSON with camel-case property names, for example
                // OrderId becomes orderId, before it is passed to the dialog with the order id.
                var setting = new Newtonsoft.Json.JsonSerializerSettings { ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver() };
                var detailTransformJson = Newtonsoft.Json.JsonConvert.SerializeObject(list, setting);
                _webIxShowModelDialog.LoadModelAsync(order.OrderId, detailTransformJson);
                // The overlay is closed before the modal dialog opens, so it does not stay over
                // the control while the dialog is shown.
                SplashScreenManager.CloseOverlayForm(handle);
                _webIxShowModelDialog.ShowDialog();
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
                btnDisplayModel.Enabled = true;
            }
        }


        /// <summary>
        /// Uses the focused row, not the selection. It fills the reused quote dialog in read-only
        /// mode with the order id and total price, reloads its data for that order, and shows it.
        /// </summary>
        private async void btnShowQuote_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (!(gridView.GetFocusedRow() is OrderViewModel order))
                {
                    return;
                }
                _quoteAuditDialog.orderId = order.OrderId;
                _quoteAuditDialog.IsEdit = false;
                _quoteAuditDialog.barStaticOrderSumPrice.Caption = order.SplitOrderQuotationPrice.ToString();
                await _quoteAuditDialog.ReloadAsync(order.OrderId);
                _quoteAuditDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Asks once for confirmation, then generates packaging for each selected order in turn,
        /// under one overlay.
        /// </summary>
        private async void barGeneratePackaging_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.GetSelectedRows().Count() > 0)
            {
                if (XtraMessageBox.Show(L["SplitOrder::GeneratePackage"], "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    var handle = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        foreach (var index in gridView.GetSelectedRows())
                        {
                            if (!(gridView.GetRow(index) is OrderViewModel order))
                            {
                                return;
                            }
                            OrderDto OrderDto = _objectMapper.Map<OrderViewModel, OrderDto>(order);

                            //验证包装信息
                            var packages = await _packageAppService.GetPackageListAsync(OrderDto.OrderId, null, null, null, null);
                            // Packages and package details are both loaded for the order, so the
                            // check below can look at sequence numbers and scan state.
                            var packageDetails = await _packageDetailAppService.GetPackageDetailListAsync(new Fentavan.Package.PackageDetails.GetPackageDetailsInput() { OrderId = OrderDto.OrderId });
                            // Generation is refused when the order already has a package with
                            // SequenceNo above 0 and at least one detail that is scanned complete.
                            // The return then ends the whole loop: orders handled before stay
                            // generated, later ones are skipped, and no success message is shown.
                            if (packages?.Count > 0 && packageDetails?.Count > 0)
                            {
                                if (packages?.Where(x => x.SequenceNo > 0)?.Count() > 0)
                                {
                                    if (packageDetails?.Where(x => x.IsScanComplete)?.Count() > 0)
                                    {
                                        XtraMessageBox.Show(L["SplitOrder::GenerateFail"]);
                                        return;
                                    }
                                }
                            }

                            await _auditOrderAppService.OrderGeneratePackagingAsync(OrderDto);
                        }
                        XtraMessageBox.Show(L["SplitOrder::GenerateSuccessfully"]);
                    }
                    catch (Exception exception)
                    {
                        XtraMessageBox.Show(exception.Message.ToString());
                    }
                    finally
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }

                }
            }
        }

        /// <summary>
        /// Opens the check log dialog for the focused row. It is disabled when more than one row is
        /// selected.
        /// </summary>
        private void btnLogView_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is OrderViewModel order))
            {
                return;
            }
            _auditOrderCheckLogsDialog.Init(order.OrderId);
            _auditOrderCheckLogsDialog.ShowDialog();
        }

        /// <summary>
        /// Writes one CSV per selected order into the cutting list export path from the split order
        /// settings. An empty path ends the handler silently, and a missing folder shows a message.
        /// </summary>
        private async void PrintMaterialsBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            var setting = await _splitOrderSettingsAppService.GetAsync();
            if (string.IsNullOrEmpty(setting.ReportExportSettingDto.CuttingListExportPath))
            {
                return;
            }
            if (Directory.Exists(setting.ReportExportSettingDto.CuttingListExportPath))
            {
                foreach (var index in gridView.GetSelectedRows())
                {
                    OrderViewModel order = gridView.GetRow(index) as OrderViewModel;
                    // A customized report design named after the localized PrintMaterials text is
                    // loaded and filtered by the OrderId field of this order.
                    var result = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(L["SplitOrder::PrintMaterials"], "OrderId", order.OrderId);
                    if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                    {
                        StiReport stiReport = (StiReport)result.Data;
                        var data = (DataTable)stiReport.DataStore.Items[0].Data;
                        stiReport.Render();
                        StiExportFormat exportFormate = ReportHelper.GetExportFormate("csv");

                        // The file name comes from OrderInfo7, so two selected orders with the
                        // same OrderInfo7 target the same file.
                        string subStr = Path.Combine(setting.ReportExportSettingDto.CuttingListExportPath, order.OrderInfo7 + ".csv");
                        // The CSV is comma-separated, written in the system default encoding, and
                        // has no column header row.
                        StiCsvExportSettings stiCsvExportSettings = new StiCsvExportSettings();
                        stiCsvExportSettings.Separator = ",";
                        stiCsvExportSettings.Encoding = Encoding.Default;
                        stiCsvExportSettings.ExportDataOnly = false;
                        stiCsvExportSettings.SkipColumnHeaders = true;
                        stiCsvExportSettings.DataExportMode = StiDataExportMode.DataAndHeadersFooters;
                        stiReport.ExportDocument(exportFormate, subStr, stiCsvExportSettings);
                    }
                    else
                    {
                        // A failed load shows its message for that order, and the loop goes on
                        // with the next one.
                        XtraMessageBox.Show(result.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show(L["SplitOrder::ExportPathNotFound"]);
            }
        }


        /// <summary>
        /// Re-enables the row actions first, then narrows them by selection count. Only the
        /// single-row case queries the server.
        /// </summary>
        private async void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int[] sels = gridView.GetSelectedRows();
            btnReject.Enabled = true;
            btnDelete.Enabled = true;
            btnRefresh.Enabled = true;
            btnDisplayModel.Enabled = true;
            btnShowQuote.Enabled = true;
            barGeneratePackaging.Enabled = true;
            btnLogView.Enabled = true;
            PrintMaterialsBtn.Enabled = true;
            if (sels.Length == 0)
            {
                btnReject.Enabled = true;
                btnDelete.Enabled = true;
                btnRefresh.Enabled = true;
                btnDisplayModel.Enabled = true;
                btnShowQuote.Enabled = true;
                barGeneratePackaging.Enabled = true;
                btnLogView.Enabled = true;
                PrintMaterialsBtn.Enabled = true;
                btnShowQuote.Visibility = BarItemVisibility.Never;
            }
            else if (sels.Length > 1)
            {
                btnReject.Enabled = true;
                btnDelete.Enabled = false;
                btnRefresh.Enabled = true;
                btnDisplayModel.Enabled = false;
                btnShowQuote.Enabled = false;
                barGeneratePackaging.Enabled = true;
                btnLogView.Enabled = false;
                PrintMaterialsBtn.Enabled = true;
            }
            else if (sels.Length == 1)
            {
                // The single-row case reads the focused row, which in checkbox selection mode may
                // not be the selected one.
                if (!(gridView.GetFocusedRow() is OrderViewModel order))
                {
                    return;
                }
                // ShowQuote is shown only when this order has quote type results and the
                // AuditOrder.AuditOrders.ShowQuote policy is granted. That policy name differs
                // from this page's AuditOrder.OrderCheckHistory prefix.
                var data = await _quoteTypeResultsAppService.GetListAsync(new GetQuoteTypeResultsInput { OrderId = order.OrderId });
                if (data.Items.Count > 0)
                {
                    btnShowQuote.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.ShowQuote") ? BarItemVisibility.Always : BarItemVisibility.Never;
                }
                else
                {
                    btnShowQuote.Visibility = BarItemVisibility.Never;
                }
            }

        }

        /// <summary>
        /// Opens the audit dialog in view mode for the focused order. A null IX version ends the
        /// handler without a message.
        /// </summary>
        private async void btnlookCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            OrderViewModel order = gridView.GetFocusedRow() as OrderViewModel;
            if (order is null)
            {
                return;
            }
            IJudgeVersion ixVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (ixVersion is null)
            {
                return;
            }
            var handle = SplashScreenManager.ShowOverlayForm(this);
            _auditOrderDialog.OrderId = order.OrderId;
            _auditOrderDialog.SalesOrderNo = order.SalesOrderNo;
            // Bind returns an error text. Any non-blank text is shown instead of the dialog, and
            // the overlay is closed before either one appears.
            var errmsg = await _auditOrderDialog.Bind(order.AuditStatus, ixVersion, OperMode.View);
            SplashScreenManager.CloseOverlayForm(handle);
            if (!string.IsNullOrWhiteSpace(errmsg))
            {
                XtraMessageBox.Show(errmsg);
            }
            else
            {
                _auditOrderDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for confirmation, then runs the ExportReport output once per distinct order id
        /// among the selected rows.
        /// </summary>
        private async void btnReportExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selRows = gridView.GetSelectedRows();
            if (selRows.Length == 0)
            {
                return;
            }
            var orderIdList = new List<string>();
            if (XtraMessageBox.Show(L["iShare::IsExportReport"], L["iShare::Confirm"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (var index in selRows)
                {
                    OrderViewModel order = gridView.GetRow(index) as OrderViewModel;
                    // Duplicates are skipped, so the same order is never exported twice in one
                    // click.
                    orderIdList.AddIfNotContains(order.OrderId);
                }
                foreach (var item in orderIdList)
                {
                    // Errors are shown per order, and the loop goes on with the remaining ids.
                    var resultOpt = await _reportOutputLocalService.ReportOutputDataAsync("ExportReport", "OrderId", item);
                    if (resultOpt.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
                    {
                        XtraMessageBox.Show(resultOpt.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Needs exactly one selected row and a non-null IX version. It then converts that order in
        /// the remedy dialog and opens the audit dialog for the new remedy order.
        /// </summary>
        private async void btnChangeToRemedyOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            var sels = gridView.GetSelectedRows();
            if (sels.Length != 1)
            {
                XtraMessageBox.Show(L["SplitOrder::ChangeToRemedyOrder:PleaseSelectOrder"]);
                return;
            }
            IJudgeVersion ixVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (ixVersion is null)
            {
                return;
            }
            OrderViewModel order = gridView.GetRow(sels[0]) as OrderViewModel;
            // The order's folder under the IX import order path is checked. If it is missing, the
            // user can still go on by answering Yes.
            var path = Path.Combine(ixVersion.GetImorderPath, order.OrderId);
            if (!Directory.Exists(path))
            {
                if (XtraMessageBox.Show(string.Format(L["SplitOrder::ChangeToRemedyOrder:OrderImorderFolderNotExits"], order.OrderId, path), L["iShare::Tips"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            _changeToRemedyOrderDialog.InitData(ixVersion, order);
            if (_changeToRemedyOrderDialog.ShowDialog() == DialogResult.OK)
            {
                var handle = SplashScreenManager.ShowOverlayForm(this);
                // The audit dialog is bound to the remedy order number that the conversion dialog
                // set, with status New and in edit mode, so the new order can be audited right
                // away.
                _auditOrderDialog.OrderId = _changeToRemedyOrderDialog._remedyOrderNo;
                _auditOrderDialog.SalesOrderNo = order.SalesOrderNo;
                await _auditOrderDialog.Bind(AuditStatus.New, ixVersion, OperMode.Edit);
                SplashScreenManager.CloseOverlayForm(handle);
                _auditOrderDialog.ShowDialog();
            }
        }

        /// <summary>
        /// The policy is checked again on click through CheckOneButtonIsGrantedPolicyAsync. Output
        /// starts only when the export file setting check returns Success, and any other result
        /// shows its message.
        /// </summary>
        private async void btnExportWCCReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _dogLicenseManager.CheckOneButtonIsGrantedPolicyAsync("AuditOrder.OrderCheckHistory.ExportWCCReport");
            var settingIsNull = await _importOrderService.CheckExportFileSettingIsNullAsync();
            if (settingIsNull.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
            {
                await ReportOutputAsync(ReportOutputType.Export);
            }
            else
            {
                XtraMessageBox.Show(settingIsNull.Message);
            }
        }



        /// <summary>
        /// 锯切单输出、报表打印
        /// </summary>
        private async Task ReportOutputAsync(ReportOutputType reportOutputType)
        {
            // Shared output path for the WCC export. It needs a selection and a non-null IX
            // version, and then the preview dialog must be confirmed.
            var selRow = gridView.GetSelectedRows();
            if (selRow.Length == 0)
            {
                return;
            }
            IJudgeVersion ixVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (ixVersion is null)
            {
                return;
            }
            ReportConditionInputViewModel lookUpViewModel = new ReportConditionInputViewModel();
            // A fresh condition model is bound to the preview dialog on each call, and the same
            // object is passed to the output service after the user confirms.
            _previewReportDialog.bindingSource.DataSource = lookUpViewModel;
            if (_previewReportDialog.ShowDialog() == DialogResult.OK)
            {
                // On success, the settings check carries the SplitOrderSettingDto in Data, which
                // is cast and handed to the output service below.
                var settingVm = await _importOrderService.CheckSettingIsNullAsync();
                if (settingVm.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                {
                    List<ProadminViewModel> proadminViewModels = new List<ProadminViewModel>();
                    foreach (var index in selRow)
                    {
                        OrderViewModel order = gridView.GetRow(index) as OrderViewModel;
                        if (order == null)
                        {
                            return;
                        }

                        ProadminViewModel proadminViewModel = new ProadminViewModel();
                        // Each selected order becomes one entry whose NAME is the order id.
                        proadminViewModel.NAME = order.OrderId;
                        proadminViewModels.Add(proadminViewModel);
                    }

                    if (proadminViewModels.Count > 0)
                    {
                        // The settings result variable is reused for the output result, and only
                        // an Error result is reported.
                        settingVm = await _reportOutputService.ReportOutputAsync(proadminViewModels, lookUpViewModel, ixVersion, reportOutputType, (SplitOrderSettingDto)settingVm.Data);
                        if (settingVm.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
                        {
                            XtraMessageBox.Show(settingVm.Message);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show(settingVm.Message);
                }
            }
        }

        /// <summary>
        /// Explicit fuzzy search. With empty text, Reload takes the server-paged branch.
        /// </summary>
        private async void btnFilterText_Click(object sender, EventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// The designer buffers this event for 650 ms of typing. The Enabled check skips the reload
        /// while another Reload has the button disabled.
        /// </summary>
        private async void txtFilterText_EditValueChanged(object sender, EventArgs e)
        {
            if (btnFilterText.Enabled)
            {
                await Reload();
            }
        }

        private async void OrderCheckHistoryView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        /// <summary>
        /// Searches by order id. A non-empty id takes the server-paged branch, whatever is in the
        /// fuzzy text box.
        /// </summary>
        private async void btnOrderSearch_Click(object sender, EventArgs e)
        {
            string orderId = txtOrderId.EditValue == null ? null : txtOrderId.EditValue.ToString();
            await Reload(orderId);
        }

        /// <summary>
        /// The close button clears the text. The buffered EditValueChanged then reloads the grid
        /// without the fuzzy filter.
        /// </summary>
        private void txtFilterText_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            txtFilterText.Text = "";
        }
    }
}
