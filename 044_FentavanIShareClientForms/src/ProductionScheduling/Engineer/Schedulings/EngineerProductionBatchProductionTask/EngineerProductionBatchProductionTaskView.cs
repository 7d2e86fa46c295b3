/*
 * Lists not-yet-matched production batches in a paged grid, shows board-silo rows and
 * remaining-material rows for the batches the user ticks, and sends the ticked batches to
 * production. Grid layouts, button permissions and the first page load run once from the
 * constructor. Reload fills the top grid and BindDetails fills the two tabbed grids below it. The
 * send button posts the plan numbers, then writes one .saw file per stack for each plan the server
 * reports as done. It then marks every fetched plan and stack pair as distributed. The shared
 * _page object holds the paging position that Reload and the navigator buttons both use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Properties;
using Fentavan.ProductionScheduling.ProductionBatchBoardSilos;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.StackingSawFileSettings;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using MatchSiloStatus = Fentavan.ProductionScheduling.ProductionBatchs.MatchSiloStatus;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProductionBatchProductionTask
{
    /// <summary>
    /// As an ITransientDependency the view is resolved from the ABP container, so each resolve
    /// yields a new control with its own paging state.
    /// </summary>
    public class EngineerProductionBatchProductionTaskView : XtraUserControl, ITransientDependency
    {
        #region

        /// <summary>
        /// Layout for gridView3 (the remaining-material grid); the suffixed fields below hold the
        /// layouts for gridView1 and gridView2.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private PageConfigurationDto _pageConfigurationDto1;
        private PageConfigurationDto _pageConfigurationDto2;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IStackingSawFileSettingsAppService _stackingSawFileSettingsAppService;
        /// <summary>
        /// Current page position; the navigator handler moves it, and Reload passes it to the batch
        /// query and uses it for the record caption.
        /// </summary>
        private PagedModel _page = new PagedModel();
        private readonly IProductionBatchBoardSilosAppService _productionBatchBoardSilosAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Used throughout as an indexer over keys such as "iShare::PageTotalCount" for every
        /// caption and message text on this view.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IGridViewHelpService _gridViewHelpService;
        private readonly IEngineerProductionBatchesAppService _engineerProductionBatchesAppService;
        private readonly IEngineerOptimizeBoardsAppService _engineerOptimizeBoardsAppService;
        private readonly IEngineerOptimizeRemainingMaterialsAppService _engineerOptimizeRemainingMaterialsAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// The controls must exist before InitData touches grid columns, so InitializeComponent
        /// runs first. InitData is async void and is not awaited here, so the constructor returns
        /// before page configs and the first Reload complete.
        /// </summary>
        public EngineerProductionBatchProductionTaskView(IApplicationConfigurationProvider applicationConfigurationProvider,
            ILocalizationConfiguration l, IObjectMapper objectMapper, IGridViewHelpService gridViewHelpService,
            IEngineerProductionBatchesAppService engineerProductionBatchesAppService,
            IEngineerOptimizeBoardsAppService engineerOptimizeBoardsAppService,
            IEngineerOptimizeRemainingMaterialsAppService engineerOptimizeRemainingMaterialsAppService,
            IProductionBatchAppService productionBatchAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IStackingSawFileSettingsAppService stackingSawFileSettingsAppService,
            IProductionBatchBoardSilosAppService productionBatchBoardSilosAppService,
            IAddDynamicButtonService addDynamicButtonService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _productionBatchBoardSilosAppService = productionBatchBoardSilosAppService;
            _stackingSawFileSettingsAppService = stackingSawFileSettingsAppService;
            _productionBatchAppService = productionBatchAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            L = l;
            _objectMapper = objectMapper;
            _gridViewHelpService = gridViewHelpService;
            _engineerProductionBatchesAppService = engineerProductionBatchesAppService;
            _engineerOptimizeBoardsAppService = engineerOptimizeBoardsAppService;
            _engineerOptimizeRemainingMaterialsAppService = engineerOptimizeRemainingMaterialsAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Startup sequence: column captions, ribbon buttons and permissions, saved grid layouts,
        /// then the first data load.
        /// </summary>
        private async void InitData()
        {
            #region

            this.Controls.SetControlsStyle();

            
            // Captions are keyed by FieldName, so renaming a column's FieldName in
            // InitializeComponent also changes which localized text it shows. gridView1 and
            // gridView3 share the MathSiloView key prefix.
            foreach (var c in gridView1.Columns.ToList())
            {
                c.Caption = L[$"ProductionScheduling::{nameof(MathSiloView)}:{c.FieldName}"];
            }

            foreach (var d in gridView2.Columns.ToList())
            {
                d.Caption = L[$"ProductionScheduling::{nameof(ProductionBatchProductionTaskView)}:{d.FieldName}"];
            }

            foreach (var e in gridView3.Columns.ToList())
            {
                e.Caption = L[$"ProductionScheduling::{nameof(MathSiloView)}:{e.FieldName}"];
            }

            this.btnReload.Caption = L["iShare::Permission:Reload"];
            this.btnSend.Caption = L["ProductionScheduling::Permission:SendData"];
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnSend.InitImageAndLanguage("ProductionScheduling::Permission:SendData", L);
            // Custom buttons are added to ribbonPage3 before the permission checks, which only
            // decide the visibility of the send and reload buttons.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage3);
            this.btnSend.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync($"EngineeringOrder.EngineerProductionBatchProductionTask.SendData")
               ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnReload.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync($"EngineeringOrder.EngineerProductionBatchProductionTask.Reload")
               ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The three configs are fetched under the Reload, Reload1 and Reload2 keys and map to
            // gridView3, gridView1 and gridView2 respectively.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerProductionBatchProductionTask.Reload");
            _pageConfigurationDto1 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerProductionBatchProductionTask.Reload1");
            _pageConfigurationDto2 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerProductionBatchProductionTask.Reload2");
            // Forces the remaining-material grid to build its view now, so the saved layout can be
            // applied to gridView3 before the grid is first shown.
            gridControl_oddments.ForceInitialize();
            gridView1.LoadLayoutString(_pageConfigurationDto1.Config);
            gridView2.LoadLayoutString(_pageConfigurationDto2.Config);
            gridView3.LoadLayoutString(_pageConfigurationDto?.Config);
            await Reload();

            
            #endregion
        }

        /// <summary>
        /// Refreshes the batch grid for the page held in _page and clears both detail grids, so no
        /// details show until the selection changes again.
        /// </summary>
        private async Task Reload()
        {       
            #region
            gridControlBatch.DataSource = null;
            gridControl_BatchBoard.DataSource = null;
            gridControl_oddments.DataSource = null;
            // Only batches whose match-silo status is NotMatched are requested; IsSendFlatSilo
            // null places no condition on that flag.
            var result = await _engineerProductionBatchesAppService.GetProductionBatchWithOptimizeBatchBrowsesAsync(new GetEngineerProductionBatchWithOptimizeBatchBrowsesInput()
            {
                matchSiloStatus = Fentavan.EngineeringOrder.EngineerProductionBatches.MatchSiloStatus.NotMatched
                ,IsSendFlatSilo = null
            }.Paged(_page));
            var mathSiloProductionBatchViewModels =
                    await GetMathSiloProductionBatchViewModels(result.Items.ToList());
            // An empty page leaves the batch grid empty and returns before the navigator caption
            // is updated, so the old record text stays.
            if (mathSiloProductionBatchViewModels == null || !mathSiloProductionBatchViewModels.Any())
            {
                gridControlBatch.DataSource = null;
                return;
            }
            mathSiloProductionBatchViewModels = mathSiloProductionBatchViewModels.OrderBy(x => x.PlanNo).ToList();
            List<string> planNos = new List<string>();
            mathSiloProductionBatchViewModels.ForEach(c => { planNos.Add(c.PlanNo); });
            gridControlBatch.DataSource = mathSiloProductionBatchViewModels;
            // The navigator text combines the paged record range with the server's total count.
            gridControlBatch.EmbeddedNavigator.TextStringFormat =
                L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)] + string.Format(L["iShare::PageTotalCount"], result.TotalCount);
            #endregion
        }

        /// <summary>
        /// Collapses the per-optimize-batch rows into one view-model row per plan number. It
        /// returns null for null or empty input, which Reload treats as "nothing to show".
        /// </summary>
        private async Task<List<MathSiloProductionBatchViewModel>> GetMathSiloProductionBatchViewModels(List<EngineerProductionBatchWithOptimizeBatchBrowseDto> productionBatchWithOptimizeBatchBrowseDtos)
        {
            if (productionBatchWithOptimizeBatchBrowseDtos == null || !productionBatchWithOptimizeBatchBrowseDtos.Any())
            {
                return null;
            }
            List<MathSiloProductionBatchViewModel> mathSiloProductionBatchViewModels = new List<MathSiloProductionBatchViewModel>();
            #region
            // Rows are grouped by the optimize batch's PlanNo, but identity fields (PlanNo,
            // SolutionNo, Id, status) come from the production batch on the first row of each
            // group.
            var optimizeBatchGroups =
                 productionBatchWithOptimizeBatchBrowseDtos.GroupBy(x => x.EngineerOptimizeBatchBrowse.PlanNo).ToList();

            optimizeBatchGroups.ForEach(c =>
            {
                MathSiloProductionBatchViewModel engineerOptimizeBoardBrowseViewModel =
                    new MathSiloProductionBatchViewModel();
                var engineerProductionBatchDto = c.ToList().FirstOrDefault()?.EngineerProductionBatch;
                engineerOptimizeBoardBrowseViewModel.PlanNo = engineerProductionBatchDto.PlanNo;
                engineerOptimizeBoardBrowseViewModel.SolutionConfigCode = engineerProductionBatchDto.SolutionConfigCode;
                engineerOptimizeBoardBrowseViewModel.SolutionNo = engineerProductionBatchDto.SolutionNo;
                engineerOptimizeBoardBrowseViewModel.Id = engineerProductionBatchDto.Id;
                // The two MatchSiloStatus enums come from different namespaces; the cast maps by
                // underlying integer value.
                engineerOptimizeBoardBrowseViewModel.MatchSiloStatus = (MatchSiloStatus)engineerProductionBatchDto.MatchSiloStatus;

                // Quantities are summed across the group. For example, two rows for plan P1 with
                // PartQtys 10 and 5 and Boardm2 1.2 and 0.8 give one row with PartQtys 15 and
                // Boardm 2.0.
                engineerOptimizeBoardBrowseViewModel.PartQtys = Convert.ToInt32(c.ToList().Sum(d => d.EngineerOptimizeBatchBrowse.PartQtys));
                engineerOptimizeBoardBrowseViewModel.BoardQtys = Convert.ToInt32(c.ToList().Sum(d => d.EngineerOptimizeBatchBrowse.BoardQtys));
                engineerOptimizeBoardBrowseViewModel.Boardm = Convert.ToDouble(c.ToList().Sum(d => d.EngineerOptimizeBatchBrowse.Boardm2));
                mathSiloProductionBatchViewModels.Add(engineerOptimizeBoardBrowseViewModel);
            });
            #endregion

            return mathSiloProductionBatchViewModels;
        }

        /// <summary>
        /// Loads silo and remaining-material rows for the given plans into the two tabbed grids.
        /// With null or no plan numbers it returns at once and leaves whatever the grids already
        /// show.
        /// </summary>
        private async Task BindDetails(List<string> planNos = null)
        {
            if (planNos == null || !planNos.Any())
            {
                return;
            }

            gridControl_BatchBoard.DataSource = null;
            gridControl_oddments.DataSource = null;

            // The two lookups run one after the other. Each result list is mapped to its view
            // model and sorted by PlanNo, so rows of one plan sit together.
            var optimizeBoardDtos =
                await _productionBatchBoardSilosAppService.GetProductionBatchBoardSilosWithFildNameByPlanNosAsync(planNos);
            var optimizeRemainingMaterialDtos =
                await _engineerOptimizeRemainingMaterialsAppService.GetOptimizeRemainingMaterialsByPlanNosAsync(
                    new GetEngineerOptimizeRemainingMaterialsInput()
                    {
                        PlanNos = planNos
                    });
            var productionBatchBoardSiloViewModels =
                _objectMapper
                    .Map<List<ProductionBatchBoardSiloDto>, List<ProductionBatchBoardSiloViewModel>>(optimizeBoardDtos);
            var optimizeRemainingMaterialViewModels =
                _objectMapper
                    .Map<List<EngineerOptimizeRemainingMaterialDto>, List<OptimizeRemainingMaterialViewModel>>(
                        optimizeRemainingMaterialDtos);
            productionBatchBoardSiloViewModels =
                productionBatchBoardSiloViewModels.OrderBy(c => c.PlanNo).ToList();
            optimizeRemainingMaterialViewModels =
                optimizeRemainingMaterialViewModels.OrderBy(c => c.PlanNo).ToList();
            gridControl_BatchBoard.DataSource = productionBatchBoardSiloViewModels;
            gridControl_oddments.DataSource = optimizeRemainingMaterialViewModels;
        }

        /// <summary>
        /// The overlay covers the control while loading, and it is closed on both the success path
        /// and the error path. The error path shows the exception text instead of rethrowing,
        /// because an exception escaping an async void handler would reach the UI thread
        /// unobserved.
        /// </summary>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region
            IOverlaySplashScreenHandle handle = null;
            try
            {
                handle = SplashScreenManager.ShowOverlayForm(this);
                await Reload();
                SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handle);
            }
            #endregion
        }

        #region
        /// <summary>
        /// Writes and signs saw files for the given board-silo rows, then marks each plan and stack
        /// pair as distributed. Settings are read once and at most 999 are fetched.
        /// </summary>
        private async Task MakeSawFile(List<ProductionBatchBoardSiloDto> productionBatchBoardSiloDtos)
        {
            var stackingSawFileSettingDtos =
                await _stackingSawFileSettingsAppService.GetListAsync(new GetStackingSawFileSettingsInput()
                {
                    MaxResultCount = 999
                });
            List<StackingSawFileSettingDto> dtos = stackingSawFileSettingDtos.Items.ToList();
            // Grouping by PlanNo lets a whole plan be skipped at once when any of its rows uses
            // the belt saw.
            List<IGrouping<string, ProductionBatchBoardSiloDto>> lstGroup_BatchBoardSiloItem = productionBatchBoardSiloDtos.GroupBy(d => d.PlanNo).ToList();

            foreach (var group_BatchBoardSiloItem in lstGroup_BatchBoardSiloItem)
            {
                var stackingSawFileSettingList = group_BatchBoardSiloItem.ToList();
                // A single BeltSaw row skips file creation for the entire plan. Its rows still
                // reach the distribution update at the end, because that loop groups the full
                // input list.
                if (stackingSawFileSettingList.Any(d => d.ProcessingType == ProcessingType.BeltSaw))
                {
                    continue;
                }

                // One file is written per StackID, BoardCode, BoardThk and ProcessingType
                // combination. Groups sharing PlanNo and StackID produce the same file name, so
                // the file written last is what remains.
                stackingSawFileSettingList.GroupBy(c => new { c.StackID, c.BoardCode, c.BoardThk, c.ProcessingType }).ToList()
                    .ForEach(d =>
                    {
                        // The board thickness is cast to float before the equality test, so it
                        // must match a setting's thickness exactly. The first setting with that
                        // thickness and processing type decides the folder.
                        var stackingSawFileSettingDto = dtos.FirstOrDefault(c =>
                            c.BoardThk == (float)d.Key.BoardThk &&
                            c.ProcessingType == d.Key.ProcessingType);
                        if (stackingSawFileSettingDto == null)
                        {
                            // Throwing inside the ForEach stops all later groups and plans. Files
                            // already written stay, and the distribution update below is never
                            // reached.
                            throw new Exception("余料批次:" + group_BatchBoardSiloItem.Key + "找不到对应厚度下发路径");
                        }

                        var genCreatePath = stackingSawFileSettingDto.SawPath;
                        // The name is PlanNo_StackID. For plan P1, stack 3 and SawPath D:\saw, the
                        // path is D:\saw\P1_3.saw.
                        string createSawFileName =
                            $"{d.FirstOrDefault().PlanNo}_{d.FirstOrDefault().StackID}";
                        var svcCreateSawFilePath = Path.Combine(genCreatePath, createSawFileName + ".saw");
                        //写入外部设备string
                        var externalDeviceStr = d.FirstOrDefault().SawFileContent;
                        // FileMode.Create overwrites an existing file of the same name, and
                        // FileShare.None blocks other readers while writing.
                        using (FileStream fs2 = new FileStream(svcCreateSawFilePath, FileMode.Create,
                                   FileAccess.ReadWrite,
                                   FileShare.None))
                        {
                            // Content is written as a single line in the gb2312 code page. Closing
                            // the writer flushes it before the using block disposes the stream.
                            StreamWriter swWrite = new StreamWriter(fs2, System.Text.Encoding.GetEncoding("gb2312"));
                            swWrite.WriteLine(externalDeviceStr);
                            swWrite.Close();
                        }

                        // The file must exist before it is signed; if it is missing, the same
                        // stop-on-throw rule applies as for a missing setting.
                        if (File.Exists(svcCreateSawFilePath))
                        {
                            //DS签名增加
                            ELTATO.DataSign.DataSignFactory.SignSawFile(svcCreateSawFilePath, false, false);
                        }
                        else
                        {
                            throw new Exception("找不到" + createSawFileName + "的Saw文件");
                        }
                    });
            }

            #region MyRegion

            // Runs only after every file has been written and signed; each distinct plan and stack
            // pair is updated once with its own awaited call.
            var grouplForNenos =
                productionBatchBoardSiloDtos.GroupBy(c => new { c.PlanNo, c.StackID }).ToList();

            foreach (var group in grouplForNenos)
            {
                await _productionBatchBoardSilosAppService.UpdateProductionBatchBoardSiloDistributeSawFileAsync(
                    new GetProductionBatchBoardSilosInput()
                    {
                        PlanNo = group.Key.PlanNo,
                        StackID = group.Key.StackID
                    });
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// The send flow has three steps: validate the ticked batches, post their plan numbers,
        /// then produce saw files only for the plan numbers the server returns.
        /// </summary>
        private async void btnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region
            IOverlaySplashScreenHandle handle = null;
            try
            {
                handle = SplashScreenManager.ShowOverlayForm(this);
                var mathSiloProductionBatchViewModels =
                    _gridViewHelpService.GetSelectRows<MathSiloProductionBatchViewModel>(gridView1);
                if (mathSiloProductionBatchViewModels == null || !mathSiloProductionBatchViewModels.Any())
                {
                    XtraMessageBox.Show(L["ProductionScheduling::PleaseSendBatchData"]);
                    SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }

                // The whole send is refused if any ticked batch is MatchInProgress or
                // WithoutMatchingInventory. The message lists those plans joined by commas, for
                // example "P1,P3".
                if (mathSiloProductionBatchViewModels.Any(x => x.MatchSiloStatus == MatchSiloStatus.MatchInProgress || x.MatchSiloStatus == MatchSiloStatus.WithoutMatchingInventory))
                {
                    List<MathSiloProductionBatchViewModel> mathSiloProductionBatchViewModels2 =
                        mathSiloProductionBatchViewModels.Where(x =>
                            x.MatchSiloStatus == MatchSiloStatus.MatchInProgress || x.MatchSiloStatus == MatchSiloStatus.WithoutMatchingInventory).ToList();
                    List<string> planNos = new List<string>();
                    mathSiloProductionBatchViewModels2.ForEach(x => planNos.Add(x.PlanNo));
                    var errMsg = string.Join(",", planNos);
                    XtraMessageBox.Show(string.Format(L["ProductionScheduling::BatchNoWriteBack"], errMsg));
                    SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }

                List<string> Nos = new List<string>();
                mathSiloProductionBatchViewModels.ForEach(d =>
                {
                    Nos.Add(d.PlanNo);
                });

                // The returned list holds the plan numbers the server accepted; null or empty
                // skips saw-file creation but still shows the success message.
                var sucessNos = await _engineerProductionBatchesAppService.EngineerProductionBatchProductionTaskSendDataAsync(
                    new EngineerProductionBatchProductionTaskSendDataInput()
                    {
                        PlanNos = Nos
                    });
                if (sucessNos != null && sucessNos.Count > 0)
                {
                    // Silo rows for the accepted plans are fetched fresh here rather than taken
                    // from the grid, so MakeSawFile works on server state.
                    var getSawFilesPlanNos =
                        await _productionBatchBoardSilosAppService.GetProductionBatchBoardSilosByPlanNosSurplusMaterialsAsync(sucessNos);
                    await MakeSawFile(getSawFilesPlanNos);
                }

                // Any exception from MakeSawFile lands in the catch below after the send call has
                // already completed, so batches can be sent even when file writing fails.
                XtraMessageBox.Show(L["ProductionScheduling::BoardBatchSendSucess"]);
                SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handle);
            }
            #endregion
        }

        /// <summary>
        /// Each tick or untick in the check-box column fires this handler, which reloads the
        /// details for all currently ticked plans under an overlay.
        /// </summary>
        private async void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            #region
            IOverlaySplashScreenHandle handle = null;
            var mathSiloProductionBatchViewModels =
                _gridViewHelpService.GetSelectRows<MathSiloProductionBatchViewModel>(gridView1);
            // With nothing ticked both detail grids are cleared; the flow then continues into the
            // try block.
            if (mathSiloProductionBatchViewModels == null || !mathSiloProductionBatchViewModels.Any())
            {
                gridControl_BatchBoard.DataSource = null;
                gridControl_oddments.DataSource = null;
            }

            try
            {
                handle = SplashScreenManager.ShowOverlayForm(this);
                List<string> planNos = new List<string>();
                mathSiloProductionBatchViewModels.ToList().ForEach(c =>
                {
                    planNos.Add(c.PlanNo);
                });
                await BindDetails(planNos);
                SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handle);
            }
            #endregion
        }

        /// <summary>
        /// Each custom navigator button carries a tag (FirstPage, PrevPage, NextPage or LastPage)
        /// that moves _page before the batch grid is reloaded. Errors are shown in a message box;
        /// no overlay is used here.
        /// </summary>
        private async void gridControlBatch_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            try
            {
                await Reload();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private RibbonControl ribbonControl3;
        private BarButtonItem btnReload;
        private BarButtonItem btnSend;
        private RibbonPage ribbonPage3;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup1;
        private DataLayoutControl dataLayoutControl1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        /// <summary>
        /// Detail grid on the first tab; its columns bind to PlanNo, DistributionOrder, StackID,
        /// BoardThk, Qty and BinCode of the silo view model.
        /// </summary>
        private GridControl gridControl_BatchBoard;
        private GridView gridView2;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private XtraTabPage xtraTabPage2;
        /// <summary>
        /// Detail grid on the second tab; it is bound to the remaining-material view models.
        /// </summary>
        private GridControl gridControl_oddments;
        private GridView gridView3;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        /// <summary>
        /// Top batch grid. Its built-in navigator buttons are hidden and replaced by four tagged
        /// paging buttons handled by gridControlBatch_EmbeddedNavigator_ButtonClick.
        /// </summary>
        private GridControl gridControlBatch;
        /// <summary>
        /// Read-only view with check-box multi-select. Its selection drives both BindDetails and
        /// the rows that the send button posts.
        /// </summary>
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Disposes the designer container and then lets the base class release the control and its
        /// children.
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
        /// Builds the ribbon with the send and reload buttons, the batch grid at the top, and a
        /// two-tab detail area below it. It also wires the reload, send, paging and selection
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonControl3 = new RibbonControl();
            this.btnReload = new BarButtonItem();
            this.btnSend = new BarButtonItem();
            this.ribbonPage3 = new RibbonPage();
            this.ribbonPageGroup2 = new RibbonPageGroup();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.dataLayoutControl1 = new DataLayoutControl();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.gridControl_BatchBoard = new GridControl();
            this.gridView2 = new GridView();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.xtraTabPage2 = new XtraTabPage();
            this.gridControl_oddments = new GridControl();
            this.gridView3 = new GridView();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.gridControlBatch = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BatchBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_oddments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.ribbonControl3.SearchEditItem,
            this.btnReload,
            this.btnSend});
            this.ribbonControl3.Location = new Point(0, 0);
            this.ribbonControl3.MaxItemId = 9;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage3});
            this.ribbonControl3.RibbonStyle = RibbonControlStyle.Office2019;
            this.ribbonControl3.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            this.ribbonControl3.Size = new Size(1124, 31);
            this.ribbonControl3.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnReload
            // 
            this.btnReload.Caption = "barBtnReload";
            this.btnReload.Id = 7;
            this.btnReload.ImageOptions.Image = Resources.arrow_rotate_clockwise;
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // btnSend
            // 
            this.btnSend.Caption = "btnSendData";
            this.btnSend.Id = 8;
            this.btnSend.ImageOptions.Image = Resources.printer_16x165;
            this.btnSend.Name = "btnSend";
            this.btnSend.ItemClick += new ItemClickEventHandler(this.btnSend_ItemClick);
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "ribbonPage1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSend);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.xtraTabControl1);
            this.dataLayoutControl1.Controls.Add(this.gridControlBatch);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new Point(0, 31);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new Size(1124, 652);
            this.dataLayoutControl1.TabIndex = 4;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new Point(2, 318);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(1120, 332);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl_BatchBoard);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(1118, 308);
            this.xtraTabPage1.Text = "大板";
            // 
            // gridControl_BatchBoard
            // 
            this.gridControl_BatchBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BatchBoard.Location = new Point(0, 0);
            this.gridControl_BatchBoard.MainView = this.gridView2;
            this.gridControl_BatchBoard.MenuManager = this.ribbonControl3;
            this.gridControl_BatchBoard.Name = "gridControl_BatchBoard";
            this.gridControl_BatchBoard.Size = new Size(1118, 308);
            this.gridControl_BatchBoard.TabIndex = 0;
            this.gridControl_BatchBoard.ViewCollection.AddRange(new BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gridView2.GridControl = this.gridControl_BatchBoard;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "PlanNo";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "DistributionOrder";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "StackID";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.FieldName = "BoardThk";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "Qty";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "gridColumn12";
            this.gridColumn12.FieldName = "BinCode";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl_oddments);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(1118, 309);
            this.xtraTabPage2.Text = "余料";
            // 
            // gridControl_oddments
            // 
            this.gridControl_oddments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_oddments.Location = new Point(0, 0);
            this.gridControl_oddments.MainView = this.gridView3;
            this.gridControl_oddments.MenuManager = this.ribbonControl3;
            this.gridControl_oddments.Name = "gridControl_oddments";
            this.gridControl_oddments.Size = new Size(1118, 309);
            this.gridControl_oddments.TabIndex = 0;
            this.gridControl_oddments.ViewCollection.AddRange(new BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new GridColumn[] {
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.gridView3.GridControl = this.gridControl_oddments;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.FieldName = "PlanNo";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "gridColumn14";
            this.gridColumn14.FieldName = "RemainingMaterialCode";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "gridColumn15";
            this.gridColumn15.FieldName = "BoardsLength";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn16";
            this.gridColumn16.FieldName = "BoardsWidth";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "gridColumn17";
            this.gridColumn17.FieldName = "BoardsOrderQuantity";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 4;
            // 
            // gridControlBatch
            // 
            this.gridControlBatch.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlBatch.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] {
            new NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControlBatch.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this.gridControlBatch_EmbeddedNavigator_ButtonClick);
            this.gridControlBatch.Location = new Point(2, 2);
            this.gridControlBatch.MainView = this.gridView1;
            this.gridControlBatch.MenuManager = this.ribbonControl3;
            this.gridControlBatch.Name = "gridControlBatch";
            this.gridControlBatch.Size = new Size(1120, 312);
            this.gridControlBatch.TabIndex = 4;
            this.gridControlBatch.UseEmbeddedNavigator = true;
            this.gridControlBatch.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView1.GridControl = this.gridControlBatch;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SelectionChanged += new SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "PlanNo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "PartQtys";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "Boardm";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "OpenTime";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "BoardQtys";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "IsUrgent";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(1124, 652);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlBatch;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(1124, 316);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xtraTabControl1;
            this.layoutControlItem2.Location = new Point(0, 316);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(1124, 336);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // EngineerProductionBatchProductionTaskView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl3);
            this.Name = "EngineerProductionBatchProductionTaskView";
            this.Size = new Size(1124, 683);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BatchBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_oddments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
