/*
 * Shows import file settings in a paged top grid and, below it, the column mappings of whichever
 * setting is focused, with ribbon buttons that create, edit and delete through the app services
 * and two dialogs, then refresh the grids. The constructor runs InitializeComponent and then
 * InitBind, which localizes the buttons, hides those whose policy is not granted, loads the saved
 * grid layout and performs the first ReloadAsync. Two fields are shared across handlers: _page
 * holds the paging position, and _pageConfigurationDto caches the saved layout that ReloadAsync
 * reapplies. A further path reads a CSV or Excel file into SelectFileView, where the user assigns
 * field names to columns in the first row; these are checked against OptimizationRequireField
 * before a new setting and its child column mappings are created.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Extensions.Description;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Settings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    public partial class ImportFileSettingView: DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly ImportFileSettingDialog _importFileSettingDialog;
        private readonly ImportFileSettingDetailDialog _importFileSettingDetailDialog;
        private readonly SelectFileView _selectFileView;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// Paging state read by ReloadAsync. Its ToString also builds the record-count text for
        /// both grids, including the detail grid, which is not paged.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        /// <summary>
        /// Cached saved layout for the "Optimization.ImportFileSettings" route. InitBind and
        /// btnLayout set it, btnLayoutRestore clears it, and ReloadAsync applies its Config to
        /// gridView1, or passes null when it is null.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Field names that must each be mapped to a file column before the select-file path will
        /// save. Matching is exact and case-sensitive, so "quantity" must appear in lowercase and
        /// "BarCode" in this mixed case.
        /// </summary>
        public static List<string> OptimizationRequireField = new List<string>()
        {
            "BoardName",
            "BarCode",
            "articleDescription",
            "quantity",
            "length",
            "width",
            "grain",
            "thickness",
            "material",
        };

        public ImportFileSettingView(
            IImportFileSettingAppService importFileSettingAppService,
            IImportFileSettingDetailAppService importFileSettingDetailAppService,
            ILocalizationConfiguration l,
            ImportFileSettingDialog importFileSettingDialog,
            ImportFileSettingDetailDialog importFileSettingDetailDialog,
            SelectFileView selectFileView,
            IObjectMapper objectMapper,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IOptimizationSettingsAppService optimizationSettingsAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IAddDynamicButtonService addDynamicButtonService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _importFileSettingAppService = importFileSettingAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _importFileSettingDialog = importFileSettingDialog;
            _importFileSettingDetailDialog = importFileSettingDetailDialog;
            _optimizationSettingsAppService = optimizationSettingsAppService;
           _selectFileView = selectFileView;
            _objectMapper = objectMapper;
            L = l;
            // InitializeComponent must come first, because InitBind reads and changes the
            // designer-created buttons and grids.
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// Being async void and called from the constructor, it runs synchronously only until its
        /// first await. The rest, including the first data load, finishes after the constructor has
        /// returned.
        /// </summary>
        private async void InitBind()
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnAddDetail.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEditDetail.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDeleteDetail.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            barButtonItemSelectFile.InitImageAndLanguage("Optimization::ImportFileSettings:SelectFile", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            // Both ribbon pages get their dynamic customize buttons before policy visibility is
            // applied to the fixed buttons.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            // Each listed button is set to Never when its policy is denied. Reload, Layout and
            // LayoutRestore have no policy check here, so they stay visible.
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.ImportFileSettings.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.ImportFileSettings.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.ImportFileSettings.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnAddDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.ImportFileSettings.CreateDetail") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEditDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.ImportFileSettings.EditDetail") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDeleteDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.ImportFileSettings.DeleteDetail") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemSelectFile.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.ImportFileSettings.SelectFile") ? BarItemVisibility.Always : BarItemVisibility.Never;



            // Indexes 0 to 3 follow the order the designer adds the custom navigator buttons:
            // FirstPage, PrevPage, NextPage, LastPage.
            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];

            // The layout is fetched before ReloadAsync, so the first load can apply it through the
            // null-conditional Config.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.ImportFileSettings");
            gridView1.LoadLayoutString("");
            gridView2.LoadLayoutString("");
            await ReloadAsync();
        }

        private async Task ReloadAsync()
        {
            // Requests only the page described by _page. TotalCount is the full count and feeds
            // the record text.
            var result = await _importFileSettingAppService.GetListAsync(new GetImportFileSettingsInput().Paged(_page));
            // Assigning DataSource raises gridControl1_DataSourceChanged, which re-localizes every
            // caption before the saved layout is loaded on the next line.
            gridControl1.DataSource = _objectMapper.Map<IReadOnlyList<ImportFileSettingDto>, IReadOnlyList<ImportFileSettingViewModel>>(result.Items);
            gridControl1.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);

        }

        /// <summary>
        /// Loads every detail row of one setting in a single request capped at 999, unwraps each
        /// item's ImportFileSettingDetail, maps them to view models and resets gridView2 to an
        /// empty layout string.
        /// </summary>
        private async Task ReloadDetailAsync(Guid id)
        {
            var result = await _importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput { ImportFileSettingId = id, MaxResultCount=999 });
            // The service returns wrapper items, so each is projected to its inner
            // ImportFileSettingDetail before mapping.
            gridControl2.DataSource = _objectMapper.Map<List<ImportFileSettingDetailDto>, IReadOnlyList<ImportFileSettingDetailViewModel>>(result.Items.Select(t=>t.ImportFileSettingDetail).ToList());
            gridControl2.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
            gridView2.LoadLayoutString("");
        }

        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
        }

        /// <summary>
        /// The dialog edits the new view model in place through its bindingSource. Only on OK is it
        /// mapped to a create DTO with IsCreateChild set to false and sent. The grid reloads
        /// whatever the dialog result.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var item = new ImportFileSettingViewModel();
            _importFileSettingDialog.bindingSource.DataSource = item;
            if (_importFileSettingDialog.ShowDialog() == DialogResult.OK)
            {
                var saveDto = _objectMapper.Map<ImportFileSettingViewModel, ImportFileSettingCreateDto>(item);
                saveDto.IsCreateChild = false;
                await _importFileSettingAppService.CreateAsync(saveDto);
            }
            await ReloadAsync();
        }

        /// <summary>
        /// Works on the focused row's own view model object. The update is sent, and the grid
        /// reloaded, only when the dialog returns OK. With no focused row it does nothing.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var item = gridView1.GetFocusedRow() as ImportFileSettingViewModel;
            if (item == null) return;

            _importFileSettingDialog.bindingSource.DataSource = item;
            if (_importFileSettingDialog.ShowDialog() == DialogResult.OK)
            {
                var saveDto = _objectMapper.Map<ImportFileSettingViewModel, ImportFileSettingUpdateDto>(item);
                await _importFileSettingAppService.UpdateAsync(item.Id, saveDto);
                await ReloadAsync();
            }
        }

        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var item = gridView1.GetFocusedRow() as ImportFileSettingViewModel;
            if (item == null) return;

            // Only an explicit Yes proceeds to delete. No, or closing the box, returns before the
            // service call.
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            await _importFileSettingAppService.DeleteAsync(item.Id);
            await ReloadAsync();
        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        /// <summary>
        /// A focused parent setting is required. Its Id becomes the new detail's
        /// ImportFileSettingId after the dialog returns OK, and the detail grid is reloaded for
        /// that parent either way.
        /// </summary>
        private async void btnAddDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var importFileSettingViewModel = gridView1.GetFocusedRow() as ImportFileSettingViewModel;
            if (importFileSettingViewModel == null) return;
            var item = new ImportFileSettingDetailViewModel();
            _importFileSettingDetailDialog.bindingSource.DataSource = item;
            if (_importFileSettingDetailDialog.ShowDialog() == DialogResult.OK)
            {
                item.ImportFileSettingId = importFileSettingViewModel.Id;
                var saveDto = _objectMapper.Map<ImportFileSettingDetailViewModel, ImportFileSettingDetailCreateDto>(item);
                // Keeps the text before the first '-', so "width-Width" is stored as "width",
                // matching the "Name-Description" form used for column choices. Text with no
                // hyphen is kept whole.
                saveDto.ColumnName = saveDto.ColumnName.Split('-')[0];
                await _importFileSettingDetailAppService.CreateAsync(saveDto);
            }
            await ReloadDetailAsync(importFileSettingViewModel.Id);
        }

        /// <summary>
        /// Both a focused parent row and a focused detail row are needed. The parent's Id only
        /// selects which details to reload after the update.
        /// </summary>
        private async void btnEditDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var importFileSettingViewModel = gridView1.GetFocusedRow() as ImportFileSettingViewModel;
            if (importFileSettingViewModel == null) return;
            var item = gridView2.GetFocusedRow() as ImportFileSettingDetailViewModel;
            if (item == null) return;

            _importFileSettingDetailDialog.bindingSource.DataSource = item;
            if (_importFileSettingDetailDialog.ShowDialog() == DialogResult.OK)
            {
                var saveDto = _objectMapper.Map<ImportFileSettingDetailViewModel, ImportFileSettingDetailUpdateDto>(item);
                // Same hyphen trimming as on create, so an edited name like "grain-Grain" is saved
                // as "grain".
                saveDto.ColumnName = saveDto.ColumnName.Split('-')[0];
                await _importFileSettingDetailAppService.UpdateAsync(item.Id, saveDto);
                await ReloadDetailAsync(importFileSettingViewModel.Id);
            }
        }

        /// <summary>
        /// Same two focus checks as edit, then a Yes/No confirmation before the delete and the
        /// detail reload.
        /// </summary>
        private async void btnDeleteDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var importFileSettingViewModel = gridView1.GetFocusedRow() as ImportFileSettingViewModel;
            if (importFileSettingViewModel == null) return;
            var item = gridView2.GetFocusedRow() as ImportFileSettingDetailViewModel;
            if (item == null) return;

            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            await _importFileSettingDetailAppService.DeleteAsync(item.Id);
            await ReloadDetailAsync(importFileSettingViewModel.Id);
        }

        /// <summary>
        /// Refreshes the detail grid each time another setting gains focus, with the same query and
        /// 999 cap as ReloadDetailAsync but without resetting gridView2's layout. If the focused
        /// row is not a setting view model, the previous details stay shown.
        /// </summary>
        private async void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var item = gridView1.GetFocusedRow() as ImportFileSettingViewModel;
            if (item == null) return;
            var result = await _importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput { ImportFileSettingId = item.Id, MaxResultCount = 999 });
            gridControl2.DataSource = _objectMapper.Map<List<ImportFileSettingDetailDto>, IReadOnlyList<ImportFileSettingDetailViewModel>>(result.Items.Select(t => t.ImportFileSettingDetail).ToList());
            gridControl2.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// The navigator button's Tag ("FirstPage", "PrevPage", "NextPage" or "LastPage" in the
        /// designer) is passed to _page.Actions to move the page, and that page is then fetched.
        /// </summary>
        private async void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await ReloadAsync();
        }

        /// <summary>
        /// Captions come from localization keys formed from the field name, for example
        /// "Optimization::ReadRows". This reruns on every data source change, so they are restored
        /// after each reload.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var gridColumn in gridView1.Columns.ToList())
            {
                gridColumn.Caption = L["Optimization::"+ gridColumn.FieldName];
            }
        }

        /// <summary>
        /// Same caption rule for the detail grid, for example "Optimization::ColumnIndex".
        /// </summary>
        private void gridControl2_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var gridColumn in gridView2.Columns.ToList())
            {
                gridColumn.Caption = L["Optimization::" + gridColumn.FieldName];
            }
        }

        private async void barButtonItemSelectFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string folderPath = string.Empty;
            // The optimization settings are fetched before the file dialog opens, because the CSV
            // reader needs them.
            var settings = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var importTable = new DataTable();
                    //Get the path of specified file
                    folderPath = openFileDialog.FileName;
                    // Takes the text after the last '.', lowercased, so "C:\data\Parts.XLSX" gives
                    // "xlsx". A path with no dot yields the whole path, which matches no branch.
                    var strs = folderPath.Substring(folderPath.LastIndexOf(@".") + 1, folderPath.Length - folderPath.LastIndexOf(@".") - 1).ToLower();

                    // Any extension other than csv, xls or xlsx leaves importTable as the empty
                    // DataTable created above.
                    if (strs == "csv")
                    {
                        importTable = CSVFileHelper.OpenImportFileCSV(folderPath, settings);
                    }
                    else if (strs == "xls")
                    {
                        // The xls and xlsx branches are identical. Both read the first worksheet
                        // from row 0, column 0, with MaxColumn + 1 columns because MaxColumn is
                        // zero-based. The final false keeps the header row as data rather than
                        // using it for column names.
                        global::Aspose.Cells.Workbook workbook = new global::Aspose.Cells.Workbook(folderPath);
                        global::Aspose.Cells.Cells cells = workbook.Worksheets[0].Cells;
                        importTable = cells.ExportDataTable(0, 0, cells.MaxDataRow, cells.MaxColumn + 1, false);
                    }
                    else if (strs == "xlsx")
                    {
                        global::Aspose.Cells.Workbook workbook = new global::Aspose.Cells.Workbook(folderPath);
                        global::Aspose.Cells.Cells cells = workbook.Worksheets[0].Cells;
                        importTable = cells.ExportDataTable(0, 0, cells.MaxDataRow, cells.MaxColumn + 1, false);
                    }
                   

                    _selectFileView.gridView1.BestFitColumns();
                    _selectFileView.gridControl1.DataSource = importTable;
                    _selectFileView.gridView1.LoadLayoutString("");
                    // Builds one combo editor whose items are "PropertyName-Description" for every
                    // runtime property of ImportFileColumnViewModel. The text before the hyphen is
                    // what the save loop later matches against the required fields.
                    RepositoryItemComboBox riComboBox = new RepositoryItemComboBox();
                    var importFileColumnViewModel = new ImportFileColumnViewModel();
                    foreach (var propertirt in importFileColumnViewModel.GetType().GetRuntimeProperties())
                    {
                        riComboBox.Items.Add(propertirt.Name + "-" + typeof(ImportFileColumnViewModel).GetDescription(propertirt.Name));
                    }
                    riComboBox.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                    gridControl1.RepositoryItems.Add(riComboBox);
                    // Every column of the file preview gets a minimum width of 100 and the shared
                    // combo editor, so the user can choose a field name in any cell.
                    foreach (GridColumn gridColumn in _selectFileView.gridView1.Columns)
                    {
                        gridColumn.MinWidth = 100;
                        if (gridColumn.FieldName.Trim() != null)
                        {
                            gridColumn.ColumnEdit = riComboBox;
                        }
                    }

                    List<string> importFileColumnNames = new List<string>();
                    var importModelItem = new ImportFileSettingViewModel();

                    // The dialog binds to this one view model across all retries, so header values
                    // the user enters survive a failed validation.
                    _selectFileView.bindingSource.DataSource = importModelItem;
                    // Each OK re-reads the mapping. A failed check reopens the dialog with the
                    // same table through continue. Cancel leaves the loop without saving, and a
                    // successful save exits through break.
                    while (_selectFileView.ShowDialog() == DialogResult.OK)
                    {
                        var childs = new List<ImportFileSettingChildDto>();
                        importFileColumnNames.Clear();
                        // Only the first data row is read as the mapping row. A cell holding
                        // "length-..." at position 3 becomes a child with ColumnIndex 3 and
                        // ColumnName "length". Empty cells and names outside
                        // OptimizationRequireField are skipped.
                        var firstRow = _selectFileView.gridView1.GetDataRow(0);
                        for (int i = 0; firstRow != null && i < firstRow.ItemArray.Length; i++)
                        {
                            string rowDataItem = firstRow.ItemArray[i].ToString().Split('-')[0];
                            if (!string.IsNullOrEmpty(firstRow.ItemArray[i].ToString()) && OptimizationRequireField.FirstOrDefault(t => t == rowDataItem) != null)
                            {
                                var codeRuleDetail = new ImportFileSettingChildDto()
                                {
                                    ColumnIndex = i,
                                    ColumnName = rowDataItem
                                };
                                childs.Add(codeRuleDetail);
                                importFileColumnNames.Add(rowDataItem);
                            }
                        }

                        string validateMsg = string.Empty;
                        // Lists the required names not mapped in the first row. Mapping everything
                        // except "grain" and "material" shows "grain:hint,material:hint," and
                        // reopens the dialog. Mapping one name twice still yields two child
                        // entries.
                        var importFileColumnNameRangeList = OptimizationRequireField.Except(importFileColumnNames).ToList();
                        if (importFileColumnNameRangeList.Count() > 0)
                        {
                            importFileColumnNameRangeList.ForEach(x =>
                            {
                                validateMsg += string.Format("{0}:{1},", x, L["Optimization::ImportFileSettingHint"]);
                            });
                            XtraMessageBox.Show(validateMsg);

                            continue;
                        }
                        // The header comes from the dialog-bound view model and the children from
                        // the first-row mapping. Both go in one create call, followed by a reload
                        // of the top grid.
                        var saveDto = _objectMapper.Map<ImportFileSettingViewModel, ImportFileSettingCreateDto>(importModelItem);
                        saveDto.Childs = childs;
                        await _importFileSettingAppService.CreateAsync(saveDto);
                        await ReloadAsync();
                        break;
                    }
                }
            }
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This removes the stored layout for this route. The grid keeps its current layout,
            // and the cached copy is cleared so ReloadAsync does not apply the deleted one.
            await _pageConfigurationAppService.DeletePageConfigAsync("Optimization.ImportFileSettings");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Saves only gridView1's current layout under the route key and caches the returned DTO,
        /// so the next ReloadAsync reapplies it. The detail grid's layout is not stored.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Optimization.ImportFileSettings",
                Config = gridView1.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
    }
}
