/*
 * Shows three linked grids: unprocessed-offcut batches filtered by plan number, the offcut saw
 * pictures of the focused batch, and the parts of the focused picture. Reload fills the batch grid
 * and chains into ReloadPictures, which chains into ReloadParts, so each level is rebuilt from the
 * row focused above it. A focus change in either of the upper two grids restarts the chain from
 * its own level. A level with nothing focused above it gets an empty list, which clears rows left
 * from an earlier selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.WorkShop.ProductionBatchSurplusMaterial.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop.ProductionBatchSurplusMaterial
{
    /// <summary>
    /// The production batches' offcuts not yet processed (WorkShop.ProductionBatchSurplusMaterial):
    /// the batches, queried by plan number; below them the chosen batch's offcut saw pictures and the chosen picture's parts.
    /// </summary>
    public partial class ProductionBatchSurplusMaterialView : XtraUserControl, ITransientDependency
    {
        private readonly IProductionBatchAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;

        public ProductionBatchSurplusMaterialView(IProductionBatchAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
        }

        private async void ProductionBatchSurplusMaterialView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["ProductionScheduling::SurplusMaterial:PlanNo"];
            await Reload();
        }

        /// <summary>
        /// Called after every binding, so each grid's columns get captions from the localization
        /// key plus their field name.
        /// </summary>
        private void Caption(GridView view)
        {
            foreach (GridColumn column in view.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::SurplusMaterial:" + column.FieldName];
            }
        }

        private async Task Reload()
        {
            // An empty filter box is sent as null rather than as an empty string.
            var batches = await _appService.GetNoProcessingOffcutBatchAsync(new NoProcessingOffcutInput { PlanNo = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text });
            gridControl.DataSource = _objectMapper.Map<List<NoProcessingOffcutBatchDto>, BindingList<BatchViewModel>>(batches);
            Caption(gridView);
            await ReloadPictures();
        }

        private async Task ReloadPictures()
        {
            var batch = gridView.GetFocusedRow() as BatchViewModel;
            // With no focused batch, the pictures grid gets an empty list instead of keeping the
            // previous batch's pictures.
            gridControlPictures.DataSource = batch == null ? new BindingList<OptimizeSawPictureBrowseViewModel>()
                : _objectMapper.Map<List<OffcutOptimizeSawPictureBrowseDto>, BindingList<OptimizeSawPictureBrowseViewModel>>(await _appService.GetOffcutOptimizeSawPictureBrowseAsync(batch.PlanNo));
            Caption(gridViewPictures);
            await ReloadParts();
        }

        private async Task ReloadParts()
        {
            var batch = gridView.GetFocusedRow() as BatchViewModel;
            var picture = gridViewPictures.GetFocusedRow() as OptimizeSawPictureBrowseViewModel;
            // Parts need both a focused batch and a focused picture; the query uses the batch's
            // PlanNo together with the picture's Pictures and Wono.
            gridControlParts.DataSource = batch == null || picture == null ? new BindingList<OptimizePartViewModel>()
                : _objectMapper.Map<List<OffCutOptimizePartDto>, BindingList<OptimizePartViewModel>>(await _appService.GetOffcutOptimizePartAsync(batch.PlanNo, picture.Pictures, picture.Wono));
            Caption(gridViewParts);
        }

        /// <summary>
        /// Changing the focused batch reloads its pictures and, through ReloadPictures, their
        /// parts.
        /// </summary>
        private async void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await ReloadPictures();
        }

        private async void gridViewPictures_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await ReloadParts();
        }

        /// <summary>
        /// Query and Reload both rerun the whole chain with the current filter text.
        /// </summary>
        private async void btnQuery_Click(object sender, EventArgs e)
        {
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
