/*
 * Deletes the materials selected in the warehouse grid after the user confirms. For each material
 * it first fetches the boards linked to it, then deletes the material, then bulk-deletes batch
 * material entries using those boards' codes. An overlay covers the control while the service
 * calls run, and afterwards the grid is reloaded and the focused-row handler is rerun.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineBoardWarehouseView : XtraUserControl, ITransientDependency
    {
       

        public async void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<object> delObjs = new List<object>();
            foreach (int i in gridView.GetSelectedRows())
            {
                dynamic row = null;


                // The flag picks which view model type the grid rows hold; both are read only
                // through dynamic Id.
                if (_ixtaVanVirtualStorge)
                    row = gridView.GetRow(i) as MaterialViewModel_ixtaVan;
                else
                    row = gridView.GetRow(i) as MaterialViewModel;

                // One row that fails the cast ends the whole handler before the prompt, so nothing
                // is deleted.
                if (row == null)
                    return;

                delObjs.Add(row);
            }

            // An empty selection returns without showing the confirmation dialog.
            if (delObjs.Count == 0 || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                return;


            var splashScreenManager = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                foreach (dynamic row in delObjs)
                {
                    // Boards are fetched by material Id before the material is deleted, so their
                    // codes are in hand first.
                    var boards = await _boardAppService.GetListAsync(new GetBoardsInput() { MaterialId = row.Id });
                    await _materialAppService.DeleteAsync(row.Id);

                    if (boards.Items.Count > 0)
                    {
                        List<String> codes = new List<string>();
                        // Three linked boards give three codes, sent in one bulk call.
                        boards.Items.Select(x => x.Board).ToList().ForEach(x =>
                        {
                            codes.Add(x.BoardsCode);
                        });

                        if (codes.Count > 0)
                            await _engineOptimizationBatchMaterialsAppService.BulkDeleteMatCodeAsync(codes);

                    }

                }

            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(splashScreenManager);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(splashScreenManager);
            }

            await Reload();
            // Null event args are passed because the handler is invoked directly, not by a real
            // focus change.
            gridView_FocusedRowChanged(gridView, null);
        }
    }
}
