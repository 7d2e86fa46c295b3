/*
 * Lets the user edit the material in the focused grid row. The row is mapped to an update DTO and
 * bound to a shared dialog. If the user confirms, the material is saved first, and the boards
 * using it then get the new material code. The grid is reloaded afterwards.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using ELTATO.Utility;
using Fentavan.iShare.Client.Forms.Optimization.Materials;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Materials;
using System;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineBoardWarehouseView : XtraUserControl, ITransientDependency
    {
        private async void BtnEdit_Click(object sender, EventArgs e)
        {
            // Declared dynamic because the row may be either of two view model types, picked by
            // _ixtaVanVirtualStorge.
            dynamic material = null;
            if (_ixtaVanVirtualStorge)
            {
                material = gridView.GetFocusedRow() as MaterialViewModel_ixtaVan;
            }
            else
            {
                material = gridView.GetFocusedRow() as MaterialViewModel;
            }
            // The `as` cast gives null when no row is focused or the row is of the other view
            // model type; the method then returns without reloading.
            if (material == null)
            {
                return;
            }

            dynamic entityDto = null;
            if (_ixtaVanVirtualStorge)
            {
                entityDto = _objectMapper.Map<MaterialViewModel_ixtaVan, MaterialUpdateDto>(material);
            }
            else
            {
                entityDto = _objectMapper.Map<MaterialViewModel, MaterialUpdateDto>(material);
            }

            // The dialog edits this DTO through the binding source, so after OK it holds the
            // user's changes.
            _dialog.bindingSource1.DataSource = entityDto;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _materialAppService.UpdateAsync(material.Id, entityDto);
                // Runs only after the material update completes, so boards receive the code just
                // saved.
                await _boardAppService.UpdateBoardsMaterialCodeAsync(new UpdateBoardsMaterialCodeDto
                {
                    MatId = material.Id,
                    MaterialCode = entityDto.MaterialsCode
                });
            }

            // Also runs when the dialog is cancelled.
            await RefreshReload();
        }
    }
}
