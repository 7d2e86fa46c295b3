/*
 * Shows engineering production batches with each operation's scan progress in a grid, and prepares
 * the work-order and optimisation grids around it. The constructor stores the injected services
 * and starts InitData. InitData shows or hides toolbar buttons by permission, localises captions,
 * applies stored grid layouts and then calls Reload. Reload fetches batches and operations, has
 * BuildDynamicTable rebuild the batch grid's columns, and binds a DataTable whose column names
 * match those columns' field names. The layout DTO fields are filled once by InitData, and
 * GetWorkOrderDetailVMs loads and maps one work order's details.
 */
using DevExpress.XtraTab;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.Operations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.EngineeringOrder.EngineerOptimizeMaterials;
using Fentavan.EngineeringOrder.EngineerOptimizeParts;
using Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures;
using Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs
{
    public partial class EngineerWorkOrderDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localisation lookup whose indexer takes keys of the form "Resource::Name"; each result
        /// is cast to string before it is used as a caption.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IGridViewHelpService _gridViewHelpService;
        private readonly IEngineerWorkOrdersAppService _engineerWorkOrdersAppService;
        private readonly IEngineerWorkOrderDetailsAppService _engineerWorkOrderDetailsAppService;
        private readonly IEngineerProductionBatchesAppService _productionBatchAppService;
        private readonly IOperationAppService _operationAppService;
        private readonly EngineerLookSawPictureDialog _engineerLookSawPictureDialog;
        /// <summary>
        /// Stored layout for gridView11, the batch grid, fetched under the key
        /// "EngineeringOrder.EngineerWorkOrders" with no suffix.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        /// <summary>
        /// Layouts for gridView1 to gridView9 in numeric order: _pageConfigurationDtoN is fetched
        /// with key suffix N and InitData applies it to gridViewN.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto1;
        private PageConfigurationDto _pageConfigurationDto2;
        private PageConfigurationDto _pageConfigurationDto3;
        private PageConfigurationDto _pageConfigurationDto4;
        private PageConfigurationDto _pageConfigurationDto5;
        private PageConfigurationDto _pageConfigurationDto6;
        private PageConfigurationDto _pageConfigurationDto7;
        private PageConfigurationDto _pageConfigurationDto8;
        private PageConfigurationDto _pageConfigurationDto9;

        /// <summary>
        /// The engineering work orders by production batch: the batches with each operation's scan
        /// progress, the chosen batch's work orders, and the chosen order's details and optimisation
        /// results in the tabs. InitializeComponent must run before InitData, which writes onto its
        /// controls.
        /// </summary>
        public EngineerWorkOrderDialog(ILocalizationConfiguration l, IObjectMapper objectMapper, IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService, IPageConfigurationAppService pageConfigurationAppService, IGridViewHelpService gridViewHelpService,
            IEngineerWorkOrdersAppService engineerWorkOrdersAppService, IEngineerWorkOrderDetailsAppService engineerWorkOrderDetailsAppService,
            IEngineerProductionBatchesAppService productionBatchAppService, IOperationAppService operationAppService, EngineerLookSawPictureDialog engineerLookSawPictureDialog,
            IEngineerOptimizeBoardsAppService optimizeBoardAppService, IEngineerOptimizePartsAppService optimizePartAppService,
            IEngineerOptimizeMaterialsAppService optimizeMaterialAppService, IEngineerOptimizeBatchBrowsesAppService optimizeBatchBrowseAppService,
            IEngineerOptimizePartsSawPicturesAppService optimizePartsSawPictureAppService, IEngineerOptimizeRemainingMaterialsAppService optimizeRemainingMaterialAppService,
            IEngineerOptimizeSawPictureBrowsesAppService optimizeSawPictureBrowseAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _addDynamicButtonService = addDynamicButtonService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _gridViewHelpService = gridViewHelpService;
            _engineerWorkOrdersAppService = engineerWorkOrdersAppService;
            _engineerWorkOrderDetailsAppService = engineerWorkOrderDetailsAppService;
            _productionBatchAppService = productionBatchAppService;
            _operationAppService = operationAppService;
            _engineerLookSawPictureDialog = engineerLookSawPictureDialog;
            _optimizeBoardAppService = optimizeBoardAppService;
            _optimizePartAppService = optimizePartAppService;
            _optimizeMaterialAppService = optimizeMaterialAppService;
            _optimizeBatchBrowseAppService = optimizeBatchBrowseAppService;
            _optimizePartsSawPictureAppService = optimizePartsSawPictureAppService;
            _optimizeRemainingMaterialAppService = optimizeRemainingMaterialAppService;
            _optimizeSawPictureBrowseAppService = optimizeSawPictureBrowseAppService;
            InitializeComponent();
            // InitData is async void, so the constructor returns as soon as InitData reaches its
            // first incomplete await. The rest runs later, and its exceptions never reach whoever
            // constructed the form.
            InitData();
        }

        /// <summary>
        /// Lists the engineering production batches in the batch grid: the plan number and, for each
        /// operation, its scan progress (percent) and the scanned and total counts.
        /// </summary>
        private async Task Reload()
        {
            // Both calls ask for at most 999 records, and the grid shows only what these calls
            // return.
            var batches = await _productionBatchAppService.GetListBatchNavigationProperties(new GetEngineerProductionBatchesInput { MaxResultCount = 999 });
            var operations = (await _operationAppService.GetListAsync(new GetOperationsInput { MaxResultCount = 999 })).Items.ToList();
            // BuildDynamicTable orders the operations by Sequence while the table below keeps the
            // service order. This does no harm because the grid matches its columns to table
            // columns by FieldName, not by position.
            BuildDynamicTable(gridView11, batches, operations);
            var table = new System.Data.DataTable();
            table.Columns.Add("PlanNo");
            foreach (var operation in operations)
            {
                // Each operation adds two table columns named after its OPCode: the percent as a
                // double for the progress-bar editor, and OPCode+"sum" as text. A repeated OPCode
                // would make DataTable.Columns.Add throw DuplicateNameException.
                table.Columns.Add(operation.OPCode, typeof(double));
                table.Columns.Add(operation.OPCode + "sum");
            }
            // One row per batch, in the order the service returned them.
            foreach (var batch in batches)
            {
                var row = table.Rows.Add();
                row["PlanNo"] = batch.PlanNo;
                foreach (var operation in operations)
                {
                    // Progress is matched by OpCode, and a null OperationPersent or no match gives
                    // null. Example: Persent 25, ScanCnt 30 and ToutalCnt 120 put 25 in the OPCode
                    // cell and "30/120" in its sum cell. With no match the cells hold 0 and an
                    // empty string.
                    var persent = batch.OperationPersent?.FirstOrDefault(p => p.OpCode == operation.OPCode);
                    row[operation.OPCode] = persent?.Persent ?? 0;
                    row[operation.OPCode + "sum"] = persent == null ? "" : persent.ScanCnt + "/" + persent.ToutalCnt;
                }
            }
            // The new table replaces any earlier data source, so each Reload shows a fresh
            // snapshot rather than merging rows.
            gridControl3.DataSource = table;
        }

        /// <summary>
        /// 动态创建列表
        /// </summary>
        public void BuildDynamicTable(ColumnView view, List<EngineerProductionBatchOperationData> pbatchList, List<OperationDto> opList)
        {

            // Only a GridView is configured; any other ColumnView is left untouched, its existing
            // columns included.
            if (view is GridView gridView)
            {
                gridView.OptionsView.ShowGroupPanel = false;
                gridView.OptionsView.ShowIndicator = false;
                // Columns are cleared before the empty check, so an empty batch list leaves the
                // view with no columns at all.
                view.Columns.Clear();


                int index = 0;
                if (!pbatchList.Any())
                {
                    return;
                }
                GridColumn column = null;
                // The PlanNo column is found by reflecting over the first batch's runtime type. If
                // that type has no PlanNo property, no plan column is added and the operation
                // columns start at VisibleIndex 0.
                var properties = (pbatchList.FirstOrDefault()).GetType().GetProperties();

                // OrderBy plus ToList builds a new list, so the caller's operation list keeps its
                // own order.
                opList = opList.OrderBy(c => c.Sequence).ToList();

                // With PlanNo present, index runs 0 for PlanNo, then 1 and 2 for the first
                // operation's progress and count columns, then 3 and 4 for the second, and so on.
                foreach (var item in properties)
                {
                    if (item.Name == "PlanNo")
                    {
                        column = new GridColumn();
                        column.FieldName = item.Name;
                        column.VisibleIndex = index++;
                        column.MinWidth = 180;
                        column.Width = 180;
                        gridView.Columns.Add(column);
                    }

                }

                foreach (var item in opList)
                {
                    column = new GridColumn();
                    // FieldName equals the OPCode so this column binds to the double column Reload
                    // creates. The caption shows code and name, e.g. "CUT(Cutting)" for OPCode CUT
                    // and OPName Cutting.
                    column.FieldName = item.OPCode;
                    column.Name = item.OPCode;
                    column.Caption = item.OPCode + "(" + item.OPName + ")";

                    // Progress values are drawn by the form's progress-bar repository editor.
                    column.ColumnEdit = repositoryItemProgressBar1;

                    column.MinWidth = 150;
                    column.Width = 150;
                    column.Visible = true;
                    column.VisibleIndex = index++;
                    gridView.Columns.Add(column);


                    column = new GridColumn();
                    // The "sum" suffix must match the text column name Reload adds for the same
                    // operation.
                    column.FieldName = item.OPCode + "sum";
                    column.Name = item.OPCode + "sum";
                    column.Caption = item.OPCode + "(已扫描数量/总数量)";
                    column.Visible = true;
                    column.VisibleIndex = index++;
                    column.MinWidth = 200;
                    column.Width = 200;
                    // Visible ends up false, so this scanned/total count column is added to the
                    // view hidden.
                    column.Visible = false;


                    gridView.Columns.Add(column);

                }

            }

        }

        private async void InitData()
        {
            this.SetFormControlsStyle("");


            /// 根据角色做界面控件可见与否
            btnReload.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerWorkOrders.Reload") ?
                DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // Each toolbar button is shown only if the current user holds the named permission
            // policy. The three checks are awaited one after another.
            btnLookSawPicture.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerWorkOrders.LookSawPicture") ?
                DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            barBtnTransFile.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerWorkOrders.FileTransfer") ?
                DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            /// 绑定流程卡的列表        
            foreach (var column in gridView1.Columns.ToList())
            {
                // Captions come from the ProductionScheduling resource keyed by each column's
                // FieldName, e.g. a FieldName of Wono reads ProductionScheduling::Wono. The same
                // pattern repeats for each grid below.
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }

            /// 绑定生产批次的列表        
            foreach (var column in gridView10.Columns.ToList())
            {
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }

            /// 绑定排状图的列表        
            foreach (var column in gridView2.Columns.ToList())
            {
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }

            /// 绑定优化板件列表        
            foreach (var column in gridView3.Columns.ToList())
            {
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }

            /// 绑定优化材料列表        
            foreach (var column in gridView4.Columns.ToList())
            {
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }
            /// 绑定优化生产批次列表        
            foreach (var column in gridView5.Columns.ToList())
            {
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }

            /// 绑定优化生产板件锯切列表        
            foreach (var column in gridView6.Columns.ToList())
            {
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }
            /// 绑定优化材料板件锯切图列表        
            foreach (var column in gridView7.Columns.ToList())
            {
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }
            /// 绑定优化残料图列表        
            foreach (var column in gridView8.Columns.ToList())
            {
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }

            /// 绑定优化残料锯切图列表        
            foreach (var column in gridView9.Columns.ToList())
            {
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }


            foreach (XtraTabPage item in xtraTabControl1.TabPages)
            {
                // Tab page titles use each page's TooltipTitle as the localisation key, not its
                // current text.
                item.Text = (string)L[$"ProductionScheduling::{item.TooltipTitle}"];
            }

            btnReload.Caption = (string)L[$"iShare::Permission:Reload"];

            btnLookSawPicture.Caption = (string)L[$"ProductionScheduling::Permission:LookSawPicture"];
            barBtnTransFile.Caption = (string)L[$"ProductionScheduling::Permission:FileTransfer"];

            // Customize buttons are added to ribbonPage2 after the fixed button captions have been
            // set.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage2);

            ///初始化优化效果的列表
            gridControl_optBoard.ForceInitialize();
            // These optimisation result grids are forced to finish initialising here, together
            // with gridControl_optBoard above, so their views exist before any stored layout is
            // applied.
            gridControl_OptimizePart.ForceInitialize();
            gridControl_OptimizeMaterial.ForceInitialize();
            gridControl_OptimizeBatchBrowse.ForceInitialize();
            gridControl_OptimizePartsSawPicture.ForceInitialize();
            gridControl_OptimizeRemainingMaterial.ForceInitialize();
            gridControl_OptimizeSawPictureBrowse.ForceInitialize();

            // The ten layouts are fetched one at a time, each call awaited before the next starts.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerWorkOrders");
            _pageConfigurationDto1 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerWorkOrders1");
            _pageConfigurationDto2 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerWorkOrders2");
            _pageConfigurationDto3 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerWorkOrders3");
            _pageConfigurationDto4 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerWorkOrders4");
            _pageConfigurationDto5 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerWorkOrders5");
            _pageConfigurationDto6 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerWorkOrders6");
            _pageConfigurationDto7 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerWorkOrders7");
            _pageConfigurationDto8 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerWorkOrders8");
            _pageConfigurationDto9 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerWorkOrders9");

            // Each stored Config string is passed to LoadLayoutString on the matching view. Only
            // gridView11's call uses ?., so there a null base DTO passes null instead of being
            // dereferenced.
            gridView1.LoadLayoutString(_pageConfigurationDto1.Config);
            gridView2.LoadLayoutString(_pageConfigurationDto2.Config);
            gridView3.LoadLayoutString(_pageConfigurationDto3.Config);
            gridView4.LoadLayoutString(_pageConfigurationDto4.Config);
            gridView5.LoadLayoutString(_pageConfigurationDto5.Config);
            gridView6.LoadLayoutString(_pageConfigurationDto6.Config);
            gridView7.LoadLayoutString(_pageConfigurationDto7.Config);
            gridView8.LoadLayoutString(_pageConfigurationDto8.Config);
            gridView9.LoadLayoutString(_pageConfigurationDto9.Config);
            gridView11.LoadLayoutString(_pageConfigurationDto?.Config);

            // Reload runs after gridView11's layout has been applied, and through
            // BuildDynamicTable it clears and rebuilds that view's columns.
            await Reload();


            // Filter-change handling is attached to the batch grid only after Reload has rebuilt
            // its columns.
            _gridViewHelpService.BindFilterChangeAsync(gridView11);

        }


        /// <summary>
        /// Fetches the details of the given work order by its Wono and maps the DTO list to view
        /// models with the object mapper. workOrderView must not be null, because its Wono is read
        /// directly.
        /// </summary>
        private async Task<List<EngineerWorkOrderDetailViewModel>> GetWorkOrderDetailVMs(EngineerWorkOrderViewModel workOrderView)
        {
            var details = await _engineerWorkOrderDetailsAppService
                .GetEngineerWorkOrderDetailsByWorkOrderNoAsync(workOrderView.Wono);

            return _objectMapper.Map<List<EngineerWorkOrderDetailDto>, List<EngineerWorkOrderDetailViewModel>>(details);
        }

        /// <summary>
        /// Reapplies the localised captions to gridView2's columns with the same
        /// ProductionScheduling::FieldName keys that InitData uses for that view.
        /// </summary>
        private void InitWorkerOrderDetailData()
        {
            foreach (var column in gridView2.Columns.ToList())
            {
                column.Caption = (string)L[$"ProductionScheduling::{column.FieldName}"];
            }
        }
    }
}
