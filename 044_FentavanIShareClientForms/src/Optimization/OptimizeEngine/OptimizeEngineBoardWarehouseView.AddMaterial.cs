/*
 * Saves a new material: the save handler binds a fresh view model, chosen by the
 * _ixtaVanVirtualStorge flag, to the shared dialog. On OK it strips commas from the code, maps the
 * model to a create DTO and sends it to the material service. It then reloads and reruns the
 * focused-row handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.Optimization.Materials;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineBoardWarehouseView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Computed once when the type initializes and shared by every instance.
        /// </summary>
        public static string _ip = CutRiteHelper.GetIpAddress();

        private async void btn_Save_Click(object sender, EventArgs e)
        {
            // Using dynamic lets the property access and mapping calls below compile for either
            // view model type.
            dynamic model = _ixtaVanVirtualStorge ? (object)new MaterialViewModel_ixtaVan() : new MaterialViewModel();
            _dialog.bindingSource1.DataSource = model;

            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                {
                    // For example, "AB,12" becomes "AB12".
                    model.MaterialsCode = model.MaterialsCode.Replace(",", "");
                    var createDto = _ixtaVanVirtualStorge
                        ? _objectMapper.Map<MaterialViewModel_ixtaVan, MaterialCreateDto>(model)
                        : _objectMapper.Map<MaterialViewModel, MaterialCreateDto>(model);
                    await _materialAppService
                        .CreateAsync(createDto);
                    await RefreshReload();
                    // Passing null event args reruns the focused-row logic against the reloaded
                    // grid.
                    gridView_FocusedRowChanged(gridView, null);
                }
            }
        }
    }
}
