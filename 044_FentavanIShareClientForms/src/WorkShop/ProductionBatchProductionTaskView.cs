/*
 * Lists, a page at a time, the production batches whose silo match is written back and that are
 * not yet sent to the flat silo, and lets the user send or close the focused batch. Load localises
 * the buttons, shows Send and Close case only when their policies are granted, and then calls
 * Reload. Reload queries with the shared _page state, and paging, the Reload button, a successful
 * Send and a confirmed Close case all call it again. Send passes one plan number to the server,
 * and when boards come back MakeSawFile writes a signed saw file per stack group and then marks
 * each stack distributed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.ProductionScheduling.ProductionBatchBoardSilos;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.StackingSawFileSettings;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// The production tasks (WorkShop.ProductionBatchProductionTask), as their engineering twin
    /// EngineerProductionBatchProductionTaskView: the production batches whose silo match is written back and that are not
    /// yet sent to the flat silo, listed a page at a time with their optimisation totals; Send sends the chosen batch and
    /// writes the saw file of each stack of the boards the server returns into the saw path of the stacking saw-file
    /// setting of its thickness and processing type, signs it and marks the stack distributed; Close case closes the
    /// chosen batch.
    /// </summary>
    public partial class ProductionBatchProductionTaskView : XtraUserControl, ITransientDependency
    {
        private readonly IProductionBatchAppService _appService;
        private readonly IProductionBatchBoardSilosAppService _productionBatchBoardSilosAppService;
        private readonly IStackingSawFileSettingsAppService _stackingSawFileSettingsAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state shared by Reload, which pages the query with it and formats the record text
        /// from it, and by the navigator handler, which moves it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public ProductionBatchProductionTaskView(IProductionBatchAppService appService, IProductionBatchBoardSilosAppService productionBatchBoardSilosAppService,
            IStackingSawFileSettingsAppService stackingSawFileSettingsAppService, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _productionBatchBoardSilosAppService = productionBatchBoardSilosAppService;
            _stackingSawFileSettingsAppService = stackingSawFileSettingsAppService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void ProductionBatchProductionTaskView_Load(object sender, EventArgs e)
        {
            btnSend.InitImageAndLanguage("ProductionScheduling::Permission:SendData", L);
            btnCloseCase.InitImageAndLanguage("ProductionScheduling::Permission:CloseCase", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnSend.Visibility = await Granted("WorkShop.ProductionBatchProductionTask.SendData");
            btnCloseCase.Visibility = await Granted("WorkShop.ProductionBatchProductionTask.CloseCase");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // Only written-back, unsent batches are requested, with the current page of _page
            // applied through Paged.
            var result = await _appService.GetProductionBatchWithOptimizeBatchBrowsesAsync(new GetProductionBatchWithOptimizeBatchBrowsesInput { matchSiloStatus = MatchSiloStatus.WritedBack, IsSendFlatSilo = false }.Paged(_page));
            gridControl.DataSource = MathSiloView.Rows(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::MathSiloView:" + column.FieldName];
            }
            // The record text is formatted from _page and the server's total count, and the
            // formatted string is itself looked up in localization.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The Tag of the clicked navigator button names the paging action, which is applied to
            // _page before the query runs again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void btnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is MathSiloProductionBatchViewModel row))
            {
                XtraMessageBox.Show(L["ProductionScheduling::PleaseSendBatchData"]);
                return;
            }
            try
            {
                var boards = await _appService.ProductionBatchProductionTaskSendDataAsync(new ProductionBatchProductionTaskSendDataInput { PlanNos = new List<string> { row.PlanNo } });
                // A null or empty board list writes no saw files, but the success message and the
                // reload still follow.
                if (boards != null && boards.Count > 0)
                {
                    await MakeSawFile(boards);
                }
                XtraMessageBox.Show(L["ProductionScheduling::BoardBatchSendSucess"]);
                await Reload();
            }
            catch (Exception ex)
            {
                // Any failure, including a missing saw-path setting thrown by MakeSawFile, is
                // shown as its message, and the grid is then not reloaded.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private async void btnCloseCase_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused batch the handler returns silently; otherwise the user must answer
            // Yes before the case is closed.
            if (!(gridView.GetFocusedRow() is MathSiloProductionBatchViewModel row)
                || XtraMessageBox.Show(L["ProductionScheduling::Permission:CloseCase"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.CloseCaseProductionBatchProductionTaskAsync(new GeneralParametersInput { StringInputs = new List<string> { row.PlanNo } });
            await Reload();
        }

        /// <summary>
        /// As the engineering twin: one saw file "PlanNo_StackID.saw" a stack, board, thickness and processing type of a
        /// plan without belt-saw boards, in the GB2312 code page, signed; then each stack of the boards is marked
        /// distributed.
        /// </summary>
        private async Task MakeSawFile(List<ProductionBatchBoardSiloDto> boards)
        {
            // Settings are fetched once per send, and only the first 999 returned are searched for
            // a match.
            var settings = (await _stackingSawFileSettingsAppService.GetListAsync(new GetStackingSawFileSettingsInput { MaxResultCount = 999 })).Items.ToList();
            foreach (var plan in boards.GroupBy(d => d.PlanNo))
            {
                // A plan with any belt-saw board gets no saw file at all, though its stacks are
                // still marked distributed by the loop below.
                if (plan.Any(d => d.ProcessingType == ProcessingType.BeltSaw))
                {
                    continue;
                }
                foreach (var d in plan.GroupBy(c => new { c.StackID, c.BoardCode, c.BoardThk, c.ProcessingType }))
                {
                    // The board thickness is cast to float and compared exactly; the first setting
                    // with equal thickness and processing type supplies the path.
                    var setting = settings.FirstOrDefault(c => c.BoardThk == (float)d.Key.BoardThk && c.ProcessingType == d.Key.ProcessingType);
                    if (setting == null)
                    {
                        // Throwing ends the whole send: files already written for earlier groups
                        // stay on disk, and no stack is marked distributed, because marking runs
                        // only after this loop.
                        throw new Exception("余料批次:" + plan.Key + "找不到对应厚度下发路径");
                    }
                    // For plan P1 and stack 3 the file is P1_3.saw under the setting's saw path;
                    // groups of one stack that differ in board code or thickness share that name,
                    // and FileMode.Create replaces the earlier file.
                    var sawFileName = $"{d.First().PlanNo}_{d.First().StackID}";
                    var sawFilePath = Path.Combine(setting.SawPath, sawFileName + ".saw");
                    using (var writer = new StreamWriter(new FileStream(sawFilePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None), System.Text.Encoding.GetEncoding("gb2312")))
                    {
                        // Only the first board's SawFileContent is written for the group, followed
                        // by a line terminator.
                        writer.WriteLine(d.First().SawFileContent);
                    }
                    ELTATO.DataSign.DataSignFactory.SignSawFile(sawFilePath, false, false);
                }
            }
            // Each distinct plan-and-stack pair is marked once, with one server call each, after
            // every file has been written.
            foreach (var stack in boards.GroupBy(c => new { c.PlanNo, c.StackID }))
            {
                await _productionBatchBoardSilosAppService.UpdateProductionBatchBoardSiloDistributeSawFileAsync(new GetProductionBatchBoardSilosInput { PlanNo = stack.Key.PlanNo, StackID = stack.Key.StackID });
            }
        }
    }
}
