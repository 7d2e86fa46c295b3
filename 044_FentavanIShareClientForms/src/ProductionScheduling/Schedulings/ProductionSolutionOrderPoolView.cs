/*
 * Shows orders from a report-driven data source in a multi-select grid and runs scheduling actions
 * on the checked rows. The constructor stores the injected services and starts InitData, which
 * sets up the ribbon, loads the scheduling settings and routing connector, then calls Reload.
 * Reload rebuilds the factory lookup, fetches report rows filtered by the chosen factory, turns
 * them into a DataTable, records the numeric columns in gView and binds the grid. Each action
 * handler re-reads the settings, pulls key values from the selected DataRowViews, calls a service
 * or opens a dialog, then reloads. Selection changes total the numeric columns into the grid
 * footer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Core.Localizations;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Drawing;
using Newtonsoft.Json;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.Orders;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using DevExpress.XtraSplashScreen;
using System.Data;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.Reports;
using Fentavan.Report.StimulsoftReports.Dto;
using Volo.Abp;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.Factorys;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 已经接单的在生产方案订单排产+订单池统一使用的页面
    /// </summary>
    public partial class ProductionSolutionOrderPoolView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {

        /// <summary>
        /// The dialogs come from the constructor and are reused for every click, so handlers set
        /// their public members (such as _models or OrderId) right before each ShowDialog.
        /// </summary>
        private OrdersPoolProductionSolutionProductDateDialog _ordersPoolProductionSolutionProductDateDialog;
        private OrdersPoolProductionSolutionDialog _ordersPoolProductionSolutionDialog;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IOrderAppService _orderAppService;
        private readonly IProductionSolutionOrderAppService _productionSolutionOrderAppService;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Reused for every create: its bindingSource1 gets a fresh SolutionNumViewModel before
        /// each ShowDialog, and the edited model is read back from that same binding source.
        /// </summary>
        private readonly ProductionDialog _productionDialog;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly IRuleEngineAppService _ruleEngineAppService;
        /// <summary>
        /// Connector from the rule engine's "Routing" entry, or "_" when none is configured; set
        /// once in InitData and sent to the server when a production solution is created.
        /// </summary>
        private string _routingSplit;
        /// <summary>
        /// First set in InitData, then fetched again at the start of every action handler, so each
        /// click works with the settings as they are at that moment.
        /// </summary>
        private ProductionSchedulingSettingDto _productionSchedulingSettingDto;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        private OrderRejectDialog _orderRejectDialog;
        private OrderPoolRejectDialog _orderPoolRejectDialog;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        public ProductionSolutionOrderPoolView
        (
            IStimulsoftReportAppService stimulsoftReportAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ILocalizationConfiguration l,
            ProductionDialog productionDialog,
            IOrderItemDetailAppService orderItemDetailAppService,
            ICodeRuleAppService codeRuleAppService,
            IProductionSolutionOrderAppService productionSolutionOrderAppService,
            IRuleEngineAppService ruleEngineAppService,
            IProductionSchedulingSettingAppService productionSchedulingSettingAppService,
            OrderRejectDialog orderRejectDialog,
            IOrderAppService orderAppService,
            IObjectMapper objectMapper,
            OrderPoolRejectDialog orderPoolRejectDialog,
            IFactoryAppService factoryAppService, IAddDynamicButtonService addDynamicButtonService, OrdersPoolProductionSolutionDialog ordersPoolProductionSolutionDialog, OrdersPoolProductionSolutionProductDateDialog ordersPoolProductionSolutionProductDateDialog)
        {
            _ordersPoolProductionSolutionProductDateDialog = ordersPoolProductionSolutionProductDateDialog;
            _ordersPoolProductionSolutionDialog = ordersPoolProductionSolutionDialog;
            _addDynamicButtonService = addDynamicButtonService;
            _factoryAppService = factoryAppService;
            _orderPoolRejectDialog = orderPoolRejectDialog;
            _objectMapper = objectMapper;
            _orderAppService = orderAppService;
            _orderRejectDialog = orderRejectDialog;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _ruleEngineAppService = ruleEngineAppService;
            _productionSolutionOrderAppService = productionSolutionOrderAppService;
            _codeRuleAppService = codeRuleAppService;
            _orderItemDetailAppService = orderItemDetailAppService;
            this._productionDialog = productionDialog;
            this.L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            // InitializeComponent has to run before InitData because InitData writes captions,
            // visibility and prompts onto the designer-created bar items and editors.
            InitializeComponent();
            // The returned Task is not awaited, so the constructor returns once InitData reaches
            // its first await; the rest, including the first Reload, completes later.
            this.InitData();
        }

        /// <summary>
        /// Each action button is shown only when its policy name is granted and is otherwise set to
        /// BarItemVisibility.Never. After the fixed buttons, customized buttons are added to both
        /// ribbon pages, then settings and the routing connector are loaded, and Reload comes last
        /// so the grid fills after the ribbon is ready.
        /// </summary>
        private async Task InitData()
        {
            this.BtnReject.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.ProductionSolutionOrderPool.Reject") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barReload.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.ProductionSolutionOrderPool.Reload") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCreate.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.ProductionSolutionOrderPool.CreateProductionSolution") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCreate.Caption = L["ProductionScheduling::CreateProductionSolution"];
            this.barReload.Caption = L["iShare::Permission:Reload"];
            this.btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            this.btnConfig.Caption = L["iShare::Permission:Layout"];
            this.BtnReject.Caption = L["iShare::Permission:Reject"];
            this.barSubItemLayout.Caption = L["iShare::CustomizeLayout"];
            // The three edit buttons below all pass the same Edit key here; their captions are set
            // separately afterwards.
            this.btnCreate.InitImageAndLanguage("ProductionScheduling::CreateProductionSolution", L);
            this.barReload.InitImageAndLanguage("iShare::Permission:Search", L);
            this.btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            this.btnConfig.InitImageAndLanguage("iShare::Permission:Layout", L);
            this.BtnReject.InitImageAndLanguage("iShare::Permission:Reject", L);
            this.barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            this.barEditPlanStartDate.InitImageAndLanguage("iShare::Permission:Edit", L);
            this.barEditPlan.InitImageAndLanguage("iShare::Permission:Edit", L);
            this.barEditIsUrgent.InitImageAndLanguage("iShare::Permission:Edit", L);
            this.barEditPlanStartDate.Caption = L["ProductionScheduling::Permission:EditPlanStartDate"];
            this.barEditPlan.Caption = L["ProductionScheduling::Permission:EditPlan"];
            this.barEditIsUrgent.Caption = L["ProductionScheduling::Permission:EditIsUrgent"];
            this.barEditPlanStartDate.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.ProductionSolutionOrderPool.EditPlanStartDate") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditPlan.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.ProductionSolutionOrderPool.EditPlan") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditIsUrgent.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.ProductionSolutionOrderPool.EditIsUrgent") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            //lookupedit
            this.repositoryItemGridLookUpEdit_Factory.NullValuePrompt = L["SplitOrder::Factory"];

            // Customized buttons go onto both the action page (ribbonPage1) and the factory filter
            // page (ribbonPage2).
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage2);
            _productionSchedulingSettingDto = await _productionSchedulingSettingAppService.GetAsync();
            // Loaded before the first Reload so btnCreate_ItemClick has a connector once
            // initialization has finished.
            _routingSplit =await InitRoutingSplitAsync();
            await this.Reload();
        }

        /// <summary>
        /// Fills the factory dropdown on the filter ribbon with up to 999 factories requested with
        /// IsDefault set, mapped to view models. A blank entry with Guid.Empty is appended so the
        /// user can go back to no factory; Reload turns that Guid into no filter. With ValueMember
        /// "Id", barFactory.EditValue holds the chosen factory Id, and FName is the text shown.
        /// </summary>
        private async Task BindLookUpFactoryData()
        {
            var factorys = await _factoryAppService.GetListAsync(new GetFactorysInput() { MaxResultCount = 999, IsDefault = true });
            var factoyDtos = _objectMapper.Map<IReadOnlyList<FactoryDto>, IReadOnlyList<FactoryViewModel>>(factorys.Items).ToList();
            factoyDtos.Add(new FactoryViewModel() { Id = Guid.Empty, FName = "" });
            // Reload calls this every time, so the list is rebound on each refresh while
            // barFactory keeps its EditValue.
            this.repositoryItemGridLookUpEdit_Factory.DataSource = factoyDtos;
            this.repositoryItemGridLookUpEdit_Factory.DisplayMember = "FName";
            this.repositoryItemGridLookUpEdit_Factory.ValueMember = "Id";
        }

       

        /// <summary>
        /// Reads rule engine entries for key "Routing". When the result has items, the Connector of
        /// the first item whose Key equals "Routing" is returned; when it is null or empty, "_" is
        /// returned. Example: one entry {Key "Routing", Connector "-"} gives "-"; no entries give
        /// "_".
        /// </summary>
        private async Task<string> InitRoutingSplitAsync()
        {
            var routingSplits =await _ruleEngineAppService.GetListAsync(new GetRuleEngineInput() { Key="Routing"});
            string routingSplit = string.Empty;
            if (routingSplits != null&&routingSplits.Items.ToList().Any())
            {
                routingSplit =routingSplits.Items.ToList().Where(c=>c.Key== "Routing").FirstOrDefault().Connector;
            }
            else
            {
                routingSplit = "_";
            }
            return routingSplit;
        }

        // 加载订单数据
        private async Task Reload()
        {
            // Grid and gView are cleared first, so if Reload returns early because no report is
            // configured, the grid stays empty and no column is treated as numeric.
            gridControl1.DataSource = null;
            gView.Clear();
            //绑定工厂数据
            await BindLookUpFactoryData();
            // Looks up report definitions of the order pool setting type; only the first one found
            // is used below.
            var dataSourcesDto = await _stimulsoftReportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput() { ReportSettingType=ReportSettingType.生产方案排产订单池});
            if (dataSourcesDto == null ||!dataSourcesDto.Items.Any())
            {
                return;
            }
            // EditValue is the selected factory Id. Text that is not a Guid makes Guid.Parse throw
            // FormatException. Guid.Empty is the blank entry added in BindLookUpFactoryData, so it
            // is turned back into null, meaning all factories.
            Guid? factoryId = null;
            if (this.barFactory.EditValue != null)
            {
                string _factoryId = this.barFactory.EditValue.ToString();
                if (!string.IsNullOrWhiteSpace(_factoryId))
                {
                    factoryId = Guid.Parse(_factoryId);
                    if(factoryId==Guid.Empty)
                    {
                        factoryId = null;
                    }
                }
            }
            //过滤条件
            List<NameValue<Guid>> nameValues_Factory = new List<NameValue<Guid>>();
            // Only a real factory Id becomes a filter entry, under the name FactoryId; otherwise
            // the list stays empty.
            if (factoryId != null && factoryId.HasValue)
            {
                nameValues_Factory.Add(new NameValue<Guid>("FactoryId", factoryId.Value));
            }
            //过滤条件end
            var receiver = dataSourcesDto.Items.ToList().FirstOrDefault();
            // The first data source of the report supplies the column metadata, and its Key,
            // parsed as a Guid, is the report SQL id used to fetch the rows.
            var dataSources = await _stimulsoftReportAppService.GetDataSourcesAsync(receiver.Id);
            var dataSource = dataSources.FirstOrDefault();
            string filter = string.Empty;
            // With no factory chosen the filter stays empty and GetDataSource is called without
            // one (filter null) rather than with an empty string; otherwise the pair list is
            // serialized by Newtonsoft into a JSON array.
            if (nameValues_Factory != null && nameValues_Factory.Any())
            {
                filter = JsonConvert.SerializeObject(nameValues_Factory);
            }
            PagedResultReportViewerValuesDto reportViewerValuesDto = null;
            if (!string.IsNullOrWhiteSpace(filter))
            {
                reportViewerValuesDto = await this.GetDataSource(Guid.Parse(dataSource.Key), filter);
            }
            else
            {
                reportViewerValuesDto = await this.GetDataSource(Guid.Parse(dataSource.Key));
            }
            // Items is a list of rows, each a list of string values in source column order, which
            // DataSourceToDataTable copies by position.
            var dataTable = await DataSourceToDataTable(dataSource, reportViewerValuesDto.Items);
            if (dataTable != null && dataTable.Columns != null && dataTable.Columns.Count > 0)
            {
                foreach (DataColumn col in dataTable.Columns)
                {
                    // NameInSource is used here as the column's .NET type name. The match is by
                    // position, as DataSourceToDataTable adds one column per source column in order.
                    string fileType = dataSource.ReportDataSourceColumns.ElementAtOrDefault(col.Ordinal)?.NameInSource;
                    // Only these four type names count as numeric; a column of any other type, for
                    // example System.Int64, gets no footer total.
                    if (fileType == "System.Int32" || fileType == "System.Decimal" || fileType == "System.Double" || fileType == "System.Single")
                    {
                        // gView must be complete before the table is bound below, because
                        // gridView1_DataSourceChanged reads it at that moment.
                        gView.Add(col.ColumnName);
                    }
                }
            }
            // Binding raises gridView1_DataSourceChanged, which gives the columns just listed in
            // gView their footer summary item.
            this.gridControl1.DataSource = dataTable;
            this.gridView1.LoadLayoutString(string.Empty);
        }

        /// <summary>
        /// Builds an untyped DataTable: one column per entry of ReportDataSourceColumns in order,
        /// named by the FieldName of the Field whose FieldValue equals the column's Name, or by the
        /// Name itself when none matches. Example: columns [a, b] with a Field {FieldValue a,
        /// FieldName OrderId} give columns OrderId and b, and a row ["1","x"] becomes OrderId=1,
        /// b=x. Two columns ending up with the same name make Columns.Add throw
        /// DuplicateNameException.
        /// </summary>
        private async Task<DataTable> DataSourceToDataTable(ReportDataSourcesDto data, List<List<string>> dataSources)
        {
            DataTable dataTable = new DataTable();
            foreach (var item in data.ReportDataSourceColumns)
            {
                var data1 = data.Fields.Where(x => x.FieldValue == item.Name).FirstOrDefault();
                if (data1 != null)
                {
                    dataTable.Columns.Add(data1.FieldName);
                }
                else
                {
                    dataTable.Columns.Add(item.Name);
                }
            }
            // A source row shorter than the column list leaves its last cells DBNull; a longer one
            // makes dr[j] throw IndexOutOfRangeException.
            for (int i = 0; i < dataSources.Count; i++)
            {
                DataRow dr = dataTable.NewRow();//NewRow()方法可以创建与当前表具有相同架构的新DataRow表行对象   
                for (int j = 0; j < dataSources[i].Count(); j++)
                {
                    dr[j] = dataSources[i][j];
                }
                dataTable.Rows.Add(dr);
            }
            return dataTable;
        }

        /// <summary>
        /// 报表取数
        /// </summary>
        private async Task<PagedResultReportViewerValuesDto> GetDataSource(Guid reportSqlId, string filter = null)
        {
            var reportViewers = await _stimulsoftReportAppService.GetReportViewerValuesAsync(new GetReportViewerInput
            {
                ReportSqlId = reportSqlId,
                FilterField = filter
            });
            if (reportViewers == null)
            {
                return null;
            }
            else
            {
                return reportViewers;
            }
        }

        /// <summary>
        /// Creates a production solution from the checked rows. Settings name the grid column
        /// holding the order id and, in SolutionConfigCode mode, the column holding the config
        /// code; a missing setting, column or value throws, and the catch shows the message. The
        /// user confirms a generated solution number in _productionDialog, the server call
        /// CreateCustomProductionSolutionAsync does the work, and the grid is reloaded afterwards,
        /// also after errors.
        /// </summary>
        private async void btnCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Declared outside the try so the catch can close the overlay if it was already shown.
            IOverlaySplashScreenHandle overlaySplashScreenHandle = null;
            try
            {
                _productionSchedulingSettingDto = await _productionSchedulingSettingAppService.GetAsync();
                var solutionSettingDto = _productionSchedulingSettingDto.SolutionSettingDto;
                var _orderSolutionPoolCreateSolutionOrderDisPlayText = solutionSettingDto.OrderSolutionPoolCreateSolutionOrderDisPlayText;
                var _orderSolutionPoolCreateSolutionOrderSolutionConfigCodeDisPlayText = solutionSettingDto.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText;
                // The setting must name a member of OrderSolutionPoolCreateSolutionType; an
                // unknown name makes Enum.Parse throw ArgumentException, which ends up in the
                // catch.
                OrderSolutionPoolCreateSolutionType orderSolutionPoolCreateSolutionType = (OrderSolutionPoolCreateSolutionType)Enum.Parse(typeof(OrderSolutionPoolCreateSolutionType), solutionSettingDto.OrderSolutionPoolCreateSolution);

                if (string.IsNullOrWhiteSpace(_orderSolutionPoolCreateSolutionOrderDisPlayText))
                {
                    throw new Exception(L["ProductionScheduling::NoOrderSolutionPoolOrderDisplaytext"]);
                }
                // The config-code column setting is required only in SolutionConfigCode mode.
                if (orderSolutionPoolCreateSolutionType == OrderSolutionPoolCreateSolutionType.SolutionConfigCode)
                {
                    if (string.IsNullOrWhiteSpace(_orderSolutionPoolCreateSolutionOrderSolutionConfigCodeDisPlayText))
                    {
                        throw new Exception(L["ProductionScheduling::NoOrderSolutionPoolSolutionCofigCodeDisplaytext"]);
                    }
                }
                var orderIds = new List<string>();
                var solutionConfigCodes = new List<string>();
                var solutionConfigCode = string.Empty;
                int[] selectedRowHandles = this.gridView1.GetSelectedRows();
                // The overlay is shown only when at least one row is checked; with none, a message
                // appears and the method returns without reloading.
                if (selectedRowHandles != null && selectedRowHandles.ToList().Any())
                {
                   overlaySplashScreenHandle= SplashScreenManager.ShowOverlayForm(this);
                    foreach (var rowHandle in selectedRowHandles.ToList())
                    {
                        // Rows are DataRowViews because the grid is bound to the DataTable built
                        // in Reload, so the configured column name must match a name produced by
                        // DataSourceToDataTable.
                        var drr = this.gridView1.GetRow(rowHandle) as DataRowView;
                        if (!drr.Row.Table.Columns.Contains(_orderSolutionPoolCreateSolutionOrderDisPlayText))
                        {
                            throw new Exception(L["ProductionScheduling::NoOrderIdDisPlayTextColumn"]);
                        }
                        var orderId = drr.Row[_orderSolutionPoolCreateSolutionOrderDisPlayText].ToString();
                        if (string.IsNullOrWhiteSpace(orderId))
                        {
                            throw new Exception(L["ProductionScheduling::OrderIdIsNull"]);
                        }
                        orderIds.Add(orderId);
                        if (orderSolutionPoolCreateSolutionType == OrderSolutionPoolCreateSolutionType.SolutionConfigCode)
                        {
                            if (!drr.Row.Table.Columns.Contains(_orderSolutionPoolCreateSolutionOrderSolutionConfigCodeDisPlayText))
                            {
                                throw new Exception(L["ProductionScheduling::NoSolutionConfigCodeDisPlayTextColumn"]);
                            }
                            var _solutionConfigCode = drr.Row[_orderSolutionPoolCreateSolutionOrderSolutionConfigCodeDisPlayText].ToString();
                            if (string.IsNullOrWhiteSpace(_solutionConfigCode))
                            {
                                throw new Exception(L["ProductionScheduling::SolutionConfigCodeIsEmpty"]);
                            }
                            solutionConfigCodes.Add(_solutionConfigCode);
                        }
                    }
                    // All checked rows must share one config code once duplicates are removed.
                    // Example: [A, A, B] becomes [A, B], count 2, so the create is refused; [A, A]
                    // gives A.
                    if (orderSolutionPoolCreateSolutionType == OrderSolutionPoolCreateSolutionType.SolutionConfigCode)
                    {
                        solutionConfigCodes = solutionConfigCodes.Distinct().ToList();
                        if (solutionConfigCodes.Count > 1)
                        {
                            throw new Exception(L["ProductionScheduling::SolutionConfigCodeIsMore"]);
                        }
                        solutionConfigCode = solutionConfigCodes.FirstOrDefault();
                    }
                    // In OrderId mode duplicate order ids are removed first; in SolutionConfigCode
                    // mode the list is sent as collected.
                    if (orderSolutionPoolCreateSolutionType == OrderSolutionPoolCreateSolutionType.OrderId)
                    {
                        orderIds = orderIds.Distinct().ToList();
                        // The server lists barcodes of these orders that have no solution config
                        // code; if any, the user must answer Yes to go on, and any other answer
                        // closes the overlay and leaves without reloading.
                        var barcodeNoSolutionConfigCodes = await _orderItemDetailAppService.GetNotSolutionItemDetailBarcodesAsync(new GetItemDetailsInput() { orderIds = orderIds });
                        if (barcodeNoSolutionConfigCodes != null && barcodeNoSolutionConfigCodes.Any())
                        {
                            string barcodeNoSolutionConfigCodesString = string.Join(",", barcodeNoSolutionConfigCodes);
                            if (XtraMessageBox.Show(string.Format(L["ProductionScheduling::BarcodeNoSolutionConFigCode"], barcodeNoSolutionConfigCodesString), L["iShare::Actions"], System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                            {
                                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                                return;
                            }
                        }
                    }
                    var solutionNo = string.Empty;
                    //生成方案单号
                    solutionNo = await _codeRuleAppService.GenerateWaterNumberAsync("FA", null);
                    var solution = new SolutionNumViewModel() { SolutionNo = solutionNo, SolutionProductionDate = DateTime.Now };
                    //弹窗输入方案单号
                    this._productionDialog.bindingSource1.DataSource = solution;
                    this._productionDialog._IsProductionSolutionOrderPool = true;
                    if (this._productionDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        //生成方案  需要方案单号
                        SolutionNumViewModel solutionNumViewModel = this._productionDialog.bindingSource1.DataSource as SolutionNumViewModel;
                        solutionNumViewModel.ColorName = ColorTranslator.ToHtml(solutionNumViewModel.color);
                        OrderWithOrderItemDetailDto orderWithOrderItemDetailDto = new OrderWithOrderItemDetailDto()
                        {
                            OrderIds = orderIds,
                            ProductionSolutioNos = solutionNo,
                            RoutingSplit = _routingSplit == null ? "_" : _routingSplit
                        };
                        // Factory code and name come from the model built above, not from the
                        // barFactory filter.
                        orderWithOrderItemDetailDto.FactoryCode = solution.FactoryCode;
                        orderWithOrderItemDetailDto.FactoryName = solution.FactoryName;
                        orderWithOrderItemDetailDto.ProductionSolutionDate = solutionNumViewModel.SolutionProductionDate;
                        // Replaces the generated number set in the initializer with whatever the
                        // user left in the dialog.
                        orderWithOrderItemDetailDto.ProductionSolutioNos = solutionNumViewModel.SolutionNo;
                        //兼容原来的方法
                        orderWithOrderItemDetailDto.SolutionConfigCode = string.Empty;
                        if (orderSolutionPoolCreateSolutionType == OrderSolutionPoolCreateSolutionType.SolutionConfigCode)
                        {
                            orderWithOrderItemDetailDto.OrderSolutionPoolCreateSolutionBySolutionConfigCode = true;
                            orderWithOrderItemDetailDto.SolutionConfigCode = solutionConfigCode;
                        }

                        orderWithOrderItemDetailDto.IsProductionSolutionOrderPool = true;
                        orderWithOrderItemDetailDto.BatchPrefix = solutionNumViewModel.BatchPrefix;
                        // Both batch-creation options come from the settings fetched at the start
                        // of this click.
                        orderWithOrderItemDetailDto.CreateAllBatchByProductionSolution = _productionSchedulingSettingDto.SolutionSettingDto.CreateAllBatchByProductionSolution;
                        orderWithOrderItemDetailDto.ProductionSolutionColorName = ColorTranslator.ToHtml(solutionNumViewModel.color);
                        orderWithOrderItemDetailDto.CreateSingleProductionSolutionSingleBatch = _productionSchedulingSettingDto.SolutionSettingDto.CreateSingleProductionSolutionSingleBatch;
                        await _orderItemDetailAppService.CreateCustomProductionSolutionAsync(orderWithOrderItemDetailDto);
                        // The overlay is closed on both the OK and the cancel branch, and the
                        // reload below runs after either.
                        SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                    }
                    else
                    {
                        SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                    }
                }
                else
                {
                    XtraMessageBox.Show(L["ProductionScheduling::NoSelectOrder"]);
                    return;
                }
                await Reload();
            }
            catch (Exception ex)
            {
                // The handle is still null when the exception came before any row was processed,
                // such as a settings error, so the overlay is closed only if it was shown.
                if (overlaySplashScreenHandle != null)
                {
                    SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                }
                XtraMessageBox.Show(ex.Message);
                // The reload after an error has its own try so a failure while reloading is shown
                // as a second message rather than leaving the async void handler.
                try
                {
                    await Reload();
                }
                catch (Exception reloadEx)
                {
                    XtraMessageBox.Show(reloadEx.Message);
                }

            }
        }

        /// <summary>
        /// Reruns Reload with the factory currently chosen in barFactory.
        /// </summary>
        private async void BtnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Opens the reject dialog for exactly one checked order. Unlike the other actions, the
        /// order id is read from a column literally named "OrderId", not from the settings. A
        /// missing column, an empty value, more than one checked row, or an order with a record
        /// flagged IsCompleteProductionSolution ends the handler with a message and no reload; an
        /// order the service does not return ends it silently. Otherwise the grid reloads after the
        /// dialog, and also when nothing was checked.
        /// </summary>
        private async void BtnReject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var orderIds = new List<string>();
            int[] selectedRowHandles = this.gridView1.GetSelectedRows();
            if (selectedRowHandles != null && selectedRowHandles.ToList().Any())
            {
                foreach (var rowHandle in selectedRowHandles.ToList())
                {
                    var drr = this.gridView1.GetRow(rowHandle) as DataRowView;
                    if (!drr.Row.Table.Columns.Contains("OrderId"))
                    {
                        XtraMessageBox.Show("必须要有一个生产单号字段为OrderId");
                        return;
                    }
                    var orderId = drr.Row["OrderId"].ToString();
                    if (string.IsNullOrWhiteSpace(orderId))
                    {
                        XtraMessageBox.Show("必须要有一个生产单号字段为OrderId,且值不能是空的!");
                        return;
                    }
                    orderIds.Add(orderId);


                }
            }
            if (orderIds.Any())
            {
                // The count is taken before any de-duplication, so two checked rows are refused
                // even when they hold the same id.
                if (orderIds.Count > 1)
                {
                    XtraMessageBox.Show("生产订单驳回只限单订单驳回");
                    return;
                }
                var orderid = orderIds.FirstOrDefault();

                //其他方案正在排产 不能进行此操作
                foreach (var orderItem in orderIds)
                {
                    var m = await _productionSolutionOrderAppService.GetOrderListAsync(new GetProductionSolutionOrdersInput() { OrderName = orderItem });
                    if (m.Any(x => x.IsCompleteProductionSolution))
                    {
                        XtraMessageBox.Show("此生产订单" + orderItem + "有其他方案在排产中...");
                        return;
                    }
                }

                var orderDto = (await _orderAppService.GetListOrderAsync(new List<string> { orderid })).FirstOrDefault();
                if (orderDto == null)
                    return;
                // The dialog receives only the order id, and the grid reloads whatever the dialog
                // returns.
                this._orderRejectDialog.OrderId = orderid;
                var orderView = _objectMapper.Map<OrderDto, OrderViewModel>(orderDto);
                var orderPool = _objectMapper.Map<OrderViewModel, OrderPoolViewModel>(orderView);
                this._orderRejectDialog.ShowDialog();
            }
            await this.Reload();
        }
        /// <summary>
        /// Field names of the numeric columns, filled by Reload and read by the DataSourceChanged
        /// and SelectionChanged handlers to pick the columns that get a footer total.
        /// </summary>
        private List<string> gView = new List<string>();
        private async void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }

        /// <summary>
        /// For every grid column whose FieldName is in gView, existing summaries are replaced by
        /// one Custom summary item, which gridView1_SelectionChanged later fills with display text;
        /// other columns keep their summaries.
        /// </summary>
        private async void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (GridColumn item in this.gridView1.Columns.ToList())
            {
                foreach (var view in gView)
                {
                    if (item.FieldName == view)
                    {
                        item.Summary.Clear();
                        item.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)
                    });
                    }
                }
            }
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int[] selectedRowHandles = this.gridView1.GetSelectedRows();
            if (selectedRowHandles.Any())
            {
                foreach (var view in gView)
                {
                    double count = 0;
                    foreach (var rowHandle in selectedRowHandles)
                    {
                        double v = 0;
                        var val = this.gridView1.GetRowCellValue(rowHandle, view);
                        if (val == null)
                        {
                            v = 0;
                        }
                        else if (string.IsNullOrWhiteSpace(val.ToString()))
                        {
                            v = 0;
                        }
                        else
                        {
                            v = Convert.ToDouble(val);
                        }
                        count = count + v;
                    }
                    // Columns[view] finds the column by field name; its SummaryItem is the one set
                    // up in gridView1_DataSourceChanged.
                    this.gridView1.Columns[view].SummaryItem.DisplayFormat = count.ToString();
                }
            }
            else
            {
                foreach (var view in gView)
                {
                    this.gridView1.Columns[view].SummaryItem.DisplayFormat = "";
                }
            }
        }

        private async void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Collects (order name, config code) pairs from the checked rows and hands them to the
        /// plan-start-date dialog through _models; the grid reloads only when the dialog returns
        /// OK. The order name comes from the configured column, the config code from a column
        /// literally named "SolutionConfigCode". With no checked rows nothing happens, and row
        /// errors are thrown and shown by the catch.
        /// </summary>
        private async void barEditPlanStartDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Settings are fetched again so a changed order column name applies to this click.
                _productionSchedulingSettingDto = await _productionSchedulingSettingAppService.GetAsync();
                var solutionSettingDto = _productionSchedulingSettingDto.SolutionSettingDto;
                var _orderSolutionPoolCreateSolutionOrderDisPlayText = solutionSettingDto.OrderSolutionPoolCreateSolutionOrderDisPlayText;
                var _orderSolutionPoolCreateSolutionOrderSolutionConfigCodeDisPlayText = solutionSettingDto.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText;
                OrderSolutionPoolCreateSolutionType orderSolutionPoolCreateSolutionType = (OrderSolutionPoolCreateSolutionType)Enum.Parse(typeof(OrderSolutionPoolCreateSolutionType), solutionSettingDto.OrderSolutionPoolCreateSolution);
                if (string.IsNullOrWhiteSpace(_orderSolutionPoolCreateSolutionOrderDisPlayText))
                {
                    throw new Exception(L["ProductionScheduling::NoOrderSolutionPoolOrderDisplaytext"]);
                }
                if (orderSolutionPoolCreateSolutionType == OrderSolutionPoolCreateSolutionType.SolutionConfigCode)
                {
                    if (string.IsNullOrWhiteSpace(_orderSolutionPoolCreateSolutionOrderSolutionConfigCodeDisPlayText))
                    {
                        throw new Exception(L["ProductionScheduling::NoOrderSolutionPoolSolutionCofigCodeDisplaytext"]);
                    }
                }
                var orderIds = new List<ProductionSolutionOrderPoolModel>();
                int[] selectedRowHandles = this.gridView1.GetSelectedRows();
                if (selectedRowHandles != null && selectedRowHandles.ToList().Any())
                {
                    foreach (var rowHandle in selectedRowHandles.ToList())
                    {
                        var orderName = string.Empty;
                        var solutionConfigCode = string.Empty;
                        var drr = this.gridView1.GetRow(rowHandle) as DataRowView;
                        if (!drr.Row.Table.Columns.Contains(_orderSolutionPoolCreateSolutionOrderDisPlayText))
                        {
                            throw new Exception(L["ProductionScheduling::NoOrderIdDisPlayTextColumn"]);
                        }
                        orderName = drr.Row[_orderSolutionPoolCreateSolutionOrderDisPlayText].ToString();
                        if (string.IsNullOrWhiteSpace(orderName))
                        {
                            throw new Exception(L["ProductionScheduling::OrderIdIsNull"]);
                        }
                        // Here the config code column is required in every mode, under the fixed
                        // name "SolutionConfigCode".
                        if (!drr.Row.Table.Columns.Contains("SolutionConfigCode"))
                        {
                            throw new Exception(L["ProductionScheduling::NoSolutionConfigCodeDisPlayTextColumn"]);
                        }
                        solutionConfigCode = drr.Row["SolutionConfigCode"].ToString();
                        if (string.IsNullOrWhiteSpace(solutionConfigCode))
                        {
                            throw new Exception(L["ProductionScheduling::SolutionConfigCodeIsNull"]);
                        }
                        orderIds.Add(new ProductionSolutionOrderPoolModel() { OrderName=orderName, SolutionConfigCode=solutionConfigCode});
                    }
                    // Assigned right before ShowDialog because the dialog instance is shared
                    // across clicks.
                    this._ordersPoolProductionSolutionProductDateDialog._models = orderIds;
                    if (this._ordersPoolProductionSolutionProductDateDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        await this.Reload();
                    }
                }
            }
            catch (Exception ex)
            {

                // Only the message is shown to the user.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same row collection as barEditPlanStartDate_ItemClick, but the pairs go to the plan
        /// dialog; the grid reloads only on OK.
        /// </summary>
        private async void barEditPlan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _productionSchedulingSettingDto = await _productionSchedulingSettingAppService.GetAsync();
                var solutionSettingDto = _productionSchedulingSettingDto.SolutionSettingDto;
                var _orderSolutionPoolCreateSolutionOrderDisPlayText = solutionSettingDto.OrderSolutionPoolCreateSolutionOrderDisPlayText;
                var _orderSolutionPoolCreateSolutionOrderSolutionConfigCodeDisPlayText = solutionSettingDto.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText;
                OrderSolutionPoolCreateSolutionType orderSolutionPoolCreateSolutionType = (OrderSolutionPoolCreateSolutionType)Enum.Parse(typeof(OrderSolutionPoolCreateSolutionType), solutionSettingDto.OrderSolutionPoolCreateSolution);
                if (string.IsNullOrWhiteSpace(_orderSolutionPoolCreateSolutionOrderDisPlayText))
                {
                    throw new Exception(L["ProductionScheduling::NoOrderSolutionPoolOrderDisplaytext"]);
                }
                if (orderSolutionPoolCreateSolutionType == OrderSolutionPoolCreateSolutionType.SolutionConfigCode)
                {
                    if (string.IsNullOrWhiteSpace(_orderSolutionPoolCreateSolutionOrderSolutionConfigCodeDisPlayText))
                    {
                        throw new Exception(L["ProductionScheduling::NoOrderSolutionPoolSolutionCofigCodeDisplaytext"]);
                    }
                }
                // A single row with a missing column or empty value aborts the whole click before
                // the dialog opens, so no partial list is passed on.
                var orderIds = new List<ProductionSolutionOrderPoolModel>();
                int[] selectedRowHandles = this.gridView1.GetSelectedRows();
                if (selectedRowHandles != null && selectedRowHandles.ToList().Any())
                {
                    foreach (var rowHandle in selectedRowHandles.ToList())
                    {
                        var orderName = string.Empty;
                        var solutionConfigCode = string.Empty;
                        var drr = this.gridView1.GetRow(rowHandle) as DataRowView;
                        if (!drr.Row.Table.Columns.Contains(_orderSolutionPoolCreateSolutionOrderDisPlayText))
                        {
                            throw new Exception(L["ProductionScheduling::NoOrderIdDisPlayTextColumn"]);
                        }
                        orderName = drr.Row[_orderSolutionPoolCreateSolutionOrderDisPlayText].ToString();
                        if (string.IsNullOrWhiteSpace(orderName))
                        {
                            throw new Exception(L["ProductionScheduling::OrderIdIsNull"]);
                        }
                        if (!drr.Row.Table.Columns.Contains("SolutionConfigCode"))
                        {
                            throw new Exception(L["ProductionScheduling::NoSolutionConfigCodeDisPlayTextColumn"]);
                        }
                        solutionConfigCode = drr.Row["SolutionConfigCode"].ToString();
                        if (string.IsNullOrWhiteSpace(solutionConfigCode))
                        {
                            throw new Exception(L["ProductionScheduling::SolutionConfigCodeIsNull"]);
                        }
                        orderIds.Add(new ProductionSolutionOrderPoolModel() { OrderName = orderName, SolutionConfigCode = solutionConfigCode });
                    }
                    this._ordersPoolProductionSolutionDialog._models = orderIds;
                    if (this._ordersPoolProductionSolutionDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        await this.Reload();
                    }
                }
            }
            catch (Exception ex)
            {

                // Only the message is shown; the grid is left as it was, without a reload.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same row collection as the two edit handlers above, but the pairs are sent straight to
        /// UpdateOrderIsUrgentAsync in one call, with no dialog, and the grid reloads afterwards. A
        /// failing row check or service call shows the message and skips the reload.
        /// </summary>
        private async void barEditIsUrgent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _productionSchedulingSettingDto = await _productionSchedulingSettingAppService.GetAsync();
                var solutionSettingDto = _productionSchedulingSettingDto.SolutionSettingDto;
                var _orderSolutionPoolCreateSolutionOrderDisPlayText = solutionSettingDto.OrderSolutionPoolCreateSolutionOrderDisPlayText;
                var _orderSolutionPoolCreateSolutionOrderSolutionConfigCodeDisPlayText = solutionSettingDto.OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText;
                OrderSolutionPoolCreateSolutionType orderSolutionPoolCreateSolutionType = (OrderSolutionPoolCreateSolutionType)Enum.Parse(typeof(OrderSolutionPoolCreateSolutionType), solutionSettingDto.OrderSolutionPoolCreateSolution);
                if (string.IsNullOrWhiteSpace(_orderSolutionPoolCreateSolutionOrderDisPlayText))
                {
                    throw new Exception(L["ProductionScheduling::NoOrderSolutionPoolOrderDisplaytext"]);
                }
                if (orderSolutionPoolCreateSolutionType == OrderSolutionPoolCreateSolutionType.SolutionConfigCode)
                {
                    if (string.IsNullOrWhiteSpace(_orderSolutionPoolCreateSolutionOrderSolutionConfigCodeDisPlayText))
                    {
                        throw new Exception(L["ProductionScheduling::NoOrderSolutionPoolSolutionCofigCodeDisplaytext"]);
                    }
                }
                var infos = new List<ProductionSolutionOrderConfigInfo>();
                int[] selectedRowHandles = this.gridView1.GetSelectedRows();
                if (selectedRowHandles != null && selectedRowHandles.ToList().Any())
                {
                    foreach (var rowHandle in selectedRowHandles.ToList())
                    {
                        var orderName = string.Empty;
                        var solutionConfigCode = string.Empty;
                        var drr = this.gridView1.GetRow(rowHandle) as DataRowView;
                        if (!drr.Row.Table.Columns.Contains(_orderSolutionPoolCreateSolutionOrderDisPlayText))
                        {
                            throw new Exception(L["ProductionScheduling::NoOrderIdDisPlayTextColumn"]);
                        }
                        orderName = drr.Row[_orderSolutionPoolCreateSolutionOrderDisPlayText].ToString();
                        if (string.IsNullOrWhiteSpace(orderName))
                        {
                            throw new Exception(L["ProductionScheduling::OrderIdIsNull"]);
                        }
                        if (!drr.Row.Table.Columns.Contains("SolutionConfigCode"))
                        {
                            throw new Exception(L["ProductionScheduling::NoSolutionConfigCodeDisPlayTextColumn"]);
                        }
                        solutionConfigCode = drr.Row["SolutionConfigCode"].ToString();
                        if (string.IsNullOrWhiteSpace(solutionConfigCode))
                        {
                            throw new Exception(L["ProductionScheduling::SolutionConfigCodeIsNull"]);
                        }
                        infos.Add(new ProductionSolutionOrderConfigInfo() { OrderName = orderName, SolutionConfigCode = solutionConfigCode });
                    }
                    // All checked rows go into one input, in selection order and with duplicates
                    // kept.
                    var input = new UpdateProductionSolutionOrderConfigInput();
                    input.ProductionSolutionOrderConfigInfos = infos;
                    await _productionSolutionOrderAppService.UpdateOrderIsUrgentAsync(input);
                    await this.Reload();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
