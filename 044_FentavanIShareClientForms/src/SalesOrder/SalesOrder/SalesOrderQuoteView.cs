/*
 * Shows the sales order quotes that are in Processing status in a read-only DevExpress grid, with
 * ribbon buttons to view, reject, reload and save the layout. The constructor builds the controls
 * and then starts InitBind, which localizes the buttons, adds dynamic buttons, fetches the saved
 * grid layout, hides View and Reject by permission, and calls ReloadAsync. ReloadAsync fetches one
 * page of quotes, computes how many days each has waited, maps them to view models and binds them;
 * rebinding triggers the column relabeling. View opens a detail dialog and disables the toolbar
 * until that dialog closes and the list reloads. Reject opens the injected reject dialog for the
 * quote's sales order. Layout saves the grid layout under the same route key that InitBind reads.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SalesOrder.SalesOrderQuotes;
using Fentavan.SalesOrder.SalesOrders;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Shared.Consts;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder
{
    /// <summary>
    /// 订单报价
    /// </summary>
    public class SalesOrderQuoteView : XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        private readonly ISalesOrderQuotesAppService _salesOrderQuotesAppService;
        /// <summary>
        /// Localization lookup indexed by resource key; it is used for captions, enum texts and
        /// messages.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly Volo.Abp.IAbpApplicationWithInternalServiceProvider _abpApplicationWithInternalServiceProvider;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Saved grid layout for route "SalesOrder.SalesOrderQuotes". It is set by InitBind and
        /// replaced by btnLayout_ItemClick. ReloadAsync reads it with ?., so while it is null a
        /// null layout string is passed.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        /// <summary>
        /// Paging state passed to Paged and to the navigator text; no code here changes it after
        /// construction, so every reload asks for the same page.
        /// </summary>
        private PagedModel _page = new PagedModel();

        public SalesOrderQuoteView(
            ISalesOrderQuotesAppService salesOrderQuotesAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IPageConfigurationAppService pageConfigurationAppService,
            SalesOrderRejectDialog salesOrderRejectDialog,
            ISalesOrderAppService salesOrderAppService,
            Volo.Abp.IAbpApplicationWithInternalServiceProvider abpApplicationWithInternalServiceProvider,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService
            )
        {
            _addDynamicButtonService = addDynamicButtonService;
            _abpApplicationWithInternalServiceProvider = abpApplicationWithInternalServiceProvider;
            _salesOrderQuotesAppService = salesOrderQuotesAppService;
            L = l;
            _objectMapper = objectMapper;
            _salesOrderQuotesAppService = salesOrderQuotesAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _salesOrderRejectDialog = salesOrderRejectDialog;
            _salesOrderAppService = salesOrderAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            // InitializeComponent must run before InitBind, because InitBind uses btnReload,
            // barLook, barReject and ribbonPage1, which are null until it creates them.
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// Async void started from the constructor: the constructor returns at the first await, and
        /// the remaining steps finish later on the UI thread.
        /// </summary>
        private async void InitBind()
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            barLook.InitImageAndLanguage("iShare::Permission:View", L);
            barReject.InitImageAndLanguage("SalesOrder::Order:Reject", L);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);//动态添加按钮
            // Fetched before ReloadAsync is called below, so the first load can apply the saved
            // layout.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SalesOrder.SalesOrderQuotes");//获取自定义布局
            // Buttons are hidden rather than disabled when the policy is not granted; the
            // SalesOrderQuoteDetailDialogFormClosed setter toggles only Enabled, so it never
            // reveals them.
            barLook.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("SalesOrder.SalesOrderQuotes.View")) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barReject.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("SalesOrder.SalesOrderQuotes.Reject")) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            gridView.OptionsReadOnly();
            await ReloadAsync();

        }

        private SalesOrderRejectDialog _salesOrderRejectDialog;

        /// <summary>
        /// Public entry point used at startup, by the Reload button, after the detail dialog closes
        /// and after a successful reject.
        /// </summary>
        public async Task ReloadAsync()
        {
            try
            {


                gridView.OptionsBehavior.Editable = false;
                // Only quotes whose OperateStatusType is Processing are requested, and only the
                // page described by _page.
                var result = await _salesOrderQuotesAppService.GetListAsync(new GetSalesOrderQuotesInput() { OperateStatusType = ProcessingStatusType.Processing }.Paged(_page));
                //获取停留时间

                foreach (var item in result.Items)
                {
                    // Quotes without a QuotationNodeTime keep the ResidenceTime the service
                    // returned.
                    if (item.QuotationNodeTime != null)
                    {
                        DateTime d1 = DateTime.Now;
                        TimeSpan t1 = d1.Subtract(item.QuotationNodeTime.Value);//计算两个日期之间的时间间隔
                        // Days since the quote node, rounded to one decimal. For example, a node
                        // time 40 hours before DateTime.Now gives TotalDays 1.6667, which is
                        // stored as 1.7. DateTime.Now is local time, so the node time is treated
                        // as local.
                        item.ResidenceTime = Convert.ToDecimal(Math.Round(t1.TotalDays, 1));
                       var updateDto = _objectMapper.Map<SalesOrderQuoteDto, SalesOrderQuoteUpdateDto>(item);
                    }
                }


                // ResidenceTime is set on the DTOs before this mapping so that the computed value
                // reaches the view models. Assigning DataSource raises DataSourceChanged, which
                // relabels the columns.
                gridControl.DataSource =
                            _objectMapper.Map<IReadOnlyList<SalesOrderQuoteDto>, List<SalesOrderQuoteViewModel>>(result.Items);


                // The record text is built from _page and the total count, and the result is
                // looked up through L again.
                gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
                // The saved layout is reapplied on every reload, and then the columns are
                // best-fitted with auto width turned off.
                gridView.LoadLayoutString(_pageConfigurationDto?.Config);
                gridView.OptionsView.ColumnAutoWidth = false;
                gridView.BestFitColumns();
            }
            catch (Exception ex)
            {
                // Any failure in fetching or binding is shown as a toast instead of being thrown,
                // and the grid keeps its previous data.
                ToastNotificationsHelper.ShowNotification(ex.Message, ((string)L["iShare::Notification"]));
            }
        }

        /// <summary>
        /// Captions come from "SalesOrder::SalesOrderQuotes:" plus the field name. For example, the
        /// ResidenceTime column uses the key "SalesOrder::SalesOrderQuotes:ResidenceTime".
        /// </summary>
        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in gridView.Columns.ToList())
            {
                column.Caption = L["SalesOrder::SalesOrderQuotes:" + column.FieldName];
            }
        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        private async void gridView_RowClick(object sender, RowClickEventArgs e)
        {

        }

        /// <summary>
        /// Starts false. Only the property below writes it, and that setter also drives the Enabled
        /// state of three buttons.
        /// </summary>
        private bool _salesOrderQuoteDetailDialogFormClosed = false;


        /// <summary>
        /// 销售订单详情弹出窗口关闭
        /// </summary>
        public bool SalesOrderQuoteDetailDialogFormClosed
        {
            get { return _salesOrderQuoteDetailDialogFormClosed; }
            // False disables Reject, View and Reload while a detail dialog is open; true enables
            // them again.
            set
            {
                _salesOrderQuoteDetailDialogFormClosed = value;
                barReject.Enabled = value;
                barLook.Enabled = value;
                btnReload.Enabled = value;
            }
        }
        /// <summary>
        /// Subscribed to each detail dialog that barLook opens. Closing the dialog re-enables the
        /// toolbar and refreshes the list.
        /// </summary>
        private async void _salesOrderQuoteDetailDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            SalesOrderQuoteDetailDialogFormClosed = true;
            await ReloadAsync();
        }


        /// <summary>
        /// Replaces the raw enum values in three columns with localized names. For example, an
        /// OperateStatusType of Completed shows the text for
        /// "SalesOrder::Enum:ProcessingStatusType:Completed". Values outside the listed cases show
        /// "-", and null values keep the grid's default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == nameof(SalesOrderQuoteViewModel.OperateStatusType) && e.Value != null)
            {
                switch ((ProcessingStatusType)e.Value)
                {
                    case ProcessingStatusType.Created:
                        e.DisplayText = L["SalesOrder::Enum:ProcessingStatusType:Created"]; break;
                    case ProcessingStatusType.Processing:
                        e.DisplayText = L["SalesOrder::Enum:ProcessingStatusType:Processing"]; break;
                    case ProcessingStatusType.Completed:
                        e.DisplayText = L["SalesOrder::Enum:ProcessingStatusType:Completed"]; break;
                    default: e.DisplayText = "-"; break;

                }
            }

            if (e.Column.FieldName == nameof(SalesOrderQuoteViewModel.OperationType) && e.Value != null)
            {
                switch ((OperationType)e.Value)
                {
                    case OperationType.UnOperate:
                        e.DisplayText = L["SalesOrder::Enum:OperationType:UnOperate"]; break;
                    case OperationType.Operated:
                        e.DisplayText = L["SalesOrder::Enum:OperationType:Operated"]; break;
                    default: e.DisplayText = "-"; break;

                }
            }

            if (e.Column.FieldName == nameof(SalesOrderQuoteViewModel.AnalysisResultType) && e.Value != null)
            {
                switch ((AnalysisResultType)e.Value)
                {
                    case AnalysisResultType.None:
                        e.DisplayText = L["SalesOrder::Enum:AnalysisResultType:None"]; break;
                    case AnalysisResultType.Successfully:
                        e.DisplayText = L["SalesOrder::Enum:AnalysisResultType:Successfully"]; break;
                    case AnalysisResultType.Failed:
                        e.DisplayText = L["SalesOrder::Enum:AnalysisResultType:Failed"]; break;
                    default: e.DisplayText = "-"; break;

                }
            }
        }

        private async void barLook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay blocks the view while the detail dialog loads. It is closed in both the
            // catch and the finally block; the catch closes it before the failure is shown.
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // With no focused quote row the cast gives null and the click does nothing.
                var row = (this.gridView.GetFocusedRow() as SalesOrderQuoteViewModel);
                if (row != null)
                {
                    // A new dialog is resolved from the service provider on each click, and its
                    // data is loaded before it is shown.
                    var _salesOrderQuoteDetailDialog = _abpApplicationWithInternalServiceProvider.ServiceProvider.GetRequiredService<SalesOrderQuoteDetailDialog>();
                    _salesOrderQuoteDetailDialog.SalesOrderId = row.SalesOrderId;
                    await _salesOrderQuoteDetailDialog.Reload();
                    _salesOrderQuoteDetailDialog.FormClosed += _salesOrderQuoteDetailDialog_FormClosed;
                    _salesOrderQuoteDetailDialog.StartPosition = FormStartPosition.CenterScreen;
                    // Show is modeless, so this method goes on to the finally block and closes the
                    // overlay while the dialog stays open with the toolbar disabled.
                    SalesOrderQuoteDetailDialogFormClosed = false;
                    _salesOrderQuoteDetailDialog.Show();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        private async void barReject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var row = (this.gridView.GetFocusedRow() as SalesOrderQuoteViewModel);
                if (row != null)
                {
                    // Looks up the sales order by the quote's SalesOrderId; only the first match
                    // is used.
                    var data = await _salesOrderAppService.GetListAsync(new GetSalesOrdersInput() { SalesOrderId = row.SalesOrderId });
                    var salesOrder = data.Items.FirstOrDefault();
                    if (salesOrder == null)
                    {
                        // Both a missing result and a result without its SalesOrder show the same
                        // hint. The return still runs the finally block, which closes the overlay.
                        XtraMessageBox.Show(L["SalesOrder::NoSalesOrderDataHint"]);
                        return;
                    }
                    if (salesOrder.SalesOrder == null)
                    {
                        XtraMessageBox.Show(L["SalesOrder::NoSalesOrderDataHint"]);
                        return;
                    }
                    // The dialog receives the order record's Id as SalesOrderId and the order's
                    // SalesOrderId as SalesOrderNo.
                    _salesOrderRejectDialog.SalesOrderId = salesOrder.SalesOrder.Id;
                    _salesOrderRejectDialog.SalesOrderNo = salesOrder.SalesOrder.SalesOrderId;
                    _salesOrderRejectDialog.isLoad = true;
                    _salesOrderRejectDialog.IsSalesOrderQuoteReject = true;//判断是否是订单报价弹框
                    // Modal; the success message and the reload happen only when the dialog
                    // returns OK.
                    if (_salesOrderRejectDialog.ShowDialog() == DialogResult.OK)
                    {
                        XtraMessageBox.Show(L["SplitOrder::Audit:RejectSuccessfully"]);
                        await ReloadAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                // As in barLook, the overlay is closed before the error box so the message is not
                // hidden behind it.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Saves the grid's current layout under the key that InitBind reads. The returned DTO
            // replaces the cached one, so the next ReloadAsync applies the new layout.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SalesOrder.SalesOrderQuotes",
                Config = gridView.GetLayoutString()
            });


            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"],
                L["iShare::Notification"]);
        }

        /// <summary>
        /// Never assigned here, so Dispose skips disposing it and relies on base.Dispose.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnSync;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem barDelete;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem barReject;
        private DevExpress.XtraBars.BarButtonItem barLook;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout control with the ribbon above the grid. Only btnReload, btnLayout,
        /// barReject and barLook get click handlers, and only those four are linked into the ribbon
        /// page groups.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SalesOrderQuoteView));
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAdd = new DevExpress.XtraBars.BarButtonItem();
            btnEdit = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnReload = new DevExpress.XtraBars.BarButtonItem();
            btnSync = new DevExpress.XtraBars.BarButtonItem();
            btnCopy = new DevExpress.XtraBars.BarButtonItem();
            btnLayout = new DevExpress.XtraBars.BarButtonItem();
            barDelete = new DevExpress.XtraBars.BarButtonItem();
            barReject = new DevExpress.XtraBars.BarButtonItem();
            barLook = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(gridControl);
            dataLayoutControl1.Controls.Add(ribbonControl1);
            dataLayoutControl1.Dock = DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(1440, 839);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl
            // 
            gridControl.Location = new System.Drawing.Point(2, 30);
            gridControl.MainView = gridView;
            gridControl.MenuManager = ribbonControl1;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(1436, 807);
            gridControl.TabIndex = 6;
            gridControl.UseEmbeddedNavigator = true;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridControl.DataSourceChanged += new EventHandler(gridControl_DataSourceChanged);
            // 
            // gridView
            // 
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowClick += new RowClickEventHandler(gridView_RowClick);
            gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
            // 
            // ribbonControl1
            // 
            ribbonControl1.Dock = DockStyle.None;
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbonControl1.ExpandCollapseItem,
            ribbonControl1.SearchEditItem,
            btnAdd,
            btnEdit,
            btnDelete,
            btnReload,
            btnSync,
            btnCopy,
            btnLayout,
            barDelete,
            barReject,
            barLook});
            ribbonControl1.Location = new System.Drawing.Point(2, 2);
            ribbonControl1.MaxItemId = 11;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl1.Size = new System.Drawing.Size(1436, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            btnAdd.Caption = "Add";
            btnAdd.Id = 1;
            btnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAdd.ImageOptions.SvgImage");
            btnAdd.Name = "btnAdd";
            // 
            // btnEdit
            // 
            btnEdit.Caption = "Edit";
            btnEdit.Id = 2;
            btnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEdit.ImageOptions.SvgImage");
            btnEdit.Name = "btnEdit";
            // 
            // btnDelete
            // 
            btnDelete.Caption = "Delete";
            btnDelete.Id = 3;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.Name = "btnDelete";
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 4;
            btnReload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReload.ImageOptions.SvgImage");
            btnReload.Name = "btnReload";
            btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnReload_ItemClick);
            // 
            // btnSync
            // 
            btnSync.Caption = "Sync";
            btnSync.Id = 5;
            btnSync.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSync.ImageOptions.SvgImage");
            btnSync.Name = "btnSync";
            // 
            // btnCopy
            // 
            btnCopy.Caption = "Copy";
            btnCopy.Id = 6;
            btnCopy.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCopy.ImageOptions.SvgImage");
            btnCopy.Name = "btnCopy";
            // 
            // btnLayout
            // 
            btnLayout.Caption = "Layout";
            btnLayout.Id = 7;
            btnLayout.ImageOptions.Image = Fentavan.iShare.Client.Properties.Resources.tablelayout_32x32;
            btnLayout.Name = "btnLayout";
            btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnLayout_ItemClick);
            // 
            // barDelete
            // 
            barDelete.Caption = "Delete";
            barDelete.Id = 8;
            barDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barDelete.ImageOptions.SvgImage");
            barDelete.Name = "barDelete";
            // 
            // barReject
            // 
            barReject.Caption = "Reject";
            barReject.Id = 9;
            barReject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barReject.ImageOptions.SvgImage");
            barReject.Name = "barReject";
            barReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barReject_ItemClick);
            // 
            // barLook
            // 
            barLook.Caption = "Look";
            barLook.Id = 10;
            barLook.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barLook.ImageOptions.SvgImage");
            barLook.Name = "barLook";
            barLook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLook_ItemClick);
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup3,
            ribbonPageGroup5});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "CodeRule";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(barReject);
            ribbonPageGroup3.ItemLinks.Add(barLook);
            ribbonPageGroup3.ItemLinks.Add(btnReload);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(btnLayout);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1440, 839);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = ribbonControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1440, 28);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridControl;
            layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1440, 811);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // SalesOrderQuoteView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Name = "SalesOrderQuoteView";
            Size = new System.Drawing.Size(1440, 839);
            ((ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            dataLayoutControl1.PerformLayout();
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
        }
    }

}
