/*
 * Shows the standard order operations in a read-only grid and lets the user add, edit and delete
 * them, edit their per-language names, and move both the operations and their names in and out of
 * Excel workbooks. The Load event runs InitBindAsync, which sets button captions, hides buttons
 * the user lacks policies for, fetches the saved grid layout and then calls ReloadAsync. Each
 * later change ends in ReloadAsync again, so the grid matches the server. An operation's display
 * name lives in a separate setting-multilingual record keyed by the operation id, a table name and
 * a language code, so the add, edit, import and export paths write or read that record beside the
 * operation itself. ReloadAsync also caches the current culture that the add and edit handlers
 * read later.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderFactories;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.ViewModels;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    public partial class StandardOrderOperationView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// One dialog instance, received through the constructor, serves both add and edit; each
        /// handler rebinds its bindingSource1 and sets its title before showing it.
        /// </summary>
        private StandardOrderOperationDialog _StandardOrderOperationDialog;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup: every caption, message, file name and enum label in this view is
        /// fetched through its indexer by resource key.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Paging state used by ReloadAsync, which passes it to the list request through Paged and
        /// uses it to build the navigator's record text.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        /// <summary>
        /// Saved grid layout for the route key "StandardOrder.StandardOrderOperations".
        /// InitBindAsync and btnLayout_ItemClick fill it, btnLayoutRestore_ItemClick sets it to
        /// null, and ReloadAsync reads it on each rebind.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private SettingMultilingualsDialog _settingMultilingualsDialog;
        private readonly ISettingMultilingualsAppService _settingMultilingualsAppService;
        /// <summary>
        /// Written only by ReloadAsync. btnAdd_ItemClick and btnEdit_ItemClick read its current
        /// culture name, so they rely on at least one reload having completed after Load.
        /// </summary>
        private ApplicationLocalizationConfigurationDto _applicationLocalizationConfigurationDto;

        private readonly IStandardOrderOperationsAppService _standardOrderOperationsAppService;
        /// <summary>
        /// Receives its dependencies from the container; the view itself is registered as a
        /// transient dependency.
        /// </summary>
        public StandardOrderOperationView(
            StandardOrderOperationDialog StandardOrderOperationDialog, 
            IStandardOrderFactoriesAppService standardOrderFactoriesAppService,
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            SettingMultilingualsDialog settingMultilingualsDialog,
            ISettingMultilingualsAppService settingMultilingualsAppService,
            IStandardOrderOperationsAppService StandardOrderOperationsAppService,
            IStandardOrderOperationsAppService standardOrderOperationsAppService
            )
        {
            _StandardOrderOperationDialog = StandardOrderOperationDialog;
            _objectMapper = objectMapper;
            L = l;
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _settingMultilingualsDialog = settingMultilingualsDialog;
            _settingMultilingualsAppService = settingMultilingualsAppService;
            _standardOrderOperationsAppService = standardOrderOperationsAppService;
            // Runs after the fields are assigned; it builds the grid and ribbon and wires the Load
            // handler that starts InitBindAsync.
            InitializeComponent();
        }
        private async Task InitBindAsync()
        {
            // Each ribbon item gets its caption from a resource key through the shared
            // InitImageAndLanguage extension before any data is loaded.
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            barImport.InitImageAndLanguage("StandardOrder::StandardOrderImportMultilingual", L);
            barExport.InitImageAndLanguage("StandardOrder::StandardOrderExportMultilingual", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            barButtonItemSettingLanguge.InitImageAndLanguage("StandardOrder::SettingName", L);
            barImportData.InitImageAndLanguage("StandardOrder::StandardOrderImportOperationData", L);
            barExportData.InitImageAndLanguage("StandardOrder::StandardOrderExportOperationData", L);

            // Each of these items is shown only when the named policy is granted and is hidden
            // otherwise; Reload and the layout menu are not gated by any policy.
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderOperations.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderOperations.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderOperations.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;

            barImport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderOperations.Import") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barExport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderOperations.Export") ? BarItemVisibility.Always : BarItemVisibility.Never;

            barImportData.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderOperations.ImportData") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barExportData.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderOperations.ExportData") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemSettingLanguge.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderOperations.SettingMultilingual") ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Fetched before the first reload because ReloadAsync applies this layout string every
            // time it rebinds the grid.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("StandardOrder.StandardOrderOperations");
            

            await ReloadAsync();
        }

        private async Task ReloadAsync()
        {

            // The culture is fetched again on every reload, so a culture change is picked up the
            // next time the grid refreshes.
            _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();

            // Requests the current page of operations with names in the current culture, sorted by
            // the operation's Sequence.
            var result = await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput
            {
                LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                Sorting = "StandardOrderOperation.Sequence"
            }.Paged(_page));

            // The service DTOs are mapped to view models before binding. Replacing the data source
            // raises DataSourceChanged, which rewrites the column captions.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StandardOrderOperationWithNavigationPropertiesDto>,IReadOnlyList<Forms.StandardOrder.BasicSetting.ViewModels.StandardOrderOperationWithNavigationPropertiesViewModel>>(result.Items);

            // The navigator text is built from the paging state and the total count returned by
            // the service, then passed through the localizer.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
            // This access is null-conditional, so after a layout restore, or when no layout was
            // saved, null is passed instead of a layout string.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
            gridView.OptionsReadOnly();
            gridView.DrawRowIndicator(45);
        }

        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new operation starts with an empty inner view model; only Sequence is filled in
            // before the dialog opens.
            StandardOrderOperationWithNavigationPropertiesViewModel viewModelWithNavigationProperties = new StandardOrderOperationWithNavigationPropertiesViewModel { 
            StandardOrderOperation = new StandardOrderOperationViewModel() };
            StandardOrderOperationViewModel viewModel = viewModelWithNavigationProperties.StandardOrderOperation;
            var languageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName;
            // The proposed sequence is one past the count for the current culture: with 7
            // operations counted, the new one is proposed as 8.
            var count = await _standardOrderOperationsAppService.GetTotalCount(languageCode);
            viewModel.Sequence = (int)count + 1;
            _StandardOrderOperationDialog.bindingSource1.DataSource = viewModel;
            _StandardOrderOperationDialog.Text = L["iShare::Permission:Create"];

            // Nothing is sent to the server unless the dialog closes with OK.
            if (_StandardOrderOperationDialog.ShowDialog() == DialogResult.OK)
            {
                StandardOrderOperationCreateDto create = _objectMapper.Map<StandardOrderOperationViewModel, StandardOrderOperationCreateDto>(viewModel);
                // The name typed in the dialog is not part of the operation create call; it is
                // stored afterwards as a separate name record.
                StandardOrderOperationDto dto = await _standardOrderOperationsAppService.CreateAsync(create);
                if (dto != null)
                {
                    // Links the typed name to the new operation through its id, the current
                    // culture and the operations table name. This step is skipped when the create
                    // call returns null.
                    await _settingMultilingualsAppService.CreateAsync(new SettingMultilingualCreateDto
                    {
                        Name = viewModel.OPName,
                        LanguageCode = languageCode,
                        SettingId = dto.Id,
                        TableName = "T_SolidWood_StandardOrderOperations"
                    }) ;
                }
                // Reloads only after the user confirms; a cancelled dialog leaves the grid
                // untouched.
                await ReloadAsync();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Works on the focused row's own view model. Nothing happens if no row is focused or
            // the row has no inner operation.
            var viewModelWithNavigationPropertiesViewModel = gridView.GetFocusedRow() as StandardOrderOperationWithNavigationPropertiesViewModel;
            if (viewModelWithNavigationPropertiesViewModel == null) return;
            var viewModel = viewModelWithNavigationPropertiesViewModel.StandardOrderOperation;
            if (viewModel == null) return;
            var viewModelSettingMultilingual = viewModelWithNavigationPropertiesViewModel.SettingMultilingual;
            // The stored name comes from the separate name record, so it is copied into OPName,
            // where the bound dialog shows it.
            if (viewModelSettingMultilingual != null)
            {
                viewModel.OPName = viewModelSettingMultilingual.Name;
            }
            _StandardOrderOperationDialog.bindingSource1.DataSource = viewModel;

            _StandardOrderOperationDialog.Text = L["iShare::Permission:Edit"];

            if (_StandardOrderOperationDialog.ShowDialog() == DialogResult.OK)
            {
                var dtoUpdate = _objectMapper.Map<StandardOrderOperationViewModel, StandardOrderOperationUpdateDto>(viewModel);
                // The operation is updated first; the name record is written afterwards under the
                // same operation id.
                await _standardOrderOperationsAppService.UpdateAsync(viewModel.Id, dtoUpdate);
                // An operation that had no name in this culture gets a new name record; one that
                // already had a name gets that record updated by its id.
                if (viewModelSettingMultilingual == null)
                {
                    await _settingMultilingualsAppService.CreateAsync(new SettingMultilingualCreateDto
                    {
                        Name = viewModel.OPName,
                        LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                        SettingId = viewModel.Id,
                        TableName = "T_SolidWood_StandardOrderOperations"
                    });
                }
                else {
                    await _settingMultilingualsAppService.UpdateAsync(viewModelSettingMultilingual.Id, new SettingMultilingualUpdateDto
                    {
                        Name = viewModel.OPName,
                        LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                        SettingId = viewModel.Id,
                        TableName = "T_SolidWood_StandardOrderOperations"
                    });
                }
                await ReloadAsync();
            }
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused row is read before the confirmation box, and the box is shown only when
            // a row is focused.
            var viewModelWithNavigationPropertiesViewModel = gridView.GetFocusedRow() as StandardOrderOperationWithNavigationPropertiesViewModel;
            if (viewModelWithNavigationPropertiesViewModel == null || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"],
                MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            
            // Deletes by the inner operation's id, then reloads so the row leaves the grid.
            await _standardOrderOperationsAppService.DeleteAsync(viewModelWithNavigationPropertiesViewModel.StandardOrderOperation.Id);

            await ReloadAsync();
        }
        private void barButtonItemSettingLanguge_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the name label, the focused operation's id and the table name to the dialog
            // through its fields, then shows it. With no focused row, nothing is shown.
            var viewModelWithNavigationPropertiesViewModel = gridView.GetFocusedRow() as StandardOrderOperationWithNavigationPropertiesViewModel;
            if (viewModelWithNavigationPropertiesViewModel != null)
            {
                _settingMultilingualsDialog._name = L["StandardOrder::StandardOrderOperation:OPName"];
                _settingMultilingualsDialog._settingId = viewModelWithNavigationPropertiesViewModel.StandardOrderOperation.Id;
                _settingMultilingualsDialog._tableName = "T_SolidWood_StandardOrderOperations";
                // The grid is not reloaded after this dialog closes, so names changed here appear
                // after the next reload.
                _settingMultilingualsDialog.ShowDialog();
            }
        }

        private async void btnReload_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Reloads the current page in the current culture and reapplies the cached layout.
            await ReloadAsync();
        }

        private async void StandardOrderOperationView_Load_1(object sender, EventArgs e)
        {
            // Runs InitBindAsync once when the control loads; every later reload comes from the
            // handlers.
            await InitBindAsync();
        }
        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column's caption is rebuilt from its FieldName, which must contain a dot. For
            // example, "StandardOrderOperation.OPCode" becomes the key
            // "StandardOrder::StandardOrderOperation:OPCode". A field name with no dot would make
            // index 1 throw.
            foreach (var column in gridView.Columns.ToList())
            {

                column.Caption = L["StandardOrder::" + column.FieldName.Split(".")[0] + ":" + column.FieldName.Split(".")[1]];
                // The operation name column is bound to "SettingMultilingual.Name", and its
                // generic caption is swapped for the operation-name caption. The comparison is
                // made on the localized text, not on the field name.
                if (column.Caption == L["StandardOrder::SettingMultilingual:Name"]) 
                {
                    column.Caption = L["StandardOrder::StandardOrderOperation:OPName"];
                }
            }
        }

        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the grid's current layout under the route key and keeps the returned
            // configuration, so later reloads apply it.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "StandardOrder.StandardOrderOperations",
                Config = gridView.GetLayoutString()
            });

            // The toast appears only after the save call returns; a save that throws never reaches
            // it.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the saved layout on the server and clears the cached copy, so later reloads
            // stop applying it.
            await _pageConfigurationAppService.DeletePageConfigAsync("StandardOrder.StandardOrderOperations");
            _pageConfigurationDto = null;

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);

        }

        /// <summary>
        /// Writes a name-translation workbook with one row per operation and per language in the
        /// default language list. Its columns are code, language code and name, the layout that
        /// barImport_ItemClick reads back.
        /// </summary>
        private async void barExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                 var applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                // Falls back to the "zh-Hans" culture when no localization configuration is
                // returned.
                string languageCode = applicationLocalizationConfigurationDto == null ? "zh-Hans" : applicationLocalizationConfigurationDto.CurrentCulture.CultureName;
                // 开始写入
                List<LanguageViewModel> languageViewModels=   LanguageConstantsViewModel.DefaultLanguages;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                saveFileDialog.FileName = L["StandardOrder::StandardOrderOperation:StandardOrderExportLanguageFileName"];
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The wait form is shown only after a file was chosen, and every exit path
                    // below closes it if it is still visible.
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderOperation:StandardOrderExportLanguageDataHint"]);
                    // Names are requested in the culture chosen above, so only that language's
                    // names come back to fill the matching rows.
                    var settingMultilingualList = await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput
                    {
                        LanguageCode = languageCode

                    });
                    string path = saveFileDialog.FileName;
                    IWorkbook workbook = new XSSFWorkbook();
                    int sheetIndex = 0;
                    ISheet sheet0 = workbook.CreateSheet("Sheet" + sheetIndex);
                    // sheetIndex is also 0 here, so the header goes in row 0 and data starts at
                    // rowIndex 1.
                    var rowHerder = sheet0.CreateRow(sheetIndex);
                    rowHerder.CreateCell(0).SetCellValue(L["StandardOrder::StandardOrderOperation:OPCode"]);
                    rowHerder.CreateCell(1).SetCellValue(L["StandardOrder::SettingMultilingual:LanguageCode"]);
                    rowHerder.CreateCell(2).SetCellValue(L["StandardOrder::SettingMultilingual:Name"]);
                    // Sorted by Sequence on the client because the request above is not paged
                    // through _page and sets no sorting.
                    var standardOrderOperationDtoList = settingMultilingualList.Items.OrderBy(t => t.StandardOrderOperation.Sequence);
                    int rowIndex=1;
                    foreach (var dto in standardOrderOperationDtoList)
                    {
                        for (int i = 0; i < languageViewModels.Count; i++)
                        {
                            // rowIndex advances once per operation and language pair, so each
                            // operation's rows stay together in language-list order.
                            var row = sheet0.CreateRow(rowIndex++);
                            row.CreateCell(0).SetCellValue(dto.StandardOrderOperation.OPCode);
                            row.CreateCell(1).SetCellValue(languageViewModels[i].LanguageValue);
                            // Only the row for the language the names were fetched in gets the
                            // stored name. Rows for every other language have an empty name cell,
                            // ready to be filled in and imported back.
                            if (dto.SettingMultilingual!=null&&languageViewModels[i].LanguageValue== languageCode)
                            {
                                row.CreateCell(2).SetCellValue(dto.SettingMultilingual.Name);
                            }
                            else
                            {
                                row.CreateCell(2).SetCellValue("");
                            }

                        }
                    }                
                    // FileMode.Create replaces any existing file at the chosen path.
                    using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(stream);
                    }

                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                  // The wait form is closed before the written file is opened with the program the
                  // system associates with it.
                  System.Diagnostics.Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the request or the write, ends here with the message and
                // stack trace shown.
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                XtraMessageBox.Show(ex.Message + ex.StackTrace, L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// Reads a name-translation workbook, skipping the header row, and sends its rows as new
        /// name records for operations looked up by code.
        /// </summary>
        private async void barImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The open dialog starts in the application's base directory.
            String ClientDir1 = System.AppDomain.CurrentDomain.BaseDirectory;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.InitialDirectory = ClientDir1;
                ofd.Filter = "Excel文件(*.xlsx)|*.xlsx";
                ofd.FilterIndex = 2;
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // 开始字符串的导入
                    try
                    {
                        // The wait form stays up while the file is parsed and the server calls
                        // run; each branch closes it before showing a message.
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderOperation:StandardOrderImportLanguageDataHint"]);
                        //先创建filestream用于读取文件
                        FileStream stream = new FileStream(ofd.FileName, FileMode.Open);
                        //判断文件后缀是否正确
                        if (Path.GetExtension(ofd.FileName).ToLower() == ".xlsx")
                        {
                            //新建IWork对象用于承载excel对象，XSSFWorkBook是专门用于打开.xlsx的excel文件的
                            var book = new XSSFWorkbook(stream);
                            try
                            {
                                //创建泛型集合用于存储获取的数据对象
                                var settingMultilingualViewModels = new List<SettingMultilingualImportViewModel>();
                                //获取excel表的sheets，此处为获取第一工作簿
                                var sheet = book.GetSheetAt(0);
                                // Row 0 is the header written by barExport_ItemClick, so parsing
                                // starts at row 1 and runs through LastRowNum inclusive.
                                for (int row = 1; row <= sheet.LastRowNum; row++)//循环sheet里所有行
                                {
                                    try
                                    {
                                        // A row is skipped when its code cell is missing or empty,
                                        // or its name cell is empty. A missing row or missing name
                                        // cell throws inside this try, and the catch skips that
                                        // row too. Rows for languages left untranslated in an
                                        // export therefore never reach the server.
                                        if (sheet.GetRow(row).GetCell(0) == null || sheet.GetRow(row).GetCell(0).ToString() == "" || sheet.GetRow(row).GetCell(2).ToString() == "")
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
                                        // Cells 0 to 2 give the code, language code and name; a
                                        // missing language cell becomes an empty string.
                                        var item = sheet.GetRow(row);
                                        if (item == null) continue;
                                        //创建对象，将获取到的值赋值进去，excel要和模型对象属性要对应好

                                        var settingMultilingualViewModel = new SettingMultilingualImportViewModel()
                                        {
                                            Code = item.GetCell(0) == null ? "" : item.GetCell(0).ToString(), //编码
                                            LanguageCode = item.GetCell(1) == null ? "" : item.GetCell(1).ToString(),//语言代码
                                            Name = item.GetCell(2) == null ? "" : item.GetCell(2).ToString(),//名称
                                            TableName = "T_SolidWood_StandardOrderOperations",//实物表名
                                        };
                                        settingMultilingualViewModels.Add(settingMultilingualViewModel);


                                    }
                                    catch (Exception ex)
                                    {
                                        if (splashScreenManager1.IsSplashFormVisible)
                                        {
                                            splashScreenManager1.CloseWaitForm();
                                        }
                                        // A failure while building a row closes the wait form and
                                        // is rethrown. The enclosing catch turns it into a message
                                        // box and an early return, with no import call made.
                                        throw new Exception(ex.Message + ex.StackTrace);
                                    }
                                }
                                // Rows are grouped by operation code so each distinct code is
                                // looked up once: 3 operations in 2 languages give 6 rows but only
                                // 3 lookups.
                                List<IGrouping<string, SettingMultilingualImportViewModel>> groupList = settingMultilingualViewModels.GroupBy(vm => vm.Code).ToList();
                                foreach (IGrouping<string, SettingMultilingualImportViewModel> group in groupList)
                                {
                                    var code = group.Key;

                                    // The first operation returned for the code supplies the id
                                    // for every row in the group. When none is found, the group's
                                    // SettingId is left unassigned here.
                                    var standardOrderOperationDtoList = (await _standardOrderOperationsAppService.GetListAsync(
                                        new GetStandardOrderOperationsInput
                                        {
                                            OPCode = code
                                        })).Items.FirstOrDefault();
                                    if (standardOrderOperationDtoList?.StandardOrderOperation != null)
                                    {
                                        var id = standardOrderOperationDtoList.StandardOrderOperation.Id;
                                        foreach (var dt in group)
                                        {
                                            // Every row of the group, one per language, gets the
                                            // same operation id.
                                            dt.SettingId = id;
                                        }
                                    }
                                }
                                // All parsed rows go to the server in one ImportAsync call after
                                // the id lookups.
                                var settingMultilingualCreateDtos = _objectMapper.Map<List<SettingMultilingualImportViewModel>, List<SettingMultilingualCreateDto>>(settingMultilingualViewModels);
                                await _settingMultilingualsAppService.ImportAsync(new SettingMultilingualImportDto
                                {
                                    SettingMultilingualCreateDtos = settingMultilingualCreateDtos
                                });

                            }
                            catch (Exception ex)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                // The full exception text is shown, and the method returns without
                                // reaching the reload at its end.
                                XtraMessageBox.Show(ex.ToString());
                                return;
                            }
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            ToastNotificationsHelper.ShowNotification(L["StandardOrder::SettingMultilingual:ImportSuccess"], L["iShare::Notification"]);
                        }
                        else
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            // Shown when the chosen file does not end in .xlsx, compared
                            // case-insensitively.
                            XtraMessageBox.Show(L["Warehouse::OMSClient:Thecorrectfile"]);
                        }
                        stream.Close();
                    }
                    catch (Exception ex)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(ex.ToString());

                    }
                    // Reached after a successful import and after errors caught by the outer
                    // catch, so the grid refreshes in both cases.
                    await ReloadAsync();
                }
            }
        }

        /// <summary>
        /// Shows the CirculationWorkOrderType enum through the same resource keys that the Excel
        /// export writes and the data import compares against, so grid, file and import agree. For
        /// example, a value of B is shown as the text for
        /// "StandardOrder::Enum:CirculationWorkOrderType:B".
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "StandardOrderOperation.CirculationWorkOrderType" && e.Value != null)
            {
                e.DisplayText = L["StandardOrder::Enum:CirculationWorkOrderType:" + e.Value.ToString()];
            }
        }

        /// <summary>
        /// Imports whole operations from a workbook whose columns match barExportData_ItemClick:
        /// code, workshop name, operation name, circulation type, requisition days, three flag
        /// columns, circulation time and coefficient.
        /// </summary>
        private async void barImportData_ItemClick(object sender, ItemClickEventArgs e)
        {
            String ClientDir1 = System.AppDomain.CurrentDomain.BaseDirectory;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.InitialDirectory = ClientDir1;
                ofd.Filter = "Excel文件(*.xlsx)|*.xlsx";
                ofd.FilterIndex = 2;
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // 开始字符串的导入
                    try
                    {
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderOperation:StandardOrderImportDataHint"]);
                        // The culture decides which language workshop names are matched in, and it
                        // is sent along with the import; "zh-Hans" is the fallback when no
                        // configuration is returned.
                        var applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                        string languageCode = applicationLocalizationConfigurationDto == null ? "zh-Hans" : applicationLocalizationConfigurationDto.CurrentCulture.CultureName;
                        //先创建filestream用于读取文件
                        FileStream stream = new FileStream(ofd.FileName, FileMode.Open);
                        //判断文件后缀是否正确
                        if (Path.GetExtension(ofd.FileName).ToLower() == ".xlsx")
                        {
                            //新建IWork对象用于承载excel对象，XSSFWorkBook是专门用于打开.xlsx的excel文件的
                            var book = new XSSFWorkbook(stream);
                            try
                            {
                                //创建泛型集合用于存储获取的数据对象
                                var standardOrderOperationViewModels = new List<StandardOrderOperationImportViewModel>();
                                //获取excel表的sheets，此处为获取第一工作簿
                                var sheet = book.GetSheetAt(0); 
                                for (int row = 1; row <= sheet.LastRowNum; row++)//循环sheet里所有行
                                {
                                    try
                                    {
                                        // Same skip rule as the name import: a row with no code or
                                        // no operation name is skipped, and a missing row or name
                                        // cell is skipped through the catch.
                                        if (sheet.GetRow(row).GetCell(0) == null || sheet.GetRow(row).GetCell(0).ToString() == "" || sheet.GetRow(row).GetCell(2).ToString() == "")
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
                                        if (sheet.GetRow(row) == null) continue;
                                        // The type starts at A and is replaced by the localized
                                        // caption that matches column 3 exactly; text matching
                                        // none of A to D stays A. Column 3 must exist, or the row
                                        // fails and the whole import stops.
                                        CirculationWorkOrderType cwo = Fentavan.StandardOrder.StandardOrderOperations.CirculationWorkOrderType.A;
                                        string type = sheet.GetRow(row).GetCell(3).ToString();
                                        if (type == L["StandardOrder::Enum:CirculationWorkOrderType:A"])
                                        {
                                            cwo = Fentavan.StandardOrder.StandardOrderOperations.CirculationWorkOrderType.A;
                                        }
                                        if (type == L["StandardOrder::Enum:CirculationWorkOrderType:B"])
                                        {
                                            cwo = Fentavan.StandardOrder.StandardOrderOperations.CirculationWorkOrderType.B;
                                        }
                                        if (type == L["StandardOrder::Enum:CirculationWorkOrderType:C"])
                                        {
                                            cwo = Fentavan.StandardOrder.StandardOrderOperations.CirculationWorkOrderType.C;
                                        }
                                        if (type == L["StandardOrder::Enum:CirculationWorkOrderType:D"])
                                        {
                                            cwo = Fentavan.StandardOrder.StandardOrderOperations.CirculationWorkOrderType.D;
                                        }
                                        //创建对象，将获取到的值赋值进去，excel要和模型对象属性要对应好
                                        var standardOrderOperationViewModel = new StandardOrderOperationImportViewModel()
                                        {
                                            Sequence = row, //Sequences 序号
                                            OPCode = sheet.GetRow(row).GetCell(0).ToString(),//编码
                                            WorkShopName = sheet.GetRow(row).GetCell(1).ToString(),//车间
                                            OPName = sheet.GetRow(row).GetCell(2).ToString(),
                                            CirculationWorkOrderType = cwo,//周转单据类型
                                            MaterialRequisitionLocationDays = Convert.ToInt32(sheet.GetRow(row).GetCell(4).ToString()),//冗余天数
                                            IsProcessonvergencePoint = SafeConvertToBoolean(sheet.GetRow(row).GetCell(5), false), // is_ProcessonvergencePoint 工序变更点
                                            IsOperationPoint = SafeConvertToBoolean(sheet.GetRow(row).GetCell(6), false), // is_OperationPoint 工位变更点
                                            IsPrintPoint = SafeConvertToBoolean(sheet.GetRow(row).GetCell(7), false), // is_PrintPoint 打印点
                                            CirculationTime = Convert.ToDecimal(sheet.GetRow(row).GetCell(8).ToString()),//周期时间

                                            Coefficient= Convert.ToDecimal(sheet.GetRow(row).GetCell(9).ToString()),
                                        };
                                        standardOrderOperationViewModels.Add(standardOrderOperationViewModel);
                                    }
                                    catch (Exception ex)
                                    {
                                        if (splashScreenManager1.IsSplashFormVisible)
                                        {
                                            splashScreenManager1.CloseWaitForm();
                                        }
                                        throw new Exception(ex.Message + ex.StackTrace);
                                    }
                                }
                                // Workshop names are resolved once per distinct name by searching
                                // name records in the current culture. The first match's SettingId
                                // becomes the workshop id for every row in that group.
                                List<IGrouping<string, StandardOrderOperationImportViewModel>> groupList = standardOrderOperationViewModels.GroupBy(vm => vm.WorkShopName).ToList();
                                foreach (IGrouping<string, StandardOrderOperationImportViewModel> group in groupList)
                                {
                                    var workShopName = group.Key;

                                    var standardOrderWorkShopDtoList = (await _settingMultilingualsAppService.GetListAsync(
                                        new GetSettingMultilingualsInput
                                        {
                                            Name = workShopName,
                                            LanguageCode = languageCode
                                        })).Items.FirstOrDefault();
                                    // Rows whose workshop name finds no record keep whatever
                                    // StandardOrderWorkShopId the import view model starts with.
                                    if (standardOrderWorkShopDtoList != null)
                                    {
                                        var id = standardOrderWorkShopDtoList.SettingId;
                                        foreach (var dt in group)
                                        {
                                            // Sets the id on every row that shares this workshop
                                            // name.
                                            dt.StandardOrderWorkShopId = id;
                                        }
                                    }
                                }
                                // All rows are mapped and sent in one ImportAsync call, together
                                // with the culture used for the lookups.
                                var standardOrderOperationDtos = _objectMapper.Map<List<StandardOrderOperationImportViewModel>, List<StandardOrderOperationDto>>(standardOrderOperationViewModels);
                                await _standardOrderOperationsAppService.ImportAsync(new StandardOrderOperationImportDto
                                {
                                    StandardOrderOperationDtos = standardOrderOperationDtos,
                                    LanguageCode = languageCode
                                });

                            }
                            catch (Exception ex)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                XtraMessageBox.Show(ex.ToString());
                                // Returns without the reload at the end of the method.
                                return;
                            }
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            ToastNotificationsHelper.ShowNotification(L["StandardOrder::SettingMultilingual:ImportSuccess"], L["iShare::Notification"]);
                        }
                        else
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            XtraMessageBox.Show(L["Warehouse::OMSClient:Thecorrectfile"]);
                        }
                        stream.Close();
                    }
                    catch (Exception ex)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(ex.ToString());

                    }
                    await ReloadAsync();
                }
            }
        }
        /// <summary>   
        /// 安全地将单元格值转换为bool类型   
        /// 支持多种布尔值表示形式：true/false、1/0、是/否等   
        /// </summary>   
        /// <param name="cell">NPOI单元格对象</param>   
        /// <param name="defaultValue">转换失败时的默认值（默认为false）</param>   
        /// <returns>转换后的布尔值</returns>   
        public static bool SafeConvertToBoolean(ICell cell, bool defaultValue = false)
        {
            // 检查单元格是否为空或无效   
            if (cell == null)
                return defaultValue;

            // 获取单元格字符串值并清理空格   
            string cellValue = cell.ToString().Trim();
            // Whitespace is trimmed first, and blank text returns the default. bool.TryParse
            // accepts "true" and "false" in any letter case. An integer gives true only when it is
            // 1, so "1" gives true while "0" and "2" give false. Other text is lowercased and
            // checked against a few words, so "Y" gives true and "yes" gives the default.
            if (string.IsNullOrEmpty(cellValue))
                return defaultValue;

            // 1. 尝试直接解析布尔类型   
            if (bool.TryParse(cellValue, out bool boolResult))
                return boolResult;

            // 2. 尝试数值转换（1=true，0=false）   
            if (int.TryParse(cellValue, out int intValue))
                return intValue == 1;

            // 3. 处理中文常用值   
            switch (cellValue.ToLower())
            {
                // These two values give true and the next two give false. The 1 and 0 written by
                // the data export never get here, because the integer branch above handles them
                // first.
                case "是":
                case "y":
                    return true;

                case "否":
                case "n":
                    return false;

                // Any other text, such as "yes" or "1.5", returns defaultValue, which every caller
                // in this view passes as false.
                default:
                    return defaultValue;
            }
        }
        /// <summary>
        /// Writes every operation that has both a name and a workshop name to a workbook, in the
        /// column layout barImportData_ItemClick reads, so an exported file can be edited and
        /// imported again.
        /// </summary>
        private async void barExportData_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                string languageCode = applicationLocalizationConfigurationDto == null ? "zh-Hans" : applicationLocalizationConfigurationDto.CurrentCulture.CultureName;
                // 开始写入
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                saveFileDialog.FileName = L["StandardOrder::StandardOrderOperation:StandardOrderExportFileName"];
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderOperation:StandardOrderExportDataHint"]);
                    // Not paged and not sorted on the server; the rows are sorted by Sequence
                    // after they arrive.
                    var standardOrderOperationList = await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput
                    {
                        LanguageCode = languageCode
                    });
                    string path = saveFileDialog.FileName;
                    IWorkbook workbook = new XSSFWorkbook();
                    int sheetIndex = 0;
                    ISheet sheet0 = workbook.CreateSheet("Sheet" + sheetIndex);
                    var rowHerder = sheet0.CreateRow(sheetIndex);
                    // The header captions are localized, but the import skips row 0 without
                    // checking them, so only the column positions matter.
                    rowHerder.CreateCell(0).SetCellValue(L["StandardOrder::StandardOrderOperation:OPCode"]);
                    rowHerder.CreateCell(1).SetCellValue(L["StandardOrder::StandardOrderWorkShop:WSName"]);
                    rowHerder.CreateCell(2).SetCellValue(L["StandardOrder::StandardOrderOperation:OPName"]);                 
                    rowHerder.CreateCell(3).SetCellValue(L["StandardOrder::StandardOrderOperation:CirculationWorkOrderType"]);
                    rowHerder.CreateCell(4).SetCellValue(L["StandardOrder::StandardOrderOperation:MaterialRequisitionLocationDays"]);
                    rowHerder.CreateCell(5).SetCellValue(L["StandardOrder::StandardOrderOperation:IsProcessonvergencePoint"]);
                    rowHerder.CreateCell(6).SetCellValue(L["StandardOrder::StandardOrderOperation:IsOperationPoint"]);
                    rowHerder.CreateCell(7).SetCellValue(L["StandardOrder::StandardOrderOperation:IsPrintPoint"]);
                    rowHerder.CreateCell(8).SetCellValue(L["StandardOrder::StandardOrderOperation:CirculationTime"]);
                    rowHerder.CreateCell(9).SetCellValue(L["StandardOrder::StandardOrderOperation:Coefficient"]);

                    // ToList lets the loop below index the rows by position.
                    var standardOrderOperationDtoList = standardOrderOperationList.Items.OrderBy(t=>t.StandardOrderOperation.Sequence).ToList();
                    int rowIndex = 1;
                    string type = string.Empty;
                    for (int i = 0; i < standardOrderOperationDtoList.Count(); i++)
                    {
                        // The enum is written as its localized caption so the import can match it
                        // back; values outside A to D are written with A's caption.
                        switch (standardOrderOperationDtoList[i].StandardOrderOperation.CirculationWorkOrderType)
                        {
                            case Fentavan.StandardOrder.StandardOrderOperations.CirculationWorkOrderType.A:
                                type = L["StandardOrder::Enum:CirculationWorkOrderType:A"];
                                break;

                            case Fentavan.StandardOrder.StandardOrderOperations.CirculationWorkOrderType.B:
                                type = L["StandardOrder::Enum:CirculationWorkOrderType:B"];
                                break;

                            case Fentavan.StandardOrder.StandardOrderOperations.CirculationWorkOrderType.C:
                                type = L["StandardOrder::Enum:CirculationWorkOrderType:C"];
                                break;

                            case Fentavan.StandardOrder.StandardOrderOperations.CirculationWorkOrderType.D:
                                type = L["StandardOrder::Enum:CirculationWorkOrderType:D"];
                                break;

                            default:
                                type = L["StandardOrder::Enum:CirculationWorkOrderType:A"];
                                break;
                        }
                        // Operations missing either name record are left out. Because rowIndex
                        // advances only here, the written rows have no gaps.
                        if (standardOrderOperationDtoList[i].SettingMultilingual != null&& standardOrderOperationDtoList[i].WorkShopSettingMultilingual != null)
                        {
                            var row = sheet0.CreateRow(rowIndex++);
                            row.CreateCell(0).SetCellValue(standardOrderOperationDtoList[i].StandardOrderOperation.OPCode);
                            row.CreateCell(1).SetCellValue(standardOrderOperationDtoList[i].WorkShopSettingMultilingual.Name);
                            row.CreateCell(2).SetCellValue(standardOrderOperationDtoList[i].SettingMultilingual.Name);
                            row.CreateCell(3).SetCellValue(type);
                            row.CreateCell(4).SetCellValue(standardOrderOperationDtoList[i].StandardOrderOperation.MaterialRequisitionLocationDays);
                            // Flags are written as 1 or 0, which SafeConvertToBoolean reads back
                            // through its integer branch.
                            row.CreateCell(5).SetCellValue(standardOrderOperationDtoList[i].StandardOrderOperation.IsProcessonvergencePoint ? 1 : 0);
                            row.CreateCell(6).SetCellValue(standardOrderOperationDtoList[i].StandardOrderOperation.IsOperationPoint ? 1 : 0);
                            row.CreateCell(7).SetCellValue(standardOrderOperationDtoList[i].StandardOrderOperation.IsPrintPoint ? 1 : 0);
                            // NPOI numeric cells take a double, so the decimal values are
                            // converted; the import turns them back with Convert.ToDecimal on the
                            // cell text.
                            row.CreateCell(8).SetCellValue(Convert.ToDouble(standardOrderOperationDtoList[i].StandardOrderOperation.CirculationTime));
                            row.CreateCell(9).SetCellValue(Convert.ToDouble(standardOrderOperationDtoList[i].StandardOrderOperation.Coefficient));


                        }
                    }
                    using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(stream);
                    }
                    // Closed after the file is written and before it is opened, so the wait form
                    // is gone when the workbook appears.
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    System.Diagnostics.Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                // Same handling as the name export: the wait form is closed if open, and the
                // message and stack trace are shown.
                XtraMessageBox.Show(ex.Message + ex.StackTrace, L["iShare::Notification"]);
            }
        }

    }


}
