/*
 * Lists sales-order quotes that no user has yet been assigned, and lets the current user claim the
 * rows they tick. The constructor builds the controls and then starts InitBind, which styles the
 * ribbon, adds customize buttons, fetches the current user, fills the grid through ReloadAsync and
 * then applies any saved grid layout. ReloadAsync keeps only unassigned quote statuses, queries
 * their orders and binds mapped view models, and the binding raises the column-captioning handler.
 * Claiming assigns each selected order to the current user, clears the reject-quote flag on its
 * order statuses, reloads the grid and closes the dialog. The layout buttons save or delete the
 * grid layout under the same route key that InitBind reads.
 */
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.OrderStatuses;
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit
{
    public class QuoteClaimDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Stays null until InitBind has awaited the user lookup, and while it is null a claim
        /// updates nothing.
        /// </summary>
        private Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.CurrentUserDto _currentUser;

        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IOrderStatusAppService _orderStatusAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barAdd;
        private DevExpress.XtraBars.BarButtonItem barDelete;
        private DevExpress.XtraBars.BarButtonItem barSave;
        private DevExpress.XtraBars.BarButtonItem btnBack;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem barEdit;
        private DevExpress.XtraBars.BarButtonItem barReject;
        private DevExpress.XtraBars.BarButtonItem barPass;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraBars.BarButtonItem barClaim;
        private DevExpress.XtraBars.BarButtonItem barLayOut;
        private DevExpress.XtraBars.BarButtonItem bLayoutRestore;

        /// <summary>
        /// Page request with PageSize 999, reused by every ReloadAsync call for the audit-list
        /// query.
        /// </summary>
        private PagedModel _page = new PagedModel() { PageSize = 999 };

        public QuoteClaimDialog(ISalesOrderAppService salesOrderAppService,
            IOrderAppService orderAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IPageConfigurationAppService pageConfigurationAppService,
            IOrderStatusAppService orderStatusAppService,
            IAddDynamicButtonService addDynamicButtonService)
        {
            _salesOrderAppService = salesOrderAppService;
            _orderAppService = orderAppService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;
            _orderStatusAppService = orderStatusAppService;
            _addDynamicButtonService = addDynamicButtonService;
            // Must run before InitBind, because InitBind uses the ribbon items and the grid that
            // this call creates.
            InitializeComponent();

            InitBind();
        }

        /// <summary>
        /// This method is async void and is called from the constructor, so the constructor returns
        /// before the user, data and layout have loaded, and any exception here is not passed back
        /// to the caller.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle((string)L["SplitOrder::Permission:Recieve"], L, "SplitOrder", "Quote", true, false, false, true);
            barClaim.InitImageAndLanguage("SplitOrder::Permission:Recieve", L);
            barLayOut.InitImageAndLanguage("iShare::Permission:Layout", L);
            bLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            _currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            await ReloadAsync();
            // Runs after the first reload, so the layout is applied once the bound columns exist;
            // with no saved configuration, null is passed.
            gridView3.LoadLayoutString((await _pageConfigurationAppService.GetPageConfigAsync("QuoteType.QuoteAudits.QuoteDataAudit"))?.Config);
        }

        private async void barClaim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<OrderViewModel> orders = new List<OrderViewModel>();
            // The grid uses checkbox multi-select, so this yields the handle of every ticked row.
            foreach (var i in gridView3.GetSelectedRows())
            {
                var obj = gridView3.GetRow(i) as OrderViewModel;
                // A single row that is not an OrderViewModel ends the whole claim with no message
                // and no updates.
                if (obj == null) return;
                orders.Add(obj);
            }
            // The list is never null here, so this check only shows the prompt when no rows are
            // ticked.
            if (orders == null || orders.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                return;
            }
            foreach (var order in orders)
            {
                // If the user lookup has not completed, no order is claimed, but the success
                // message below is still shown.
                if (_currentUser != null)
                {
                    // The sales-order update is keyed by order.Id, while the status lookup below
                    // uses order.OrderId.
                    await _salesOrderAppService.UpdateSalesOrderListBySalesOrderExtendAsync(order.Id,
                        Guid.Parse(_currentUser.Id.ToString()));

                    var list = await _orderStatusAppService.GetListAsync(new GetOrderStatusesInput()
                    {
                        OrderId = order.OrderId
                    });
                    // Each status is changed on its DTO, mapped to an update DTO and saved with a
                    // separate call.
                    foreach (var dto in list.Items)
                    {
                        dto.OrderStatus.IsRejectQuote = false;
                        var beOrderDto = _objectMapper.Map<OrderStatusDto, OrderStatusUpdateDto>(dto.OrderStatus);
                        await _orderStatusAppService.UpdateAsync(dto.OrderStatus.Id, beOrderDto);
                    }
                }
            }

            DevExpress.XtraEditors.XtraMessageBox.Show(L["SplitOrder::QuoteClaimHint"], L["iShare::Actions"]);
            // Reloads the grid before closing the dialog.
            await ReloadAsync();
            Close();
        }

        public async Task ReloadAsync()
        {
            // Keeps only quote statuses with no AssignUserId. For example, if three are returned
            // and one is already assigned, two OrderIds go to the order query.
            var sales = (await _salesOrderAppService.GetSalesOrderListBySalesOrderExtendAsync(Guid.Empty, true, false, false, false))
                                .Where(t => t.SalesOrderQuoteStatus.AssignUserId == null)
                                .Select(t => t.SalesOrderQuoteStatus).ToList();

            // The order ids are sent as strings, paged with the shared 999-row page setting.
            var orders = await _orderAppService.GetQuoteAuditListOrderAsync(new GetQuoteAuditListOrderInput()
            {
                OrderIds = sales.Select(t => t.OrderId.ToString()).ToList()
            }.Paged(_page));
            var beOrderList = _objectMapper.Map<IReadOnlyList<OrderDto>, IReadOnlyList<OrderViewModel>>(
                    orders.Items.Select(t => t.Order).ToList());

            // Setting DataSource raises gridControl3_DataSourceChanged, which sets the column
            // captions.
            gridControl3.DataSource = beOrderList;
        }

        private void gridControl3_DataSourceChanged(object sender, EventArgs e)
        {
            // Each caption comes from the localization key "SplitOrder::" plus the field name, so
            // a column "OrderNo" gets "SplitOrder::OrderNo". Every column also gets a minimum
            // width of 200.
            foreach (var column in gridView3.Columns.ToList())
            {
                column.Caption = L["SplitOrder::" + column.FieldName];
                column.MinWidth = 200;
            }
        }

        private async void barLayOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves under the same route key that InitBind loads, so the layout is restored the
            // next time the dialog opens.
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "QuoteType.QuoteAudits.QuoteDataAudit",
                Config = gridView3.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            await ReloadAsync();
        }

        private async void bLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the stored configuration is deleted; the grid on screen keeps its current
            // layout until the dialog is opened again.
            await _pageConfigurationAppService.DeletePageConfigAsync("QuoteType.QuoteAudits.QuoteDataAudit");
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Of the ribbon items, only claim, layout and layout-restore are linked into the page
        /// group and have click handlers; the others are registered with the ribbon but have no
        /// links.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteClaimDialog));
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barClaim = new DevExpress.XtraBars.BarButtonItem();
            this.btnBack = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barReject = new DevExpress.XtraBars.BarButtonItem();
            this.barPass = new DevExpress.XtraBars.BarButtonItem();
            this.barSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.barLayOut = new DevExpress.XtraBars.BarButtonItem();
            this.bLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barClaim);
            this.ribbonPageGroup1.ItemLinks.Add(this.barLayOut);
            this.ribbonPageGroup1.ItemLinks.Add(this.bLayoutRestore);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // barClaim
            // 
            this.barClaim.Caption = "Claim";
            this.barClaim.Id = 14;
            this.barClaim.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barClaim.ImageOptions.SvgImage")));
            this.barClaim.Name = "barClaim";
            this.barClaim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClaim_ItemClick);
            // 
            // btnBack
            // 
            this.btnBack.Caption = "返回上页";
            this.btnBack.Id = 1;
            this.btnBack.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBack.ImageOptions.SvgImage")));
            this.btnBack.Name = "btnBack";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Close";
            this.btnClose.Id = 7;
            this.btnClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClose.ImageOptions.SvgImage")));
            this.btnClose.Name = "btnClose";
            // 
            // barEdit
            // 
            this.barEdit.Caption = "Edit";
            this.barEdit.Id = 8;
            this.barEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEdit.ImageOptions.SvgImage")));
            this.barEdit.Name = "barEdit";
            // 
            // barAdd
            // 
            this.barAdd.Caption = "Add";
            this.barAdd.Id = 9;
            this.barAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAdd.ImageOptions.SvgImage")));
            this.barAdd.Name = "barAdd";
            // 
            // barDelete
            // 
            this.barDelete.Caption = "Delete";
            this.barDelete.Id = 10;
            this.barDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDelete.ImageOptions.SvgImage")));
            this.barDelete.Name = "barDelete";
            // 
            // barReject
            // 
            this.barReject.Caption = "Reject";
            this.barReject.Id = 11;
            this.barReject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barReject.ImageOptions.SvgImage")));
            this.barReject.Name = "barReject";
            // 
            // barPass
            // 
            this.barPass.Caption = "Pass";
            this.barPass.Id = 12;
            this.barPass.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barPass.ImageOptions.SvgImage")));
            this.barPass.Name = "barPass";
            // 
            // barSave
            // 
            this.barSave.Caption = "Save";
            this.barSave.Id = 13;
            this.barSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSave.ImageOptions.SvgImage")));
            this.barSave.Name = "barSave";
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.AllowMinimizeRibbon = false;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnBack,
            this.btnClose,
            this.barEdit,
            this.barAdd,
            this.barDelete,
            this.barReject,
            this.barPass,
            this.barSave,
            this.barClaim,
            this.barLayOut,
            this.bLayoutRestore});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 17;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1028, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsBehavior.ReadOnly = true;
            this.gridView3.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView3.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridView3.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView3.OptionsLayout.StoreAllOptions = true;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 31);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(1028, 495);
            this.gridControl3.TabIndex = 18;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.gridControl3.DataSourceChanged += new System.EventHandler(this.gridControl3_DataSourceChanged);
            // 
            // barLayOut
            // 
            this.barLayOut.Caption = "LayOut";
            this.barLayOut.Id = 15;
            this.barLayOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLayOut.ImageOptions.SvgImage")));
            this.barLayOut.Name = "barLayOut";
            this.barLayOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLayOut_ItemClick);
            // 
            // bLayoutRestore
            // 
            this.bLayoutRestore.Caption = "LayoutRestore";
            this.bLayoutRestore.Id = 16;
            this.bLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bLayoutRestore.ImageOptions.SvgImage")));
            this.bLayoutRestore.Name = "bLayoutRestore";
            this.bLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bLayoutRestore_ItemClick);
            // 
            // QuoteClaimDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 526);
            this.Controls.Add(this.gridControl3);
            this.Controls.Add(this.ribbonControl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuoteClaimDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuoteClaimDialog";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
