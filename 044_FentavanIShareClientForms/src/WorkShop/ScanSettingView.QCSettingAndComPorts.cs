/*
 * Saves QC scanning settings and manages the list of machine COM ports for this DevExpress user
 * control. The QC save handler copies editor values into a new settings DTO and sends it to the
 * production scheduling settings service. When a hole bitmap path is entered, it then writes a
 * hole-preview JSON list to the path held in the static _dataBaseFile. The COM port handlers share
 * one dialog instance, and after each successful create, update or delete they call Reload, which
 * refetches the whole list and rebinds the grid sorted by port.
 */
using Fentavan.Utility.IO;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.MachineComPorts;
using Fentavan.ProductionScheduling.Settings;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ToolTip;

namespace Fentavan.iShare.Client.Forms.WorkShop
{

    public partial class ScanSettingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Static, so every instance of this control shares one path; the QC save handler writes
        /// the serialized hole-preview list to it.
        /// </summary>
        private static string _dataBaseFile;

        private async void btnQCSeting_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The overlay blocks the control during the save; its handle is closed in the finally
            // block, so an exception from the service call or the file write still removes it.
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {

                // A new DTO is built on every save, so any field whose editor is null keeps
                // whatever value QCSettingDto gives it on construction.
                var productionSchedulingSettingDto = new ProductionSchedulingSettingDto();
                productionSchedulingSettingDto.QCSettingDto = new QCSettingDto();

                // Each text setting is copied only when its editor holds a value; ToString turns
                // lookup or numeric edit values into the stored string.
                if (QCSetingClientMachine1.EditValue != null)
                {
                    productionSchedulingSettingDto.QCSettingDto.Machine = QCSetingClientMachine1.EditValue.ToString();
                }
                if (QCSetingPrinter1.EditValue != null)
                {
                    productionSchedulingSettingDto.QCSettingDto.CIPrinter = QCSetingPrinter1.EditValue.ToString();
                }
                if (QCSetingPortText1.EditValue != null)
                {
                    productionSchedulingSettingDto.QCSettingDto.ComPort = QCSetingPortText1.EditValue.ToString();
                }
                if (QCSetingBaudText1.EditValue != null)
                {
                    productionSchedulingSettingDto.QCSettingDto.Baudrate = QCSetingBaudText1.EditValue.ToString();
                }
                if (QCSetingMachineWorkGroup1.EditValue != null)
                {
                    productionSchedulingSettingDto.QCSettingDto.WorkGroupCode = QCSetingMachineWorkGroup1.EditValue.ToString();
                }
                if (QCSetingSupplementarylabeltemplateText2.EditValue != null)
                {
                    productionSchedulingSettingDto.QCSettingDto.OrderSupplementaryLabel = QCSetingSupplementarylabeltemplateText2.EditValue.ToString();
                }
                if (QCSetingSortingcompletiontemplateText2.EditValue != null)
                {
                    productionSchedulingSettingDto.QCSettingDto.OrderSortingCompletion = QCSetingSortingcompletiontemplateText2.EditValue.ToString();
                }
                if (QCSetingPlatelisttemplateText2.EditValue != null)
                {
                    productionSchedulingSettingDto.QCSettingDto.OrderPlateList = QCSetingPlatelisttemplateText2.EditValue.ToString();
                }
                if (QCSetingSortlisttemplateText1.EditValue != null)
                {
                    productionSchedulingSettingDto.QCSettingDto.OrderSortList = QCSetingSortlisttemplateText1.EditValue.ToString();
                }

                // Check boxes always yield a bool, so these four flags are assigned without null
                // checks.
                productionSchedulingSettingDto.QCSettingDto.AutomaticPrintingOfOrderSortingCompletionLabel = QCSetingAutomaticprintingofordersortingcompletionlabelText1.Checked;
                productionSchedulingSettingDto.QCSettingDto.WccGrainNonRotationSize = chkWccGrainNonRotationSize1.Checked;
                productionSchedulingSettingDto.QCSettingDto.IsScanSwitchWorkOrder = QCIsScanSwitchWorkOrder1.Checked;
                productionSchedulingSettingDto.QCSettingDto.SwitchingWithoutPrompting = SwitchingWithoutPrompting.Checked;



                // Rotation is stored only if the trimmed text parses as a float under the current
                // culture, e.g. "90" is saved as "90", while "abc" or an empty box leaves Rotation
                // unset.
                if (float.TryParse(Rotation1.Text.Trim(), out _))
                {
                    productionSchedulingSettingDto.QCSettingDto.Rotation = Rotation1.Text.Trim();
                }

                // The settings are persisted before the hole path is checked, so a missing
                // directory below still leaves them saved but skips the success message.
                await _productionSchedulingSettingAppService.UpdateAsync(productionSchedulingSettingDto);

                // The check runs on the untrimmed text, so whitespace-only input gets past it,
                // trims to an empty string, fails Directory.Exists and shows the path-not-found
                // message.
                if (!string.IsNullOrEmpty(HolebitmapUrl1.Text))
                {
                    var path = HolebitmapUrl1.Text.Trim().ToString();
                    if (!System.IO.Directory.Exists(path))
                    {
                        XtraMessageBox.Show(L["ProductionScheduling::HolePreview:PathNotFound"]);
                        // Returning inside try still runs finally and closes the overlay, but it
                        // skips the success message.
                        return;
                    }

                    // The list always holds exactly one entry, built from the current path, PXM
                    // check box and standard machine name.
                    List<HolePreviewModel> lstHolePreviewModel = new List<HolePreviewModel>();
                    HolePreviewModel Hole = new HolePreviewModel();
                    Hole.FilePath = path;

                    if (chkIsPXM1.Checked)
                    {
                        Hole.IsPXM = true;
                    }
                    else
                    {
                        Hole.IsPXM = false;
                    }
                    Hole.StandardMachineName = StandardMachineName1.Text.Trim().ToString();
                    lstHolePreviewModel.Add(Hole);

                    // With ABP's serializer the arguments request camel-case property names and no
                    // indentation.
                    FileHelper.WriteFile(_jsonSerializer.Serialize(lstHolePreviewModel, true, false), _dataBaseFile);

                }
            }
            finally
            {

                SplashScreenManager.CloseOverlayForm(handle);
            }

