/*
 * A material and board maintenance screen: the upper grid pages through materials from the
 * material service, and the lower grid lists the boards of whichever material is focused, fetched
 * again by ReloadDetail each time focus changes. Reload is the single path that rebinds the
 * material grid; it reads the shared paging state in _page, the cached layout in
 * _pageConfigurationDto and the _ixtaVanVirtualStorge flag, which every material handler also
 * consults to pick the row view-model type. Ribbon handlers open injected dialogs, send create,
 * update or delete calls, then reload one or both grids. Other handlers import boards from
 * spreadsheets, export a header-only workbook, read an .mdb file through the CSV optimization
 * service and turn a nesting CSV into an exported board list.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.OptimizeSettings;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials
{
    public partial class OptimizationMaterialView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Computed once when the type is first used and shared by every instance;
        /// barReadCutRiteBoard_ItemClick filters optimize settings by this address, so a machine
        /// without an enabled setting for its address cannot read the .mdb board file.
        /// </summary>
        public static string _ip = Fentavan.Utility.Net.IPScanner.GetIpAddress();

        /// <summary>
        /// The injected dialogs below are held for the life of the view and reused on every click,
        /// so whatever a handler sets on them (binding source, Ids, enabled text boxes,
        /// _boardViewModel) stays until the next handler overwrites it; each handler therefore sets
        /// all of these before showing the dialog.
        /// </summary>
        private BoardDialog _boardDialog;
        private readonly IMaterialAppService _materialAppService;
        private readonly IBoardAppService _boardAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly MatListDialog _matListDialog;
        private readonly MaterialDialog _dialog;
        private readonly CUObjectDialog _dialogDetail;
        private readonly BoardListDialog _boardListDialog;
        /// <summary>
        /// Paging state shared by Reload and the navigator handler: the navigator changes it
        /// through Actions and Reload applies it to every material query through Paged, so one page
        /// holds up to 999 materials.
        /// </summary>
        private readonly PagedModel _page = new PagedModel { PageSize = 999 };
        /// <summary>
        /// Cached copy of the saved grid layout under the "Optimization.Materials" key; InitBind
        /// loads it, btnLayout replaces it with the saved result, btnLayoutRestore clears it, and
        /// Reload applies whatever is here on every rebind.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto; //页面设置
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ICSVOptimizationService _csvOptimizationService;
        private readonly IOptimizeSettingAppService _optimizeSettingAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private bool _ixtaVanVirtualStorge;
        private RepetitionBoardCodeDialog _repetitionBoardCodeDialog;
        public OptimizationMaterialView(
            IMaterialAppService materialAppService
            , IBoardAppService boardAppService
            , ILocalizationConfiguration l
            , IObjectMapper objectMapper
            , MaterialDialog dialog
            , CUObjectDialog dialogDetail
            , MatListDialog matListDialog
            , BoardListDialog boardListDialog
            , IOptimizationSettingsAppService optimizationSettingsAppService
            , IPageConfigurationAppService pageConfigurationAppService
            , ICSVOptimizationService csvOptimizationService
            , IOptimizeSettingAppService optimizeSettingAppService
            , IImportFileSettingDetailAppService importFileSettingDetailAppService
             , IJsonSerializer jsonSerializer
             , IApplicationConfigurationProvider applicationConfigurationProvider
             , BoardDialog boardDialog
             , IAddDynamicButtonService addDynamicButtonService
             , RepetitionBoardCodeDialog repetitionBoardCodeDialog
           )

        {
            _addDynamicButtonService = addDynamicButtonService;
            _boardDialog = boardDialog;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _materialAppService = materialAppService;
            _boardAppService = boardAppService;
            L = l;
            _objectMapper = objectMapper;
            _dialog = dialog;
            _dialogDetail = dialogDetail;
            _matListDialog = matListDialog;
            _boardListDialog = boardListDialog;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _csvOptimizationService = csvOptimizationService;
            _optimizeSettingAppService = optimizeSettingAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _jsonSerializer = jsonSerializer;
            // Blocks on the policy check so the flag is known before any grid binding. It is read
            // only here, so it stays fixed for the life of the view, and it picks between
            // MaterialViewModel_ixtaVan and MaterialViewModel everywhere below. Every handler
            // must use the same branch, or rows cast with "as" come back null and the action
            // silently does nothing.
            _ixtaVanVirtualStorge = _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.IxtaVanVirtualStorge").Result;
            _repetitionBoardCodeDialog = repetitionBoardCodeDialog;
            // Controls must exist before InitBind runs, because InitBind sets captions, hints and
            // visibility on the designer-created items.
            InitializeComponent();
            // InitBind is async void, so the constructor returns at its first await and the
            // remaining setup and the first Reload finish later on the UI thread.
            InitBind();
        }
        /// <summary>
        /// Sets localized captions, adds the dynamic buttons, hides each ribbon button whose policy
        /// is not granted, then loads the saved layout and binds the first page. The layout fetch
        /// is awaited before Reload so the first bind already uses the saved column layout.
        /// </summary>
        private async void InitBind()
        {
            Controls.SetControlsStyle();
            _dialog.Text = L["Optimization::Permission:Materials"];
            _dialogDetail.ModuleName = "Optimization";
            _dialogDetail.Text = L["Optimization::Permission:Boards"];
            ribbonPage1.Text = L["Optimization::Permission:Material"];
            ribbonPage2.Text = L["Optimization::Permission:Board"];
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnAddDetail.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEditDetail.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDeleteDetail.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnSync.InitImageAndLanguage("iShare::Permission:Sync", L);
            btnCopy.InitImageAndLanguage("iShare::Permission:Copy", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barReadCutRiteBoard.InitImageAndLanguage("Optimization::OMS:ReadCutRiteBoard", L);
            textEditMaterialCode.Properties.NullValuePrompt = L["Optimization::MaterialsCode"];
            textEditMaterialsDescription.Properties.NullValuePrompt = L["Optimization::MaterialsDescription"];
            simpleButtonSearch.Text = L["iShare::Search"];
            simpleButtonSearch.InitImageAndLanguage("iShare::Search", L);
            barClearAllBoards.InitImageAndLanguage("Optimization::Permission:ClearAllBoards", L);
            barImport.InitImageAndLanguage("Optimization::ImportBoards", L);
            barExport.InitImageAndLanguage("Optimization::ExportBoards", L);
            barImportNesttingBoards.InitImageAndLanguage("Optimization::Permission:ImportNesttingBoards", L);
            barExportNestingBoards.InitImageAndLanguage("Optimization::ExportNestingBoards", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            //动态按钮权限初始化
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            // The four custom navigator buttons are indexed 0 to 3 in the order the designer adds
            // them: first, previous, next and last page. Reordering them in the designer changes
            // which hint lands on which button.
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];
            gridView.OptionsReadOnly();
            gridView2.OptionsReadOnly();
            // Each policy check is awaited in turn; a granted policy sets the item to Always and a
            // denied one to Never, so a button's visibility is settled only after its own check
            // returns.
            btnAdd.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.Create"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnEdit.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.Edit"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnDelete.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.Delete"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnSync.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.Sync"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnCopy.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.Copy"))
               ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnAddDetail.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.CreateDetail"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnEditDetail.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.EditDetail"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnDeleteDetail.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.DeleteDetail"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            barReadCutRiteBoard.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.ReadCutRiteBoard"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;


            barExport.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.ExportBoards"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            barImport.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.ImportBoards"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;


            barClearAllBoards.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.ClearAllBoards"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            barImportNesttingBoards.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.ImportNesttingBoards"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            barExportNestingBoards.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials.ExportNestingBoards"))
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Fetched before the first Reload so that Reload can apply the stored layout; if
            // nothing is stored, the cached value stays whatever the service returns.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.Materials");
            // First data load, with no filter input, so the first page of all materials is shown.
            await Reload();
        }

        /// <summary>
        /// Rebinds the material grid: builds an empty filter when none is given, fetches one page
        /// through the shared _page state, maps the DTOs to the view-model type chosen by the flag,
        /// updates the navigator record text and reapplies the cached layout. An overlay covers the
        /// control while the call runs.
        /// </summary>
        private async Task Reload(GetMaterialsInput input = null)
        {
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Callers such as the ribbon buttons and the navigator pass no input, which
                // queries with an empty GetMaterialsInput and so without the text-box filters.
                if (input == null)
                {
                    input = new GetMaterialsInput();
                }
                PagedResultDto<MaterialDto> data = await _materialAppService.GetListAsync(input.Paged(_page));
                // The row type bound here must match the type every handler casts the focused or
                // selected rows to, or those casts give null.
                if (_ixtaVanVirtualStorge)
                {
                    gridControl.DataSource = _objectMapper.Map<IReadOnlyList<MaterialDto>, IReadOnlyList<MaterialViewModel_ixtaVan>>(data.Items);
                }
                else
                {
                    gridControl.DataSource = _objectMapper.Map<IReadOnlyList<MaterialDto>, IReadOnlyList<MaterialViewModel>>(data.Items);
                }
                // The record text is built from the localized "Record {0} of {1}" pattern, the
                // page state and the total count returned by the server, then looked up again
                // through L.
                gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], data.TotalCount)];

                // Applied after DataSource is set so the stored layout acts on the columns created
                // for the new rows; the null-conditional passes null when no layout is cached.
                gridView.LoadLayoutString(_pageConfigurationDto?.Config);

            }
            catch (Exception ex)
            {
                // The overlay is closed before the exception is passed on to the awaiting handler.
                SplashScreenManager.CloseOverlayForm(handle);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Binds a fresh view model of the flag's type to the material dialog and, on OK, reads it
        /// back with the same type and creates the material. Every comma is removed from the code
        /// first, so "AB,12" is saved as "AB12".
        /// </summary>
        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_ixtaVanVirtualStorge)
            {
                _dialog.bindingSource1.DataSource = new MaterialViewModel_ixtaVan();
            }
            else
            {
                _dialog.bindingSource1.DataSource = new MaterialViewModel();
            }

            if (_dialog.ShowDialog() == DialogResult.OK)
            {

                if (_ixtaVanVirtualStorge)
                {
                    MaterialViewModel_ixtaVan materialViewModel_IxtaVan = _dialog.bindingSource1.DataSource as MaterialViewModel_ixtaVan;
                    materialViewModel_IxtaVan.MaterialsCode = materialViewModel_IxtaVan.MaterialsCode.Replace(",", "");
                    var dto = _objectMapper.Map<MaterialViewModel_ixtaVan, MaterialCreateDto>(materialViewModel_IxtaVan);
                    await _materialAppService.CreateAsync(dto);
                }
                else
                {
                    MaterialViewModel materialViewModel = _dialog.bindingSource1.DataSource as MaterialViewModel;
                    materialViewModel.MaterialsCode = materialViewModel.MaterialsCode.Replace(",", "");
                    var dto = _objectMapper.Map<MaterialViewModel, MaterialCreateDto>(materialViewModel);
                    await _materialAppService.CreateAsync(dto);
                }


                // Reload swaps the grid's data source, so the focused-row handler is called
                // directly to fetch the boards list again for the row focused after the rebind.
                await Reload();
                gridView_FocusedRowChanged(gridView, null);
            }
        }
        /// <summary>
        /// Builds the same filter as the search button: a text box whose EditValue is null leaves
        /// that filter property unset, and any other value is passed through ToString.
        /// </summary>
        private async Task RefreshReload()
        {
            GetMaterialsInput input = new GetMaterialsInput();
            if (textEditMaterialCode.EditValue != null)
            {
                input.MaterialsCode = textEditMaterialCode.EditValue.ToString();
            }
            if (textEditMaterialsDescription.EditValue != null)
            {
                input.MaterialsDescription = textEditMaterialsDescription.EditValue.ToString();
            }
            await Reload(input);
        }

        /// <summary>
        /// Edits the focused material: the dialog is bound to the grid row itself, and on OK the
        /// row is mapped to an update DTO with the type the flag selects. The material is updated
        /// first, then every board with this material id is given the new code, so the board codes
        /// follow a renamed material.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            dynamic obj = null;
            if (_ixtaVanVirtualStorge)
            {
                obj = gridView.GetFocusedRow() as MaterialViewModel_ixtaVan;
            }
            else
            {
                obj = gridView.GetFocusedRow() as MaterialViewModel;
            }
            // No focused row, or a row of the other view-model type, ends the handler without
            // opening the dialog.
            if (obj == null)
            {
                return;
            }
            _dialog.bindingSource1.DataSource = obj;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                dynamic editUpdateObj = null;
                if (_ixtaVanVirtualStorge)
                {
                    editUpdateObj = _objectMapper.Map<MaterialViewModel_ixtaVan, MaterialUpdateDto>(obj as MaterialViewModel_ixtaVan);
                }
                else
                {
                    editUpdateObj = _objectMapper.Map<MaterialViewModel, MaterialUpdateDto>(obj as MaterialViewModel);
                };

                // obj and editUpdateObj are dynamic, so the Id read here and the service overload
                // are resolved at run time against the actual view-model type.
                await _materialAppService.UpdateAsync(obj.Id, editUpdateObj);
                //声明修改主材料Code方法
                await _boardAppService.UpdateBoardsMaterialCodeAsync(new UpdateBoardsMaterialCodeDto() { MatId = obj.Id, MaterialCode = (editUpdateObj as MaterialUpdateDto).MaterialsCode });
                await Reload();
                gridView_FocusedRowChanged(gridView, null);
            }
        }

        /// <summary>
        /// Collects the Id of every checkbox-selected row, asks once for confirmation and then
        /// deletes the materials one by one. Nothing is deleted when no row is selected or the user
        /// does not answer Yes.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<Guid> ids = new List<Guid>();
            foreach (int i in gridView.GetSelectedRows())
            {
                dynamic obj = null;
                if (_ixtaVanVirtualStorge)
                {
                    obj = gridView.GetRow(i) as MaterialViewModel_ixtaVan;
                }
                else
                {
                    obj = gridView.GetRow(i) as MaterialViewModel;
                }

                // A selected row that is not of the expected view-model type ends the whole
                // handler, so none of the selected materials are deleted.
                if (obj == null)
                {
                    return;
                }
                ids.Add(obj.Id);
            }
            if (ids.Count == 0 || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Deletes are sent one at a time; if one call throws, the earlier ones stay deleted
            // and the Reload below is not reached.
            foreach (var id in ids)
            {
                await _materialAppService.DeleteAsync(id);
            }
            await Reload();
            gridView_FocusedRowChanged(gridView, null);
        }

        /// <summary>
        /// Localizes every board column caption by prefixing its field name, so a BoardsCode column
        /// gets the text for "Optimization::BoardsCode". ToList copies the column set before the
        /// loop changes captions.
        /// </summary>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (GridColumn item in gridView2.Columns.ToList())
            {
                item.Caption = L["Optimization::" + item.FieldName];
            }
        }
        /// <summary>
        /// Refills the board grid for the focused material, or clears it when nothing of the
        /// expected type is focused. Up to 999 boards are requested per material, and only the
        /// Board part of each mapped view model is bound, so rows in gridView2 are BoardViewModel
        /// instances, which the detail handlers cast to.
        /// </summary>
        private async void ReloadDetail()
        {
            dynamic obj = null;
            if (_ixtaVanVirtualStorge)
            {
                obj = gridView.GetFocusedRow() as MaterialViewModel_ixtaVan;
            }
            else
            {
                obj = gridView.GetFocusedRow() as MaterialViewModel;
            }
            if (obj == null)
            {
                gridControl2.DataSource = null;
                return;
            }
            var data = await _boardAppService.GetListAsync(new GetBoardsInput() { MaterialId = obj.Id, MaxResultCount = 999 });
            var boards = _objectMapper.Map<IReadOnlyList<BoardWithNavigationPropertiesDto>, IReadOnlyList<BoardWithNavigationPropertiesViewModel>>(data.Items).Select(x => x.Board).ToList();
            gridControl2.DataSource = boards;
            gridView2.LoadLayoutString("");
        }
        /// <summary>
        /// Creates a board for the focused material. The new model is prefilled with the material's
        /// id and code, and the code, material-code and bin boxes are enabled because the edit
        /// handler disables them on the same shared dialog.
        /// </summary>
        private async void btnAddDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            dynamic obj = null;
            if (_ixtaVanVirtualStorge)
            {
                obj = gridView.GetFocusedRow() as MaterialViewModel_ixtaVan;
            }
            else
            {
                obj = gridView.GetFocusedRow() as MaterialViewModel;
            }
            if (obj == null)
            {
                return;
            }
            var boardModel = new BoardViewModel { MaterialId = obj.Id, BoardsMaterialCode = obj.MaterialsCode };
            _boardDialog.BoardsCodeTextEdit.Enabled = true;
            _boardDialog.BoardsMaterialCodeTextEdit.Enabled = true;
            _boardDialog.BinCodeTextEdit.Enabled = true;
            _boardDialog.bindingSource_Board.DataSource = boardModel;
            // Set to null for a new board and to the bound model in btnEditDetail_ItemClick, so
            // each use of the shared dialog replaces the value left by the previous one.
            _boardDialog._boardViewModel = null;
            if (_boardDialog.ShowDialog() == DialogResult.OK)
            {
                // Removes the space after each comma in the product line list, so "L1, L2" becomes
                // "L1,L2"; an empty or null value is left as it is.
                if (!string.IsNullOrEmpty(boardModel.ProductLine))
                {
                    string tempProductLine = boardModel.ProductLine.Replace(", ", ",");
                    boardModel.ProductLine = tempProductLine;
                }
                BoardCreateDto dto = _objectMapper.Map<BoardViewModel, BoardCreateDto>(boardModel);
                await _boardAppService.CreateAsync(dto);
                // ReloadDetail is async void and is not awaited, so this handler returns before
                // the board grid is refilled.
                ReloadDetail();
            }

        }

        /// <summary>
        /// Edits the focused board. Offcuts in any status other than StayStorage are refused with a
        /// hint; all other boards open in the shared dialog with the code, material-code and bin
        /// boxes locked.
        /// </summary>
        private async void btnEditDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            BoardViewModel boardViewModel = gridView2.GetFocusedRow() as BoardViewModel;
            if (boardViewModel == null)
            {
                return;
            }

            if (boardViewModel.BoardsStatus != BoardsStatus.StayStorage && boardViewModel.BoardsType == BoardsType.Offcut)
            {
                XtraMessageBox.Show(L["Optimization::StayStorageInStoreEditHint"], L["iShare::Actions"]);
                return;
            }

            _boardDialog.BoardsCodeTextEdit.Enabled = false;
            _boardDialog.BoardsMaterialCodeTextEdit.Enabled = false;
            _boardDialog.BinCodeTextEdit.Enabled = false;
            // The dialog is bound to the mapper's result rather than to the grid row, and the
            // update is sent with the Id of the row taken from the grid.
            var boardModel = _objectMapper.Map<BoardViewModel, BoardViewModel>(boardViewModel);
            _boardDialog.bindingSource_Board.DataSource = boardModel;
            _boardDialog._boardViewModel = boardModel;


            if (_boardDialog.ShowDialog() == DialogResult.OK)
            {

                // Same ", " to "," clean-up of the product line as in the add handler, for example
                // "A, B" to "A,B".
                if (!string.IsNullOrEmpty(boardModel.ProductLine))
                {
                    string tempProductLine = boardModel.ProductLine.Replace(", ", ",");
                    boardModel.ProductLine = tempProductLine;
                }
                BoardUpdateDto dto = _objectMapper.Map<BoardViewModel, BoardUpdateDto>(boardModel);
                await _boardAppService.UpdateAsync(boardViewModel.Id, dto);
            }
            // Runs after both OK and Cancel, so the board grid is always fetched again from the
            // server.
            ReloadDetail();
        }

        /// <summary>
        /// Deletes the focused board after a Yes confirmation. An offcut whose status is Store or
        /// Order is refused with a hint; offcuts in other statuses and every other board type go on
        /// to the confirmation.
        /// </summary>
        private async void btnDeleteDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            var view = gridView2.GetFocusedRow() as BoardViewModel;
            if (view == null)
            {
                return;
            }

           
            if (view.BoardsType == BoardsType.Offcut)
            {
                if (view.BoardsStatus == BoardsStatus.Store || view.BoardsStatus == BoardsStatus.Order)
                {
                    XtraMessageBox.Show(L["Optimization::FMS:DeleteOffCutHint"], L["iShare::Actions"]);
                    return;
                }
            }
            if (view == null || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            await _boardAppService.DeleteAsync(view.Id);
            ReloadDetail();
        }

        /// <summary>
        /// Replaces enum values in the board grid with localized text keyed by the value's name, so
        /// a BoardsType of Offcut is shown as the text for "Optimization::Enum:BoardsType:Offcut".
        /// BoardsPriority is instead shown with four decimals, so 0.5 is shown as "0.5000".
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "BoardsStatus":
                    e.DisplayText = L["Optimization::Enum:BoardsStatus:" + e.Value.ToString()];
                    break;
                case "BoardsType":
                    e.DisplayText = L["Optimization::Enum:BoardsType:" + e.Value.ToString()];
                    break;
                case "BoardsGrain":
                    e.DisplayText = L["Optimization::Enum:BoardsGrainType:" + e.Value.ToString()];
                    break;
                case "BoardsLimit":
                    e.DisplayText = L["Optimization::Enum:BoardsLimitType:" + e.Value.ToString()];
                    break;
                case "InventoryStatus":
                    e.DisplayText = L["Optimization::Enum:InventoryStatus:" + e.Value.ToString()];
                    break;
                case "BoardsPriority":
                    e.DisplayText = string.Format("{0:F4}", e.Value);
                    break;
                case "BoardsCostMethod":
                    e.DisplayText = L["Optimization::Enum:BoardsCostMethodType:" + e.Value.ToString()];
                    break;
            }
        }


        /// <summary>
        /// The list dialog is reloaded before it is shown, and the material grid is reloaded only
        /// when the dialog closes with OK.
        /// </summary>
        private async void btnSync_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _matListDialog.Reload();
            if (_matListDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        /// <summary>
        /// The tag is the string set on the clicked custom navigator button ("FirstPage",
        /// "PrevPage", "NextPage" or "LastPage"); Actions moves the shared page state, and Reload
        /// then fetches that page with an empty filter.
        /// </summary>
        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            _page.Actions(e.Button.Tag as string);
            await Reload();
        }

        /// <summary>
        /// Same caption localization as the board grid, applied to the material columns each time
        /// the material data source changes.
        /// </summary>
        private void gridView_DataSourceChanged_1(object sender, EventArgs e)
        {
            foreach (GridColumn item in gridView.Columns.ToList())
            {
                item.Caption = L["Optimization::" + item.FieldName];
            }
        }

        /// <summary>
        /// Passes the ids of the checkbox-selected materials, as strings, to the board list dialog
        /// and reloads the material grid when the dialog closes with OK. As in delete, a selected
        /// row of the wrong type ends the handler, and no selection opens nothing.
        /// </summary>
        private async void btnCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> ids = new List<string>();
            foreach (int i in gridView.GetSelectedRows())
            {
                dynamic obj = null;
                if (_ixtaVanVirtualStorge)
                {
                    obj = gridView.GetRow(i) as MaterialViewModel_ixtaVan;
                }
                else
                {
                    obj = gridView.GetRow(i) as MaterialViewModel;
                }
                if (obj == null)
                {
                    return;
                }
                ids.Add(obj.Id.ToString());
            }
            if (ids.Count == 0)
            {
                return;
            }
            _boardListDialog.Ids = ids;
            if (_boardListDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        /// <summary>
        /// Saves the grid's current layout string under the shared route key and keeps the returned
        /// configuration, so later Reload calls apply the saved layout rather than the one loaded
        /// at start.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "Optimization.Materials",
                Config = gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);

        }

        /// <summary>
        /// Reads a board file from a chosen .mdb. An enabled optimize setting for this machine's
        /// address is required, and the UserNamePath of the first one found is passed with the
        /// file. The wait form opened here stays up while the file dialog is shown; a new one is
        /// opened only if it is no longer visible.
        /// </summary>
        private async void barReadCutRiteBoard_ItemClick(object sender, ItemClickEventArgs e)
        {
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormCaption(L["Optimization::OMS:ReadCutRiteBoardHint"]);
            try
            {
                PagedResultDto<OptimizeSettingDto> optimizeSettingDto = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput() { IpAddress = _ip, IsEnable = true });
                // With no enabled setting for this address, the wait form is closed and a message
                // is shown before returning; the finally block below still runs but finds no form
                // visible.
                if (optimizeSettingDto.Items.FirstOrDefault() == null)
                {
                    splashScreenManager1.CloseWaitForm();
                    XtraMessageBox.Show(L["Optimization::OptimizationImportFileIsNull"], L["iShare::Actions"]);

                    return;
                }
                string fileUrl = AppDomain.CurrentDomain.BaseDirectory;
                using OpenFileDialog folderBrowserDialog = new OpenFileDialog();
                folderBrowserDialog.InitialDirectory = fileUrl;
                folderBrowserDialog.Filter = "Access Files ( *.mdb )| *.mdb";
                folderBrowserDialog.FilterIndex = 0;
                folderBrowserDialog.RestoreDirectory = true;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {


                    if (!splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(L["Optimization::ReadMdbHint"]);
                    }
                    try
                    {
                        // FirstOrDefault is called again here; it gives the same first item that
                        // passed the null check above.
                        var result = await _csvOptimizationService.ReadCutRiteBoardAsync(optimizeSettingDto.Items.FirstOrDefault().UserNamePath, folderBrowserDialog.FileName);
                        if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            // On success the result Message is appended after " - V" to the
                            // success text; on failure it is appended straight after the error
                            // text.
                            XtraMessageBox.Show(L["Optimization::OMS:ReadCutRiteBoardSuccessHint"] + " - V" + result.Message);
                        }
                        else
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            XtraMessageBox.Show(L["Optimization::ReadCutRiteBoardErrorHint"] + result.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure inside the read is shown here and does not reach the outer
                        // catch, so Reload below still runs after a failed read.
                        splashScreenManager1.CloseWaitForm();
                        XtraMessageBox.Show(ex.Message);
                    }
                    // Runs after any outcome of the read, success, failure result or caught
                    // exception, but not when the file dialog was cancelled.
                    await Reload();
                }
            }
            catch (System.Exception ex)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }

                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
            }

        }

        /// <summary>
        /// Deleting the stored configuration means the next load finds no saved layout. The grid
        /// currently shown keeps its layout, and the cached copy is cleared so Reload does not
        /// apply the deleted one.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("Optimization.Materials");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Builds the filter from both text boxes and reloads the first results, then refreshes the
        /// board grid for whatever row is focused after the rebind.
        /// </summary>
        private async void simpleButtonSearch_Click(object sender, EventArgs e)
        {
            GetMaterialsInput input = new GetMaterialsInput();
            if (textEditMaterialCode.EditValue != null)
            {
                input.MaterialsCode = textEditMaterialCode.EditValue.ToString();
            }
            if (textEditMaterialsDescription.EditValue != null)
            {
                input.MaterialsDescription = textEditMaterialsDescription.EditValue.ToString();
            }
            await Reload(input);
            ReloadDetail();
        }

        /// <summary>
        /// The explicit calls from the add, edit and delete handlers pass null event arguments,
        /// which this handler never reads.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ReloadDetail();
        }

        /// <summary>
        /// Only the MaterialsGrain column is changed: its value's name is looked up under
        /// "Optimization::Enum:MaterialsGrainType:"; all other columns keep their default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "MaterialsGrain":
                    e.DisplayText = L["Optimization::Enum:MaterialsGrainType:" + e.Value.ToString()];
                    break;
            }
        }

        /// <summary>
        /// Writes a workbook holding only a header row of 30 localized titles, then opens it. The
        /// column order, material fields 0 to 8 and board fields 9 to 29, is the order
        /// barImport_ItemClick reads, so a change to either one must be made in both.
        /// </summary>
        private void barExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            //实例化一个SaveFileDialog对象，用于保存文件路径
            SaveFileDialog sfd = new SaveFileDialog();
            //设置只能保存Excel(*.Xlsx)文件
            sfd.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
            //设置默认保存，文件名
            sfd.FileName = "FMSBoards";
            //对话框关闭前还原当前目录
            sfd.RestoreDirectory = true;
            //判断按下弹出框的是保存键还是取消键
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is overwritten if the file exists, because the stream below uses
                // FileMode.Create.
                string path = sfd.FileName;
                //创建工作簿
                IWorkbook workbook = new XSSFWorkbook();
                //创建Sheet
                int rowIndex = 0;
                ISheet sheet = workbook.CreateSheet("FMSBoardsSheet0");
                //创建行
                IRow row = sheet.CreateRow(rowIndex);
                //创建行单元格
                row.CreateCell(0).SetCellValue(L["Optimization::MaterialsCode"]);
                row.CreateCell(1).SetCellValue(L["Optimization::MaterialsDescription"]);
                row.CreateCell(2).SetCellValue(L["Optimization::MaterialsThickness"]);
                row.CreateCell(3).SetCellValue(L["Optimization::MaterialsGrain"]);
                row.CreateCell(4).SetCellValue(L["Optimization::MaterialsBookHeight"]);
                row.CreateCell(5).SetCellValue(L["Optimization::MaterialsParametersName"]);
                row.CreateCell(6).SetCellValue(L["Optimization::MaterialsPictureFileName"]);
                row.CreateCell(7).SetCellValue(L["Optimization::MaterialsType"]);
                row.CreateCell(8).SetCellValue(L["Optimization::MaterialsDensity"]);
                row.CreateCell(9).SetCellValue(L["Optimization::BoardsCode"]);
                row.CreateCell(10).SetCellValue(L["Optimization::BoardsMaterialCode"]);
                row.CreateCell(11).SetCellValue(L["Optimization::BoardsLength"]);
                row.CreateCell(12).SetCellValue(L["Optimization::BoardsWidth"]);
                row.CreateCell(13).SetCellValue(L["Optimization::BoardsInformation"]);
                row.CreateCell(14).SetCellValue(L["Optimization::BoardsStockQuantity"]);
                row.CreateCell(15).SetCellValue(L["Optimization::BoardsOrderQuantity"]);
                row.CreateCell(16).SetCellValue(L["Optimization::BoardsAllocationQuantity"]);
                row.CreateCell(17).SetCellValue(L["Optimization::BoardsCost"]);
                row.CreateCell(18).SetCellValue(L["Optimization::BoardsLimit"]);
                row.CreateCell(19).SetCellValue(L["Optimization::BoardsMinimumQuantity"]);
                row.CreateCell(20).SetCellValue(L["Optimization::BoardsBin"]);
                row.CreateCell(21).SetCellValue(L["Optimization::BoardsSupplier"]);
                row.CreateCell(22).SetCellValue(L["Optimization::BoardsCostMethod"]);
                row.CreateCell(23).SetCellValue(L["Optimization::BoardsParametersName"]);
                row.CreateCell(24).SetCellValue(L["Optimization::BoardsReorderQuantity"]);
                row.CreateCell(25).SetCellValue(L["Optimization::BoardsType"]);
                row.CreateCell(26).SetCellValue(L["Optimization::BoardsGrain"]);
                row.CreateCell(27).SetCellValue(L["Optimization::FCode"]);
                row.CreateCell(28).SetCellValue(L["Optimization::FName"]);
                row.CreateCell(29).SetCellValue(L["Optimization::BoardsPriority"]);
                //保存工作簿
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(fs);
                }
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                //使用Process类启动程序
                Process.Start(path);
            }
        }

        /// <summary>
        /// Imports materials and boards from the first sheet of an .xlsx file, one
        /// MaterialBoardsDto per data row, and sends them all in one call. Duplicate board codes
        /// are shown in a dialog first, and cancelling that dialog stops the import.
        /// </summary>
        private async void barImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            string directoryPath = AppDomain.CurrentDomain.BaseDirectory;

            //弹出打开文件对话框定义
            using OpenFileDialog folderBrowserDialog = new OpenFileDialog();

            folderBrowserDialog.InitialDirectory = directoryPath;
            folderBrowserDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";  /*只能打开EXCEL文件*/
            folderBrowserDialog.FilterIndex = 2;
            folderBrowserDialog.RestoreDirectory = true; /*当对话框关闭前还原当前目录*/

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(L["Optimization::ImportBoards"]);
                try
                {
                    System.IO.FileStream fileStream = new System.IO.FileStream(folderBrowserDialog.FileName, FileMode.Open);

                    // Only a .xlsx extension, checked case-insensitively, is parsed; any other
                    // extension gets the "correct file" message and imports nothing.
                    if (System.IO.Path.GetExtension(folderBrowserDialog.FileName).ToLower() == ".xlsx")
                    {
                        XSSFWorkbook xssfworkbook = new XSSFWorkbook(fileStream);
                        List<RepetitionBoardCodeViewModel> repetitionBoardCodeViewModel = new List<RepetitionBoardCodeViewModel>();

                        List<MaterialBoardsDto> materialBoardsInputDto = new List<MaterialBoardsDto>();
                        try
                        {
                            ISheet sheet = xssfworkbook.GetSheetAt(0);
                            // Row 0 is the header written by the export, so data starts at index 1
                            // and LastRowNum is included.
                            for (int i = 1; i <= sheet.LastRowNum; ++i)
                            {
                                try
                                {
                                    // Rows without a material code in column 0, or without a cell
                                    // in column 9 for the board code, are skipped. Any exception
                                    // in this test, such as a row object that does not exist, also
                                    // skips the row.
                                    if (sheet.GetRow(i).GetCell(0) == null || sheet.GetRow(i).GetCell(0).ToString() == "" || sheet.GetRow(i).GetCell(9) == null)
                                    {
                                        continue;
                                    }
                                }
                                catch
                                {
                                    continue;
                                }
                                try
                                {
                                    MaterialBoardsDto materialBoardsDto = new MaterialBoardsDto();
                                    materialBoardsDto.MaterialsCode = sheet.GetRow(i).GetCell(0).ToString();
                                    materialBoardsDto.MaterialsDescription = sheet.GetRow(i).GetCell(1) == null ? "" : sheet.GetRow(i).GetCell(1).ToString();
                                    // Absent cells fall back to defaults, for example 0 for
                                    // thickness; a cell that is present but does not convert, such
                                    // as "abc" in a numeric column, throws and ends the whole
                                    // import.
                                    materialBoardsDto.MaterialsThickness = sheet.GetRow(i).GetCell(2) == null ? 0 : Convert.ToDouble(sheet.GetRow(i).GetCell(2).ToString());
                                    materialBoardsDto.MaterialsGrain = sheet.GetRow(i).GetCell(3) == null ? 0 : Convert.ToInt32(sheet.GetRow(i).GetCell(3).ToString());
                                    materialBoardsDto.MaterialsBookHeight = sheet.GetRow(i).GetCell(4) == null ? 0 : Convert.ToInt32(sheet.GetRow(i).GetCell(4).ToString());
                                    materialBoardsDto.MaterialsParametersName = sheet.GetRow(i).GetCell(5) == null ? "" : sheet.GetRow(i).GetCell(5).ToString();
                                    materialBoardsDto.MaterialsPictureFileName = sheet.GetRow(i).GetCell(6) == null ? "" : sheet.GetRow(i).GetCell(6).ToString();
                                    materialBoardsDto.MaterialsType = sheet.GetRow(i).GetCell(7) == null ? 0 : Convert.ToInt32(sheet.GetRow(i).GetCell(7).ToString());
                                    materialBoardsDto.MaterialsDensity = sheet.GetRow(i).GetCell(8) == null ? 0 : Convert.ToDouble(sheet.GetRow(i).GetCell(8).ToString());
                                    materialBoardsDto.BoardsCode = sheet.GetRow(i).GetCell(9).ToString();
                                    // The board's material code is copied from column 0 and column
                                    // 10 is not read, so each board always belongs to the material
                                    // on its own row.
                                    materialBoardsDto.BoardsMaterialCode = materialBoardsDto.MaterialsCode;
                                    // An absent length cell gives 2440 and an absent width cell
                                    // gives 1220; the other board defaults below are 999 in stock,
                                    // order 1, allocation 1, cost 10, limit 8 and minimum 1.
                                    materialBoardsDto.BoardsLength = sheet.GetRow(i).GetCell(11) == null ? 2440 : Convert.ToDouble(sheet.GetRow(i).GetCell(11).ToString());
                                    materialBoardsDto.BoardsWidth = sheet.GetRow(i).GetCell(12) == null ? 1220 : Convert.ToDouble(sheet.GetRow(i).GetCell(12).ToString());
                                    materialBoardsDto.BoardsInformation = sheet.GetRow(i).GetCell(13) == null ? "" : sheet.GetRow(i).GetCell(13).ToString();
                                    materialBoardsDto.BoardsStockQuantity = sheet.GetRow(i).GetCell(14) == null ? 999 : Convert.ToInt32(sheet.GetRow(i).GetCell(14).ToString());
                                    materialBoardsDto.BoardsOrderQuantity = sheet.GetRow(i).GetCell(15) == null ? 1 : Convert.ToInt32(sheet.GetRow(i).GetCell(15).ToString());
                                    materialBoardsDto.BoardsAllocationQuantity = sheet.GetRow(i).GetCell(16) == null ? 1 : Convert.ToInt32(sheet.GetRow(i).GetCell(16).ToString());
                                    materialBoardsDto.BoardsCost = sheet.GetRow(i).GetCell(17) == null ? 10 : Convert.ToDouble(sheet.GetRow(i).GetCell(17).ToString());
                                    materialBoardsDto.BoardsLimit = sheet.GetRow(i).GetCell(18) == null ? 8 : Convert.ToInt32(sheet.GetRow(i).GetCell(18).ToString());
                                    materialBoardsDto.BoardsMinimumQuantity = sheet.GetRow(i).GetCell(19) == null ? 1 : Convert.ToInt32(sheet.GetRow(i).GetCell(19).ToString());
                                    materialBoardsDto.BoardsBin = sheet.GetRow(i).GetCell(20) == null ? "" : sheet.GetRow(i).GetCell(20).ToString();
                                    materialBoardsDto.BoardsSupplier = sheet.GetRow(i).GetCell(21) == null ? "" : sheet.GetRow(i).GetCell(21).ToString();
                                    materialBoardsDto.BoardsCostMethod = sheet.GetRow(i).GetCell(22) == null ? 0 : Convert.ToInt32(sheet.GetRow(i).GetCell(22).ToString());
                                    materialBoardsDto.BoardsParametersName = sheet.GetRow(i).GetCell(23) == null ? "" : sheet.GetRow(i).GetCell(23).ToString();
                                    materialBoardsDto.BoardsReorderQuantity = sheet.GetRow(i).GetCell(24) == null ? 0 : Convert.ToInt32(sheet.GetRow(i).GetCell(24).ToString());
                                    materialBoardsDto.BoardsType = sheet.GetRow(i).GetCell(25) == null ? 0 : Convert.ToInt32(sheet.GetRow(i).GetCell(25).ToString());
                                    // Grain is copied from the material's grain in column 3, so
                                    // column 26 is not read.
                                    materialBoardsDto.BoardsGrain = materialBoardsDto.MaterialsGrain;
                                    materialBoardsDto.FCode = sheet.GetRow(i).GetCell(27) == null ? "" : sheet.GetRow(i).GetCell(27).ToString();
                                    materialBoardsDto.FName = sheet.GetRow(i).GetCell(28) == null ? "" : sheet.GetRow(i).GetCell(28).ToString();
                                    //如果设置了优先级，则需要对优先级进行处理
                                    materialBoardsDto.BoardsPriority = (sheet.GetRow(i).GetCell(29) == null) ? 1 : Convert.ToDouble(sheet.GetRow(i).GetCell(29).ToString());
                                    // The priority is held within 0.0001 to 1.9999: an absent cell
                                    // gives 1, 0 becomes 0.0001, 2.5 becomes 1.9999 and 0.75 stays
                                    // 0.75.
                                    if (materialBoardsDto.BoardsPriority < 0.0001)
                                    {
                                        materialBoardsDto.BoardsPriority = 0.0001;
                                    }
                                    else if (materialBoardsDto.BoardsPriority > 1.9999)
                                    {
                                        materialBoardsDto.BoardsPriority = 1.9999;
                                    }
                                    // Board codes are compared across the whole sheet, not per
                                    // material. The first row with a code is kept and each later
                                    // row with the same code is listed with Row set to i + 1, so
                                    // data index 4 is reported as spreadsheet row 5.
                                    if (!materialBoardsInputDto.Select(x => x.BoardsCode).Contains(materialBoardsDto.BoardsCode))
                                    {
                                        //添加大板
                                        materialBoardsInputDto.Add(materialBoardsDto);
                                    }
                                    else
                                    {
                                        repetitionBoardCodeViewModel.Add(new RepetitionBoardCodeViewModel() { 
                                        Row=i+1,
                                        BoardsMaterialCode=materialBoardsDto.BoardsMaterialCode,
                                        BoardsCode=materialBoardsDto.BoardsCode
                                        });
                                    }
                                }
                                catch (Exception x)
                                {
                                    if (splashScreenManager1.IsSplashFormVisible)
                                    {
                                        splashScreenManager1.CloseWaitForm();
                                    }

                                    // The message and stack trace are joined into a new exception,
                                    // which the catch below shows before returning without sending
                                    // anything, so one bad row stops the whole import.
                                    throw new Exception(x.Message + x.StackTrace);
                                }
                            }
                        }
                        catch (Exception readException)
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }

                            XtraMessageBox.Show(readException.ToString());
                            // Returning here skips both the import call and the final Reload.
                            return;
                        }

                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        // Kept rows are sent only after the user accepts the duplicate list with
                        // OK; any other result returns before the import and skips the final
                        // Reload.
                        if(repetitionBoardCodeViewModel.Count > 0)
                        {
                            _repetitionBoardCodeDialog.gridControl1.DataSource = repetitionBoardCodeViewModel;
                            if(_repetitionBoardCodeDialog.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                        }
                        splashScreenManager1.ShowWaitForm();
                        // More than 10000 rows selects a different wait message; the import is
                        // still one call with every row.
                        if (materialBoardsInputDto.Count > 10000)
                        {
                            splashScreenManager1.SetWaitFormDescription(L["Optimization::ImportBoardHint3"]);
                        }
                        else
                        {
                            splashScreenManager1.SetWaitFormDescription(L["Optimization::ImportBoardHint4"]);
                        }
                        //混合导入
                        await _boardAppService.ReandCutRiteBoardsAsync(new ReandCutRiteBoardDto() { MaterialBoards = materialBoardsInputDto });

                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(L["Optimization::ImportBoardsSuccess"]);
                    }
                    else
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
            
                        XtraMessageBox.Show(L["Warehouse::OMSClient:Thecorrectfile"]);
                    }
                    // Reached only on the normal path; an exception from the import call goes to
                    // the outer catch, which shows the full exception text, and Reload then still
                    // runs.
                    fileStream.Close();
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                }
                catch (System.Exception ex)
                {
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }

                    XtraMessageBox.Show(ex.ToString());
                }
                await Reload();
            }
        }

        /// <summary>
        /// After a Yes confirmation, asks the material service to clear all materials and reloads
        /// the grid; any other answer returns before the call.
        /// </summary>
        private async void barClearAllBoards_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["Optimization::ClearAllBoardsHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _materialAppService.ClearAllMaterialAsync();
            await Reload();
        }

        /// <summary>
        /// Imports nesting boards from the first sheet of a chosen file. Each data row needs a
        /// value in column 0 and cells in columns 1 to 3; a row missing any of these is skipped.
        /// Rows are not checked for duplicate board codes, and all rows go to the server in one
        /// call.
        /// </summary>
        private async void barImportNesttingBoards_ItemClick(object sender, ItemClickEventArgs e)
        {
            string directoryPath = AppDomain.CurrentDomain.BaseDirectory;

            //弹出打开文件对话框定义
            using OpenFileDialog folderBrowserDialog = new OpenFileDialog();

            folderBrowserDialog.InitialDirectory = directoryPath;
            folderBrowserDialog.Filter = "Excel文件(*.xls)|*.xls";  /*只能打开EXCEL文件*/
            folderBrowserDialog.FilterIndex = 2;
            folderBrowserDialog.RestoreDirectory = true; /*当对话框关闭前还原当前目录*/

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(L["Optimization::ImportBoards"]);
                try
                {
                    System.IO.FileStream fileStream = new System.IO.FileStream(folderBrowserDialog.FileName, FileMode.Open);

                    // The sheet is opened in the format its content has, .xls or .xlsx.
                    IWorkbook xssfworkbook = WorkbookFactory.Create(fileStream);
                    ISheet sheet = xssfworkbook.GetSheetAt(0);
                    List<MaterialBoardsDto> materialBoardsInputDto = new List<MaterialBoardsDto>();
                    // GetRow is called outside the per-row try, so a row index with no row object
                    // throws straight to the outer catch and nothing is imported.
                    for (int i = 1; i <= sheet.LastRowNum; ++i)
                    {
                        if (sheet.GetRow(i).GetCell(0) != null && sheet.GetRow(i).GetCell(0).ToString() != "")
                        {
                            try
                            {
                                MaterialBoardsDto materialBoardsDto = new MaterialBoardsDto();
                                if (sheet.GetRow(i).GetCell(1) == null || sheet.GetRow(i).GetCell(2) == null || sheet.GetRow(i).GetCell(3) == null)
                                {
                                    continue;
                                }
                                // Column 1 is used three times: as material code, material
                                // description and board material code.
                                materialBoardsDto.MaterialsCode = sheet.GetRow(i).GetCell(1).ToString();
                                materialBoardsDto.MaterialsDescription = sheet.GetRow(i).GetCell(1).ToString();
                                // Thickness goes through Convert.ToInt32, so a value such as
                                // "18.5" throws a FormatException and ends the whole import.
                                materialBoardsDto.MaterialsThickness = Convert.ToInt32(sheet.GetRow(i).GetCell(2).ToString());
                                materialBoardsDto.MaterialsGrain = 1;
                                materialBoardsDto.MaterialsBookHeight = 0;
                                materialBoardsDto.MaterialsParametersName = "";
                                materialBoardsDto.MaterialsPictureFileName = "";
                                materialBoardsDto.MaterialsType = 0;
                                materialBoardsDto.MaterialsDensity = 0;
                                materialBoardsDto.BoardsCode = sheet.GetRow(i).GetCell(3).ToString();
                                materialBoardsDto.BoardsMaterialCode = sheet.GetRow(i).GetCell(1).ToString();
                                materialBoardsDto.BoardsLength = Convert.ToDouble(sheet.GetRow(i).GetCell(4).ToString());
                                materialBoardsDto.BoardsWidth = Convert.ToDouble(sheet.GetRow(i).GetCell(5).ToString());
                                materialBoardsDto.BoardsInformation = "";
                                materialBoardsDto.BoardsStockQuantity = Convert.ToInt32(sheet.GetRow(i).GetCell(7).ToString());
                                materialBoardsDto.BoardsOrderQuantity = 0;
                                materialBoardsDto.BoardsAllocationQuantity = 0;
                                materialBoardsDto.BoardsCost = 0;
                                // Column 6 drives two fields: any nonzero value gives limit 0 and
                                // zero gives limit 8, and only the value 2 gives board type 1, all
                                // others type 0. For example, 2 gives limit 0 and type 1, while 0
                                // gives limit 8 and type 0.
                                materialBoardsDto.BoardsLimit = Convert.ToInt32(sheet.GetRow(i).GetCell(6).ToString()) != 0 ? 0 : 8;
                                materialBoardsDto.BoardsMinimumQuantity = 1;
                                materialBoardsDto.BoardsBin = "";
                                materialBoardsDto.BoardsSupplier = "";
                                materialBoardsDto.BoardsCostMethod = 0;
                                materialBoardsDto.BoardsParametersName = "";
                                materialBoardsDto.BoardsReorderQuantity = 0;
                                materialBoardsDto.BoardsType = Convert.ToInt32(sheet.GetRow(i).GetCell(6).ToString()) == 2 ? 1 : 0;
                                materialBoardsDto.BoardsGrain = 1;
                                // Bin code is the only optional column; an absent cell in column 9
                                // gives an empty string.
                                materialBoardsDto.BinCode = sheet.GetRow(i).GetCell(9) == null ? "" : sheet.GetRow(i).GetCell(9).ToString();
                                materialBoardsInputDto.Add(materialBoardsDto);
                            }
                            catch (Exception x)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }

                                // The rethrown exception leaves the row loop and reaches the outer
                                // catch, which shows it, so no board from the file is sent.
                                throw new Exception(x.Message + x.StackTrace);
                            }

                        }
                    }

                    //混合导入
                    await _boardAppService.ReandCutRiteBoardsAsync(new ReandCutRiteBoardDto() { MaterialBoards = materialBoardsInputDto });

                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    XtraMessageBox.Show(L["Optimization::ImportBoardsSuccess"]);
                    // Reload runs only after a successful import; on any failure the catch below
                    // shows the error and the grid is left as it was.
                    await Reload();
                }
                catch (System.Exception ex)
                {
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    XtraMessageBox.Show(ex.ToString());
                }

            }
        }

        /// <summary>
        /// Takes the material column of a chosen nesting CSV, asks the board service for nesting
        /// boards for those values, writes the returned list to a workbook the user names, and then
        /// calls SaveCsvQueue on the CSV. The offcut optimization setting is fetched before any
        /// dialog opens, because it names both the column-mapping setting and how the CSV is read.
        /// </summary>
        private async void barExportNestingBoards_ItemClick(object sender, ItemClickEventArgs e)
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            OffCutOptimizationSettingDto optimizationSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();

            using OpenFileDialog folderBrowserDialog = new OpenFileDialog();
            folderBrowserDialog.InitialDirectory = directory;
            folderBrowserDialog.Filter = "csv文件(*.csv)|*.csv;";
            folderBrowserDialog.FilterIndex = 2;
            folderBrowserDialog.RestoreDirectory = true;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(L["Optimization::ExportNestingBoards"]);
                try
                {
                    // ImportFileCode is parsed as a Guid to select the column mapping; a value
                    // that does not parse throws a FormatException, which the catch below shows.
                    List<ImportFileSettingDetailDto> handleData = (await _importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput()
                    {
                        ImportFileSettingId = Guid.Parse(optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode),
                        MaxResultCount = 999
                    })).Items.Select(t => t.ImportFileSettingDetail).ToList();
                    // With no column mapping rows the handler shows a message and returns before
                    // the CSV is read.
                    if (handleData.Count() == 0)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(L["Optimization::OffCutOptimizationSettings:NoOffCutOptimizationSetting"], L["iShare::Actions"]);

                        return;
                    }
                    // The mapping row named "material" gives the index of the CSV column whose
                    // values are sent to the server.
                    ImportFileSettingDetailDto materialData = handleData.FirstOrDefault(t => t.ColumnName == "material");
                    List<string> materialObj = new List<string>();
                    DataTable csvDataTable = CsvOptimize.CsvOptimizeFileHelper.CSVFileHelper.OpenManualOptimizeCsv(folderBrowserDialog.FileName, optimizationSetting);
                    DataColumn column = csvDataTable.Columns[materialData.ColumnIndex];
                    if (column == null)
                    {
                        splashScreenManager1.CloseWaitForm();
                        XtraMessageBox.Show(L["Optimization::OMS:SettingMaterialColumnNotExist"], L["iShare::Actions"]);
                        return;
                    }
                    // One value per CSV row is collected, including repeats, so a file with 3 rows
                    // of the same material sends that value 3 times.
                    foreach (DataRow item in csvDataTable.Rows)
                    {
                        materialObj.Add(item[column.ColumnName].ToString());
                    }
                    // An empty or null reply ends the handler after closing the wait form, with no
                    // message, no workbook and no final Reload.
                    string result = await _boardAppService.UseNestingBoardsAsync(new UseBoardsDto() { MatIds = materialObj });

                    if (string.IsNullOrEmpty(result))
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        return;
                    }

                    // The reply is a JSON array; each element becomes one exported row.
                    List<NestingViewModel> resultData = _jsonSerializer.Deserialize<List<NestingViewModel>>(result, true);

                    //实例化一个SaveFileDialog对象，用于保存文件路径
                    SaveFileDialog sfd = new SaveFileDialog();
                    //设置只能保存Excel(*.Xls)文件
                    sfd.Filter = "Excel文件(*.Xls)|*.Xls";
                    //设置默认保存，文件名
                    sfd.FileName = "NestingBoards";
                    //对话框关闭前还原当前目录
                    sfd.RestoreDirectory = true;
                    //判断按下弹出框的是保存键还是取消键
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        string path = sfd.FileName;
                        //创建工作簿
                        IWorkbook workbook = new XSSFWorkbook();
                        //创建Sheet
                        int rowIndex = 0;
                        ISheet sheet = workbook.CreateSheet("NestingBoardsSheet0");
                        //创建行
                        IRow row = sheet.CreateRow(rowIndex);
                        //创建行单元格
                        row.CreateCell(0).SetCellValue("ID");
                        row.CreateCell(1).SetCellValue("MaterialCode");
                        row.CreateCell(2).SetCellValue("Thick");
                        row.CreateCell(3).SetCellValue("BoardPlateName");
                        row.CreateCell(4).SetCellValue("BoardPlateWidth");
                        row.CreateCell(5).SetCellValue("BoardPlateHeight");
                        row.CreateCell(6).SetCellValue("BoardStyle");
                        row.CreateCell(7).SetCellValue("BoardNuber");
                        row.CreateCell(8).SetCellValue("Remark");
                        row.CreateCell(9).SetCellValue("BinCode");
                        // Data rows start at sheet row 1, right under the header, so the first
                        // item is written to row 1 and item n to row n + 1.
                        int nestingBoardCodeCount = 1;
                        for (int i = 0; i < resultData.Count(); i++)
                        {
                            IRow rowTemp = sheet.CreateRow(nestingBoardCodeCount++);
                            rowTemp.CreateCell(0).SetCellValue(resultData[i].ID);
                            rowTemp.CreateCell(1).SetCellValue(resultData[i].MaterialCode);
                            rowTemp.CreateCell(2).SetCellValue(resultData[i].Thick);
                            rowTemp.CreateCell(3).SetCellValue(resultData[i].BoardPlateName);
                            rowTemp.CreateCell(4).SetCellValue(resultData[i].BoardPlateWidth);
                            rowTemp.CreateCell(5).SetCellValue(resultData[i].BoardPlateHeight);
                            rowTemp.CreateCell(6).SetCellValue(resultData[i].BoardStyle);
                            rowTemp.CreateCell(7).SetCellValue(resultData[i].BoardNuber);
                            rowTemp.CreateCell(8).SetCellValue(resultData[i].Remark);
                            rowTemp.CreateCell(9).SetCellValue(resultData[i].BinCode);


                        }
                        //保存工作簿
                        using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                        {
                            workbook.Write(fs);
                        }
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        // Runs only after the workbook has been written, so cancelling the save
                        // dialog leaves the CSV untouched, although the server call above has
                        // already been made.
                        CsvOptimize.CsvOptimizeFileHelper.CSVFileHelper.SaveCsvQueue(csvDataTable, folderBrowserDialog.FileName, new string[] { }, materialData.ColumnIndex, true);
                        //使用Process类启动程序
                        Process.Start(path);
                    }
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    // Reached both when the workbook is saved and when the save dialog is
                    // cancelled.
                    await Reload();
                }
                catch (System.Exception ex)
                {
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    XtraMessageBox.Show(ex.ToString());
                }
            }
        }
    }
}
