/*
 * Lists standard order machines in a read-only grid and lets users add, edit and delete them, set
 * per-language names, and move names and machine rows in and out of Excel files. Each row joins a
 * machine with its operation and with the localized names of both. Loading runs InitBindAsync,
 * which localizes the ribbon items, hides those whose permission policy is not granted, fetches
 * the saved grid layout and then calls ReloadAsync. ReloadAsync is the shared refresh path that
 * add, edit, delete and both imports end with. It also stores the current culture configuration
 * that add and edit read later. Machine names live in separate multilingual records keyed by
 * machine Id and a fixed table name, so each machine write is followed by a create or update of
 * that record.
 */
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.StandardOrder.StandardOrderMachines;
using Fentavan.StandardOrder.SettingMultilinguals;
using NPOI.SS.UserModel;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.StandardOrder.StandardOrderFactories;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.StandardOrder.StandardOrderOperations;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    public partial class StandardOrderMachineView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency

    {
        /// <summary>
        /// Shared edit dialog, reused for both add and edit; its bindingSource1 is pointed at the
        /// view model being edited before each ShowDialog.
        /// </summary>
        private StandardOrderMachineDialog _standardOrderMachineDialog;
        private readonly IStandardOrderMachinesAppService _standardOrderMachinesAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup used as L["key"] for every caption, message and file name on this
        /// control.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Saved grid layout for the page key "StandardOrder.StandardOrderMachines", set once in
        /// InitBindAsync; ReloadAsync reads its Config through a null-conditional, so a reload
        /// before it is set just applies no layout.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;

        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        /// <summary>
        /// Dialog for editing a machine's names in other languages; the caller sets its public
        /// fields before showing it.
        /// </summary>
        private SettingMultilingualsDialog _settingMultilingualsDialog;
        private readonly ISettingMultilingualsAppService _settingMultilingualsAppService;
        /// <summary>
        /// Culture configuration refreshed on every ReloadAsync; btnAdd and btnEdit read
        /// CurrentCulture.CultureName from it without a null check, so they rely on ReloadAsync
        /// having completed at least once.
        /// </summary>
        private Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.ApplicationLocalizationConfigurationDto _applicationLocalizationConfigurationDto;
        private readonly IStandardOrderOperationsAppService _standardOrderOperationsAppService;
        /// <summary>
        /// Paging state passed to GetListAsync through Paged and used to format the navigator's
        /// record text; one instance lives for the life of the control.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();


        /// <summary>
        /// All services and both dialogs come from the dependency injection container; the control
        /// itself is registered as transient, so each resolve yields a fresh view with its own
        /// dialogs as injected.
        /// </summary>
        public StandardOrderMachineView(StandardOrderMachineDialog standardOrderMachineDialog
            , IStandardOrderFactoriesAppService standardOrderFactoriesAppService
            , IObjectMapper objectMapper, ILocalizationConfiguration l
            , IPageConfigurationAppService pageConfigurationAppService
            , IApplicationConfigurationProvider applicationConfigurationProvider
            , SettingMultilingualsDialog settingMultilingualsDialog
            , ISettingMultilingualsAppService settingMultilingualsAppService
            , IStandardOrderMachinesAppService standardOrderMachinesAppService
            , IStandardOrderOperationsAppService standardOrderOperationsAppService)
        {
            _standardOrderMachineDialog = standardOrderMachineDialog;
            _objectMapper = objectMapper;
            L = l;
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _settingMultilingualsDialog = settingMultilingualsDialog;
            _settingMultilingualsAppService = settingMultilingualsAppService;
            _standardOrderMachinesAppService = standardOrderMachinesAppService;
            _standardOrderOperationsAppService = standardOrderOperationsAppService;
            // Builds the designer controls last, after every field is assigned, so handlers wired
            // here already find their services in place.
            InitializeComponent();

        }
        /// <summary>
        /// Runs once from the Load handler. The order matters: captions and visibility come first,
        /// then the page layout is fetched, and only then ReloadAsync runs, because ReloadAsync
        /// applies that layout to the grid.
        /// </summary>
        private async System.Threading.Tasks.Task InitBindAsync()
        {
            // Each item gets its localized caption from the given key; the iShare keys are shared
            // generic action names, while the StandardOrder keys below are module specific.
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            barButtonItemSettingLanguge.InitImageAndLanguage("StandardOrder::SettingName", L);
            barImport.InitImageAndLanguage("StandardOrder::StandardOrderImportMultilingual", L);
            barExport.InitImageAndLanguage("StandardOrder::StandardOrderExportMultilingual", L);
            barImportData.InitImageAndLanguage("StandardOrder::StandardOrderImportMachineData", L);
            barExportData.InitImageAndLanguage("StandardOrder::StandardOrderExportMachineData", L);

            // Each policy check maps granted to Always and not granted to Never, so an item is
            // either fully shown or removed from the ribbon. Reload has no check and stays visible
            // for every user.
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderMachines.Create") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderMachines.Edit") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderMachines.Delete") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barImport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderMachines.Import") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barExport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderMachines.Export") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemSettingLanguge.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderMachines.SettingMultilingual") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barImportData.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderMachines.ImportData") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barExportData.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderMachines.ExportData") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // The layout is fetched before the first ReloadAsync so the grid opens with the user's
            // saved column setup.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("StandardOrder.StandardOrderMachines");
            await ReloadAsync();
        }
        /// <summary>
        /// Refreshes the grid from the service. The culture is re-read first so a language change
        /// takes effect on the next reload, and the list is sorted by the machine's Sequence.
        /// </summary>
        private async System.Threading.Tasks.Task ReloadAsync()
        {
            _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            // The request carries the current language so the service can join names in that
            // language, and Paged(_page) applies the current page window.
            var result = await _standardOrderMachinesAppService.GetListAsync(new GetStandardOrderMachinesInput { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName, Sorting = "StandardOrderMachine.Sequence" }.Paged(_page));
            // Setting DataSource raises DataSourceChanged, which re-localizes every column caption
            // before the saved layout below is loaded.
            gridControl.DataSource = _objectMapper.Map<System.Collections.Generic.IReadOnlyList<StandardOrderMachineWithNavigationPropertiesDto>, System.Collections.Generic.IReadOnlyList<StandardOrderMachineWithNavigationPropertiesViewModel>>(result.Items);
            // The record template is localized, filled with the page state and TotalCount by
            // _page.ToString, and the result is looked up in L once more before being shown in the
            // navigator.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
            // Applied after the data is bound; a null layout string is passed straight through
            // when no page configuration was found.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
            gridView.OptionsReadOnly();
            gridView.DrawRowIndicator(45);
        }
        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {

        }

        /// <summary>
        /// Creates a machine. Sequence is pre-filled as the current count plus one; for example,
        /// with 12 machines for the current language the new one gets Sequence 13. The name typed
        /// into the dialog is saved as a separate multilingual record in the current language.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A fresh wrapper holds a new machine view model, so the dialog starts empty apart
            // from the pre-filled Sequence.
            var data = new StandardOrderMachineWithNavigationPropertiesViewModel()
            {
                StandardOrderMachine = new StandardOrderMachineViewModel()
            };
            var viewModel = data.StandardOrderMachine;
            var languageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName;
            // The count is asked for the current language code, so the suggested Sequence follows
            // the count the service returns for that language.
            var count = await _standardOrderMachinesAppService.GetTotalCount(languageCode);
            viewModel.Sequence = (int)count + 1;
            // The dialog edits this view model through its binding source, so after OK the object
            // holds the user's input and is mapped straight to the create DTO.
            _standardOrderMachineDialog.bindingSource1.DataSource = viewModel;
            _standardOrderMachineDialog.Text = L["iShare::Permission:Create"];
            if (_standardOrderMachineDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var dto = _objectMapper.Map<StandardOrderMachineViewModel, StandardOrderMachineCreateDto>(viewModel);
                var result = await _standardOrderMachinesAppService.CreateAsync(dto);
                // The name record needs the new machine's Id, so it is only created when the
                // create call returned a result.
                if (result != null)
                {
                    await _settingMultilingualsAppService.CreateAsync(new SettingMultilingualCreateDto
                    {
                        Name = viewModel.MName,
                        LanguageCode = languageCode,
                        SettingId = result.Id,
                        TableName = "T_SolidWood_StandardOrderMachines"
                    });
                }
                // Runs only on OK; cancelling the dialog changes nothing on the server and leaves
                // the grid as it was.
                await ReloadAsync();
            }
        }

        /// <summary>
        /// Edits the focused machine. The row's view model is bound to the dialog directly, and on
        /// OK both the machine and its name in the current language are written.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens when no row is focused or the focused row is not a machine row.
            if (!(gridView.GetFocusedRow() is StandardOrderMachineWithNavigationPropertiesViewModel data)) return;
            var viewModel = data.StandardOrderMachine;
            if (viewModel == null) return;
            // MName is a dialog field not filled by the list query, so the current-language name
            // is copied into it first for the dialog to show.
            var viewModelSettingMultilingual = data.SettingMultilingual;
            if (viewModelSettingMultilingual != null)
            {
                viewModel.MName = viewModelSettingMultilingual.Name;
            }
            _standardOrderMachineDialog.bindingSource1.DataSource = viewModel;
            _standardOrderMachineDialog.Text = L["iShare::Permission:Edit"];
            if (_standardOrderMachineDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var dto = _objectMapper.Map<StandardOrderMachineViewModel, StandardOrderMachineUpdateDto>(viewModel);
                await _standardOrderMachinesAppService.UpdateAsync(viewModel.Id, dto);
                // A machine with no name in the current language gets a new record keyed by its
                // Id; otherwise the existing record is updated by its own Id. Either way the
                // dialog's MName becomes the stored name.
                if (viewModelSettingMultilingual == null)
                {
                    await _settingMultilingualsAppService.CreateAsync(new SettingMultilingualCreateDto
                    {
                        Name = viewModel.MName,
                        LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                        SettingId = viewModel.Id,
                        TableName = "T_SolidWood_StandardOrderMachines"
                    });
                }
                else
                {
                    await _settingMultilingualsAppService.UpdateAsync(viewModelSettingMultilingual.Id, new SettingMultilingualUpdateDto
                    {
                        Name = viewModel.MName,
                        LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                        SettingId = viewModel.Id,
                        TableName = "T_SolidWood_StandardOrderMachines"
                    });
                }
                // Reloads only after OK, so the grid shows the server's view of the saved row.
                await ReloadAsync();
            }
        }

        /// <summary>
        /// Deletes the focused machine after a Yes/No confirmation; any answer other than Yes
        /// leaves everything untouched.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is StandardOrderMachineWithNavigationPropertiesViewModel data)) return;
            if (DevExpress.XtraEditors.XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
            // Deletes by the machine Id taken from the focused row's StandardOrderMachine, then
            // refreshes the grid.
            await _standardOrderMachinesAppService.DeleteAsync(data.StandardOrderMachine.Id);
            await ReloadAsync();
        }

        /// <summary>
        /// Opens the per-language name editor for the focused machine. The dialog is given a
        /// caption, the machine Id and the table name that together pick out this machine's name
        /// records.
        /// </summary>
        private void barButtonItemSettingLanguge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is StandardOrderMachineWithNavigationPropertiesViewModel data)) return;
            _settingMultilingualsDialog._name = L["StandardOrder::StandardOrderMachine:MName"];
            _settingMultilingualsDialog._settingId = data.StandardOrderMachine.Id;
            _settingMultilingualsDialog._tableName = "T_SolidWood_StandardOrderMachines";
            // No reload follows, so names changed here show in the grid only after the next
            // reload.
            _settingMultilingualsDialog.ShowDialog();
        }

        /// <summary>
        /// Manual refresh; it goes through the same path as after add, edit and delete.
        /// </summary>
        private async void btnReload_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        /// <summary>
        /// The async void handler lets the control finish loading while permissions, layout and
        /// data are fetched in the background.
        /// </summary>
        private async void StandardOrderMachineView_Load_1(object sender, EventArgs e)
        {
            await InitBindAsync();
        }

        /// <summary>
        /// Localizes every column caption from its FieldName each time the grid's data source
        /// changes, which ReloadAsync triggers on every refresh.
        /// </summary>
        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in gridView.Columns.ToList())
            {
                // A field name such as "StandardOrderMachine.Sequence" becomes the key
                // "StandardOrder::StandardOrderMachine:Sequence". Every designer column has
                // exactly one dot, so parts 0 and 1 always exist.
                column.Caption = L["StandardOrder::" + column.FieldName.Split(".")[0] + ":" + column.FieldName.Split(".")[1]];
                // The machine name column is bound to "SettingMultilingual.Name", whose generic
                // caption is replaced with the machine-name caption. The check compares translated
                // text, so any column whose caption translates to the same text is renamed too.
                if (column.Caption == L["StandardOrder::SettingMultilingual:Name"])
                {
                    column.Caption = L["StandardOrder::StandardOrderMachine:MName"];
                }
            }
        }

        /// <summary>
        /// Exports a translation template with one row per machine per default language: code,
        /// language, name. Only the rows of the current UI language carry a name, taken from the
        /// list fetched in that language. All other language rows are left blank for filling in.
        /// </summary>
        private async void barExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any failure, from the service or from file writing, is caught below, where the wait
            // form is closed and the message plus stack trace are shown.
            try
            {
                var _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                // Falls back to "zh-Hans" when no culture configuration is returned; this code
                // decides which language rows get a name in the file.
                var languageCode = _applicationLocalizationConfigurationDto == null ? "zh-Hans" : _applicationLocalizationConfigurationDto.CurrentCulture.CultureName;
                // The list of languages written per machine; its count sets how many rows each
                // machine gets.
                var languageViewModels = LanguageConstantsViewModel.DefaultLanguages;

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                saveFileDialog.FileName = L["StandardOrder::StandardOrderMachine:StandardOrderExportLanguageFileName"];
                saveFileDialog.RestoreDirectory = true;
                // Nothing is fetched or written unless the user confirms a target file.
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderMachine:StandardOrderExportLanguageDataHint"]);
                    // The list is requested with the chosen language only, so each item's
                    // SettingMultilingual holds that language's name or is null.
                    var outputDtos = await _standardOrderMachinesAppService.GetListAsync(new GetStandardOrderMachinesInput
                    {
                        LanguageCode = languageCode,
                    });
                    var saveFilePath = saveFileDialog.FileName;
                    IWorkbook book = new NPOI.XSSF.UserModel.XSSFWorkbook();
                    int i = 0;
                    var sheet = book.CreateSheet("Sheet0");
                    var irowNo = sheet.CreateRow(i);

                    irowNo.CreateCell(0).SetCellValue(L["StandardOrder::StandardOrderMachine:MDCode"]);
                    irowNo.CreateCell(1).SetCellValue(L["StandardOrder::SettingMultilingual:LanguageCode"]);
                    irowNo.CreateCell(2).SetCellValue(L["StandardOrder::SettingMultilingual:Name"]);

                    // Rows are written in Sequence order, so the file lists machines the same way
                    // the grid does.
                    var dtosSequence = outputDtos.Items.OrderBy(t => t.StandardOrderMachine.Sequence).ToList();
                    int j = 1;
                    // Writes one row per machine and language, starting under the header at row 1.
                    // For example, 3 machines and 4 default languages give rows 1 to 12, four
                    // consecutive rows per machine.
                    for (int m = 0; m < dtosSequence.Count; m++)
                    {
                        for (int k = 0; k < languageViewModels.Count; k++)
                        {
                            var iRow = sheet.CreateRow(j++);
                            iRow.CreateCell(0).SetCellValue(dtosSequence[m].StandardOrderMachine.MDCode);

                            iRow.CreateCell(1).SetCellValue(languageViewModels[k].LanguageValue);
                            // A name is written only on the row whose language equals the current
                            // one and only when the machine has a name record; every other cell in
                            // column 2 gets an empty string.
                            if (dtosSequence[m].SettingMultilingual != null && languageViewModels[k].LanguageValue == languageCode)
                            {
                                iRow.CreateCell(2).SetCellValue(dtosSequence[m].SettingMultilingual.Name);
                            }
                            else
                            {
                                iRow.CreateCell(2).SetCellValue("");
                            }

                        }

                    }
                    // FileMode.Create overwrites an existing file of the same name, and the using
                    // block closes it before the file is opened below.
                    using (FileStream f = new FileStream(saveFilePath, FileMode.Create, FileAccess.Write))
                    {
                        book.Write(f);
                    }
                    // The wait form is closed before the file is launched so it does not stay over
                    // the opened workbook.
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    // Hands the saved path to the shell, which opens it with whatever program is
                    // associated with .xlsx files.
                    System.Diagnostics.Process.Start(saveFilePath);
                }
            }
            catch (Exception ex)
            {
                // The wait form may or may not be up when an error occurs, so it is closed only if
                // visible.
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message + ex.StackTrace, L["iShare::Notification"]);
            }

        }

        /// <summary>
        /// Imports per-language machine names from an .xlsx in the layout the name export writes:
        /// column 0 machine code, column 1 language code, column 2 name. Rows are collected first,
        /// then each distinct code is resolved to a machine Id, and the whole set is sent in one
        /// ImportAsync call.
        /// </summary>
        private async void barImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string FileUrl;
            var basePath = AppDomain.CurrentDomain.BaseDirectory;
            using (OpenFileDialog file = new OpenFileDialog())
            {
                file.InitialDirectory = basePath;
                file.Filter = "Excel文件(*.xlsx)|*.xlsx";
                file.FilterIndex = 2;
                file.RestoreDirectory = true;
                // Cancelling the file dialog skips the import and the reload.
                if (file.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderMachine:StandardOrderImportLanguageDataHint"]);
                        FileUrl = file.FileName;
                        // The file is opened before the extension check, so even a rejected file
                        // is opened and then closed at the end of the try block.
                        System.IO.FileStream workFileStream = new System.IO.FileStream(FileUrl, System.IO.FileMode.Open);
                        // The filter only offers .xlsx, but a typed name can have any extension;
                        // those are rejected with a message instead of being parsed.
                        if (System.IO.Path.GetExtension(FileUrl).ToLower() == ".xlsx")
                        {
                            NPOI.XSSF.UserModel.XSSFWorkbook hssfWorkbook = new NPOI.XSSF.UserModel.XSSFWorkbook(workFileStream);
                            try
                            {
                                System.Collections.Generic.List<SettingMultilingualImportViewModel> settingMultilingualViewModels = new System.Collections.Generic.List<SettingMultilingualImportViewModel>();

                                NPOI.SS.UserModel.ISheet sheet = hssfWorkbook.GetSheetAt(0);
                                // Row 0 is the header and is skipped; LastRowNum is the zero-based
                                // index of the last row, so the loop includes it.
                                for (int i = 1; i <= sheet.LastRowNum; i++)//循环读取每一行数据
                                {
                                    try
                                    {
                                        // Rows without a code or without a name are skipped. A
                                        // missing row or a missing name cell makes this test
                                        // throw, and the catch below skips those rows as well.
                                        if ((sheet.GetRow(i).GetCell(0) == null || sheet.GetRow(i).GetCell(0).ToString() == "" || sheet.GetRow(i).GetCell(2).ToString() == ""))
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

                                        // Rows that pass the test above are never null here, so
                                        // this check does not change which rows are read.
                                        var dataRow = sheet.GetRow(i);
                                        if (dataRow == null)
                                        {
                                            continue;
                                        }
                                        // Missing code or language cells become empty strings; the
                                        // table name is fixed so the records attach to machines.
                                        var settingMultilingualViewModel = new SettingMultilingualImportViewModel
                                        {
                                            Code = dataRow.GetCell(0)?.ToString() ?? "",
                                            LanguageCode = dataRow.GetCell(1)?.ToString() ?? "",
                                            Name = dataRow.GetCell(2)?.ToString() ?? "",
                                            TableName = "T_SolidWood_StandardOrderMachines"
                                        };
                                        settingMultilingualViewModels.Add(settingMultilingualViewModel);
                                    }
                                    catch (Exception ex)
                                    {
                                        if (splashScreenManager1.IsSplashFormVisible)
                                        {
                                            splashScreenManager1.CloseWaitForm();
                                        }
                                        // Wraps the failure with its stack trace and rethrows; the
                                        // catch after the loop shows it, so one bad row stops the
                                        // whole import.
                                        throw new Exception(ex.Message + ex.StackTrace);
                                    }
                                }
                                // Groups rows by code so each code is looked up once; for example,
                                // 3 machines with 4 language rows each give 12 rows but only 3
                                // lookups.
                                var vmGroups = settingMultilingualViewModels.GroupBy(vm => vm.Code).ToList();
                                foreach (var group in vmGroups)
                                {
                                    var code = group.Key;
                                    // Finds the machine by MDCode and takes the first match.
                                    var dtos = await _standardOrderMachinesAppService.GetListAsync(new GetStandardOrderMachinesInput { MDCode = code });
                                    var dto = dtos.Items.FirstOrDefault();
                                    // Rows whose code matches no machine get no SettingId here and
                                    // are still passed to ImportAsync with the rest.
                                    if (dto?.StandardOrderMachine != null)
                                    {
                                        var id = dto.StandardOrderMachine.Id;
                                        foreach (var dt in group)
                                        {
                                            dt.SettingId = id;
                                        }
                                    }
                                }
                                // The view models are mapped to create DTOs and sent in a single
                                // call; how existing names are handled is up to the service.
                                var dtos2 = _objectMapper.Map<System.Collections.Generic.List<SettingMultilingualImportViewModel>, System.Collections.Generic.List<SettingMultilingualCreateDto>>(settingMultilingualViewModels);
                                await _settingMultilingualsAppService.ImportAsync(new SettingMultilingualImportDto
                                {
                                    SettingMultilingualCreateDtos = dtos2
                                });
                            }
                            catch (Exception ex)
                            {
                                // A failure while parsing or importing is shown and the method
                                // returns at once, so the grid is not reloaded on this path.
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString());
                                return;
                            }
                            // Success path: the wait form is closed before the success toast is
                            // shown.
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
                            // Shown for any file whose extension is not .xlsx, after the wait form
                            // is closed.
                            DevExpress.XtraEditors.XtraMessageBox.Show(L["Warehouse::OMSClient:Thecorrectfile"]);
                        }
                        workFileStream.Close();
                    }
                    catch (Exception ex)
                    {
                        // Catches failures outside the inner block, such as the file being
                        // unreadable or not a valid workbook.
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString());
                    }
                    // Runs after success, a rejected file or an outer failure, but not after the
                    // inner failure that returned early.
                    await ReloadAsync();
                }
            }
        }

        /// <summary>
        /// Imports machine rows from an .xlsx in the layout the data export writes: operation code,
        /// machine code, machine name, machine type, remark. Each distinct operation code is
        /// resolved to an operation Id, and all rows go to the service in one ImportAsync call
        /// together with the current language.
        /// </summary>
        private async void barImportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string FileUrl;
            var basePath = AppDomain.CurrentDomain.BaseDirectory;
            using (OpenFileDialog file = new OpenFileDialog())
            {
                file.InitialDirectory = basePath;
                file.Filter = "Excel文件(*.xlsx)|*.xlsx";
                file.FilterIndex = 2;
                file.RestoreDirectory = true;
                if (file.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderMachine:StandardOrderImportDataHint"]);
                        // The culture is read here rather than from the field so the import uses
                        // the language current at click time, with "zh-Hans" as the fallback when
                        // none is returned.
                        var _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                        var languageCode = _applicationLocalizationConfigurationDto == null ? "zh-Hans" : _applicationLocalizationConfigurationDto.CurrentCulture.CultureName;

                        FileUrl = file.FileName;
                        // As in the name import, the file is opened before its extension is
                        // checked and is closed at the end of the try block.
                        System.IO.FileStream workFileStream = new System.IO.FileStream(FileUrl, System.IO.FileMode.Open);
                        if (System.IO.Path.GetExtension(FileUrl).ToLower() == ".xlsx")
                        {
                            NPOI.XSSF.UserModel.XSSFWorkbook hssfWorkbook = new NPOI.XSSF.UserModel.XSSFWorkbook(workFileStream);
                            try
                            {
                                // Holds machine rows despite the operation-style name.
                                System.Collections.Generic.List<StandardOrderMachineImportViewModel> standardOrderOperationViewModels = new System.Collections.Generic.List<StandardOrderMachineImportViewModel>();

                                NPOI.SS.UserModel.ISheet sheet = hssfWorkbook.GetSheetAt(0);
                                for (int i = 1; i <= sheet.LastRowNum; i++)//循环读取每一行数据
                                {
                                    try
                                    {
                                        // A row needs an operation code in column 0 and a name in
                                        // column 2; a missing row or missing name cell throws and
                                        // is skipped by the catch.
                                        if ((sheet.GetRow(i).GetCell(0) == null || sheet.GetRow(i).GetCell(0).ToString() == "" || sheet.GetRow(i).GetCell(2).ToString() == ""))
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

                                        if (sheet.GetRow(i) == null)
                                        {
                                            continue;
                                        }
                                        // Sequence is the sheet row index, so the first data row
                                        // gets 1 and skipped rows leave gaps; for example, if row
                                        // 2 is skipped the rows get 1, 3, 4. Columns 1, 3 and 4
                                        // may be missing and become empty strings.
                                        var standardOrderOperationViewModel = new StandardOrderMachineImportViewModel
                                        {
                                            Sequence = i,
                                            OPCode = sheet.GetRow(i).GetCell(0).ToString(),
                                            MDCode = sheet.GetRow(i).GetCell(1)?.ToString() ?? "",
                                            MName = sheet.GetRow(i).GetCell(2).ToString(),
                                            MachineType = sheet.GetRow(i).GetCell(3)?.ToString() ?? "",
                                            Remark = sheet.GetRow(i).GetCell(4)?.ToString() ?? "",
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
                                // Rows are grouped by operation code so each code is looked up
                                // once, and all rows sharing it get the same operation Id.
                                var vmGroups = standardOrderOperationViewModels.GroupBy(vm => vm.OPCode).ToList();
                                foreach (var group in vmGroups)
                                {
                                    var code = group.Key;
                                    // Looks up the operation by its code and takes the first
                                    // match.
                                    var dtos = await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput { OPCode = code });
                                    var dto = dtos.Items.FirstOrDefault();
                                    // Rows whose operation code matches no operation keep whatever
                                    // StandardOrderOperationId the view model had.
                                    if (dto != null)
                                    {
                                        var id = dto.StandardOrderOperation.Id;
                                        foreach (var dt in group)
                                        {
                                            dt.StandardOrderOperationId = id;
                                        }
                                    }
                                }

                                // Maps the rows to machine DTOs; MName and the language code
                                // travel to the service, which handles the names.
                                var dtos2 = _objectMapper.Map<System.Collections.Generic.List<StandardOrderMachineImportViewModel>, System.Collections.Generic.List<StandardOrderMachineDto>>(standardOrderOperationViewModels);
                                await _standardOrderMachinesAppService.ImportAsync(new StandardOrderMachineImportDto
                                {
                                    StandardOrderMachineDtos = dtos2,
                                    LanguageCode = languageCode
                                });
                            }
                            catch (Exception ex)
                            {
                                // Parsing or import failure: the error is shown and the method
                                // returns before the reload at the end.
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString());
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
                            DevExpress.XtraEditors.XtraMessageBox.Show(L["Warehouse::OMSClient:Thecorrectfile"]);
                        }
                        workFileStream.Close();
                    }
                    catch (Exception ex)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString());
                    }
                    // Same reload rule as the name import: it is skipped only after the inner
                    // failure that returned early.
                    await ReloadAsync();
                }
            }
        }

        /// <summary>
        /// Exports every machine in the current language to an .xlsx whose five columns are the
        /// ones barImportData reads back, so an exported file can be edited and re-imported.
        /// </summary>
        private async void barExportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same culture fallback as the other Excel actions; the language picks which name
                // goes in column 2.
                var _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                var languageCode = _applicationLocalizationConfigurationDto == null ? "zh-Hans" : _applicationLocalizationConfigurationDto.CurrentCulture.CultureName;

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                saveFileDialog.FileName = L["StandardOrder::StandardOrderMachine:StandardOrderExportFileName"];
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderMachine:StandardOrderExportDataHint"]);
                    // No paging is applied to this request, unlike the grid's list call.
                    var dtos1 = await _standardOrderMachinesAppService.GetListAsync(new GetStandardOrderMachinesInput { LanguageCode = languageCode });
                    var saveFilePath = saveFileDialog.FileName;
                    IWorkbook book = new NPOI.XSSF.UserModel.XSSFWorkbook();
                    int i = 0;
                    var sheet = book.CreateSheet("Sheet0");
                    var irowNo = sheet.CreateRow(i);
                    // The header captions are localized, so the header row's text depends on the
                    // UI language; the import skips row 0 whatever it holds.
                    irowNo.CreateCell(0).SetCellValue(L["StandardOrder::StandardOrderOperation:OPCode"]);
                    irowNo.CreateCell(1).SetCellValue(L["StandardOrder::StandardOrderMachine:MDCode"]);
                    irowNo.CreateCell(2).SetCellValue(L["StandardOrder::StandardOrderMachine:MName"]);
                    irowNo.CreateCell(3).SetCellValue(L["StandardOrder::StandardOrderMachine:MachineType"]);
                    irowNo.CreateCell(4).SetCellValue(L["StandardOrder::StandardOrderMachine:Remark"]);

                    // Sorted by Sequence so re-importing the file, which takes Sequence from the
                    // row number, keeps the same order.
                    var dtos = dtos1.Items.OrderBy(t => t.StandardOrderMachine.Sequence).ToList();
                    int j = 1;

                    // Rows start at 1 under the header, one row per machine.
                    for (int k = 0; k < dtos.Count(); k++)
                    {
                        var iRow = sheet.CreateRow(j++);

                        // Every machine row is expected to carry its operation, since its OPCode
                        // is read without a null check.
                        iRow.CreateCell(0).SetCellValue(dtos[k].StandardOrderOperation.OPCode);
                        iRow.CreateCell(1).SetCellValue(dtos[k].StandardOrderMachine.MDCode);
                        // A machine with no name in the chosen language yields a null name here.
                        iRow.CreateCell(2).SetCellValue(dtos[k].SettingMultilingual?.Name);
                        iRow.CreateCell(3).SetCellValue(dtos[k].StandardOrderMachine.MachineType);
                        iRow.CreateCell(4).SetCellValue(dtos[k].StandardOrderMachine.Remark);

                    }
                    // Overwrites any existing file at the chosen path; the using block closes it
                    // before it is opened.
                    using (FileStream f = new FileStream(saveFilePath, FileMode.Create, FileAccess.Write))
                    {
                        book.Write(f);
                    }
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    // Opens the saved workbook with the associated program once the wait form is
                    // gone.
                    System.Diagnostics.Process.Start(saveFilePath);
                }
            }
            catch (Exception ex)
            {
                // Closes the wait form only if it is up, then shows the message and stack trace.
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message + ex.StackTrace, L["iShare::Notification"]);
            }

        }

        /// <summary>
        /// Decides which adjacent grid cells merge. Only the operation code and operation name
        /// columns may merge, and only when both rows hold the same value; every other column never
        /// merges.
        /// </summary>
        private void gridView_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            // For the operation code column, e.Column and OPCode are the same column, so both
            // comparisons test the same values and the cells merge exactly when the two rows have
            // equal codes.
            if (e.Column.FieldName == "StandardOrderOperation.OPCode")
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    // The cast requires the cell values to be strings or null.
                    var cell1 = (string)view.GetRowCellValue(e.RowHandle1, e.Column);
                    var cell2 = (string)view.GetRowCellValue(e.RowHandle2, e.Column);
                    var cell3 = (string)view.GetRowCellValue(e.RowHandle1, OPCode);
                    var cell4 = (string)view.GetRowCellValue(e.RowHandle2, OPCode);
                    // Setting Handled tells the grid to use this decision instead of its own
                    // default merging.
                    e.Merge = (cell1 == cell2) && (cell3 == cell4);
                    e.Handled = true;
                }
            }
            else if (e.Column.FieldName == "OpterationSettingMultilingual.Name")
            {
                // The same rule for the operation name column, whose field is
                // "OpterationSettingMultilingual.Name"; because rows are sorted by Sequence,
                // consecutive machines of one operation show that name once.
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    var cell1 = (string)view.GetRowCellValue(e.RowHandle1, e.Column);
                    var cell2 = (string)view.GetRowCellValue(e.RowHandle2, e.Column);
                    var cell3 = (string)view.GetRowCellValue(e.RowHandle1, OPName);
                    var cell4 = (string)view.GetRowCellValue(e.RowHandle2, OPName);
                    e.Merge = (cell1 == cell2) && (cell3 == cell4);
                    e.Handled = true;
                }
            }
            else
            {
                // Machine columns such as Sequence and MDCode stay unmerged even when adjacent
                // values are equal.
                e.Merge = false;
                e.Handled = true;
            }
        }
    }
}
