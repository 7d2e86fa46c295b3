/*
 * Shows dealers in a paged, read-only grid where rows are picked with checkboxes, and hands the
 * picked dealer ids back to the caller. A caller sets the starting ids through InitData before the
 * form loads. Each page load fetches that page from the dealer service, then ticks every row whose
 * Id is in _ids. Pressing OK rebuilds _ids from the rows ticked on the page shown and closes with
 * DialogResult.OK, so the caller reads _ids afterwards. Paging, refresh and the Load event all run
 * through LoadMainDataAsync, and the column layout is read, saved and deleted through the page
 * configuration service under one fixed key.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SalesOrder.Dealers;
using Fentavan.SplitOrder.MarketingRebateSuppliers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Shared.UI;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingRebate
{
    /// <summary>
    /// 选择经销商
    /// </summary>
    public class SelectDealerDialog :
        XtraForm,
        ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IDealerAppService _dealerAppService;
        private readonly IMarketingRebateSuppliersAppService _marketingRebateSuppliersAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;

        /// <summary>
        /// Single key under which the grid layout is read in LoadMainDataAsync, saved by
        /// btnLayout_ItemClick and deleted by btnLayoutRestore_ItemClick.
        /// </summary>
        private readonly string mainLayoutName = "SelectDealerDialogg_MainView";
        /// <summary>
        /// Holds the dealer ids to preselect when pages load and, after OK, the ids of the rows
        /// ticked at that moment; it is public so the caller can read the result.
        /// </summary>
        public List<Guid> _ids = new List<Guid>();
        /// <summary>
        /// Paging position used for SkipCount, MaxResultCount and the navigator text; navigator
        /// button tags are passed to it through Actions.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Set to true after the first layout fetch, so the saved layout is applied once per dialog
        /// instance.
        /// </summary>
        private bool loaded;

        public SelectDealerDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IDealerAppService dealerAppService,
            IMarketingRebateSuppliersAppService marketingRebateSuppliersAppService,
            IPageConfigurationAppService pageConfigurationAppService)
        {
            // InitializeComponent creates the controls, so it must run before InitBind, which sets
            // their captions and hooks their events.
            InitializeComponent();

            this.L = l;
            this._objectMapper = objectMapper;
            this._dealerAppService = dealerAppService;
            this._marketingRebateSuppliersAppService = marketingRebateSuppliersAppService;
            this._pageConfigurationAppService = pageConfigurationAppService;

            InitBind();
        }

        #region | Methods |

        /// <summary>
        /// 初始化绑定
        /// </summary>
        public void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);

            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);

            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            // Replaces each designer caption with a localized one keyed by field name, e.g. the
            // Name column looks up "SplitOrder::SelectDealerDialog:Name".
            foreach (GridColumn column in this.gv_Main.Columns)
            {
                column.Caption = L["SplitOrder::SelectDealerDialog:" + column.FieldName];
            }
            gv_Main.CustomDrawRowIndicator += CustomDrawRowIndicator;
        }

        public void InitData(List<Guid> dealerIds)
        {
            // Call this before the dialog is shown: the ids only reach the grid when
            // LoadMainDataAsync runs on Load, refresh or paging.
            _ids = dealerIds.Copy();
        }
        #endregion | Methods |

        #region | Private Methods |

        /// <summary>
        /// 加载数据
        /// </summary>
        private async Task LoadMainDataAsync()
        {
            try
            {
                // The finally block re-enables refresh and hides the loading panel even when a
                // service call throws, so a failed load does not leave the grid blocked.
                btnRefresh.Enabled = false;
                this.gv_Main.ShowLoadingPanel();

                // GetDealerInput carries the position _page holds, so the grid receives the page
                // the pager points at.
                var result = await _dealerAppService.GetListAsync(new GetDealerInput
                {
                    MaxResultCount = _page.PageSize,
                    SkipCount = (_page.PageIndex - 1) * _page.PageSize
                });
                gc_Main.DataSource = result.Items;
                // The navigator caption is built by _page from the localized record template and
                // the TotalCount returned by the server.
                gc_Main.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];

                //设置选中状态
                for (int i = 0; i < gv_Main.RowCount; i++)
                {
                    var entity = (DealerWithDetailsDto)gv_Main.GetRow(i);

                    // Linear search in _ids. For example, with _ids holding A and C and a page
                    // showing A and B, only A's row is ticked; ids belonging to other pages have
                    // no row here and are left alone.
                    var idIndex = _ids.FindIndex(id => id == entity.Id);
                    if (idIndex != -1)
                    {
                        gv_Main.SelectRow(i);
                    }
                }

                // 获取列表布局
                if (!loaded)
                {
                    // Fetched only on the first load so later refreshes and page changes keep
                    // column changes made in this session; if the call throws, loaded stays false
                    // and the next load tries again.
                    var viewsDto = await _pageConfigurationAppService.GetPageConfigAsync(mainLayoutName);

                    gv_Main.LoadLayoutString(viewsDto.Config);

                    loaded = true;
                }
            }
            finally
            {
                gv_Main.HideLoadingPanel();
                btnRefresh.Enabled = true;

            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        private void CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Right-aligns the numbers. Group and other special rows have negative handles and are
            // skipped, so data row handle 0 shows 1 and handle 9 shows 10.
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString().Trim();
            }
        }
        #endregion | Private Methods |

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads the current page without changing _page.
            await LoadMainDataAsync();
        }

        private async void SelectDealerDialog_Load(object sender, EventArgs e)
        {
            // Runs on the form's Load event, so InitData must already have been called for rows to
            // be preselected.
            await LoadMainDataAsync();
        }

        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 移除布局配置
            await _pageConfigurationAppService.DeletePageConfigAsync(mainLayoutName);
            // The grid on screen keeps its current layout, since loaded is already true and the
            // layout is not read again in this instance.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Stores the grid's current layout string under mainLayoutName, which LoadMainDataAsync
        /// reads on the first load of later dialog instances.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 保存布局
            await _pageConfigurationAppService.SavePageConfigAsync(new Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = mainLayoutName,
                Config = gv_Main.GetLayoutString()
            });

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                btnSave.Enabled = false;
                gv_Main.ShowLoadingPanel();

                // _ids is rebuilt from the ticked rows of the page on screen only. If the dialog
                // opened with ids from pages 1 and 2 and OK is pressed on page 1, the result holds
                // only page 1's ticks.
                _ids.Clear();
                var selectRows = gv_Main.GetSelectedRows();
                foreach (var selectRow in selectRows)
                {
                    var entity = gv_Main.GetRow(selectRow) as DealerWithDetailsDto;
                    _ids.Add(entity.Id);
                }
                // Setting DialogResult closes the modal dialog with OK; the caller then reads
                // _ids.
                this.DialogResult = DialogResult.OK;
            }
            finally
            {
                gv_Main.HideLoadingPanel();
                btnSave.Enabled = true;

            }
        }

        private async void gc_Main_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Each custom navigator button carries a Tag string (FirstPage, PrevPage, NextPage or
            // LastPage) that is handed to _page before the reload.
            _page.Actions((string)e.Button.Tag);
            await LoadMainDataAsync();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        /// <summary>
        /// Set in the designer to read-only with checkbox multi-select, which is what lets
        /// btnSave_Click read ticked rows through GetSelectedRows.
        /// </summary>
        private GridViewEx gv_Main;
        private DevExpress.XtraGrid.GridControl gc_Main;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbCtrl_Main;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArea;
        private DevExpress.XtraGrid.Columns.GridColumn colHandler;
        private DevExpress.XtraGrid.Columns.GridColumn colCmpAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colLogDeliveryAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colExpressDeliveryAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colConsignee;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerShopLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessContact;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderQQ;
        private DevExpress.XtraGrid.Columns.GridColumn colWeChatNo;
        private DevExpress.XtraGrid.Columns.GridColumn colLogistics;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticsTel;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerUserDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colDealerUserDiscount2;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark2;

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a ribbon with refresh and layout commands on top, the grid in the
        /// middle, OK and Cancel at the bottom. The grid's built-in navigator buttons are hidden
        /// and four custom paging buttons are added, and Cancel closes the dialog through its
        /// DialogResult without any handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDealerDialog));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.gv_Main = new GridViewEx();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCmpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogDeliveryAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpressDeliveryAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsignee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerShopLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderQQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeChatNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogistics = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticsTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerUserDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealerUserDiscount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Main = new DevExpress.XtraGrid.GridControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbCtrl_Main = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(106, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 22);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnSave);
            this.panel5.Controls.Add(this.btnCancel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(611, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(189, 42);
            this.panel5.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(18, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 22);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "Layout";
            this.barSubItemLayout.Id = 6;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 7;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 8;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 4;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // gv_Main
            // 
            this.gv_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colStoreAddress,
            this.colSerialCode,
            this.colDealerCode,
            this.colArea,
            this.colHandler,
            this.colCmpAddress,
            this.colPhone,
            this.colLogDeliveryAddress,
            this.colExpressDeliveryAddress,
            this.colConsignee,
            this.colDealerShopLevel,
            this.colBusinessContact,
            this.colOrderQQ,
            this.colWeChatNo,
            this.colLogistics,
            this.colLogisticsTel,
            this.colAmount,
            this.colDealerUserDiscount,
            this.colDealerUserDiscount2,
            this.colRemark1,
            this.colRemark2});
            this.gv_Main.GridControl = this.gc_Main;
            this.gv_Main.Name = "gv_Main";
            this.gv_Main.OptionsBehavior.Editable = false;
            this.gv_Main.OptionsDetail.EnableMasterViewMode = false;
            this.gv_Main.OptionsSelection.MultiSelect = true;
            this.gv_Main.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gv_Main.OptionsView.ColumnAutoWidth = false;
            this.gv_Main.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 22;
            // 
            // colStoreAddress
            // 
            this.colStoreAddress.Caption = "门店地址";
            this.colStoreAddress.FieldName = "StoreAddress";
            this.colStoreAddress.Name = "colStoreAddress";
            this.colStoreAddress.Visible = true;
            this.colStoreAddress.VisibleIndex = 1;
            // 
            // colSerialCode
            // 
            this.colSerialCode.Caption = "流水号";
            this.colSerialCode.FieldName = "SerialCode";
            this.colSerialCode.Name = "colSerialCode";
            this.colSerialCode.Visible = true;
            this.colSerialCode.VisibleIndex = 2;
            // 
            // colDealerCode
            // 
            this.colDealerCode.Caption = "经销商编码";
            this.colDealerCode.FieldName = "DealerCode";
            this.colDealerCode.Name = "colDealerCode";
            this.colDealerCode.Visible = true;
            this.colDealerCode.VisibleIndex = 3;
            // 
            // colArea
            // 
            this.colArea.Caption = "区域信息";
            this.colArea.FieldName = "Area";
            this.colArea.Name = "colArea";
            this.colArea.Visible = true;
            this.colArea.VisibleIndex = 4;
            // 
            // colHandler
            // 
            this.colHandler.Caption = "处理者";
            this.colHandler.FieldName = "Handler";
            this.colHandler.Name = "colHandler";
            this.colHandler.Visible = true;
            this.colHandler.VisibleIndex = 5;
            // 
            // colCmpAddress
            // 
            this.colCmpAddress.Caption = "公司地址";
            this.colCmpAddress.FieldName = "CmpAddress";
            this.colCmpAddress.Name = "colCmpAddress";
            this.colCmpAddress.Visible = true;
            this.colCmpAddress.VisibleIndex = 6;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "电话";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 7;
            // 
            // colLogDeliveryAddress
            // 
            this.colLogDeliveryAddress.Caption = "物流收货地址";
            this.colLogDeliveryAddress.FieldName = "LogDeliveryAddress";
            this.colLogDeliveryAddress.Name = "colLogDeliveryAddress";
            this.colLogDeliveryAddress.Visible = true;
            this.colLogDeliveryAddress.VisibleIndex = 8;
            // 
            // colExpressDeliveryAddress
            // 
            this.colExpressDeliveryAddress.Caption = "快递收货地址";
            this.colExpressDeliveryAddress.FieldName = "ExpressDeliveryAddress";
            this.colExpressDeliveryAddress.Name = "colExpressDeliveryAddress";
            this.colExpressDeliveryAddress.Visible = true;
            this.colExpressDeliveryAddress.VisibleIndex = 9;
            // 
            // colConsignee
            // 
            this.colConsignee.Caption = "收货人";
            this.colConsignee.FieldName = "Consignee";
            this.colConsignee.Name = "colConsignee";
            this.colConsignee.Visible = true;
            this.colConsignee.VisibleIndex = 10;
            // 
            // colDealerShopLevel
            // 
            this.colDealerShopLevel.Caption = "级别";
            this.colDealerShopLevel.FieldName = "DealerShopLevel";
            this.colDealerShopLevel.Name = "colDealerShopLevel";
            this.colDealerShopLevel.Visible = true;
            this.colDealerShopLevel.VisibleIndex = 11;
            // 
            // colBusinessContact
            // 
            this.colBusinessContact.Caption = "业务负责人";
            this.colBusinessContact.FieldName = "BusinessContact";
            this.colBusinessContact.Name = "colBusinessContact";
            this.colBusinessContact.Visible = true;
            this.colBusinessContact.VisibleIndex = 12;
            // 
            // colOrderQQ
            // 
            this.colOrderQQ.Caption = "QQ号";
            this.colOrderQQ.FieldName = "OrderQQ";
            this.colOrderQQ.Name = "colOrderQQ";
            this.colOrderQQ.Visible = true;
            this.colOrderQQ.VisibleIndex = 13;
            // 
            // colWeChatNo
            // 
            this.colWeChatNo.Caption = "微信号";
            this.colWeChatNo.FieldName = "WeChatNo";
            this.colWeChatNo.Name = "colWeChatNo";
            this.colWeChatNo.Visible = true;
            this.colWeChatNo.VisibleIndex = 14;
            // 
            // colLogistics
            // 
            this.colLogistics.Caption = "物流公司";
            this.colLogistics.FieldName = "Logistics";
            this.colLogistics.Name = "colLogistics";
            this.colLogistics.Visible = true;
            this.colLogistics.VisibleIndex = 15;
            // 
            // colLogisticsTel
            // 
            this.colLogisticsTel.Caption = "物流公司电话";
            this.colLogisticsTel.FieldName = "LogisticsTel";
            this.colLogisticsTel.Name = "colLogisticsTel";
            this.colLogisticsTel.Visible = true;
            this.colLogisticsTel.VisibleIndex = 16;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "账户金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 17;
            // 
            // colDealerUserDiscount
            // 
            this.colDealerUserDiscount.Caption = "经销店用户折扣";
            this.colDealerUserDiscount.FieldName = "DealerUserDiscount";
            this.colDealerUserDiscount.Name = "colDealerUserDiscount";
            this.colDealerUserDiscount.Visible = true;
            this.colDealerUserDiscount.VisibleIndex = 18;
            // 
            // colDealerUserDiscount2
            // 
            this.colDealerUserDiscount2.Caption = "经销店用户折扣2";
            this.colDealerUserDiscount2.FieldName = "DealerUserDiscount2";
            this.colDealerUserDiscount2.Name = "colDealerUserDiscount2";
            this.colDealerUserDiscount2.Visible = true;
            this.colDealerUserDiscount2.VisibleIndex = 19;
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "备注1";
            this.colRemark1.FieldName = "Remark1";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 20;
            // 
            // colRemark2
            // 
            this.colRemark2.Caption = "备注2";
            this.colRemark2.FieldName = "Remark2";
            this.colRemark2.Name = "colRemark2";
            this.colRemark2.Visible = true;
            this.colRemark2.VisibleIndex = 21;
            // 
            // gc_Main
            // 
            this.gc_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Main.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_Main.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gc_Main.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gc_Main.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gc_Main_EmbeddedNavigator_ButtonClick);
            this.gc_Main.Location = new System.Drawing.Point(0, 31);
            this.gc_Main.MainView = this.gv_Main;
            this.gc_Main.Name = "gc_Main";
            this.gc_Main.Size = new System.Drawing.Size(800, 377);
            this.gc_Main.TabIndex = 17;
            this.gc_Main.UseEmbeddedNavigator = true;
            this.gc_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Main});
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gc_Main);
            this.panel1.Controls.Add(this.rbCtrl_Main);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 408);
            this.panel1.TabIndex = 4;
            // 
            // rbCtrl_Main
            // 
            this.rbCtrl_Main.ExpandCollapseItem.Id = 0;
            this.rbCtrl_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbCtrl_Main.ExpandCollapseItem,
            this.rbCtrl_Main.SearchEditItem,
            this.btnRefresh,
            this.barSubItemLayout,
            this.btnLayoutRestore,
            this.btnLayout});
            this.rbCtrl_Main.Location = new System.Drawing.Point(0, 0);
            this.rbCtrl_Main.MaxItemId = 9;
            this.rbCtrl_Main.Name = "rbCtrl_Main";
            this.rbCtrl_Main.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbCtrl_Main.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbCtrl_Main.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbCtrl_Main.Size = new System.Drawing.Size(800, 31);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 408);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 42);
            this.panel2.TabIndex = 5;
            // 
            // SelectDealerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "SelectDealerDialog";
            this.Text = "SelectDealerDialog";
            this.Load += new System.EventHandler(this.SelectDealerDialog_Load);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
