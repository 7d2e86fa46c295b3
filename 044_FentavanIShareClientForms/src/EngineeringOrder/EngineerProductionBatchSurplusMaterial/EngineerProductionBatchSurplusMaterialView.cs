/*
 * Shows three linked grids, one above the next: batches whose offcuts are not yet processed, then
 * the saw pictures of the focused batch, then the parts of the focused picture. Reload fetches the
 * batches by plan-number text and then calls ReloadPictures, which calls ReloadParts. Each lower
 * grid is therefore rebuilt from the rows focused above it. A focus change in the batch grid
 * reruns the two lower levels, and a focus change in the picture grid reruns only the parts.
 * Column captions are localized again after every rebind.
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
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial
{
    /// <summary>
    /// The engineering production batches' offcuts not yet processed (EngineeringOrder.EngineerProductionBatchSurplusMaterial):
    /// the batches, queried by plan number; below them the chosen batch's offcut saw pictures and the chosen picture's parts.
    /// </summary>
    public partial class EngineerProductionBatchSurplusMaterialView : XtraUserControl, ITransientDependency
    {
        private readonly IEngineerProductionBatchesAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;

        public EngineerProductionBatchSurplusMaterialView(IEngineerProductionBatchesAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
        }

        private async void EngineerProductionBatchSurplusMaterialView_Load(object sender, EventArgs e)
        {
            // Localizes the ribbon button and query controls before the first fetch, then fills
            // all three grids through one Reload call.
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["EngineeringOrder::SurplusMaterial:PlanNo"];
            await Reload();
        }

        /// <summary>
        /// Each caption comes from a key built from a shared prefix and the column's field name.
        /// For example, a PlanNo column looks up "EngineeringOrder::SurplusMaterial:PlanNo".
        /// </summary>
        private void Caption(GridView view)
        {
            foreach (GridColumn column in view.Columns.ToList())
            {
                column.Caption = L["EngineeringOrder::SurplusMaterial:" + column.FieldName];
            }
        }

        private async Task Reload()
        {
            // Blank filter text is sent as null rather than an empty string. The remaining three
            // arguments are always passed as null.
            var batches = await _appService.GetNoProcessingOffcutBatchAsync(string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text, null, null, null);
            gridControl.DataSource = _objectMapper.Map<List<EngineerNoProcessingOffcutBatchDto>, BindingList<EngineerBatchViewModel>>(batches);
            Caption(gridView);
            // The pictures are reloaded against whichever batch row the freshly bound grid has
            // focused.
            await ReloadPictures();
        }

        private async Task ReloadPictures()
        {
            var batch = gridView.GetFocusedRow() as EngineerBatchViewModel;
            // With no focused batch, for example when the query returns nothing, the grid is bound
            // to an empty list so pictures from an earlier batch do not remain.
            gridControlPictures.DataSource = batch == null ? new BindingList<EngineerOptimizeSawPictureBrowseViewModel>()
                : _objectMapper.Map<List<EngineerOffcutOptimizeSawPictureBrowseDto>, BindingList<EngineerOptimizeSawPictureBrowseViewModel>>(await _appService.GetOffcutOptimizeSawPictureBrowseAsync(batch.PlanNo));
            Caption(gridViewPictures);
            await ReloadParts();
        }

        private async Task ReloadParts()
        {
            var batch = gridView.GetFocusedRow() as EngineerBatchViewModel;
            var picture = gridViewPictures.GetFocusedRow() as EngineerOptimizeSawPictureBrowseViewModel;
            // Parts are requested with three keys: the batch's plan number plus the picture's
            // Pictures and Wono values. If either row is missing, the grid gets an empty list
            // instead.
            gridControlParts.DataSource = batch == null || picture == null ? new BindingList<EngineerOptimizePartViewModel>()
                : _objectMapper.Map<List<EngineerOffCutOptimizePartDto>, BindingList<EngineerOptimizePartViewModel>>(await _appService.GetOffcutOptimizePartAsync(batch.PlanNo, picture.Pictures, picture.Wono));
            Caption(gridViewParts);
        }

        /// <summary>
        /// Moving focus in the batch grid cascades through pictures to parts.
        /// </summary>
        private async void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await ReloadPictures();
        }

        /// <summary>
        /// Moving focus in the picture grid leaves the batches and pictures as they are.
        /// </summary>
        private async void gridViewPictures_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await ReloadParts();
        }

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
