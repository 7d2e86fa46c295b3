/*
 * Shows the current user's assigned sales orders in the top grid and, for the focused one, the
 * split orders assigned to that user in the bottom grid, with ribbon actions to audit, reject,
 * generate quotes, hand orders over, claim, submit and save grid layouts. Load calls
 * InitDataBindLoadAsync, which must set _currentUser and both page configurations before
 * ReloadAsync runs, because ReloadAsync reads them and does nothing while _currentUser is null.
 * ReloadAsync fills the top grid and then calls ReloadDetailAsync, which fills the bottom grid.
 * Most actions end by calling one or both reloads so the grids show the server's new state.
 */
using Volo.Abp.Content;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.IO;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Volo.Abp.Json;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.SalesOrder.SalesOrderProducts;
using Fentavan.SalesOrder.SalesOrderQuoteStatuses;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.AuditOrderLogs;
using Fentavan.SplitOrder.OrderStatuses;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.iShare.Users;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit
{
    public partial class MyQuoteAuditsView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization lookup used for every caption and message, indexed with keys such as
        /// "SplitOrder::...".
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Shared audit dialog, reused for every order; btnEdit_ItemClick sets its order fields
        /// before each ShowDialog.
        /// </summary>
        private QuoteAuditDialog _quoteAuditDialog;
        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IUserExtendAppService _userExtendAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IReportOutputAppService _reportOutputAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// Saved layout for the top grid under route key "QuoteType.MyQuoteAudits"; loaded at init,
        /// replaced by barLayOut_ItemClick and set to null by bLayoutRestore_ItemClick.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        /// <summary>
        /// Saved layout for the bottom grid under route key "QuoteType.QuoteAudits.Create", kept in
        /// step with _pageConfigurationDto by the same handlers.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto2;
        private IOrderQuoteService _orderQuoteService;
        private IAuditOrderLogsAppService _auditOrderLogsAppService;
        private QuoteClaimDialog _quoteClaimDialog;
        private readonly ISalesOrderQuoteStatusesAppService _salesOrderQuoteStatusesAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IOrderStatusAppService _orderStatusAppService;
        private readonly GenerateQuotationManager _generateQuotationManager;
        /// <summary>
        /// Null until InitDataBindLoadAsync fetches it; ReloadAsync skips all loading while it is
        /// null, and ReloadDetailAsync uses its Id as the assignee filter.
        /// </summary>
        private CurrentUserDto _currentUser;
        /// <summary>
        /// Users who hold the audit permission, filled by RefreshUserAssignAsync and bound to the
        /// hand-over lookup.
        /// </summary>
        private List<NameValue<IdentityUserDto>> _datausers;
        /// <summary>
        /// Paging settings passed to the detail query in ReloadDetailAsync.
        /// </summary>
        private PagedModel _page = new PagedModel();

        /// <summary>
        /// Only stores the injected services and builds the controls; no data is fetched here,
        /// because loading starts in the Load event.
        /// </summary>
        public MyQuoteAuditsView(IQuoteTypeResultsAppService quoteTypeResultsAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ISalesOrderAppService salesOrderAppService,
            IOrderAppService orderAppService,
            IUserExtendAppService userExtendAppService,
            QuoteAuditDialog quoteAuditDialog,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IReportOutputAppService reportOutputAppService,
            IReportOutputLocalService reportOutputLocalService,
            IFileDescriptorAppService fileDescriptorAppService,
            IJsonSerializer jsonSerializer,
            IPageConfigurationAppService pageConfigurationAppService,
            IOrderQuoteService orderQuoteService,
            IAuditOrderLogsAppService auditOrderLogsAppService,
            QuoteClaimDialog quoteClaimDialog,
            ISalesOrderQuoteStatusesAppService salesOrderQuoteStatusesAppService,
            IAddDynamicButtonService addDynamicButtonService,
            IOrderStatusAppService orderStatusAppService,
            GenerateQuotationManager generateQuotationManager)
        {
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            L = l;
            _objectMapper = objectMapper;
            _salesOrderAppService = salesOrderAppService;
            _orderAppService = orderAppService;
            _quoteAuditDialog = quoteAuditDialog;
            _userExtendAppService = userExtendAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _reportOutputAppService = reportOutputAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _jsonSerializer = jsonSerializer;
            _pageConfigurationAppService = pageConfigurationAppService;
            _orderQuoteService = orderQuoteService;
            _auditOrderLogsAppService = auditOrderLogsAppService;
            _quoteClaimDialog = quoteClaimDialog;
            _salesOrderQuoteStatusesAppService = salesOrderQuoteStatusesAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _orderStatusAppService = orderStatusAppService;
            _generateQuotationManager = generateQuotationManager;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once from Load: localizes captions, adds dynamic buttons, loads users, the current
        /// user and both saved layouts, then reloads the grids. ReloadAsync must come last because
        /// it needs _currentUser and _pageConfigurationDto.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            barLayOut.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnAudit.InitImageAndLanguage("iShare::Permission:Edit", L);
            barSubmit.InitImageAndLanguage("SalesOrder::Permission:Commit", L);
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            barMyQuoteAudit.Caption = L["SplitOrder::MyQuoteAudit"];
            this.repositoryItemLookUpEdit2.NullValuePrompt= L["SplitOrder::MoveHand"];
            barButtonClaim.InitImageAndLanguage("SplitOrder::Permission:Recieve", L);
            barReject.InitImageAndLanguage("SalesOrder::Order:Reject", L);
            bReject.InitImageAndLanguage("SalesOrder::Order:Reject", L);
            btnAudit.InitImageAndLanguage("SplitOrder::Permission:Audit", L);
            barGenerateQuote.InitImageAndLanguage("SplitOrder::Permission:GenerateQuote", L);
            bGenerateQuote.InitImageAndLanguage("SplitOrder::Permission:GenerateQuote", L);
            bLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            // This overload takes no route key and adds buttons to the bottom grid's ribbon page.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            // The Claim button is shown only when the current user is granted the claim policy;
            // otherwise it is hidden, not just disabled.
            barButtonClaim.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.MyQuoteAudits.QuoteDataClaim") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Adds dynamic buttons for this page's route key to the top ribbon, linked to the top
            // grid.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("QuoteType.MyQuoteAudits", ribbonPage1, gridView);
            await RefreshUserAssignAsync();
            _currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            _pageConfigurationDto =await  _pageConfigurationAppService.GetPageConfigAsync("QuoteType.MyQuoteAudits");
            _pageConfigurationDto2 = await _pageConfigurationAppService.GetPageConfigAsync("QuoteType.QuoteAudits.Create");

            // Each lookup column gets a caption keyed by its field name, e.g. "AccessFailedCount"
            // becomes "SplitOrder::AssignUser:AccessFailedCount".
            foreach (var column in this.repositoryItemLookUpEdit2.Columns.ToList())
            {
                column.Caption = L["SplitOrder::AssignUser:" + column.FieldName];
            }
            await ReloadAsync();


        }

        /// <summary>
        /// Loads users holding the audit permission and, one service call per user, stores each
        /// user's assignment count in AccessFailedCount so the lookup's third column shows it.
        /// Binding with ValueMember "Id" makes the selected EditValue a user Id, which
        /// barHandUser_EditValueChanged parses as a Guid.
        /// </summary>
        private async Task RefreshUserAssignAsync()
        {
            _datausers = await _userExtendAppService.GetUserDtoByPermissionNameAsync("QuoteType.MyQuoteAudits.QuoteDataAudit");
            foreach (var user in _datausers)
            {
                var salesOrderQuoteStatusDtos = await _salesOrderQuoteStatusesAppService.GetUserAssignCountAsync(user.Value.Id);
                user.Value.AccessFailedCount = salesOrderQuoteStatusDtos.Count;
            }
            repositoryItemLookUpEdit2.DisplayMember = "UserName";
            repositoryItemLookUpEdit2.ValueMember = "Id";
            repositoryItemLookUpEdit2.DataSource = _datausers.Select(t => t.Value);
        }

        /// <summary>
        /// Rebuilds the top grid from the current user's sales-order extension rows, keeping one
        /// row per distinct SalesOrderId, then refreshes the detail grid. The overlay covers the
        /// control for the whole load and is closed on both success and failure, and the exception
        /// is passed on to the caller.
        /// </summary>
        private async Task ReloadAsync()
        {
            var load= SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (_currentUser != null)
                {
                    barButtonClaim.Enabled = true;
                    barHandUser.Enabled = true;
                    // Several rows can point to the same sales order, so duplicates are dropped:
                    // rows for SO1, SO1 and SO2 give two grid rows, SO1 and SO2. Rows with a null
                    // SalesOrder are skipped.
                    List<SalesOrderDto> soDtos = new List<SalesOrderDto>();
                    var dtos =
                        await _salesOrderAppService.GetSalesOrderListBySalesOrderExtendAsync((Guid)_currentUser.Id, false,
                            false,
                            true, false);
                    foreach (var item in dtos)
                    {
                        if (item.SalesOrder != null&& soDtos.FirstOrDefault(t => t.SalesOrderId == item.SalesOrder.SalesOrderId) == null)
                        {
                            soDtos.Add(item.SalesOrder);
                        }
                    }
                    // The DataSource assignment raises gridControl_DataSourceChanged, which
                    // re-applies column captions and widths.
                    var list = _objectMapper.Map<List<SalesOrderDto>, List<SalesOrderViewModel>>(soDtos);
                    gridControl.DataSource = list;
                    gridView2.OptionsBehavior.ReadOnly = true;
                    gridView2.OptionsBehavior.Editable = false;
                    // The saved layout is applied after binding so it acts on the columns the new
                    // data created.
                    gridView.LoadLayoutString(_pageConfigurationDto?.Config);
                    await ReloadDetailAsync();
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(load);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(load);
            }


        }

        private async void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await ReloadDetailAsync();
        }

        /// <summary>
        /// Fills the bottom grid with the split orders of the focused sales order that are assigned
        /// to the current user. With no focused row the bottom grid is emptied; if the user has no
        /// extension rows at all, the bottom grid is left unchanged.
        /// </summary>
        private async Task ReloadDetailAsync()
        {
            
                var load = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var model = gridView.GetFocusedRow() as SalesOrderViewModel;
                if (model != null)
                {
                    // The same list ReloadAsync uses is fetched again here, because this method is
                    // also called on its own when the focused row changes.
                    var dtos = await _salesOrderAppService.GetSalesOrderListBySalesOrderExtendAsync((Guid)_currentUser.Id, false, false,
                        true, false);
                    if (dtos.Count()>0)
                    {
                        // Filters on the status row's SalesOrderId against the view model's Id and
                        // on AssignUserId against the current user, keeping the order Ids as
                        // strings for the query input.
                        var orderIds = dtos.Select(t => t.SalesOrderQuoteStatus).ToList()
                            .Where(t => t.AssignUserId == _currentUser.Id && t.SalesOrderId == model.Id)
                            .Select(t => t.OrderId.ToString()).ToList();
                       var orderDtos = await _orderAppService.GetQuoteAuditListOrderAsync(new GetQuoteAuditListOrderInput()
                        {
                            OrderIds = orderIds
                        }.Paged(_page));
                       // Only the Order part of each result is mapped; the pool-reject flag comes
                       // from the OrderStatus part and is copied over by matching Order.Id below.
                       var orders = _objectMapper.Map<List<OrderDto>,List<QuoteOrderViewModel>>(orderDtos.Items.Select(t=>t.Order).ToList());
                       foreach (var order in orderDtos.Items)
                       {
                           if(order.OrderStatus.IsOrderPoolReject)
                           {
                               var item = orders.FirstOrDefault(t => t.Id==order.Order.Id);
                               if(item != null)
                               {
                                   item.IsOrderPoolReject = true;
                               }
                             
                           }
                       }
                       gridControl2.DataSource = orders;
                        gridView2.LoadLayoutString(_pageConfigurationDto2?.Config);
                    }
                }
                else
                {
                    gridControl2.DataSource = new List<OrderDto>();
                }
                
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(load);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(load);
            }
        }

        /// <summary>
        /// Runs on every top-grid rebind, so captions ("SalesOrder::SalesOrder:" plus the field
        /// name) and the 200-pixel minimum width are applied to whatever columns the new data
        /// produced.
        /// </summary>
        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in gridView.Columns.ToList())
            {

                column.Caption = L["SalesOrder::SalesOrder:" + column.FieldName];
                column.MinWidth = 200;
            }
        }

        /// <summary>
        /// Audit action for the single focused detail row. If quote type results already exist for
        /// the order, the audit dialog opens for it; if none exist, the order is marked as
        /// quote-passed directly. Errors are shown in a message box instead of being thrown, and
        /// the finally block reloads the detail grid even after the early returns.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var load = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // With check-box selection the focused row can differ from the checked rows, so
                // more than one checked row is refused outright.
                if (gridView2.GetSelectedRows().Length > 1)
                {
                    XtraMessageBox.Show(L["SplitOrder::MyQuoteAuditSelectOrderHint"]);
                    return;
                }
                if (gridView2.GetFocusedRow() is QuoteOrderViewModel order)
                {
                    if (order.IsQuotePass)
                    {
                        XtraMessageBox.Show(L["SplitOrder::QuoteCheckHint"]);
                        return;
                    }
                    // Results are counted by OrderId, while the order update further down uses the
                    // view model's Id.
                    var count = (await _quoteTypeResultsAppService.GetListAsync(new GetQuoteTypeResultsInput()
                    {
                        OrderId = order.OrderId
                    })).Items.Count();
                    if (count > 0)
                    {
                        _quoteAuditDialog.orderId = order.OrderId;
                        _quoteAuditDialog.barStaticOrderSumPrice.Caption = order.SplitOrderQuotationPrice.ToString();
                        // A missing SalesOrderId becomes Guid.Empty so the dialog field is never
                        // null.
                        _quoteAuditDialog.salesOrderId = order.SalesOrderId ?? Guid.Empty;
                        _quoteAuditDialog.salesOrderNo = order.SalesOrderNo;
                        await _quoteAuditDialog.ReloadAsync(order.OrderId, false);
                        // ShowDialog blocks until the dialog closes, so the reload below shows any
                        // changes made in it.
                        _quoteAuditDialog.ShowDialog();
                    }
                    else
                    {
                        var orderDto = await _orderAppService.GetAsync(order.Id);
                        if (orderDto != null)
                        {
                            var dto = _objectMapper.Map<OrderDto, OrderUpdateDto>(orderDto);
                            dto.IsQuotePass = true;
                            await _orderAppService.UpdateAsync(order.Id, dto);
                        }
                    }

                    await ReloadDetailAsync();
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(load);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(load);
                await ReloadDetailAsync();
            }

        }
        /// <summary>
        /// Only switches which buttons are enabled and shows a toast; no data is sent to any
        /// service.
        /// </summary>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnAudit.Enabled = true;
            btnSave.Enabled = false;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        /// <summary>
        /// Submits the focused sales order's quotes. It stops with a message if any split order is
        /// still Created or Rejected, if any order is not quote-passed, or if the report output
        /// setup or its files are missing. Otherwise it exports the report, uploads the files,
        /// stores their descriptors on the sales order and submits it. Every return inside the try
        /// still runs the finally block, which reloads both grids.
        /// </summary>
        private async void barSubmit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var load = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (gridView.GetFocusedRow() is SalesOrderViewModel salesOrderDto && salesOrderDto.Id!=Guid.Empty)
                {
                    if (XtraMessageBox.Show(L["SplitOrder::SubmitQuotesConfirm"], L["iShare::Actions"],
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                    // Statuses are looked up by the view model's Id, while the report, folder
                    // names and submission below use its SalesOrderId string.
                    var dtos = await _salesOrderQuoteStatusesAppService.GetListAsync(new GetSalesOrderQuoteStatusesInput()
                    {
                        SalesOrderId = salesOrderDto.Id
                    });
                    var qOrders = dtos.Items.Where(t =>
                        t.QuoteStatus == QuotStatus.Created|| t.QuoteStatus == QuotStatus.Rejected).ToList();
                  
                    // Lists the blocking order numbers, each followed by a comma: orders A
                    // (Created), B (Rejected) and C (Submitted) give "A,B,".
                    if (qOrders.Count() > 0)
                         {
                                    string hintOrderNo = string.Empty;
                        var ids1 = qOrders.Select(t => t.OrderId.ToString()).ToList();
                        
                        var inputDto = new GetQuoteAuditListOrderInput()
                        {
                            OrderIds=ids1
                        };
                        // Raises the page size so that up to 999 orders come back in one call.
                        inputDto.MaxResultCount = 999;
                        var orderDtos = (await _orderAppService.GetQuoteAuditListOrderAsync(inputDto)).Items
                            .Select(t => t.Order).ToList();
                        foreach (var Order in orderDtos)
                        {
                            if(Order!=null)
                            {

                                hintOrderNo += (Order.OrderId + ",");
                            }
                        }
                        XtraMessageBox.Show(string.Format(L["SplitOrder::QuoteSubmitHint2"], hintOrderNo));
                        return;

                    }
                    string hintOrderNo2 = string.Empty;
                    var isQuotePass = true;
                    var ids = dtos.Items.Select(t => t.OrderId.ToString()).ToList();

                    var inputDto2 = new GetQuoteAuditListOrderInput()
                    {
                        OrderIds = ids
                    };
                    inputDto2.MaxResultCount = 999;
                    var orderDtos2 = await _orderAppService.GetQuoteAuditListOrderAsync(inputDto2);
                    foreach (var order in orderDtos2.Items.Select(t=>t.Order).ToList())
                    {
                        if(order!= null)
                        {
                            // Collects every order not yet quote-passed so the message names all
                            // of them; a missing order record stops the submit at once.
                            if (!order.IsQuotePass)
                            {
                                isQuotePass = false;
                                hintOrderNo2 += (order.OrderId + ",");
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(L["SplitOrder::QuoteSubmitNotOrderHint"]);
                            return;
                        }
                        
                    }
                    if(!isQuotePass)
                    {
                        XtraMessageBox.Show(string.Format(L["SplitOrder::QuoteSubmitHint"], hintOrderNo2));
                        return;
                    }
                    // The export needs a report output entry with code
                    // "OutputSalesOrderQuotesReport" and at least one child; the first of each is
                    // used, and the child's OutputPath is the export folder.
                    var outputDtos = (await _reportOutputAppService.GetListAsync(new GetReportOutputFileInput()
                    {
                        Code = "OutputSalesOrderQuotesReport" 
                    })).Items;
                    if (outputDtos.Count() <= 0)
                    {
                        XtraMessageBox.Show(L["SalesOrder::OutputSalesOrderQuotesReportHint"]);
                        return;
                    }

                    var stimulsoftReportDto = outputDtos.FirstOrDefault();
                    var id = stimulsoftReportDto.Id;
                    var childReportOutputDtos = await _reportOutputAppService.GetChildsAsync(id);
                    if (childReportOutputDtos.Count() <= 0)
                    {
                        XtraMessageBox.Show(L["SalesOrder::OutputSalesOrderQuotesReportChildHint"]);
                        return;
                    }

                    var childDto = childReportOutputDtos.FirstOrDefault();
                    var filePath = childDto.OutputPath;
                    List<FileDescriptorDto> fileDescriptorDtos = new List<FileDescriptorDto>();
                    // The export is written under filePath; the folder and its "Back" subfolder
                    // are created afterwards if they do not exist yet.
                    await _reportOutputLocalService.ReportOutputDataAsync("OutputSalesOrderQuotesReport", "SalesOrderId", salesOrderDto.SalesOrderId, "", "", "");
                    if (!Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }

                    string backPath = Path.Combine(filePath, "Back");
                    if (!Directory.Exists(backPath))
                    {
                        Directory.CreateDirectory(backPath);
                    }

                    // When the report exports into per-order folders, files are read from a
                    // subfolder named by the sales order: OutputPath P and sales order S give P\S.
                    if (stimulsoftReportDto.ExportFileGenerateFolder)
                    {
                        filePath = Path.Combine(filePath, salesOrderDto.SalesOrderId);
                    }

                    var directoryInfo = new DirectoryInfo(filePath);
                    // An empty export folder means nothing was produced, so the submit stops
                    // before any upload or update.
                    if (directoryInfo.GetFiles().Length == 0)
                    {
                        XtraMessageBox.Show(string.Format(L["SalesOrder::OutPathNoFileHint"], filePath));
                        return;
                    }

                    await UploadFile(fileDescriptorDtos, directoryInfo, salesOrderDto.SalesOrderId, backPath, stimulsoftReportDto, childDto);

                    var dtos2 = new GetSalesOrdersInput()
                    {
                        SalesOrderId = salesOrderDto.SalesOrderId
                    };
                    var salesOrderList = await _salesOrderAppService.GetListAsync(dtos2);
                    var salesOrder = salesOrderList.Items.FirstOrDefault();
                    if (salesOrder != null&&salesOrder.SalesOrder != null)
                    {
                        // The uploaded files' descriptors are stored as JSON on the sales order
                        // before the submit call, so the submit sees the attachments.
                        salesOrder.SalesOrder.UploadFile1 =_jsonSerializer.Serialize(fileDescriptorDtos);
                        var update = _objectMapper.Map<SalesOrderListDto, SalesOrderUpdateDto>(salesOrder.SalesOrder);
                        await _salesOrderAppService.UpdateAsync(salesOrder.SalesOrder.Id, update);
                       await  _salesOrderAppService.SubmitSalesOrderQuoteAsync(salesOrderDto.SalesOrderId,
                            "QuoteAdmitComplete");
                        await _quoteTypeResultsAppService.SubmitQuoteOrderCompleteEventAsync(salesOrder.SalesOrder.SalesOrderId);
                    }
                    else
                    {
                        XtraMessageBox.Show(L["SalesOrder::NoSalesOrderDataHint"]);
                        return;
                    }
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(load);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(load);
                await ReloadAsync();
                await ReloadDetailAsync();
            }
        }
        /// <summary>
        /// Uploads each file in the export folder as a file descriptor, adds each returned
        /// descriptor to the caller's list and copies the file into the backup folder. When the
        /// report uses per-order folders, the copy goes to Back\S and the folder OutputPath\S is
        /// deleted with its contents after the loop; otherwise files go straight into Back.
        /// </summary>
        private async Task UploadFile(List<FileDescriptorDto> fileDescriptorDtos, DirectoryInfo directoryInfo, string salesOrderId, string backPath, ReportOutputDto reportOutputDto,ReportOutputChildDto reportOutputChildDto)
        {
            foreach (System.IO.FileInfo fileToDownload in directoryInfo.GetFiles())
            {
                // The MIME type is looked up from the file extension alone.
                var contentType = System.Web.MimeMapping.GetMimeMapping(fileToDownload.Extension);
                // The name is the text after the last backslash of the full path, e.g.
                // "C:\x\quote.pdf" gives "quote.pdf".
                string[] fileNameList = fileToDownload.FullName.Split('\\');
                var fileName = fileNameList.Last();
                var stream = File.OpenRead(fileToDownload.FullName);
                var input = new CreateFileInputWithStream()
                {
                    File = new RemoteStreamContent(stream, fileName, contentType),
                    Name = fileName,
                };
               
                var result = await _fileDescriptorAppService.CreateAsync(null,input);
                // The stream is disposed only after CreateAsync returns, because the upload reads
                // from it.
                stream.Dispose();
                if (result != null)
                {

                    fileDescriptorDtos.Add(result);
                    if (reportOutputDto.ExportFileGenerateFolder)
                    {

                        var orderBackPath = Path.Combine(backPath, salesOrderId);
                        if (!Directory.Exists(orderBackPath))
                        {
                            Directory.CreateDirectory(orderBackPath);
                        }

                        string destFile = Path.Combine(orderBackPath, fileName);
                        FileHelper.CopyFile(fileToDownload.FullName, destFile, true);
                    }
                    else
                    {
                        string destFile = Path.Combine(backPath, fileName);
                        FileHelper.CopyFile(fileToDownload.FullName, destFile, true);
                    }

                }
            }
            if (reportOutputDto.ExportFileGenerateFolder)
            {
                Directory.Delete(Path.Combine( reportOutputChildDto.OutputPath, salesOrderId), true);
            }


        }

        /// <summary>
        /// Replaces the raw enum in the ProcessingStatusType column with localized text; null
        /// values keep the default text and any value other than the three listed shows "-".
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "ProcessingStatusType" && e.Value!=null)
            {
                switch ((ProcessingStatusType)e.Value)
                {
                    case ProcessingStatusType.Created:
                        e.DisplayText = L["SalesOrder::Enum:ProcessingStatusType:Created"];
                        break;
                    case ProcessingStatusType.Processing:
                        e.DisplayText = L["SalesOrder::Enum:ProcessingStatusType:Processing"];
                        break;
                    case ProcessingStatusType.Completed:
                        e.DisplayText = L["SalesOrder::Enum:ProcessingStatusType:Completed"];
                        break;
                    default:
                        e.DisplayText = "-";
                        break;

                }

            }
        }

        /// <summary>
        /// Runs on every bottom-grid rebind; captions use "SplitOrder::" plus the field name, e.g.
        /// "IsQuotePass" becomes "SplitOrder::IsQuotePass".
        /// </summary>
        private void gridControl2_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in gridView2.Columns.ToList())
            {

                column.Caption = L["SplitOrder::" + column.FieldName];
                column.MinWidth = 200;
            }
        }

        /// <summary>
        /// Reloads both grids whenever the toggle changes.
        /// </summary>
        private async void barMyQuoteAudit_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        /// <summary>
        /// The claim dialog is refreshed before it is shown; since ShowDialog blocks, the reload
        /// afterwards picks up any orders claimed in it.
        /// </summary>
        private async void barButtonClaim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _quoteClaimDialog.ReloadAsync();
            _quoteClaimDialog.ShowDialog();
            await ReloadAsync();
        }

        /// <summary>
        /// Reassigns the focused sales order to the chosen user and reloads. A null value does
        /// nothing; a value whose text is not a Guid makes Guid.Parse throw.
        /// </summary>
        private async void barAssignUser_EditValueChanged(object sender, EventArgs e)
        {
            if (gridView.GetFocusedRow() is SalesOrderViewModel salesOrderDto)
            {
                var value=  barAssignUser.EditValue;
                if (value != null)
                {
                    await _salesOrderAppService.UpdateSalesOrderListBySalesOrderExtendAsync(salesOrderDto.Id, Guid.Parse(value.ToString()));
                    XtraMessageBox.Show(L["SplitOrder::QuoteAssignHint"], L["iShare::Actions"]);
                    await ReloadAsync();
                }
            }
        }

        /// <summary>
        /// Hands every checked detail row over to the user picked in the lookup, whose value is the
        /// user Id. If any checked row is not a QuoteOrderViewModel, the handler returns without
        /// updating anything.
        /// </summary>
        private async void barHandUser_EditValueChanged(object sender, EventArgs e)
        {
            List<QuoteOrderViewModel> viewModels = new List<QuoteOrderViewModel>();
            foreach (var selRow in gridView2.GetSelectedRows())
            {
                var quoteOrderViewModel = gridView2.GetRow(selRow) as QuoteOrderViewModel;
                if (quoteOrderViewModel == null) return;
                viewModels.Add(quoteOrderViewModel);
            }

            if (viewModels == null || viewModels.Count == 0)
            {
                XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                return;
            }

            foreach (var quoteOrderViewModel in viewModels)
            {
                if (quoteOrderViewModel != null)
                {
                    var value = barHandUser.EditValue;
                    if (value != null)
                    {
                        await _salesOrderAppService.UpdateSalesOrderListBySalesOrderExtendAsync(quoteOrderViewModel.Id,
                            Guid.Parse(value.ToString()));
                    }
                }


            }

            // Clearing the value readies the box for the next pick; the value check in the loop
            // means a null value updates nothing. The user list is refreshed last so the per-user
            // counts reflect the hand-over.
            barHandUser.EditValue = null;
          await  ReloadAsync();
            await RefreshUserAssignAsync();
        }

        /// <summary>
        /// Saves both grids' current layouts under their route keys and keeps the returned DTOs, so
        /// the following reload re-applies the layouts just saved.
        /// </summary>
        private async void barLayOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "QuoteType.MyQuoteAudits",
                Config = gridView.GetLayoutString()
            });
            _pageConfigurationDto2 = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "QuoteType.QuoteAudits.Create",
                Config = gridView2.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            await ReloadAsync();
        }

        /// <summary>
        /// Rejects the focused detail order: clears its IsQuotePass flag and writes a QuoteRejected
        /// audit log entry. The log's audit name is taken from the first factory order found for
        /// the OrderId, or is empty if there is none.
        /// </summary>
        private async void barReject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView2.GetFocusedRow() is QuoteOrderViewModel quoteOrderView)
            {
                if (XtraMessageBox.Show(L["SplitOrder::ConfirmRejectQuote"], L["iShare::Actions"],
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                 var orderDto = await _orderAppService.GetAsync(quoteOrderView.Id);
                var dto = _objectMapper.Map<OrderDto, OrderUpdateDto>(orderDto);
                dto.IsQuotePass = false;
                await _orderAppService.UpdateAsync(quoteOrderView.Id, dto);
                var saleOrderProducts=await _salesOrderAppService.GetFactoryOrdersAsync(new GetFactoryOrdersInput()
                {
                    OrderId=quoteOrderView.OrderId
                });
                string  prize="";
                if(saleOrderProducts.Count>0)
                {
                    prize = saleOrderProducts.FirstOrDefault().AuditName;
                }
               
               // The log's SalesOrderId field is filled with the sales order number, and the
               // handler is the current user's name.
               await _auditOrderLogsAppService.CreateAsync(new AuditOrderLogCreateDto()
               {
                   AuditName= prize,
                   AuditOperationType= AuditOperationType.QuoteRejected,
                   Handler= _currentUser.UserName,
                   OrderId= quoteOrderView.OrderId,
                   SalesOrderId=quoteOrderView.SalesOrderNo
               });
               ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
               await ReloadDetailAsync();
            }
        }

        /// <summary>
        /// Generates quote results for the focused detail order and stores them as internal
        /// results. When the quote service returns nothing, nothing is inserted and no message or
        /// reload follows.
        /// </summary>
        private async void barGenerateQuote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView2.GetFocusedRow() is QuoteOrderViewModel quoteOrderView)
            {
                if (XtraMessageBox.Show(L["SplitOrder::ConfirmGenerateQuote"], L["iShare::Actions"],
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                var dtos = await _orderQuoteService.GetKJLOrderQuoteResultAsync(quoteOrderView.OrderId);
                if (dtos.Count > 0)
                {
                    await _quoteTypeResultsAppService.BulkInsertAsync(new QuoteTypeResultBulkCreateDto()
                    {
                        QuoteResultContents = dtos,
                        OperationType = OperationType.Internal
                    });
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    await ReloadAsync();
                }
            }
        }

        /// <summary>
        /// Paints quote-passed detail rows yellow-green. Negative handles are not data rows and are
        /// skipped, and the column check keeps the lookup from failing when the bound data has no
        /// IsQuotePass column. A null cell value converts to false.
        /// </summary>
        private void gridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                if(view.Columns.FirstOrDefault(t => t.FieldName=="IsQuotePass") != null)
                {
                    if (Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, view.Columns["IsQuotePass"])))
                    {
                        e.Appearance.BackColor = Color.YellowGreen;
                    }
                }


            }
        }

        /// <summary>
        /// Same as barGenerateQuote_ItemClick but for every checked detail row, with one
        /// confirmation for all of them. Each order is inserted separately, so orders with no
        /// results are skipped, and a failure partway through keeps the inserts already made.
        /// </summary>
        private async void bGenerateQuote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<QuoteOrderViewModel> viewModels = new List<QuoteOrderViewModel>();
            foreach (var selRow in gridView2.GetSelectedRows())
            {
                var quoteOrderViewModel = gridView2.GetRow(selRow) as QuoteOrderViewModel;
                if (quoteOrderViewModel == null) return;
                viewModels.Add(quoteOrderViewModel);
            }

            if (viewModels == null || viewModels.Count == 0)
            {
                XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                return;
            }

            if (viewModels.Count() > 0)
            {
                if (XtraMessageBox.Show(L["SplitOrder::ConfirmGenerateQuote"], L["iShare::Actions"],
                        MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                foreach (var quoteOrderViewModel in viewModels)
                {
                    var dtos = await _orderQuoteService.GetKJLOrderQuoteResultAsync(quoteOrderViewModel.OrderId);
                    if (dtos.Count > 0)
                    {
                        await _quoteTypeResultsAppService.BulkInsertAsync(new QuoteTypeResultBulkCreateDto()
                        {
                            QuoteResultContents = dtos,
                            OperationType = OperationType.Internal
                        });
                    }
                }
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                await ReloadAsync();
            }
            return;
        }

        /// <summary>
        /// Rejects the quotes of every checked detail row. Unlike the other bulk actions, it asks
        /// for confirmation before checking the selection. After the bulk reject call, each order's
        /// generate-quote fields are reset and IsRejectQuote is set on every status row of that
        /// order.
        /// </summary>
        private async void bReject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (XtraMessageBox.Show(L["SplitOrder::ConfirmRejectQuote"], L["iShare::Actions"],
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;

            }
            List<QuoteOrderViewModel> viewModels = new List<QuoteOrderViewModel>();
            foreach (var selRow in gridView2.GetSelectedRows())
            {
                var quoteOrderViewModel = gridView2.GetRow(selRow) as QuoteOrderViewModel;
                if (quoteOrderViewModel == null) return;
                viewModels.Add(quoteOrderViewModel);
              
            }
            if(viewModels==null||viewModels.Count==0)
            {
                XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                return;
            }
            await _salesOrderAppService.RejectSalesOrderQuoteAsync(viewModels.Select(t => t.Id).ToList());
            foreach (var viewModel in viewModels)
            {
                var orderDto= await _orderAppService.GetAsync(viewModel.Id);
                var dto = _objectMapper.Map<OrderDto, OrderUpdateDto>(orderDto);
                dto.IsGenerateQuote= false;
                dto.IsQuotePass = false;
                dto.GenerateQuoteTime = null;
                dto.GenerateQuoteHandler = "";
                await _orderAppService.UpdateAsync(viewModel.Id, dto);
                var orderStatus=await _orderStatusAppService.GetListAsync(new GetOrderStatusesInput()
                {
                    OrderId=viewModel.OrderId
                });
                foreach (var Item in orderStatus.Items)
                {
                    // The flag is set on the status object itself, and that same object is then
                    // mapped to the update DTO, so the mapped update includes the flag.
                    var statusDto=  Item.OrderStatus;
                    statusDto.IsRejectQuote = true;
                   var updateDto = _objectMapper.Map<OrderStatusDto, OrderStatusUpdateDto>(Item.OrderStatus);
                    await _orderStatusAppService.UpdateAsync(Item.OrderStatus.Id, updateDto);
                }
            }
            
            XtraMessageBox.Show(L["SplitOrder::Audit:RejectSuccessfully"]);
            await ReloadAsync();
            return;
        }

        /// <summary>
        /// Deletes both saved layouts on the server and clears the cached copies, so later reloads
        /// have no saved layout to apply. No reload happens here, so the grids keep their current
        /// layout on screen until the next reload.
        /// </summary>
        private async void bLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("QuoteType.MyQuoteAudits");
            await _pageConfigurationAppService.DeletePageConfigAsync("QuoteType.QuoteAudits.Create");
            _pageConfigurationDto = null;
            _pageConfigurationDto2 = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// The top grid's focused-row handler: each focus change refreshes the bottom grid for the
        /// new sales order.
        /// </summary>
        private async void gridView_FocusedRowChanged_1(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await ReloadDetailAsync();
        }

        /// <summary>
        /// Attaches the click warning to the hand-over lookup's editor before starting the async
        /// initialization.
        /// </summary>
        private async void MyQuoteAuditsView_Load(object sender, EventArgs e)
        {
            barHandUser.Edit.Click += new EventHandler(Edit_Click);
            await InitDataBindLoadAsync();
        }

        /// <summary>
        /// Only warns when the hand-over box is clicked with no detail rows checked; it does not
        /// stop the user from choosing a user.
        /// </summary>
        private  void Edit_Click(object sender, EventArgs e)
        {
            if (gridView2.GetSelectedRows().Length==0)
            {
                XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);

            }
           
        }

        private void barHandUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
