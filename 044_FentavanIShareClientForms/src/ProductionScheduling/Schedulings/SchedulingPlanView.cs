/*
 * Shows production plans as cards in a kanban grid grouped by day, with a collapsible panel of
 * per-day capacity charts underneath. BindData reads the date range, configuration and factory
 * filters from the ribbon and loads the working calendar. It then loads the plans inside the range
 * plus the unbatched plans from the seven days before it into taskList, and the matching capacity
 * rows into CapacityStatistic_VMList. Days with no plan get a placeholder card whose Id is
 * Guid.Empty, and IsEmptyItem is the guard every card action uses to skip those placeholders.
 * InitCharts then builds one chart per calendar day from the capacity rows. Clicks, the
 * right-click menu and drag-and-drop each act on one card and usually end by calling BindData
 * again, so the grid is rebuilt from the server after every change.
 */
using System;
using Fentavan.Utility.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraSplashScreen;
using Fentavan.BasicSetup.Calendars;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.BasicSetup.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.CreateBatch;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.Materials;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.OptimizeLogs;
using Fentavan.ProductionScheduling.OptimizeMaterials;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics;
using Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.Report.ReportOutput;
using Fentavan.SplitOrder.Factorys;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Timing;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 生产计划
    /// </summary>
    public class SchedulingPlanView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Application services and dialogs come in through the constructor and are kept for the
        /// life of the control; the card handlers and BindData call into them.
        /// </summary>
        private readonly IFactoryAppService _factoryAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IProductionSolutionConfigAppService _productionSolutionConfigAppService;
        private CreateBatchProductionLineDialog _createBatchProductionLineDialog;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private ProductionSolutionChangeRoutingDialog _productionSolutionChangeRoutingDialog;
        private readonly IProductionSolutionAppService _productionSolutionAppService;
        private readonly ICalendarAppService _calendarAppService;
        private readonly IProductionSolutionCapacityStatisticsAppService _productionSolutionCapacityStatisticsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        /// <summary>
        /// Dialogs are single injected instances that are reused: each handler sets their public
        /// fields just before ShowDialog, so a value set for one card stays until the next handler
        /// overwrites it.
        /// </summary>
        private readonly OrderPoolDialog _orderPoolDialog;
        private readonly IOptimizeSettingAppService _optimizeSettingAppService;
        private readonly OptimizationPSDialog _optimizationPSDialog;
        private readonly IReportOutputAppService _reportOutputAppService;
        private readonly IBoardAppService _boardAppService;
        private readonly IMaterialAppService _materialAppService;
        private readonly IOptimizeMaterialAppService _optimizeMaterialAppService;
        private readonly IProductionSolutionBatchBrowsesAppService _productionSolutionBatchBrowsesAppService;
        private readonly IProductionSolutionSawPictureBrowsesAppService _productionSolutionSawPictureBrowsesAppService;
        private readonly IOptimizeQueueAppService _optimizeQueueAppService;
        /// <summary>
        /// Localization lookup used for every caption, message and status text; the tile labels and
        /// enum displays build their keys by joining a prefix to a raw value.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IOptimizeLogAppService _optimizeLogAppService;
        private readonly OptimizeLogDialog _optimizeLogDialog;
        private readonly OrderPoolMetalDialog _orderPoolMetalDialog;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly IOperationAppService _operationAppService;
        private readonly RejectProductionSolutionTypeDialog _rejectProductionSolutionTypeDialog;
        private readonly IProductionSolutionMaterialStatisticssAppService _productionSolutionMaterialStatisticssAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly ICreateBatchService _createBatch;
        private readonly IPorductionShedulingService _porductionShedulingService;
        private showSolutionByDateDialog _showSolutionByDateDialog;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IClock _clock;
        private List<OptimizeSettingDto> _optimizeSettingEntityList;
        private IMachineAppService _machineAppService;
        private ICreateSeriesService _createSeriesService;
        private IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        /// <summary>
        /// Holds the BindingList bound to the grid; BindData replaces it on every load, and the
        /// drag-and-drop handler edits it in place.
        /// </summary>
        private TaskList taskList;
        /// <summary>
        /// Capacity rows for the backlog day and for the loaded range, rebuilt on each load and
        /// handed to InitCharts.
        /// </summary>
        private List<ProductionSolutionCapacityStatisticViewModel> CapacityStatistic_VMList;
        /// <summary>
        /// Working days in the loaded range, first to last; BindData inserts the backlog day at
        /// index 0 after padding the cards, so the charts start with the backlog.
        /// </summary>
        private List<CalendarViewModel> cal_List;
        /// <summary>
        /// Mirrors splitContainer1.Panel2Collapsed (true means the chart panel is hidden); the
        /// toolbar toggle flips it and writes it back to the splitter.
        /// </summary>
        private bool _isclossed=true;
        /// <summary>
        /// Filled once in the constructor from the local address lookup.
        /// </summary>
        string _ipAddress=string.Empty;
        /// <summary>
        /// Counter that marks the latest InitCharts run; each run compares its own number with this
        /// field after every await.
        /// </summary>
        private int _chartsVersion;
        /// <summary>
        /// First working day of the last load; group headers dated before it show the not-finished
        /// label.
        /// </summary>
        private DateTime _firstWorkDate;

        /// <summary>
        /// Designer container for components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Top panel holds the ribbon and card grid; bottom panel holds the chart flow panel and
        /// starts collapsed.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// Kanban tile view grouped by GroupDate; its events drive card styling, clicks, the
        /// context menu and drag-and-drop.
        /// </summary>
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colGroupDate;
        private DevExpress.XtraGrid.Columns.TileViewColumn colSolutionNo;
        private DevExpress.XtraGrid.Columns.TileViewColumn colSolutionProductionDate;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTotalOrderPartArea;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTotalOrderNum;
        private DevExpress.XtraGrid.Columns.TileViewColumn colColorName;
        /// <summary>
        /// Receives one chart control per calendar day from InitCharts, laid out in calendar order.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Wait form shown while an optimize request is queued.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.TileViewColumn SolutionStatus;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colOptimizeStatus;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIsGenerateProductionBatch;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnConfig;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarEditItem barEditItemStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItemEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colSolutionConfigName;
        private DevExpress.XtraBars.BarButtonItem btnshowcapacity;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        /// <summary>
        /// Configuration filter; its value is a SolutionConfigCode, and an empty value means no
        /// configuration filter.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem lookupSolutionCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Factory;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        /// <summary>
        /// Factory filter; its value is a factory Id, and Guid.Empty or empty means no factory
        /// filter.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem Factory;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_factory;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit2View_factory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;


        /// <summary>
        /// Receives every service and dialog from the dependency container, builds the designer
        /// controls, and prepares captions and ribbon buttons. Data is not loaded here; the Load
        /// event calls BindData later.
        /// </summary>
        public SchedulingPlanView(IProductionSolutionAppService productionSolutionAppService, IObjectMapper objectMapper, ICalendarAppService calendarAppService, OrderPoolDialog orderPoolDialog, IProductionSolutionCapacityStatisticsAppService productionSolutionCapacityStatisticsAppService, IOrderItemDetailAppService orderItemDetailAppService, IOptimizeSettingAppService optimizeSettingAppService, OptimizationPSDialog optimizationPSDialog, IReportOutputAppService reportOutputAppService, IBoardAppService boardAppService, IMaterialAppService materialAppService, IOptimizeMaterialAppService optimizeMaterialAppService, IProductionSolutionBatchBrowsesAppService productionSolutionBatchBrowsesAppService, IProductionSolutionSawPictureBrowsesAppService productionSolutionSawPictureBrowsesAppService, IOptimizeQueueAppService optimizeQueueAppService, ILocalizationConfiguration l, IOptimizeLogAppService optimizeLogAppService, OptimizeLogDialog optimizeLogDialog, ICodeRuleAppService codeRuleAppService, IOperationAppService operationAppService, IProductionSolutionMaterialStatisticssAppService productionSolutionMaterialStatisticssAppService, IProductionBatchAppService productionBatchAppService, ICreateBatchService createBatch, IPorductionShedulingService porductionShedulingService, showSolutionByDateDialog showSolutionByDateDialog, IClock clock, IMachineAppService machineAppService, ICreateSeriesService createSeriesService, IProductionSchedulingSettingAppService productionSchedulingSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, IImportFileSettingAppService importFileSettingAppService, IApplicationConfigurationProvider applicationConfigurationProvider, ProductionSolutionChangeRoutingDialog productionSolutionChangeRoutingDialog, IProductionSolutionConfigAppService productionSolutionConfigAppService, IPartSawParamsAppService partSawParamsAppService, IPartOptParamsAppService partOptParamsAppService, RejectProductionSolutionTypeDialog rejectProductionSolutionTypeDialog, OrderPoolMetalDialog orderPoolMetalDialog, IFactoryAppService factoryAppService, CreateBatchProductionLineDialog createBatchProductionLineDialog, IAddDynamicButtonService addDynamicButtonService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _createBatchProductionLineDialog = createBatchProductionLineDialog;
            _factoryAppService = factoryAppService;
            // Controls must exist before anything below touches tileView1, gridControl or the
            // ribbon items.
            InitializeComponent();
            _orderPoolMetalDialog = orderPoolMetalDialog;
            _rejectProductionSolutionTypeDialog = rejectProductionSolutionTypeDialog;
            _partSawParamsAppService = partSawParamsAppService;
            _partOptParamsAppService = partOptParamsAppService;
            _productionSolutionConfigAppService = productionSolutionConfigAppService;
            _productionSolutionChangeRoutingDialog = productionSolutionChangeRoutingDialog;
            _applicationConfigurationProvider = applicationConfigurationProvider;

            _showSolutionByDateDialog = showSolutionByDateDialog;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _importFileSettingAppService = importFileSettingAppService;
            _createBatch = createBatch;
            _porductionShedulingService = porductionShedulingService;
            _productionSolutionMaterialStatisticssAppService = productionSolutionMaterialStatisticssAppService;
            _productionBatchAppService = productionBatchAppService;
            _operationAppService = operationAppService;
            _codeRuleAppService = codeRuleAppService;
            _reportOutputAppService = reportOutputAppService;
            _productionSolutionSawPictureBrowsesAppService = productionSolutionSawPictureBrowsesAppService;
            _productionSolutionBatchBrowsesAppService = productionSolutionBatchBrowsesAppService;
            _orderItemDetailAppService = orderItemDetailAppService;
            _productionSolutionAppService = productionSolutionAppService;
            _objectMapper = objectMapper;
            _calendarAppService = calendarAppService;
            _optimizeSettingAppService = optimizeSettingAppService;
            _orderPoolDialog = orderPoolDialog;
            _optimizeQueueAppService = optimizeQueueAppService;
            _productionSolutionCapacityStatisticsAppService = productionSolutionCapacityStatisticsAppService;
            _optimizationPSDialog = optimizationPSDialog;
            _boardAppService = boardAppService;
            _materialAppService = materialAppService;
            _optimizeMaterialAppService = optimizeMaterialAppService;
            _optimizeLogAppService = optimizeLogAppService;
            _optimizeLogDialog = optimizeLogDialog;
            _machineAppService = machineAppService;
            _createSeriesService = createSeriesService;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            L = l;
            _clock = clock;
            // Read once at construction and kept in _ipAddress.
            _ipAddress = Fentavan.Utility.Net.IPScanner.GetIpAddress();

            // ItemCustomize is also attached inside InitializeComponent, so it is detached
            // first and TileView1_ItemCustomize runs once for each card.
            this.tileView1.ItemCustomize -= TileView1_ItemCustomize;
            this.tileView1.ItemCustomize += TileView1_ItemCustomize;
            //禁己 表格中鼠标双击  事件
            gridControl.MouseDoubleClick += GridControl_MouseDoubleClick;

           
            // Must run after every field is assigned, because InitData reads L and
            // _addDynamicButtonService.
            InitData();
        }

        /// <summary>
        /// Sets the ribbon captions and the show/hide capacity button state, empties the grid and
        /// chart panel, then adds custom ribbon buttons. It is async void, so the constructor
        /// continues without waiting for the buttons.
        /// </summary>
        public async void InitData()
        {
            //设置ribbonControl1中按钮显示名称
            btnReload.Caption = L["iShare::Permission:Search"];
            // The date editors start empty; BindData fills in defaults on its first run.
            barEditItemStartDate.Caption = L["ProductionScheduling::StartDate"];
            barEditItemEndDate.Caption = L["ProductionScheduling::EndDate"];
            repositoryItemGridLookUpEdit1.NullValuePrompt = L["SplitOrder::ProductionSolutionConfig"];
            repositoryItemGridLookUpEdit_factory.NullValuePrompt = L["SplitOrder::Factory"];
            // The designer collapses Panel2, so the first pass takes this branch and the button
            // offers to show the charts.
            if (this.splitContainer1.Panel2Collapsed)
            {
                _isclossed = true;
                btnshowcapacity.Caption = L["ProductionScheduling::ShowCapacity"];
                btnshowcapacity.InitImageAndLanguage("ProductionScheduling::ShowCapacity", L);
            }
            else
            {
                _isclossed = false;
                btnshowcapacity.Caption = L["ProductionScheduling::HideCapacity"];
                btnshowcapacity.InitImageAndLanguage("ProductionScheduling::HideCapacity", L);
            }
            // Nothing is shown until BindData runs from the Load event.
            gridControl.DataSource = null;
            flowLayoutPanel1.Controls.Clear();
            btnReload.InitImageAndLanguage("iShare::Permission:Search", L);
            // The custom buttons are added to ribbonPage1 after the built-in items.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
        }

        /// <summary>
        /// Fills the factory lookup with the factories linked to the current user, plus one blank
        /// entry.
        /// </summary>
        async Task BindLookUpFactoryData()
        {
            var factoryDtos = await _factoryAppService.GetFactoryUsersByUserAsync();
            var factoryViewModels = _objectMapper.Map<List<FactoryDto>, List<FactoryViewModel>>(factoryDtos).ToList();
            // The blank entry has Id Guid.Empty, so the user can clear the factory filter;
            // BindData treats Guid.Empty as no filter.
            factoryViewModels.Add(new FactoryViewModel
            {
                Id = Guid.Empty,
                FName = ""
            });

            // DisplayMember and ValueMember must match the FactoryViewModel property names FName
            // and Id.
            repositoryItemGridLookUpEdit_factory.DataSource = factoryViewModels;
            repositoryItemGridLookUpEdit_factory.DisplayMember = "FName";
            repositoryItemGridLookUpEdit_factory.ValueMember = "Id";
        }


        /// <summary>
        /// 绑定方案配置下拉框
        /// </summary>
        /// <returns></returns>
        async Task BindGridLookUpEditData()
        {
            // Loads up to 999 board-production configurations whose IsSwitch flag is on, then
            // keeps only those the current user may see.
            var productionSolutionConfigs = await _productionSolutionConfigAppService.GetListAsync(new GetProductionSolutionConfigsInput
            {
                ProductionType = ProductionType.BoardProduction,
                MaxResultCount = 999,
                IsSwitch = true
            });
            // Configurations are mapped twice, to the lookup view model and then to the row type
            // the popup grid binds to.
            var lookupList = _objectMapper.Map<IReadOnlyList<ProductionSolutionConfigDto>, IReadOnlyList<ProductionSolutionConfigViewModel>>(productionSolutionConfigs.Items);
            repositoryItemGridLookUpEdit1.DisplayMember = "SolutionConfigName";
            // The editor value is the configuration code, which BindData passes to the plan
            // queries as solutionCode.
            repositoryItemGridLookUpEdit1.ValueMember = "SolutionConfigCode";
            var ProductionSolutionOrderViewModels = _objectMapper.Map<List<ProductionSolutionConfigViewModel>, List<ProductionSolutionConfigWithOrderNumViewModel>>(lookupList.ToList());
            List<ProductionSolutionConfigWithOrderNumViewModel> productionSolutionConfigWithOrderNumViewModels = new List<ProductionSolutionConfigWithOrderNumViewModel>();
            //判断方案配置得用户角色或者单据创建人
            var cuurent = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            // Visibility rules are checked in order. With no user and no role, everyone sees the
            // configuration. If RolePermission is set, only the roles are checked, even when
            // UserId is also set. Otherwise UserId must contain the user name.
            foreach (var item in ProductionSolutionOrderViewModels)
            {
                if (string.IsNullOrEmpty(item.UserId) && string.IsNullOrEmpty(item.RolePermission))
                {
                    productionSolutionConfigWithOrderNumViewModels.Add(item);
                }
                else if (!string.IsNullOrEmpty(item.RolePermission))
                {
                    // Substring test on the permission string: with RolePermission "Admin,Planner"
                    // and roles ["Planner"], Contains("Planner") is true and the configuration is
                    // added once, because the loop breaks.
                    foreach (var si in cuurent.Roles)
                    {
                        if (item.RolePermission.Contains(si))
                        {
                            productionSolutionConfigWithOrderNumViewModels.Add(item);
                            break;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(item.UserId))
                {
                    // The UserId string is searched for the current user name as a substring, so a
                    // list of names in one string works.
                    if (item.UserId.Contains(cuurent.UserName))
                    {
                        productionSolutionConfigWithOrderNumViewModels.Add(item);
                    }
                }
            }

            // Replaces the popup rows on every BindData call; the value already chosen in the
            // editor is kept.
            repositoryItemGridLookUpEdit1.DataSource = productionSolutionConfigWithOrderNumViewModels;
        }
        /// <summary>
        /// Suppresses double-click handling when the platform passes HandledMouseEventArgs; other
        /// argument types are ignored.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var handledArgs = e as HandledMouseEventArgs;
            if (handledArgs != null)
            {
                handledArgs.Handled = true;
            }
        }
        /// <summary>
        /// 判断这行是否为有效数据
        /// </summary>
        /// <param name="rowHandle"></param>
        /// <returns></returns>
        private bool IsEmptyItem(int rowHandle)
        {
            //这行数据是空
            if (tileView1.GetRow(rowHandle) == null)
            {
                // Returns false for a missing row and, on the next line, for a placeholder with Id
                // Guid.Empty; true means a real plan. Callers bail out on !IsEmptyItem(...).
                return false;
            }
            //Id不为空时为有效数据
            return (Guid)tileView1.GetRowCellValue(rowHandle, "Id") != Guid.Empty;
        }
        /// <summary>
        /// 自定义卡片样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TileView1_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            // Runs for each card as it is drawn; rows that are not ProductionSolutionViewModel are
            // left as the template drew them.
            if (!(tileView1.GetRow(e.RowHandle) is ProductionSolutionViewModel row)) return;
            // The column-0, right-aligned elements are the designer's label texts such as
            // "SolutionNoplan", which become keys such as "ProductionScheduling::SolutionNoplan".
            // ToList copies the elements first so the loop is not affected by the collection.
            foreach (TileItemElement item in e.Item.Elements.ToList())
            {
                if (item.ColumnIndex == 0 && item.TextAlignment == TileItemContentAlignment.MiddleRight)
                {
                    string content = item.Text;
                    item.Text = L["ProductionScheduling::" + content];
                }

            }
            // ColorName holds an HTML colour string that colours the narrow stripe element, e.g.
            // "#FF0000" gives red.
            var platecolor = e.Item["ColorName"];
            platecolor.Appearance.Normal.BackColor = ColorTranslator.FromHtml(platecolor.Text);
            // Only real plans get status texts; placeholders are greyed out in the else branch.
            if (IsEmptyItem(e.RowHandle))
            {
                var optimizestatus = e.Item["OptimizeStatus"];
                // OptimizeStatus arrives as its number in text: 0, 1 and 2 are shown as not
                // optimized, failed and succeeded, in blue, red and green.
                if (optimizestatus.Text == "0")
                {
                    optimizestatus.Appearance.Normal.ForeColor = Color.Blue;
                    optimizestatus.Text = L["ProductionScheduling::Enum:OptimizeStatus:NotOptimize"];
                }
                if (optimizestatus.Text == "1")
                {
                    optimizestatus.Appearance.Normal.ForeColor = Color.Red;
                    optimizestatus.Text = L["ProductionScheduling::Enum:OptimizeStatus:OptimizeFailure"];
                }
                if (optimizestatus.Text == "2")
                {
                    optimizestatus.Appearance.Normal.ForeColor = Color.Green;
                    optimizestatus.Text = L["ProductionScheduling::Enum:OptimizeStatus:OptimizeSuccess"];
                }
                // The boolean is shown as "True" or "False" and becomes a key such as
                // "ProductionScheduling::IsGenerateProductionBatch:False", in red for false and
                // green for true.
                var IsGenerateProductionBatch = e.Item["IsGenerateProductionBatch"];
                if (IsGenerateProductionBatch.Text == "False")
                {
                    IsGenerateProductionBatch.Appearance.Normal.ForeColor = Color.Red;
                    IsGenerateProductionBatch.Text = L["ProductionScheduling::IsGenerateProductionBatch:" + IsGenerateProductionBatch.Text];
                }
                if (IsGenerateProductionBatch.Text == "True")
                {
                    IsGenerateProductionBatch.Appearance.Normal.ForeColor = Color.Green;
                    IsGenerateProductionBatch.Text = L["ProductionScheduling::IsGenerateProductionBatch:" + IsGenerateProductionBatch.Text];
                }
            }
            else
            {
                // Back and fore colours are the same grey, so any text on a placeholder card
                // blends in.
                e.Item.AppearanceItem.Normal.BackColor = Color.LightGray;
                e.Item.AppearanceItem.Normal.ForeColor = Color.LightGray;
            }

        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public async Task BindData()
        {
            // The whole load is inside try: any failure, including an empty work calendar or a bad
            // factory id, becomes a message box, and finally closes the wait form.
            try
            {
                // Shown before the first await so it covers the calendar and plan calls.
                SplashScreenManager.ShowDefaultWaitForm("loading", "Loading...");
                var errlist = new List<string>();
                //默认开始时间为当天，结束时间为一周后
                DateTime startDate = DateTime.Now.Date;
                // Default range is today plus seven days; the end is exclusive, so the range
                // covers today to day 6.
                DateTime endDate = startDate.AddDays(7).Date;
                if (barEditItemStartDate.EditValue != null)
                {
                    // The editor value goes through its string form; DateTime.Parse throws for
                    // text it cannot read, and the catch shows the message.
                    startDate = DateTime.Parse((barEditItemStartDate.EditValue).ToString());
                }
                else
                {
                    // The default is written back to the editor because GetChartControl and
                    // MakechartControl read barEditItemStartDate.EditValue for their date checks.
                    barEditItemStartDate.EditValue = startDate;
                }
                if (barEditItemEndDate.EditValue != null)
                {
                    // A picked end day is made exclusive: day D at any time becomes D+1 at
                    // midnight, so the whole of D is included.
                    endDate = DateTime.Parse((barEditItemEndDate.EditValue).ToString());
                    endDate = endDate.Date;
                    endDate = endDate.AddDays(1);
                }
                else
                {
                    // Shows start+6 as the last day, matching the exclusive start+7 used in the
                    // query.
                    barEditItemEndDate.EditValue = endDate.AddDays(-1);
                }

                // Empty means no configuration filter; whitespace-only values are treated as
                // empty.
                var solutionCode = string.Empty;
                if (lookupSolutionCode.EditValue != null)
                {
                    var solutioncode = lookupSolutionCode.EditValue.ToString();
                    if (!string.IsNullOrWhiteSpace(solutioncode))
                    {
                        solutionCode = solutioncode;
                    }
                }
                // Holds at most one factory id; an empty list is passed on unchanged as no factory
                // filter.
                List<Guid?> FactoryIds = new List<Guid?>();
                Guid? factoryId = null;

                if (Factory.EditValue != null)
                {
                    var factoryidstring = Factory.EditValue.ToString();
                    if (!string.IsNullOrWhiteSpace(factoryidstring))
                    {
                        // Guid.Parse throws FormatException for text that is not a Guid; the catch
                        // shows it.
                        factoryId = Guid.Parse(factoryidstring);
                        // The blank lookup entry (Guid.Empty) is not added, so choosing it clears
                        // the filter.
                        if (factoryId !=null && factoryId!=Guid.Empty)
                        {
                            FactoryIds.Add(factoryId);
                        }
                    }
                }
                
                // Requests the working days between startDate and the exclusive endDate.
                GetRangeCalendarsInput getRangeCalendarsInput = new GetRangeCalendarsInput();
                getRangeCalendarsInput.StarDate = startDate;
                getRangeCalendarsInput.EndDate = endDate;
                //先获取时间范围内工作日历
                var calendars = await _calendarAppService.GetRangeCalendarsAsync(getRangeCalendarsInput);
                var calendarViewModels = _objectMapper.Map<List<CalendarDto>, List<CalendarViewModel>>(calendars);
                // With no working days there is nothing to group by, so loading stops with a
                // message.
                if (!calendarViewModels.Any())
                {
                    throw new Exception(L["ProductionScheduling::WorkCalendarhasnodata"]);
                }

                // Shared with InitCharts and the padding loop below.
                cal_List = calendarViewModels;
                if (!cal_List.Any())
                {
                    throw new Exception(L["ProductionScheduling::WorkCalendarhasnodata"]);
                }
                // A new list per load; the old BindingList is only replaced when DataSource is
                // reassigned at the end.
                taskList = new TaskList();

                taskList.List = new BindingList<ProductionSolutionViewModel>();
                //得到了工作日历“指定日期范围”之间的工作日历

                CapacityStatistic_VMList = new List<ProductionSolutionCapacityStatisticViewModel>();
                var firstDateTime = DateTime.Parse(cal_List[cal_List.Count - 1].Date.ToString());
                firstDateTime.AddDays(1);
                // The first and last calendar entries are taken as the bounds, so the list must be
                // in ascending date order.
                DateTime searchstartdate = Convert.ToDateTime(cal_List[0].Date);
                DateTime searchenddate = Convert.ToDateTime(cal_List[cal_List.Count - 1].Date);
                //获取时间范围内的方案
                var Schedulingresult = await _porductionShedulingService.GetPruductionSheduling(searchstartdate, searchenddate,solutionCode, FactoryIds);
                //获取之前的备案方案
                GetSolutionsForSchedulingInput getSolutionsForSchedulingInput = new GetSolutionsForSchedulingInput();
                // Backlog window runs from seven days before the first working day W up to one
                // second before W: W-7 00:00:00 to W-1 23:59:59.
                getSolutionsForSchedulingInput.solutionProductionDateMin = _clock.ConvertTo<DateTime>(searchstartdate.AddDays(-7));
                getSolutionsForSchedulingInput.solutionProductionDateMax = _clock.ConvertTo<DateTime>(searchstartdate.AddSeconds(-1));
                // lesDate is W-1 as "yyyy-MM-dd"; all backlog cards and their capacity rows are
                // filed under this one day.
                var lesDate = getSolutionsForSchedulingInput.solutionProductionDateMax.Value.Date.ToString("yyyy-MM-dd");
                // Only plans without a production batch count as backlog.
                getSolutionsForSchedulingInput.IsGenerateProductionBatch = false;
                getSolutionsForSchedulingInput.solutionCode = solutionCode;
                getSolutionsForSchedulingInput.FactoryIds = FactoryIds;
                var productionsoulutions = await _porductionShedulingService.GetSolutionsForSchedulingAsync(getSolutionsForSchedulingInput);

                // A null result means no backlog; the range plans still load.
                if (productionsoulutions != null)
                {
                    productionsoulutions.productionSolutions.ForEach((x) =>
                    {
                        var item = x;
                        // Putting every backlog plan in the W-1 group makes them one column that
                        // sorts before the range, because grouping is ascending.
                        item.GroupDate = lesDate;
                        taskList.List.Add(item);
                    });
                    productionsoulutions.productionSolutionCapacityStatistics?.ForEach((x) =>
                    {
                        // Backlog capacity rows are stamped with the W-1 date before they join the
                        // chart data.
                        x.SolutionCreateDate = Convert.ToDateTime(lesDate);
                    });
                    if (productionsoulutions.productionSolutionCapacityStatistics != null)
                    {
                        productionsoulutions.productionSolutionCapacityStatistics.ForEach((x) =>
                        {
                            CapacityStatistic_VMList.Add(x);
                        });
                    }
                }

                // OrderBy is stable and false sorts before true, so within each day unbatched
                // plans are added ahead of batched ones.
                Schedulingresult.productionSolutions = Schedulingresult.productionSolutions.OrderBy(c => c.IsGenerateProductionBatch).ToList();
                //从开始时间到结束时间数据
                Schedulingresult.productionSolutions.ForEach((x) =>
                {
                    var item = x;

                    // The group key is the production day as "yyyy-MM-dd"; the designer's group
                    // column sorts and formats on it.
                    item.GroupDate = x.SolutionProductionDate.Date.ToString("yyyy-MM-dd");

                    taskList.List.Add(item);
                });

                if (Schedulingresult.productionSolutionCapacityStatistics != null)
                {
                    Schedulingresult.productionSolutionCapacityStatistics.ForEach((x) =>
                    {
                        CapacityStatistic_VMList.Add(x);
                    });
                }

                //判断工作日历每一天是否存在数据没有存在的话就添加一个空的实体对象用来显示
                cal_List.ForEach((c) =>
                {
                    // A working day with no card whose production date matches gets a placeholder,
                    // so every working day has a column. Backlog cards count only if their own
                    // production date falls on that day.
                    if (!taskList.List.Any(x => x.SolutionProductionDate.Date == c.Date))
                    {
                        var date = Convert.ToDateTime(c.Date);
                        var groupdate = date.Date.ToString("yyyy-MM-dd");
                        // Guid.Empty marks the placeholder for IsEmptyItem, ItemCustomize and
                        // RemoveEmptyItem.
                        var tacklist = new ProductionSolutionViewModel()
                        {
                            Id = Guid.Empty,
                            SolutionProductionDate = date,
                            GroupDate = groupdate,
                        };
                        taskList.List.Add(tacklist);
                    }
                });

                //添加一个昨天的日期到时间日历数据中用来显示未完成方案
                var tempcalendarViewModels = new CalendarViewModel()
                {
                    Date = Convert.ToDateTime(lesDate).Date
                };

                // Inserted after padding, so the backlog day gets no placeholder, but it is first
                // in cal_List and gets the first chart.
                cal_List.Insert(0, tempcalendarViewModels);
                //生产计划柱状图表初始化data
                InitCharts(flowLayoutPanel1, cal_List, CapacityStatistic_VMList);

                // The lookups are rebound on every load, after the data query, so a failure
                // earlier leaves them as they were.
                await BindGridLookUpEditData();
                await BindLookUpFactoryData();
                //绑定表格
                _firstWorkDate = searchstartdate.Date;
                // Binding the new BindingList replaces every card, including placeholders from
                // earlier drops.
                gridControl.DataSource = taskList.List;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }finally
            {
                // Closes the wait form only when one is open and visible.
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
            }
        }

        /// <summary>
        /// Builds one chart per calendar day, in calendar order. It is async void, so BindData does
        /// not wait for the charts: a failure here is shown by its own handler, and a later call
        /// stops an earlier one that is still building.
        /// </summary>
        protected async void InitCharts(Control ctr, List<CalendarViewModel> cal_List, List<ProductionSolutionCapacityStatisticViewModel> list)
        {
            // Each call takes a new number. If call 1 is still waiting on GetChartControl when
            // call 2 starts, call 2 takes 2; when call 1 resumes it sees 1 != 2 and returns.
            var version = ++_chartsVersion;
            try
            {
                // Charts from the previous load are removed before the new ones are added.
                ctr.Controls.Clear();
                // Rows are grouped by their SolutionDate text; the lookup below matches it against
                // "yyyy-MM-dd", so both must use that format.
                var groupbydatelist = list.GroupBy(x => x.SolutionDate);
                Dictionary<string, List<ProductionSolutionCapacityStatisticViewModel>> dic_GroupListDate =
                    new Dictionary<string, List<ProductionSolutionCapacityStatisticViewModel>>();
                //获取分组后的数据
                groupbydatelist.ToList().ForEach((x) =>
                {
                    // GroupBy keys are unique, so Add cannot hit a duplicate; a null SolutionDate
                    // key makes Add throw, and the catch shows the message.
                    dic_GroupListDate.Add(x.Key, x.ToList());
                });
                //循环时间日历
                foreach (var item in cal_List)
                {
                    // One chart per calendar entry, in list order, so the backlog day inserted at
                    // index 0 is charted first.
                    DateTime date = Convert.ToDateTime(item.Date);
                    string chartname = date.Date.ToString("yyyy-MM-dd");
                    if (dic_GroupListDate.ContainsKey(chartname))
                    {
                        List<ProductionSolutionCapacityStatisticViewModel> items = dic_GroupListDate[chartname];
                        // Awaited one day at a time, so the charts appear in calendar order.
                        var chartcontrol = await GetChartControl(chartname, items);
                        // A newer InitCharts run has started; this run stops without adding its
                        // chart.
                        if (version != _chartsVersion) return;
                        ctr.Controls.Add(chartcontrol);
                    }
                    else
                    {
                        // Days with no capacity rows still get a chart, built from a null list,
                        // which gives an empty series.
                        var chartcontrol = await GetChartControl(chartname, null);
                        if (version != _chartsVersion) return;
                        ctr.Controls.Add(chartcontrol);

                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 删除列表中空数据
        /// </summary>
        /// <param name="GroupName"></param>
        private void RemoveEmptyItem(string GroupName)
        {
            // Removes only the first placeholder in the group; BindData adds at most one per day.
            var emptyitem = taskList.List.FirstOrDefault(x => x.Id == Guid.Empty && x.GroupDate == GroupName);
            if (emptyitem != null)
            {
                taskList.List.Remove(emptyitem);
            }
        }
        /// <summary>
        /// 添加新建数据
        /// </summary>
        /// <param name="status"></param>
        public void AddEmptyItem(string status)
        {
            // Adds a placeholder only when no card at all has this GroupDate, so a group never
            // shows a placeholder next to real plans.
            if (taskList.List.FirstOrDefault(x => x.GroupDate == status) == null)
            {
                var task = CreateNewTask();
                task.Id = Guid.Empty;
                task.GroupDate = status;
                taskList.List.Add(task);
            }
        }
        /// <summary>
        /// 使用原密封类实体
        /// </summary>
        /// <returns></returns>
        public static ProductionSolutionViewModel CreateNewTask()
        {
            // Returns a blank view model; the caller sets Id and GroupDate.
            return new ProductionSolutionViewModel();
        }

        #region 工具栏事件
        //更改panel的大小
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Flips the stored state and applies it: true collapses the chart panel, false shows
            // it. The caption then offers the opposite action.
            bool flag = !_isclossed;
            _isclossed = flag;
            this.splitContainer1.Panel2Collapsed = flag;
            if (!this.splitContainer1.Panel2Collapsed)
            {
                btnshowcapacity.Caption = L["ProductionScheduling::HideCapacity"];
            }
            else
            {
                btnshowcapacity.Caption = L["ProductionScheduling::ShowCapacity"];
            }
        }
        #endregion


        #region 拖拽事件
        /// <summary>
        /// 拖拽前事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tileView1_BeforeItemDrag(object sender, DevExpress.XtraGrid.Views.Tile.BeforeItemDragEventArgs e)
        {
            //不可以拖拽什么数据
            e.Cancel = IsEmptyItem(e.RowHandle) ? false : true;
        }
        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void tileView1_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {

            //判断当前行是不是新创建行
            if (!IsEmptyItem(e.Item.RowHandle))
            {
                // Placeholder cards do not open a dialog.
                return;
            }
            // This local taskList is the clicked plan and hides the field of the same name.
            var taskList = tileView1.GetRow(e.Item.RowHandle) as ProductionSolutionViewModel;
            // Board plans open the order pool dialog and metal plans its metal version; any other
            // SolutionType does nothing.
            if (taskList.SolutionType == Fentavan.ProductionScheduling.ProductionSolutions.SolutionType.BoardSolution)
            {
                // Id and plan number are passed through public dialog fields before showing it.
                _orderPoolDialog.Id = taskList.Id;
                _orderPoolDialog.taskproductionsolutionNo = taskList.SolutionNo;
                if (_orderPoolDialog.ShowDialog() == DialogResult.OK)
                {
                    // Reloads only when the dialog returns OK; a cancel leaves the grid as it is.
                    await BindData();
                }
            }
            else if (taskList.SolutionType == Fentavan.ProductionScheduling.ProductionSolutions.SolutionType.MetalSolution)
            {
                _orderPoolMetalDialog.Id = taskList.Id;
                _orderPoolMetalDialog.taskproductionsolutionNo = taskList.SolutionNo;
                if (_orderPoolMetalDialog.ShowDialog() == DialogResult.OK)
                {
                    await BindData();
                }
            }
        }
        /// <summary>
        /// 右键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void tileView1_ItemRightClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {

            // A new BarManager and menu are built on every right-click, also on placeholders; each
            // handler checks IsEmptyItem itself.
            DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
            barManager.Form = this;
            DevExpress.XtraBars.BarButtonItem barbtnOptimize = new DevExpress.XtraBars.BarButtonItem();
            barbtnOptimize.Name = "optimize";
            barbtnOptimize.Caption = L["ProductionScheduling::ProductionSolutionOptimize"];
            // Each item's Tag carries the clicked row handle, which the handlers read back with
            // FormatHelper.FormatInteger.
            barbtnOptimize.Tag = e.Item.RowHandle;
            barbtnOptimize.ItemClick += BarbtnOptimize_ItemClick;
            DevExpress.XtraBars.BarButtonItem barbtnDeleteSolution = new DevExpress.XtraBars.BarButtonItem();
            barbtnDeleteSolution.Name = "deleteSolution";
            barbtnDeleteSolution.Caption = L["ProductionScheduling::RevokeProductionSolution"];
            barbtnDeleteSolution.Tag = e.Item.RowHandle;
            barbtnDeleteSolution.ItemClick += BarbtnDeleteSolution_ItemClick;
            DevExpress.XtraBars.BarButtonItem barbtnCreateBatch = new DevExpress.XtraBars.BarButtonItem();
            barbtnCreateBatch.Name = "createBatch";
            barbtnCreateBatch.Caption = L["ProductionScheduling::CreateBatch"];
            barbtnCreateBatch.Tag = e.Item.RowHandle;
            barbtnCreateBatch.ItemClick += BarbtnCreateBatch_ItemClick;
            DevExpress.XtraBars.BarButtonItem barbtnOptimizeLog = new DevExpress.XtraBars.BarButtonItem();
            barbtnOptimizeLog.Name = "OptimizeLog";
            barbtnOptimizeLog.Caption = L["ProductionScheduling::OptimizeLogs"];
            barbtnOptimizeLog.Tag = e.Item.RowHandle;
            barbtnOptimizeLog.ItemClick += BarbtnOptimizeLog_ItemClick;

            DevExpress.XtraBars.BarButtonItem barbtnSolutionDate = new DevExpress.XtraBars.BarButtonItem();
            barbtnSolutionDate.Name = "showSolutionByDate";
            barbtnSolutionDate.Caption = L["ProductionScheduling::showSolutionByDate"];
            barbtnSolutionDate.Tag = e.Item.RowHandle;
            barbtnSolutionDate.ItemClick += BarbtnSolutionDate_ItemClick;



            DevExpress.XtraBars.BarButtonItem barbtnChangeRouting = new DevExpress.XtraBars.BarButtonItem();
            barbtnChangeRouting.Name = "ChangeRouting";
            barbtnChangeRouting.Caption = L["ProductionScheduling::Permission:ChangeRouting"];
            barbtnChangeRouting.Tag = e.Item.RowHandle;
            barbtnChangeRouting.ItemClick += BarbtnChangeRouting_ItemClick;

            // Each permission is checked by its own awaited call, and only granted actions are
            // added; with none granted the popup has no items.
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.ProductionSchedulingPlans.OptimizeSolution"))
            {
                barManager.Items.Add(barbtnOptimize);
            }
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.ProductionSchedulingPlans.RevokeProductionSolution"))
            {
                barManager.Items.Add(barbtnDeleteSolution);
            }
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.ProductionSchedulingPlans.CreateProductionBatch"))
            {
                barManager.Items.Add(barbtnCreateBatch);
            }
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.ProductionSchedulingPlansOptimizeLog"))
            {
                barManager.Items.Add(barbtnOptimizeLog);
            }
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.ProductionSchedulingPlans.SolutionDate"))
            {
                barManager.Items.Add(barbtnSolutionDate);
            }
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.ProductionSchedulingPlans.ChangeRouting"))
            {
                barManager.Items.Add(barbtnChangeRouting);
            }
            DevExpress.XtraBars.PopupMenu pm = new DevExpress.XtraBars.PopupMenu();
            pm.Manager = barManager;
            pm.AddItems(barManager.Items.ToArray());
            // The mouse position is read after all permission checks finish, so the menu opens
            // wherever the pointer is then.
            pm.ShowPopup(Control.MousePosition);
        }

        private async void BarbtnChangeRouting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Tag is converted back to the row handle through its string form.
            int RowHandle = FormatHelper.FormatInteger(e.Item.Tag.ToString());
            //判断当前行是不是新创建行
            if (!IsEmptyItem(RowHandle))
            {
                return;
            }
            var selectdata = tileView1.GetRow(RowHandle) as ProductionSolutionViewModel;
            // A plan that already has a production batch cannot be rerouted.
            if (selectdata.IsGenerateProductionBatch)
            {
                XtraMessageBox.Show(L["ProductionScheduling::SolutionIsCreateproductionBatch"]);
                return;
            }
            // The dialog finds the plan by SolutionNo; the grid is reloaded only on OK.
            _productionSolutionChangeRoutingDialog.SolutionNo = selectdata.SolutionNo;
            if (_productionSolutionChangeRoutingDialog.ShowDialog() == DialogResult.OK)
            {
                await BindData();
            }
        }

        private async void BarbtnSolutionDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int RowHandle = FormatHelper.FormatInteger(e.Item.Tag.ToString());
            //判断当前行是不是新创建行
            if (!IsEmptyItem(RowHandle))
            {
                return;
            }
            var selectdata = tileView1.GetRow(RowHandle) as ProductionSolutionViewModel;
            // The whole view model of the card is handed to the dialog before it is shown.
            _showSolutionByDateDialog._productionSolutionViewModel = selectdata;
            if (_showSolutionByDateDialog.ShowDialog() == DialogResult.OK)
            {
                await BindData();
            }
        }

        private async void BarbtnCreateBatch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every exit, including the early return and thrown errors, goes through finally,
            // which closes the overlay and reloads the grid.
            IOverlaySplashScreenHandle overlayHandle = null;
            try
            {
                overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                int RowHandle = FormatHelper.FormatInteger(e.Item.Tag.ToString());
                //判断当前行是不是新创建行
                if (!IsEmptyItem(RowHandle))
                {
                    return;
                }
                var task = tileView1.GetRow(RowHandle) as ProductionSolutionViewModel;


                //判断方案是否已经生成批次
                var productionSolutionDto = await _productionSolutionAppService.GetAsync(task.Id);
                if (productionSolutionDto is not null && productionSolutionDto.IsGenerateProductionBatch)
                {
                    throw new Exception(L["ProductionScheduling::ProductionSolutionIsCreateBatch"]);
                }
                if (task.IsGenerateProductionBatch)
                {
                    throw new Exception(L["ProductionScheduling::ProductionSolutionIsCreateBatch"]);
                }
                if (string.IsNullOrEmpty(task.SolutionNo))
                {
                    // A plan with no number cannot be batched; the message is shown by the catch
                    // below.
                    throw new Exception("SolutionNo Is null");
                }
                // The scheduling settings decide whether the user picks a production line first.
                var result = await _productionSchedulingSettingAppService.GetAsync();
                //判断方案配置自动获取生产线为true转到匹配生产线界面

                if (result?.BatchSettingDto != null && result.BatchSettingDto.IsMatchProductionLine)
                {
                    // The plan's configuration is found by code among up to 999 configurations; if
                    // none matches, no batch is created and no message is shown.
                    string configCode = task.SolutionConfigCode;
                    var productionSolutionConfig = await _productionSolutionConfigAppService.GetListAsync(new GetProductionSolutionConfigsInput
                    {
                        MaxResultCount = 999,
                    });
                    var config = productionSolutionConfig.Items.ToList().FirstOrDefault(d => d.SolutionConfigCode == configCode);
                    if (config is not null)
                    {
                        _createBatchProductionLineDialog._productionSolutionConfigId = config.Id;
                        // Cancelling the line dialog creates no batch.
                        if (_createBatchProductionLineDialog.ShowDialog() == DialogResult.OK)
                        {
                            var prodictionLineModel = _createBatchProductionLineDialog._productionLineViewModel;
                            // With no line chosen, the batch is created the same way as when line
                            // matching is off.
                            if (prodictionLineModel != null)
                            {
                                await _createBatch.CreateProductionBatchAsync(task, prodictionLineModel);
                            }
                            else
                            {
                                await _createBatch.CreateProductionBatchAsync(task, null);
                            }
                        }
                    }
                }
                else
                {
                    await _createBatch.CreateProductionBatchAsync(task, null);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                if (overlayHandle is not null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
                }
                // Reloads even after a cancel or an error, so the card reflects the server state.
                await BindData();
            }
        }

        private async void BarbtnOptimizeLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            int RowHandle = FormatHelper.FormatInteger(e.Item.Tag.ToString());
            //判断当前行是不是新创建行
            if (!IsEmptyItem(RowHandle))
            {
                return;
            }
            var selectdata = tileView1.GetRow(RowHandle) as ProductionSolutionViewModel;
            // OptimizeStatus 0 is the not-optimized state in the card display, so such a plan has
            // no logs.
            if (selectdata.OptimizeStatus == 0)
            {
                XtraMessageBox.Show(L["ProductionScheduling::ProductionSolutionIsNoOptimize"]);
                return;
            }
            // Logs are looked up by plan number through PlanNo.
            var pagedResultDto = await _optimizeLogAppService.GetListAsync(new GetOptimizeLogsInput { PlanNo = selectdata.SolutionNo, });
            if (pagedResultDto is not null)
            {
                // Newest log first, by CreationTime.
                var ordereditem = pagedResultDto.Items.ToList().OrderByDescending(c => c.CreationTime).ToList();
                _optimizeLogDialog.logList = ordereditem;
                _optimizeLogDialog.ShowDialog();
            }
        }

        /// <summary>
        /// 撤销方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BarbtnDeleteSolution_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int RowHandle = FormatHelper.FormatInteger(e.Item.Tag.ToString());
            //判断当前行是不是新创建行
            if (!IsEmptyItem(RowHandle))
            {
                return;
            }
            ProductionSolutionViewModel taskproductionsolution = tileView1.GetRow(RowHandle) as ProductionSolutionViewModel;

            // Only plans in Create or Optimized status can be revoked; any other status gets a
            // message.
            if (taskproductionsolution.SolutionStatus != SolutionStatusType.Create && taskproductionsolution.SolutionStatus != SolutionStatusType.Optimized)
            {
                XtraMessageBox.Show(L["ProductionScheduling::productionSolutionStatusChanged"]);
                return;
            }
            // The confirmation text gets the plan number through string.Format; any answer but Yes
            // stops here.
            DialogResult result = XtraMessageBox.Show(string.Format(L["ProductionScheduling::IsRecallProductionSolution"], taskproductionsolution.SolutionNo), L["ProductionScheduling::Tip"], MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
            {
                return;
            }
            IOverlaySplashScreenHandle overlayHandle = null;
            try
            {
                overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                var value = await _productionSchedulingSettingAppService.GetAsync();
                // The setting is an enum name in text; Enum.Parse throws for an unknown name, and
                // the catch shows it and reloads.
                var rejectprodutionstatus = (RejectProductionSolutionStatus)Enum.Parse(typeof(RejectProductionSolutionStatus), value.SolutionSettingDto.RejectProductionSolutions);
                //如果是方案设置参数是空
                if (rejectprodutionstatus == RejectProductionSolutionStatus.RejectConsumerProductionSolutionsSelect)
                {
                    // The overlay is closed first so the choice dialog is not covered by it.
                    overlayHandle.Close();
                    var rejectPorductionSolutionOrderTypeViewModel = new RejectPorductionSolutionOrderTypeViewModel();
                    // A fresh view model each time, so the dialog starts with no previous choice.
                    _rejectProductionSolutionTypeDialog.bindingSource_rejectProductionSolution.DataSource = rejectPorductionSolutionOrderTypeViewModel;
                    if (_rejectProductionSolutionTypeDialog.ShowDialog() == DialogResult.OK)
                    {
                        var model = (_rejectProductionSolutionTypeDialog.bindingSource_rejectProductionSolution.DataSource as RejectPorductionSolutionOrderTypeViewModel);
                        //如果选择查看详情，进入详情界面
                        if (model.rejectProductionSolutionStatus == RejectProductionSolutionStatus.RejectProductionSolutionSingle)
                        {
                            //获取这个方案是否存在确认过的批次
                            var result1 = await _productionSolutionAppService.VerificationRejectProductionSolutionAsync(taskproductionsolution.SolutionNo);
                            // The server decides whether the single-plan revoke may go ahead; when
                            // IsProcess is false its message is shown and nothing is revoked.
                            if (!result1.IsProcess)
                            {
                                XtraMessageBox.Show(result1.Msg);
                                overlayHandle.Close();
                                return;
                            }

                            // The overlay is reopened for the server call; the common end path
                            // closes it.
                            overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                            var rejectSolutionDto = new RejectSolutionDto() { SolutionNo = taskproductionsolution.SolutionNo, RejectProductionSolutionStatus = model.rejectProductionSolutionStatus };
                            await _productionSolutionAppService.RejectSolutionAsync(rejectSolutionDto);
                        }
                        else
                        {
                            // The other choices refuse a plan that already has a batch.
                            if (taskproductionsolution.IsGenerateProductionBatch)
                            {
                                XtraMessageBox.Show(L["ProductionScheduling::BatchCreated"]);
                                overlayHandle.Close();
                                await BindData();
                                return;
                            }
                            overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                            //如果方案组里面有方案已经生成批次则提示不能删除
                            if (!string.IsNullOrWhiteSpace(taskproductionsolution.SolutionTeam))
                            {
                                var productionsoulutions = await _productionSolutionAppService.GetProductionSolutionsForSolutionTeamAsync(taskproductionsolution.SolutionTeam);
                                // One batched plan in the same SolutionTeam blocks the revoke; its
                                // number is named in the message.
                                var productionsoulution = productionsoulutions.FirstOrDefault(d => d.IsGenerateProductionBatch == true);
                                if (productionsoulution is not null)
                                {
                                    XtraMessageBox.Show(string.Format(L["ProductionScheduling::SolutionTeamOtherSolutionIsGenerateProductionBatch"], productionsoulution.SolutionNo));
                                    overlayHandle.Close();
                                    await BindData();
                                    return;
                                }
                            }
                            var rejectSolutionDto = new RejectSolutionDto() { SolutionNo = taskproductionsolution.SolutionNo, RejectProductionSolutionStatus = model.rejectProductionSolutionStatus };
                            await _productionSolutionAppService.RejectSolutionAsync(rejectSolutionDto);
                        }
                    }
                    else
                    {
                        // After a cancel the overlay is reopened only so the shared end path has
                        // one to close; nothing is revoked.
                        overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                    }
                }
                else
                {
                    // Under RejectProductionSolutionMultiple, a plan that already has a batch is refused.
                    if (rejectprodutionstatus == RejectProductionSolutionStatus.RejectProductionSolutionMultiple && taskproductionsolution.IsGenerateProductionBatch)
                    {
                        XtraMessageBox.Show(L["ProductionScheduling::BatchCreated"]);
                        overlayHandle.Close();
                        await BindData();
                        return;
                    }
                    // Without the choice dialog, the configured status goes straight to the
                    // server.
                    var rejectSolutionDto = new RejectSolutionDto() { SolutionNo = taskproductionsolution.SolutionNo, RejectProductionSolutionStatus = rejectprodutionstatus };
                    await _productionSolutionAppService.RejectSolutionAsync(rejectSolutionDto);

                }
                // Reloads while the overlay is still up, then closes it.
                await BindData();
                if (overlayHandle is not null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
                }
            }
            catch (Exception ex)
            {
                // Closes the overlay, shows the error and reloads, so a half-finished revoke is
                // shown as the server now has it.
                if (overlayHandle is not null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
                }
                XtraMessageBox.Show(ex.Message);
                await BindData();
                return;
            }

        }

        /// <summary>
        /// 优化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BarbtnOptimize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same row-handle lookup and placeholder check as the other menu handlers.
            int RowHandle = FormatHelper.FormatInteger(e.Item.Tag.ToString());
            //判断当前行是不是新创建行
            if (!IsEmptyItem(RowHandle))
            {
                return;
            }

            // The local taskList is the clicked plan; only plans still in Create status can be
            // queued for optimization.
            var taskList = tileView1.GetRow(RowHandle) as ProductionSolutionViewModel; if (taskList.SolutionStatus != SolutionStatusType.Create)
            {
                XtraMessageBox.Show(L["ProductionScheduling::productionSolutionStatusChanged"]);
                return;
            }
            // The confirmation text gets the plan number; any answer but Yes stops here.
            var result = XtraMessageBox.Show(string.Format(L["ProductionScheduling::IsOptimizeProductionSolution"], taskList.SolutionNo), L["ProductionScheduling::Tip"], MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
            {
                return;
            }
            var productionschedulingsetting = await _productionSchedulingSettingAppService.GetAsync();
            Guid inputFileCode = Guid.Empty;
            //判断设置方案优化得输入数据为空
            if (string.IsNullOrWhiteSpace(productionschedulingsetting.SolutionSettingDto.OptimizeSolutionInputFileCode) || !Guid.TryParse(productionschedulingsetting.SolutionSettingDto.OptimizeSolutionInputFileCode, out inputFileCode))
            {
                XtraMessageBox.Show(L["ProductionScheduling::NoProductionSolutionInputFileCode"]);
                return;
            }
            // The code was already validated by TryParse above, so this parse cannot fail.
            inputFileCode = Guid.Parse(productionschedulingsetting.SolutionSettingDto.OptimizeSolutionInputFileCode);

            // The id must point to an existing import file setting.
            var importfilesetting = await _importFileSettingAppService.GetSettingAsync(inputFileCode);
            //判断是否获取到优化输入得参数
            if (importfilesetting is null)
            {
                XtraMessageBox.Show(L["ProductionScheduling::NoProductionSolutionInputFileCode"]);
                return;
            }
            var importfilesettingdetails = await _importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput()
            {
                ImportFileSettingId = inputFileCode,
                MaxResultCount = 999,
               
            });
            // A setting with no detail rows cannot feed the optimizer.
            if (importfilesettingdetails.Items.Select(t => t.ImportFileSettingDetail).ToList().Count==0)
            {
                XtraMessageBox.Show(L["ProductionScheduling::NoInputFileDetails"]);
                return;
            }
            // Both default parameter lists are fetched before anything else is decided.
            var optParams = await _partOptParamsAppService.GetListAsync(new GetPartOptParamsInput { IsDefault = true });
            var sawParams = await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput { IsDefault = true });
            OptimizationPSViewModel optimizationPSViewModel = new OptimizationPSViewModel();
            optimizationPSViewModel.ProductionSolutionNo = taskList.SolutionNo;
            // With both lists non-empty, the IsDefaultOptimize entries are used; if either is
            // missing, the user picks in the dialog, and a cancel aborts. If either list is empty,
            // no codes are set and the parameter message below is shown.
            if (optParams is not null && optParams.Items.Any() && sawParams is not null && sawParams.Items.Any())
            {
                var optParam = optParams.Items.ToList().FirstOrDefault(c => c.IsDefaultOptimize);
                var sawParam = sawParams.Items.ToList().FirstOrDefault(c => c.IsDefaultOptimize);
                if (optParam is not null && sawParam is not null)
                {
                    optimizationPSViewModel.ImportPartSawParams = sawParam.PartSawParamCode;
                    optimizationPSViewModel.ImportPartOptParams = optParam.PartOptParamCode;
                }
                else
                {
                    _optimizationPSDialog.bindingSource_optimization.DataSource = optimizationPSViewModel;
                    if (_optimizationPSDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog edits the same object through its binding source, and the
                        // result is read back from it.
                        optimizationPSViewModel = _optimizationPSDialog.bindingSource_optimization.DataSource as OptimizationPSViewModel;
                    }
                    else
                    {
                        return;
                    }
                }
            }


            // Both parameter codes are needed to queue the optimization.
            if (!string.IsNullOrWhiteSpace(optimizationPSViewModel.ImportPartOptParams) && !string.IsNullOrWhiteSpace(optimizationPSViewModel.ImportPartSawParams))
            {
                OptimizeQueueDto optimizeQueueDto = new OptimizeQueueDto();
                // Fixed values for the queue entry; PlanNo links it to the plan by number, and it
                // starts as NotOptimize.
                optimizeQueueDto.Wono = "N";
                optimizeQueueDto.PlanNo = taskList.SolutionNo;
                optimizeQueueDto.ImportPartOptParams = optimizationPSViewModel.ImportPartOptParams;
                optimizeQueueDto.ImportPartSawParams = optimizationPSViewModel.ImportPartSawParams;
                optimizeQueueDto.IpAddress = string.Empty;
                optimizeQueueDto.UpdateTime = DateTime.Now;
                optimizeQueueDto.OptimizeStatus = OptimizeStatus.NotOptimize;
                optimizeQueueDto.UpdateStatus = L["ProductionScheduling::Import"];
                optimizeQueueDto.OptimizationEngine = "CR";
                optimizeQueueDto.OptimizationKind = "Solution";
                var optimizeQueueCreateDto = _objectMapper.Map<OptimizeQueueDto, OptimizeQueueCreateDto>(optimizeQueueDto);
                // Wait form from splashScreenManager1, closed on both the error and success paths.
                this.splashScreenManager1.ShowWaitForm();
                try
                {
                    // The queue entry is created first; only then is the plan set to Optimizing.
                    await _optimizeQueueAppService.CreateAsync(optimizeQueueCreateDto);
                    //更新方案状态为待优化中
                    taskList.SolutionStatus = SolutionStatusType.Optimizing;
                    var productionSolutionUpdateDto = _objectMapper.Map<ProductionSolutionViewModel, ProductionSolutionUpdateDto>(taskList);
                    await _productionSolutionAppService.UpdateAsync(taskList.Id, productionSolutionUpdateDto);
                }
                catch (Exception ex)
                {
                    this.splashScreenManager1.CloseWaitForm();
                    XtraMessageBox.Show(ex.Message);
                    return;
                }
                this.splashScreenManager1.CloseWaitForm();
                // The success message is shown before the grid reloads.
                XtraMessageBox.Show(L["ProductionScheduling::CreateOptimizeQueued"]);
                BindData();
            }
            else
            {
                // Reached when the defaults were missing from both lists or the dialog left a code
                // blank.
                XtraMessageBox.Show(L["ProductionScheduling::OptimizeParameteriIsnull"]);
            }
        }
        #endregion

        /// <summary>
        /// 拖拽修改方案生产日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void tileView1_ItemDrop_1(object sender, DevExpress.XtraGrid.Views.Tile.ItemDropEventArgs e)
        {
            //新分组状态

            string newgroupstatus = e.GroupColumnValue.ToString();
            // The dropped card, read from e.RowHandle.
            var taskList = tileView1.GetRow(e.RowHandle) as ProductionSolutionViewModel;

            // Batched cards snap back: reloading redraws the grid from the server without saving
            // anything.
            if (taskList.IsGenerateProductionBatch == true)
            {
                await BindData();
                return;
            }

            // Only plans still in Create status may move; other cards snap back the same way.
            if (taskList.SolutionStatus != SolutionStatusType.Create)
            {
                await BindData();
                return;
            }
            //原分区名称
            string prevgroupstatus = e.PrevGroupColumnValue.ToString();

            // Dropping within the same day changes nothing and makes no server call.
            if (!prevgroupstatus.Equals(newgroupstatus))
            {

                // The group text "yyyy-MM-dd" becomes midnight of that day; dropping onto the
                // backlog column sets the plan's date to the day before the first working day.
                taskList.GroupDate = newgroupstatus;
                taskList.SolutionProductionDate = DateTime.Parse(newgroupstatus);
                // Mapped before the placeholder edits, which do not touch this card.
                var productionSolutionUpdateDto = _objectMapper.Map<ProductionSolutionViewModel, ProductionSolutionUpdateDto>(taskList);
                // Groups the list edits so the view redraws once.
                tileView1.BeginDataUpdate();
                // GroupDate has already changed, so AddEmptyItem no longer counts the moved card
                // in its old group and adds a placeholder there if it is now empty.
                RemoveEmptyItem(newgroupstatus);
                AddEmptyItem(prevgroupstatus);
                tileView1.EndDataUpdate();
                // Saves the new date, then reloads so cards, placeholders and charts match the
                // server.
                await _productionSolutionAppService.UpdateAsync(taskList.Id, productionSolutionUpdateDto);
                await BindData();
            }
        }

        #region 生产计划柱状图表

        /// <summary>
        /// 得到栈式柱状图表得Data
        /// </summary>
        /// <param name="list"></param>
        /// <param name="operationDtos"></param>
        /// <param name="machineDtos"></param>
        /// <returns></returns>
        protected async Task<List<SchedulingCapacityViewModel>> GetStackedbarDataViewModels(List<ProductionSolutionCapacityStatisticViewModel> list, List<OperationDto> operationDtos, List<MachineDto> machineDtos)
        {
            //得到工序负荷
            List<SchedulingCapacityViewModel> viewModels = new List<SchedulingCapacityViewModel>();
            // Null or empty input gives an empty list, so a day with no data gets an empty chart.
            if (list is null || !list.Any())
            {
                return viewModels;
            }
            //求这列数据（这列数据显示产能图）共有多少个不同的工序数据以及其共有的绑定值
            foreach (var item in list)
            {
                //列表中的工序数据可以与工序表里的工序进行链接
                if (operationDtos.Any(d => d.OPCode == item.OPCode))
                {
                    // Sums PartArea per operation code, with OPName holding the code: rows (A,
                    // 10.5), (A, 4.5), (B, 3) give A 15 and B 3. Codes missing from operationDtos
                    // are dropped.
                    if (viewModels.Any(d => d.OPName == item.OPCode))
                    {
                        var viewmodel = viewModels.FirstOrDefault(v => v.OPName == item.OPCode);
                        viewmodel.PlanCapacitys = Convert.ToDouble(item.PartArea) + Convert.ToDouble(viewmodel.PlanCapacitys);
                    }
                    else
                    {
                        //如果视图层中不存在这个工序，则另创建一个新的工序对象，将其生产计划平方加入到视图层的生产计划平方中
                        SchedulingCapacityViewModel schedulingCapacityViewModel = new SchedulingCapacityViewModel();
                        // The first row for an operation creates its entry; later rows only add
                        // area.
                        schedulingCapacityViewModel.PlanCapacitys = Convert.ToDouble(item.PartArea);
                        schedulingCapacityViewModel.OPName = item.OPCode;
                        var op = operationDtos.FirstOrDefault(c => c.OPCode == item.OPCode);//返回工序列表中工序编码为此优化输入工序编码的工序对象
                        // The first machine bound to the operation supplies MachineCapacity; with
                        // no machine it keeps its default.
                        var machine = machineDtos.FirstOrDefault(c => c.OperationId == op.Id);//返回机器列表中工序编号为返回工序列表中工序编码为此优化输入工序编码的工序对象的编号值的机器对象
                        if (machine != null)
                        {
                            schedulingCapacityViewModel.MachineCapacity = Convert.ToDouble(machine.MachCapacity);
                        }
                        viewModels.Add(schedulingCapacityViewModel);
                    }
                }
            }

            // Entries come back in first-seen order of the operation codes.
            return viewModels;
        }

        /// <summary>
        /// 获取图表
        /// </summary>
        /// <param name="chartName"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        protected async Task<ChartControl> GetChartControl(string chartName, List<ProductionSolutionCapacityStatisticViewModel> list)
        {
            //产能图表格
            ChartControl spineChart = new ChartControl();
            //将图表格中的数据视为日历值
            DateTime chartdate = Convert.ToDateTime(chartName);
            // The chart's day at midnight, compared with the start editor below.
            chartdate = chartdate.Date;
            // Reads the editor that BindData filled in, so this relies on BindData having run
            // first.
            DateTime startDate = Convert.ToDateTime((barEditItemStartDate.EditValue));
            // Machines and operations are fetched again for every chart, so each charted day costs
            // two service calls.
            var result = await _machineAppService.GetListAsync(new GetMachinesInput { MaxResultCount = 999, });
            var operations = await _operationAppService.GetListAsync(new GetOperationsInput { MaxResultCount = 999, });
            var operationDtos = operations.Items.ToList();
            var machineDtos = result.Items.ToList();
            if (chartdate < startDate)
            {
                chartName = L["ProductionScheduling::SchedulingPlan:Incomplete"];//未完成
            }

            // Capacity rows are first reduced to one bar entry per operation.
            var chartDatas = await GetStackedbarDataViewModels(list, operationDtos, machineDtos);
            // Bar series built from SchedulingCapacityViewModel, with OPName as the argument of
            // each bar.
            await _createSeriesService.CreateSeries(spineChart, null, ViewType.Bar, chartDatas, typeof(SchedulingCapacityViewModel), "OPName", L);
            return spineChart;
        }

        //产能图表
        protected async Task<ChartControl> MakechartControl(string chartName, List<ProductionSolutionCapacityStatisticViewModel> list)
        {
            //产能图表格
            ChartControl spineChart = new ChartControl();
            //将图表格中的数据视为日历值
            DateTime chartdate = Convert.ToDateTime(chartName);
            // Same date handling as GetChartControl: chart day at midnight compared with the start
            // editor.
            chartdate = chartdate.Date;
            DateTime startDate = Convert.ToDateTime((barEditItemStartDate.EditValue));
            if (chartdate < startDate)
            {
                chartName = L["ProductionScheduling::SchedulingPlan:Incomplete"];//未完成
            }
            List<ChartDataModel> chartdatas = new List<ChartDataModel>();
            var result = await _machineAppService.GetListAsync(new GetMachinesInput { MaxResultCount = 999, });
            if (list != null)
            {
                // Groups by operation code and sums PartArea rounded to two places: 10.456 and 4.5
                // give 14.956, shown as 14.96.
                list.GroupBy(x => x.OPCode).ToList().ForEach((d) =>
                {
                    var item = new ChartDataModel();
                    item.Matname = d.Key;
                    item.AssemblyArea = Math.Round(Convert.ToDouble(d.ToList().Sum(x => x.PartArea)), 2);
                    chartdatas.Add(item);
                });
            }
            //两个工序math含义：operation工序表，可查工序表定义的工序可用能力；machine机器表，可查机器可用能力
            var operations = await _operationAppService.GetListAsync(new GetOperationsInput { MaxResultCount = 999, });
            var operationDtos = operations.Items.ToList();
            var machineDtos = result.Items.ToList();
            // Rows with a blank operation code get no bar.
            chartdatas = chartdatas.Where(c => !string.IsNullOrWhiteSpace(c.Matname)).ToList();

            foreach (var chartdataItem in chartdatas)
            {
                // An operation code missing from the operation list leaves Cnt at its default.
                var op = operationDtos.FirstOrDefault(c => c.OPCode == chartdataItem.Matname);
                if (op is not null)
                {
                    //machine类里不能使用operation标量，machine可以使用id引用Operation(对象)
                    //显然，机器表中每一台机器对应某一个工序
                    var machine = machineDtos.FirstOrDefault(c => c.OperationId == op.Id);
                    if (machine is null)
                    {
                        // An operation with no machine shows a capacity of 0.
                        chartdataItem.Cnt = 0;
                    }
                    else
                    {
                        // Machine capacity is converted to a whole number for the capacity series.
                        chartdataItem.Cnt = Convert.ToInt32(machine.MachCapacity);
                    }
                }
            }
            // Clears any existing series before the two new ones are added.
            spineChart.Series.Clear();//首先将表格内的信息全部清除
            //添加生产计划series
            Series s1 = new Series(L["ProductionScheduling::SchedulingPlan:Plan"], ViewType.StackedBar);
            s1.DataSource = chartdatas;
            s1.ArgumentDataMember = "Matname";
            s1.ValueDataMembers.AddRange(new string[] { "AssemblyArea" });
            s1.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            s1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

            //添加工序能力series
            Series s2 = new Series(L["ProductionScheduling::SchedulingPlan:Capacity"], ViewType.StackedBar);
            s2.DataSource = chartdatas;
            s2.ArgumentDataMember = "Matname";
            s2.ValueDataMembers.AddRange(new string[] { "Cnt" });
            s2.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            s2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

            spineChart.Series.Add(s1);
            spineChart.Series.Add(s2);
            //设置图表标题格式
            ChartTitle chartTitle = new ChartTitle();
            chartTitle.Font = new Font("微软雅黑", 8, FontStyle.Bold);
            // The title is either the chart's date or the not-finished label chosen above.
            chartTitle.Text = chartName;//时间
            //添加图表标题
            spineChart.Titles.Add(chartTitle);
            //不显示y
            (spineChart.Diagram as XYDiagram).AxisY.Label.Visible = false;
            // AutoLayout is off; the Y-axis labels are hidden just above.
            spineChart.AutoLayout = false;
            //加载ChartData
            spineChart.RefreshData();

            return spineChart;
        }

        #endregion

        #region 表格显示

        /// <summary>
        /// Group headers before the first working day of the loaded range are the backlog group,
        /// which holds the day before that working day, so they show the "not finished" label
        /// instead of a date.
        /// </summary>
        private async void tileView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // GroupDate values are "yyyy-MM-dd" text, so they are converted back to a date for the
            // comparison.
            if (e.Column.FieldName == "GroupDate")
            {
                DateTime starttime = _firstWorkDate;
                if (Convert.ToDateTime(e.Value).Date < starttime)
                {
                    e.DisplayText = L["ProductionScheduling::NoFinishProductionSolution"];
                }

            }

            if (e.Column.FieldName == "SolutionStatus")
            {
                // A null status keeps the default text.
                if (e.Value is null)
                {
                    return;
                }
                // The enum value is joined as its name: Create gives
                // "ProductionScheduling::Enum:SolutionStatusType:Create".
                e.DisplayText = L["ProductionScheduling::Enum:SolutionStatusType:" + e.Value];

            }

        }

        #endregion


        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnReload_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The button is disabled while loading so a second click cannot start a parallel load;
            // it is enabled again on both paths.
            try
            {
                btnReload.Enabled = false;
                await BindData();
                btnReload.Enabled = true;
            }
            catch 
            {
                btnReload.Enabled = true;
            }
        }


        private async void gridControl_DoubleClick(object sender, EventArgs e)
        {
            // Marks the double-click handled only when the argument is HandledEventArgs; otherwise
            // it does nothing.
            var handledArgs = e as HandledEventArgs;
            if (handledArgs != null)
            {
                handledArgs.Handled = true;
            }
        }


        private async void tileView1_CustomItemTemplate(object sender, TileViewCustomItemTemplateEventArgs e)
        {
        }

        /// <summary>
        /// The first data load happens here, once the control is loaded, not in the constructor.
        /// </summary>
        private async void SchedulingPlanView_Load(object sender, EventArgs e)
        {
            await BindData();
        }

        /// <summary>
        /// Releases the designer components, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The top split panel holds the ribbon and the card grid, and the
        /// bottom panel holds the collapsed chart panel. The tile view runs in kanban mode, grouped
        /// by GroupDate in ascending order, with label elements in tile column 0 and values in
        /// column 1. It also connects every event handler the card logic depends on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulingPlanView));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition7 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement11 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement12 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement13 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement14 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement15 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement16 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement17 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.colSolutionNo = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTotalOrderPartArea = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTotalOrderNum = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colColorName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.SolutionStatus = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colOptimizeStatus = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIsGenerateProductionBatch = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colSolutionConfigName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colSolutionProductionDate = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.WaitForm8), true, true, typeof(System.Windows.Forms.UserControl));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemStartDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItemEndDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnshowcapacity = new DevExpress.XtraBars.BarButtonItem();
            this.lookupSolutionCode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Factory = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemGridLookUpEdit_factory = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit2View_factory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemLookUpEdit_Factory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colGroupDate = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit_factory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View_factory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Factory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // colSolutionNo
            // 
            this.colSolutionNo.Caption = "SolutionNo";
            this.colSolutionNo.FieldName = "SolutionNo";
            this.colSolutionNo.Name = "colSolutionNo";
            this.colSolutionNo.Visible = true;
            this.colSolutionNo.VisibleIndex = 4;
            // 
            // colTotalOrderPartArea
            // 
            this.colTotalOrderPartArea.Caption = "TotalOrderArea";
            this.colTotalOrderPartArea.FieldName = "TotalOrderPartArea";
            this.colTotalOrderPartArea.Name = "colTotalOrderPartArea";
            this.colTotalOrderPartArea.Visible = true;
            this.colTotalOrderPartArea.VisibleIndex = 1;
            // 
            // colTotalOrderNum
            // 
            this.colTotalOrderNum.Caption = "TotalOrderCnt";
            this.colTotalOrderNum.FieldName = "TotalOrderNum";
            this.colTotalOrderNum.Name = "colTotalOrderNum";
            this.colTotalOrderNum.Visible = true;
            this.colTotalOrderNum.VisibleIndex = 3;
            // 
            // colColorName
            // 
            this.colColorName.Caption = "ColorName";
            this.colColorName.FieldName = "ColorName";
            this.colColorName.Name = "colColorName";
            this.colColorName.Visible = true;
            this.colColorName.VisibleIndex = 5;
            // 
            // SolutionStatus
            // 
            this.SolutionStatus.Caption = "SolutionStatus";
            this.SolutionStatus.FieldName = "SolutionStatus";
            this.SolutionStatus.Name = "SolutionStatus";
            this.SolutionStatus.Visible = true;
            this.SolutionStatus.VisibleIndex = 6;
            // 
            // colOptimizeStatus
            // 
            this.colOptimizeStatus.Caption = "OptimizeStatus";
            this.colOptimizeStatus.FieldName = "OptimizeStatus";
            this.colOptimizeStatus.Name = "colOptimizeStatus";
            this.colOptimizeStatus.Visible = true;
            this.colOptimizeStatus.VisibleIndex = 7;
            // 
            // colIsGenerateProductionBatch
            // 
            this.colIsGenerateProductionBatch.Caption = "IsGenerateProductionBatch";
            this.colIsGenerateProductionBatch.FieldName = "IsGenerateProductionBatch";
            this.colIsGenerateProductionBatch.Name = "colIsGenerateProductionBatch";
            this.colIsGenerateProductionBatch.Visible = true;
            this.colIsGenerateProductionBatch.VisibleIndex = 8;
            // 
            // colSolutionConfigName
            // 
            this.colSolutionConfigName.Caption = "SolutionConfigName";
            this.colSolutionConfigName.FieldName = "SolutionConfigName";
            this.colSolutionConfigName.Name = "colSolutionConfigName";
            this.colSolutionConfigName.Visible = true;
            this.colSolutionConfigName.VisibleIndex = 9;
            // 
            // colSolutionProductionDate
            // 
            this.colSolutionProductionDate.Caption = "SolutionProductionDate";
            this.colSolutionProductionDate.FieldName = "SolutionProductionDate";
            this.colSolutionProductionDate.Name = "colSolutionProductionDate";
            this.colSolutionProductionDate.Visible = true;
            this.colSolutionProductionDate.VisibleIndex = 2;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dataLayoutControl1);
            this.splitContainer1.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(1252, 779);
            this.splitContainer1.SplitterDistance = 434;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ribbonControl1);
            this.dataLayoutControl1.Controls.Add(this.gridControl);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 154, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1252, 779);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnReload,
            this.btnConfig,
            this.barEditItemStartDate,
            this.barEditItemEndDate,
            this.btnshowcapacity,
            this.lookupSolutionCode,
            this.Factory});
            this.ribbonControl1.Location = new System.Drawing.Point(2, 2);
            this.ribbonControl1.MaxItemId = 9;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemLookUpEdit_Factory,
            this.repositoryItemGridLookUpEdit_factory});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(1248, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reolad";
            this.btnReload.Id = 1;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick_1);
            // 
            // btnConfig
            // 
            this.btnConfig.Caption = "Layout";
            this.btnConfig.Id = 2;
            this.btnConfig.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfig.ImageOptions.Image")));
            this.btnConfig.Name = "btnConfig";
            // 
            // barEditItemStartDate
            // 
            this.barEditItemStartDate.Edit = this.repositoryItemDateEdit1;
            this.barEditItemStartDate.EditWidth = 170;
            this.barEditItemStartDate.Id = 3;
            this.barEditItemStartDate.Name = "barEditItemStartDate";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // barEditItemEndDate
            // 
            this.barEditItemEndDate.Edit = this.repositoryItemDateEdit2;
            this.barEditItemEndDate.EditWidth = 170;
            this.barEditItemEndDate.Id = 4;
            this.barEditItemEndDate.Name = "barEditItemEndDate";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // btnshowcapacity
            // 
            this.btnshowcapacity.Caption = "btnShowcapacity";
            this.btnshowcapacity.Id = 5;
            this.btnshowcapacity.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnshowcapacity.ImageOptions.Image")));
            this.btnshowcapacity.Name = "btnshowcapacity";
            this.btnshowcapacity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // lookupSolutionCode
            // 
            this.lookupSolutionCode.Edit = this.repositoryItemGridLookUpEdit1;
            this.lookupSolutionCode.EditWidth = 120;
            this.lookupSolutionCode.Id = 6;
            this.lookupSolutionCode.Name = "lookupSolutionCode";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "SolutionConfigCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "SolutionConfigName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // Factory
            // 
            this.Factory.Edit = this.repositoryItemGridLookUpEdit_factory;
            this.Factory.EditWidth = 120;
            this.Factory.Id = 8;
            this.Factory.Name = "Factory";
            // 
            // repositoryItemGridLookUpEdit_factory
            // 
            this.repositoryItemGridLookUpEdit_factory.AutoHeight = false;
            this.repositoryItemGridLookUpEdit_factory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit_factory.Name = "repositoryItemGridLookUpEdit_factory";
            this.repositoryItemGridLookUpEdit_factory.PopupView = this.repositoryItemGridLookUpEdit2View_factory;
            // 
            // repositoryItemGridLookUpEdit2View_factory
            // 
            this.repositoryItemGridLookUpEdit2View_factory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.repositoryItemGridLookUpEdit2View_factory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit2View_factory.Name = "repositoryItemGridLookUpEdit2View_factory";
            this.repositoryItemGridLookUpEdit2View_factory.OptionsBehavior.ReadOnly = true;
            this.repositoryItemGridLookUpEdit2View_factory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit2View_factory.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridLookUpEdit2View_factory.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "Id";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "FCode";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "FName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6,
            this.ribbonPageGroup1,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItemStartDate);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItemEndDate);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.lookupSolutionCode);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.Factory);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnshowcapacity);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // repositoryItemLookUpEdit_Factory
            // 
            this.repositoryItemLookUpEdit_Factory.AutoHeight = false;
            this.repositoryItemLookUpEdit_Factory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Factory.Name = "repositoryItemLookUpEdit_Factory";
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(2, 49);
            this.gridControl.MainView = this.tileView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1248, 728);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // tileView1
            // 
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupDate,
            this.colSolutionNo,
            this.colSolutionProductionDate,
            this.colTotalOrderPartArea,
            this.colTotalOrderNum,
            this.colColorName,
            this.SolutionStatus,
            this.colOptimizeStatus,
            this.colIsGenerateProductionBatch,
            this.colSolutionConfigName});
            this.tileView1.ColumnSet.GroupColumn = this.colGroupDate;
            this.tileView1.GridControl = this.gridControl;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsDragDrop.AllowDrag = true;
            this.tileView1.OptionsEditForm.ActionOnModifiedRowChange = DevExpress.XtraGrid.Views.Grid.EditFormModifiedAction.Nothing;
            this.tileView1.OptionsEditForm.PopupEditFormWidth = 500;
            this.tileView1.OptionsEditForm.ShowUpdateCancelPanel = DevExpress.Utils.DefaultBoolean.False;
            this.tileView1.OptionsFind.AllowFindPanel = false;
            this.tileView1.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.tileView1.OptionsList.DrawItemSeparators = DevExpress.XtraGrid.Views.Tile.DrawItemSeparatorsMode.None;
            this.tileView1.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView1.OptionsTiles.IndentBetweenGroups = 16;
            this.tileView1.OptionsTiles.IndentBetweenItems = 5;
            this.tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(13);
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(246, 165);
            this.tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(12);
            this.tileView1.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileView1.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            tableColumnDefinition1.Length.Value = 79D;
            tableColumnDefinition2.Length.Value = 141D;
            this.tileView1.TileColumns.Add(tableColumnDefinition1);
            this.tileView1.TileColumns.Add(tableColumnDefinition2);
            tableRowDefinition1.Length.Value = 20D;
            tableRowDefinition2.Length.Value = 20D;
            tableRowDefinition3.Length.Value = 20D;
            tableRowDefinition4.Length.Value = 20D;
            tableRowDefinition5.Length.Value = 20D;
            tableRowDefinition6.Length.Value = 20D;
            tableRowDefinition7.Length.Value = 20D;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            this.tileView1.TileRows.Add(tableRowDefinition3);
            this.tileView1.TileRows.Add(tableRowDefinition4);
            this.tileView1.TileRows.Add(tableRowDefinition5);
            this.tileView1.TileRows.Add(tableRowDefinition6);
            this.tileView1.TileRows.Add(tableRowDefinition7);
            tileViewItemElement1.Column = this.colSolutionNo;
            tileViewItemElement1.ColumnIndex = 1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "colSolutionNo";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.colTotalOrderPartArea;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 2;
            tileViewItemElement2.Text = "colTotalOrderPartArea";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.Column = this.colTotalOrderNum;
            tileViewItemElement3.ColumnIndex = 1;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.Text = "colTotalOrderNum";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            tileViewItemElement4.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement4.Column = this.colColorName;
            tileViewItemElement4.RowIndex = 1;
            tileViewItemElement4.StretchVertical = true;
            tileViewItemElement4.Text = "colColorName";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.TextLocation = new System.Drawing.Point(-12, 0);
            tileViewItemElement4.TextVisible = false;
            tileViewItemElement4.Width = 10;
            tileViewItemElement5.Appearance.Hovered.BorderColor = System.Drawing.Color.Black;
            tileViewItemElement5.Appearance.Hovered.Options.UseBorderColor = true;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageBorderColor = System.Drawing.Color.White;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.Name = "SolutionNoplan";
            tileViewItemElement5.Text = "SolutionNoplan";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement6.Name = "TotalOrderNumplan";
            tileViewItemElement6.RowIndex = 1;
            tileViewItemElement6.Text = "TotalOrderNumplan";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement7.Name = "TotalOrderPartAreaplan";
            tileViewItemElement7.RowIndex = 2;
            tileViewItemElement7.Text = "TotalOrderPartAreaplan";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement8.Name = "SolutionConfigPlan";
            tileViewItemElement8.RowIndex = 3;
            tileViewItemElement8.Text = "SolutionConfigPlan";
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileViewItemElement9.ColumnIndex = 1;
            tileViewItemElement9.Height = 100;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement9.MaxWidth = 200;
            tileViewItemElement9.Name = "newcard";
            tileViewItemElement9.RowIndex = 1;
            tileViewItemElement9.Text = "element1";
            tileViewItemElement9.TextLocation = new System.Drawing.Point(-20, 10);
            tileViewItemElement9.TextVisible = false;
            tileViewItemElement9.Width = 100;
            tileViewItemElement9.ZIndex = 99;
            tileViewItemElement10.Column = this.SolutionStatus;
            tileViewItemElement10.ColumnIndex = 1;
            tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement10.RowIndex = 4;
            tileViewItemElement10.Text = "SolutionStatus";
            tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement11.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement11.Name = "SolutionStatusplan";
            tileViewItemElement11.RowIndex = 4;
            tileViewItemElement11.Text = "SolutionStatusplan";
            tileViewItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileViewItemElement12.Column = this.colOptimizeStatus;
            tileViewItemElement12.ColumnIndex = 1;
            tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement12.RowIndex = 5;
            tileViewItemElement12.Text = "colOptimizeStatus";
            tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement13.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement13.Name = "OptimizeStatusplan";
            tileViewItemElement13.RowIndex = 5;
            tileViewItemElement13.Text = "OptimizeStatusplan";
            tileViewItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileViewItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement14.Name = "IsGenerateProductionBatchplan";
            tileViewItemElement14.RowIndex = 6;
            tileViewItemElement14.Text = "IsGenerateProductionBatchplan";
            tileViewItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileViewItemElement15.Column = this.colIsGenerateProductionBatch;
            tileViewItemElement15.ColumnIndex = 1;
            tileViewItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement15.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement15.RowIndex = 6;
            tileViewItemElement15.Text = "colIsGenerateProductionBatch";
            tileViewItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement16.Column = this.colSolutionConfigName;
            tileViewItemElement16.ColumnIndex = 1;
            tileViewItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement16.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement16.RowIndex = 3;
            tileViewItemElement16.Text = "colSolutionConfigName";
            tileViewItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement17.Column = this.colSolutionProductionDate;
            tileViewItemElement17.ColumnIndex = 1;
            tileViewItemElement17.RowIndex = 3;
            tileViewItemElement17.Text = "colSolutionProductionDate";
            tileViewItemElement17.TextVisible = false;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            this.tileView1.TileTemplate.Add(tileViewItemElement3);
            this.tileView1.TileTemplate.Add(tileViewItemElement4);
            this.tileView1.TileTemplate.Add(tileViewItemElement5);
            this.tileView1.TileTemplate.Add(tileViewItemElement6);
            this.tileView1.TileTemplate.Add(tileViewItemElement7);
            this.tileView1.TileTemplate.Add(tileViewItemElement8);
            this.tileView1.TileTemplate.Add(tileViewItemElement9);
            this.tileView1.TileTemplate.Add(tileViewItemElement10);
            this.tileView1.TileTemplate.Add(tileViewItemElement11);
            this.tileView1.TileTemplate.Add(tileViewItemElement12);
            this.tileView1.TileTemplate.Add(tileViewItemElement13);
            this.tileView1.TileTemplate.Add(tileViewItemElement14);
            this.tileView1.TileTemplate.Add(tileViewItemElement15);
            this.tileView1.TileTemplate.Add(tileViewItemElement16);
            this.tileView1.TileTemplate.Add(tileViewItemElement17);
            this.tileView1.BeforeItemDrag += new DevExpress.XtraGrid.Views.Tile.TileViewBeforeItemDragEventHandler(this.tileView1_BeforeItemDrag);
            this.tileView1.ItemDrop += new DevExpress.XtraGrid.Views.Tile.TileViewItemDropEventHandler(this.tileView1_ItemDrop_1);
            this.tileView1.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView1_ItemClick);
            this.tileView1.ItemRightClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView1_ItemRightClick);
            this.tileView1.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.TileView1_ItemCustomize);
            this.tileView1.CustomItemTemplate += new DevExpress.XtraGrid.Views.Tile.TileViewCustomItemTemplateEventHandler(this.tileView1_CustomItemTemplate);
            this.tileView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.tileView1_CustomColumnDisplayText);
            // 
            // colGroupDate
            // 
            this.colGroupDate.Caption = "GroupDate";
            this.colGroupDate.DisplayFormat.FormatString = "\"yyyy-MM-dd\"";
            this.colGroupDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGroupDate.FieldName = "GroupDate";
            this.colGroupDate.GroupFormat.FormatString = "yyyy-MM-dd";
            this.colGroupDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGroupDate.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.colGroupDate.Name = "colGroupDate";
            this.colGroupDate.Visible = true;
            this.colGroupDate.VisibleIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1252, 779);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1252, 732);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ribbonControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1252, 47);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(150, 46);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // SchedulingPlanView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainer1);
            this.Name = "SchedulingPlanView";
            this.Size = new System.Drawing.Size(1252, 779);
            this.Load += new System.EventHandler(this.SchedulingPlanView_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            this.dataLayoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit_factory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View_factory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Factory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #region 实体

        /// <summary>
        /// Wrapper for the card list bound to the grid; a BindingList is used so Add and Remove
        /// during drag-and-drop reach the view.
        /// </summary>
        public class TaskList
        {
            /// <summary>
            /// Replaced with a new BindingList on each BindData call.
            /// </summary>
            public BindingList<ProductionSolutionViewModel> List { get; set; }
        }

        #endregion
    }
}