            // This is reached only when no exception occurred and no early return was taken.
            XtraMessageBox.Show(L["Package::OMSClient:SaveSuccess"]);
        }

        private async void barReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Fetches with an empty input, maps the DTOs to view models and materializes the sorted
        /// list so the grid binds a concrete List.
        /// </summary>
        private async System.Threading.Tasks.Task Reload()
        {
            var machineComPorts = await _machineComPortsAppService.GetListAsync(new GetMachineComPortsInput());
            var machineComPortList = _objectMapper.Map<IReadOnlyList<MachineComPortDto>, List<ViewModels.MachineComPortViewModel>>(machineComPorts.Items);
            gridControl1.DataSource = machineComPortList.OrderBy(w => w.ComPort).ToList();
        }

        private async void barCreate_ItemClick(object sender, ItemClickEventArgs e)
        {

            var viewModel = new ViewModels.MachineComPortViewModel();
            // The dialog edits this new view model through its binding source; it is mapped to a
            // create DTO only if the user confirms with OK.
            _machineComPortDialog.bindingSource1.DataSource = viewModel;
            var dialogResult = _machineComPortDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                var input = _objectMapper.Map<ViewModels.MachineComPortViewModel, MachineComPortCreateDto>(viewModel);
                await _machineComPortsAppService.CreateAsync(input);
                await Reload();
            }
        }

        private async void barEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns without action when no row is focused or the focused row is not a port view
            // model.
            var viewModel = gridView1.GetFocusedRow() as ViewModels.MachineComPortViewModel;
            if (viewModel == null) return;
            _machineComPortDialog.bindingSource1.DataSource = viewModel;
            var dialogResult = _machineComPortDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                // The Id comes from the view model, since the update DTO mapped from it is sent
                // separately from the key.
                var input = _objectMapper.Map<MachineComPortViewModel, MachineComPortUpdateDto>(viewModel);
                await _machineComPortsAppService.UpdateAsync(viewModel.Id, input);
                await Reload();
            }
        }

        private async void barDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = gridView1.GetFocusedRow() as ViewModels.MachineComPortViewModel;
            if (viewModel == null) return;

            // Deletion goes ahead only on Yes; any other answer returns.
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"],
                MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            await _machineComPortsAppService.DeleteAsync(viewModel.Id);
            await Reload();
        }


        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is released only when disposing
            // from managed code.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
