/*
 * Handles the toolbar and grid events of a two-level view: the upper grid (gridView) lists
 * materials, and the lower grid (gridView2) lists the boards of the focused material. Adding,
 * editing and deleting a board goes through _boardDialog and _boardAppService, and each of those
 * paths ends by calling ReloadDetail to refresh the board grid. Material-level actions such as
 * search, copy and the .mdb import call Reload instead. The _ixtaVanVirtualStorge flag decides
 * which material view model type the upper grid rows are cast to. Layout save and restore share
 * the route key "Optimization.Materials" and the _pageConfigurationDto field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.Materials;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using IdentityModel.Client;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.Materials;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.EventBus;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Threading;
using Volo.Abp.UI;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineBoardWarehouseView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Creates a new board under the focused material. The focused row is read as
        /// MaterialViewModel_ixtaVan or MaterialViewModel depending on _ixtaVanVirtualStorge; if
        /// the row is of the other type the cast yields null and nothing happens.
        /// </summary>
        private async void btnAddDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Declared dynamic so that Id and MaterialsCode below are resolved at run time,
            // whichever of the two view model types the row was cast to.
            dynamic selectedMaster = null;
            if (_ixtaVanVirtualStorge)
                selectedMaster = gridView.GetFocusedRow() as MaterialViewModel_ixtaVan;
            else
                selectedMaster = gridView.GetFocusedRow() as MaterialViewModel;

            if (selectedMaster == null)
                return;


            BoardViewModel boardViewModel = new BoardViewModel()
            {
                MaterialId = selectedMaster.Id,
                BoardsMaterialCode = selectedMaster.MaterialsCode,
            };

            // For a new board the code, material code and bin code fields are editable; the edit
            // handler disables the same three fields.
            _boardDialog.BoardsCodeTextEdit.Enabled = true;
            _boardDialog.BoardsMaterialCodeTextEdit.Enabled = true;
            _boardDialog.BinCodeTextEdit.Enabled = true;
            _boardDialog.bindingSource_Board.DataSource = boardViewModel;
            // Cleared so the dialog keeps no view model from an earlier edit; the edit handler
            // sets it to the copy it binds.
            _boardDialog._boardViewModel = null;

            // The dialog edits boardViewModel in place through the binding source, so after OK the
            // object already holds the values the user entered.
            if (_boardDialog.ShowDialog() == DialogResult.OK)
            {
                // Removes the space after each comma in the product line list, e.g. "A, B, C"
                // becomes "A,B,C" before it is mapped to the create DTO.
                if (boardViewModel.ProductLine != null && boardViewModel.ProductLine != "" && boardViewModel.ProductLine != string.Empty)
                {
                    var productLineText = boardViewModel.ProductLine.Replace(", ", ",");
                    boardViewModel.ProductLine = productLineText;
                }
                var detail = _objectMapper.Map<BoardViewModel, BoardCreateDto>(boardViewModel);
                await _boardAppService.CreateAsync(detail);
                // Runs only after OK, so a cancelled dialog neither creates a board nor refreshes
                // the grid.
                ReloadDetail();
            }
        }

        private async void btnEditDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            var boardViewModel = gridView2.GetFocusedRow() as BoardViewModel;

            if (boardViewModel == null)
                return;

            // Editing is refused for 盘余料 boards whose status is anything other than 未定义; every
            // other board type can always be edited.
            if (boardViewModel.BoardsStatus != BoardsStatus.未定义 && boardViewModel.BoardsType == BoardsType.盘余料)
            {
                XtraMessageBox.Show(L["Optimization::StayStorageInStoreEditHint"], L["iShare::Actions"]);
                return;
            }

            _boardDialog.BoardsCodeTextEdit.Enabled = false;
            _boardDialog.BoardsMaterialCodeTextEdit.Enabled = false;
            _boardDialog.BinCodeTextEdit.Enabled = false;
            // The dialog is bound to a mapped copy, so changes made and then cancelled never reach
            // the row shown in gridView2.
            var boardVM = _objectMapper.Map<BoardViewModel, BoardViewModel>(boardViewModel);
            _boardDialog.bindingSource_Board.DataSource = boardVM;
            _boardDialog._boardViewModel = boardVM;
            if (_boardDialog.ShowDialog() == DialogResult.OK)
            {
                if (boardVM.ProductLine != null && boardVM.ProductLine != "" && boardVM.ProductLine != string.Empty)
                {
                    var productLineText = boardVM.ProductLine.Replace(", ", ",");
                    boardVM.ProductLine = productLineText;
                }
                var detail = _objectMapper.Map<BoardViewModel, BoardUpdateDto>(boardVM);
                // The Id comes from the original grid row, and the edited copy supplies the field
                // values.
                await _boardAppService.UpdateAsync(boardViewModel.Id, detail);
            }
            // Runs whether or not the dialog returned OK.
            ReloadDetail();
        }

        private async void btnDeleteDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = gridView2.GetFocusedRow() as BoardViewModel;
            if (viewModel == null)
                return;

            // A 盘余料 board cannot be deleted while its status is 可用 or 在途; in any other status, or
            // for any other board type, deletion continues to the confirmation prompt.
            if (viewModel.BoardsType == BoardsType.盘余料)
            {
                if (viewModel.BoardsStatus == BoardsStatus.可用 || viewModel.BoardsStatus == BoardsStatus.在途)
                {
                    XtraMessageBox.Show(L["Optimization::FMS:DeleteOffCutHint"], L["iShare::Actions"]);
                    return;
                }
            }

            if (viewModel != null && XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                await _boardAppService.DeleteAsync(viewModel.Id);

                // The deleted board's code is wrapped in a one-item list because the
                // batch-materials bulk delete takes a list of codes. Entries using that code are
                // removed after the board itself.
                List<string> _boardsCode = new List<string>();
                _boardsCode.Add(viewModel.BoardsCode);
                await _engineOptimizationBatchMaterialsAppService.BulkDeleteMatCodeAsync(_boardsCode);
                ReloadDetail();
            }
        }

        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "BoardsStatus":
                    // The key is built from the string form of the cell value; for an enum value
                    // that is its member name, which picks the localized caption.
                    e.DisplayText = L["Optimization::Enum:BoardsStatus:" + e.Value];
                    break;
                case "BoardsType":
                    e.DisplayText = L["Optimization::Enum:BoardsType:" + e.Value];
                    break;
                case "BoardsLimit":
                    e.DisplayText = L["Optimization::Enum:BoardsLimitType:" + e.Value];
                    break;
                case "BoardsGrain":
                    e.DisplayText = L["Optimization::Enum:BoardsGrainType:" + e.Value];
                    break;
                case "BoardsCostMethod":
                    e.DisplayText = L["Optimization::Enum:BoardsCostMethodType:" + e.Value];
                    break;
                case "InventoryStatus":
                    e.DisplayText = L["Optimization::Enum:InventoryStatus:" + e.Value];
                    break;
                case "BoardsPriority":
                    // Shows the priority with four decimals, e.g. 0.5 is displayed as "0.5000".
                    e.DisplayText = string.Format("{0:F4}", e.Value);
                    break;
                default:
                    break;
            }
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The navigator button's Tag string is handed to the page's action dispatcher, and the
            // material grid is then reloaded.
            _page.Actions(e.Button.Tag as string);
            await Reload();
        }

        private void gridView_DataSourceChanged_1(object sender, EventArgs e)
        {
            // Each material column caption is replaced by the localized text keyed by
            // "Optimization::" plus the column's field name.
            foreach (var column in gridView.Columns.ToList())
            {
                column.Caption = L["Optimization::" + column.FieldName];
            }
        }

        private async void btnCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ids = new List<string>();
            // GetSelectedRows returns row handles, and each handle is resolved to its material
            // view model below.
            foreach (var rowHandle in gridView.GetSelectedRows())
            {
                dynamic selectedMaster = null;
                if (_ixtaVanVirtualStorge)
                    selectedMaster = gridView.GetRow(rowHandle) as MaterialViewModel_ixtaVan;
                else
                    selectedMaster = gridView.GetRow(rowHandle) as MaterialViewModel;
                // A selected row that does not cast to the expected type ends the handler, and the
                // dialog is not opened even if earlier ids were collected.
                if (selectedMaster == null)
                    return;

                ids.Add(selectedMaster.Id.ToString());
            }
            if (ids.Count == 0)
                return;

            // The collected material ids, as strings, are passed to the board list dialog before
            // it is shown.
            _boardListDialog.Ids = ids;
            if (_boardListDialog.ShowDialog() == DialogResult.OK)
                await Reload();
        }

        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the current grid layout under the fixed route key and keeps the returned
            // configuration in _pageConfigurationDto.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "Optimization.Materials",
                Config = gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void barReadCutRiteBoard_ItemClick(object sender, ItemClickEventArgs e)
        {
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormCaption(L["Optimization::OMS:ReadCutRiteBoardHint"]);

            try
            {
                // 999 is the page size used to fetch the engine settings; an empty result stops
                // the import with an error message.
                var engineSettingCollection = await _optimizeSettingAppService.GetListAsync(new GetEngineSettingsInput() { MaxResultCount = 999 });
                if (engineSettingCollection.Items.Count == 0)
                {
                    splashScreenManager1.CloseWaitForm();
                    XtraMessageBox.Show(L["Optimization::OptimizeQueues:OptimizeSettingError"], L["iShare::Actions"]);
                    return;
                }
                // _ip is assigned only when at least one setting has IsStandard set; if none does,
                // it keeps whatever value it held before this call.
                foreach (var item in engineSettingCollection.Items)
                {
                    if (item.IsStandard == true)
                    {
                        _ip = CutRiteHelper.GetIpAddress();
                    }
                }

                var optimizationEngineSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(_ip);
                // Returning here leaves the wait form open, but the finally block below closes it.
                if (optimizationEngineSettingDto.engineSetting == null)
                {
                    XtraMessageBox.Show(L["Optimization::OptimizeQueues:OptimizeSettingIsStandardError"], L["iShare::Actions"]);
                    return;
                }

                var startDirectory = AppDomain.CurrentDomain.BaseDirectory;
                using (var openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.InitialDirectory = startDirectory;
                    openFileDialog.Filter = "Access Files ( *.mdb )| *.mdb";
                    openFileDialog.FilterIndex = 0;
                    openFileDialog.RestoreDirectory = true;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The wait form shown at the start is normally still visible, so this only
                        // reopens it if it has been closed, and avoids a second ShowWaitForm call.
                        if (!splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.ShowWaitForm();
                            splashScreenManager1.SetWaitFormDescription(L["Optimization::ReadMdbHint"]);
                        }
                        try
                        {
                            // The engine setting's UserNamePath and the chosen .mdb file are sent
                            // to the import service, which reports success or failure in its
                            // result type.
                            var errMsg = await _csvOptimizationService.ReadCutRiteBoardAsync(optimizationEngineSettingDto.engineSetting.UserNamePath, openFileDialog.FileName);
                            if (errMsg.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.CloseWaitForm();
                                // On success the result's Message is appended after " - V" in the
                                // confirmation text.
                                XtraMessageBox.Show(L["Optimization::OMS:ReadCutRiteBoardSuccessHint"] + " - V" + errMsg.Message);
                            }
                            else
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.CloseWaitForm();
                                XtraMessageBox.Show(L["Optimization::ReadCutRiteBoardErrorHint"] + errMsg.Message);
                            }

                        }
                        catch (Exception exception)
                        {
                            splashScreenManager1.CloseWaitForm();
                            XtraMessageBox.Show(exception.Message);
                        }
                        // Reloads the materials after success, after a reported failure, and after
                        // an exception caught by the inner handler.
                        await Reload();
                    }
                }
            }
            catch (Exception exception)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(exception.Message);
            }
            finally
            {
                // Guarded by IsSplashFormVisible because the earlier branches may already have
                // closed the wait form.
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("Optimization.Materials");
            // Cleared so the field no longer refers to the configuration that was just deleted.
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private async void simpleButtonSearch_Click(object sender, EventArgs e)
        {
            GetMaterialsInput getMaterialsInput = new GetMaterialsInput();
            // A null editor value leaves that filter unset, so an empty search box does not
            // restrict the query.
            if (this.textEditMaterialCode.EditValue != null)
                getMaterialsInput.MaterialsCode = this.textEditMaterialCode.EditValue.ToString();
            if (this.textEditMaterialsDescription.EditValue != null)
                getMaterialsInput.MaterialsDescription = this.textEditMaterialsDescription.EditValue.ToString();

            await Reload(getMaterialsInput);
            // Refreshes the board grid after the material list has been reloaded, so it matches
            // the new focus.
            ReloadDetail();

        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Each change of focus in the material grid refreshes the board grid for the newly
            // focused material.
            ReloadDetail();
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "MaterialsGrain":
                    // Only the grain column is translated, through the same enum-name key scheme
                    // used for the board grid.
                    e.DisplayText = L["Optimization::Enum:MaterialsGrainType:" + e.Value];
                    break;
                default:
                    break;
            }
        }
    }
}
