/*
 * Lists production batches whose silo status is NotSent, a page at a time with one grid row per
 * batch, and lets a permitted user reject the focused batch. The service may return several items
 * for the same batch, each with its own optimisation browse, so Rows groups them back into one row
 * per batch with summed totals before binding. Load sets up the buttons, hides Reject when the
 * reject policy is not granted, and then reloads. Navigator clicks, reload and a confirmed reject
 * all end in Reload, which reads the shared _page state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// The production batches not yet sent to the silo (WorkShop.ProductionBatchMathSilo): listed a page at a time
    /// with their optimisation totals, rejected from the silo.
    /// </summary>
    public partial class MathSiloView : XtraUserControl, ITransientDependency
    {
        private readonly IProductionBatchAppService _appService;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly PagedModel _page = new PagedModel();

        public MathSiloView(IProductionBatchAppService appService, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void MathSiloView_Load(object sender, EventArgs e)
        {
            btnReject.InitImageAndLanguage("iShare::Permission:Reject", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            // The policy is checked only here, at load, so a change in permission shows only when
            // the view is loaded again.
            btnReject.Visibility = await Granted("WorkShop.ProductionBatchMathSilo.Reject");
            await Reload();
        }

        /// <summary>
        /// Maps the policy check to Always or Never, so a button without permission is hidden
        /// rather than disabled.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // Only NotSent batches are requested, and the current page state is attached to the
            // input.
            var result = await _appService.GetProductionBatchWithOptimizeBatchBrowsesAsync(new GetProductionBatchWithOptimizeBatchBrowsesInput { matchSiloStatus = MatchSiloStatus.NotSent }.Paged(_page));
            gridControl.DataSource = Rows(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::MathSiloView:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// One row a batch: the batch's own fields, its optimisation browses' part and board counts and board area
        /// summed.
        /// </summary>
        internal static List<MathSiloProductionBatchViewModel> Rows(IEnumerable<ProductionBatchWithOptimizeBatchBrowseDto> items) =>
            items.GroupBy(x => x.ProductionBatch.Id).Select(g =>
            {
                // Every item in a group carries the same batch, so the first item supplies the
                // batch fields.
                var batch = g.First().ProductionBatch;
                // Items with no browse add nothing to the sums. Two browses of 10 and 5 parts plus
                // one item without a browse give PartQtys 15, and a group with no browse at all
                // gives 0. Groups keep the order in which each batch first appears.
                return new MathSiloProductionBatchViewModel
                {
                    Id = batch.Id,
                    PlanNo = batch.PlanNo,
                    SolutionConfigCode = batch.SolutionConfigCode,
                    SolutionNo = batch.SolutionNo,
                    FactoryId = batch.FactoryId,
                    MatchSiloStatus = batch.MatchSiloStatus,
                    Sender = batch.Sender,
                    SendDateTime = batch.SendDateTime,
                    ReleaseDate = batch.ReleaseDate,
                    MatchSiloStatusWritedBackDateTime = batch.MatchSiloStatusWritedBackDateTime,
                    PartQtys = Convert.ToInt32(g.Sum(d => d.OptimizeBatchBrowse?.PartQtys)),
                    BoardQtys = Convert.ToInt32(g.Sum(d => d.OptimizeBatchBrowse?.BoardQtys)),
                    Boardm = Convert.ToDouble(g.Sum(d => d.OptimizeBatchBrowse?.Boardm2))
                };
            }).ToList();

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens unless a batch row is focused and the user answers Yes to the
            // confirmation.
            if (!(gridView.GetFocusedRow() is MathSiloProductionBatchViewModel row)
                || XtraMessageBox.Show(L["iShare::Permission:Reject"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The service takes a list of plan numbers, and this sends only the focused batch's
            // number. The list is then reloaded so the grid shows the server's state after the
            // reject.
            await _appService.RejectBatchForMathSiloAsync(new List<string> { row.PlanNo });
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
