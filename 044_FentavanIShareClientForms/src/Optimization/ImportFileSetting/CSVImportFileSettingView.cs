/*
 * Manages CSV import file settings on a master/detail screen. The upper grid lists settings one
 * page at a time, and the lower grid lists the column mappings (details) of whichever setting has
 * focus. Ribbon handlers bind view models to injected dialogs, map the confirmed values to create
 * or update DTOs, call the app services, and then refresh the affected grid through ReloadAsync or
 * ReloadDetailAsync. The paging model _page is shared: the navigator buttons change it and
 * ReloadAsync reads it. The cached page configuration holds the saved layout of the upper grid.
 * Mappings can also be built from a sample CSV whose first row the user labels, or from a UPX file
 * whose IMP entries give column positions.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Fentavan.Utility.DataAnnotations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Extensions.Description;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.CSVImportFileSettingDetails;
using Fentavan.Optimization.CSVImportFileSettings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    public partial class CSVImportFileSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Service for the setting rows shown in the upper grid. ReloadAsync lists them, and the
        /// add, edit, delete and select-file handlers write through it.
        /// </summary>
        private readonly Fentavan.Optimization.CSVImportFileSettings.ICSVImportFileSettingsAppService _csvImportFileSettingAppService;
        /// <summary>
        /// Service for the column-mapping details of a setting. Every detail query here filters by
        /// the setting id and asks for at most 999 items.
        /// </summary>
        private readonly Fentavan.Optimization.CSVImportFileSettingDetails.ICSVImportFileSettingDetailsAppService _csvImportFileSettingDetailAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// The injected dialog instances are reused for every click. Each handler replaces the
        /// dialog's binding source before showing it, so the dialog edits whichever view model was
        /// bound last.
        /// </summary>
        private readonly ImportFileSettingDialog _csvImportFileSettingDialog;
        private readonly CSVImportFileSettingDetailDialog _csvImportFileSettingDetailDialog;
        /// <summary>
        /// Preview dialog used only by the select-file handler. That handler fills its grid and
        /// binding source before showing it.
        /// </summary>
        private readonly CSVSelectFileView _csvSelectFileView;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly Fentavan.Dictionary.PageConfigurations.IPageConfigurationAppService _pageConfigurationAppService;
        private readonly Fentavan.Optimization.Settings.IOptimizationSettingsAppService _optimizationSettingsAppService;
        /// <summary>
        /// Cached stored layout for this screen's route key. InitBind and btnLayout set it,
        /// btnLayoutRestore clears it, and every ReloadAsync applies it to gridView1.
        /// </summary>
        private Fentavan.Dictionary.PageConfigurations.PageConfigurationDto _pageConfigurationDto;
        private readonly ICSVOptimizationService _optimizationService;
        /// <summary>
        /// Used once in InitBind to add the customize buttons to both ribbon pages.
        /// </summary>
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Paging state for the upper grid. The navigator buttons change it, and ReloadAsync turns
        /// it into the paged query and the record text.
        /// </summary>
        private Fentavan.iShare.Client.Forms.Shared.Consts.PagedModel _page = new Fentavan.iShare.Client.Forms.Shared.Consts.PagedModel();
        public CSVImportFileSettingView(
            Fentavan.Optimization.CSVImportFileSettings.ICSVImportFileSettingsAppService csvImportFileSettingAppService,
            Fentavan.Optimization.CSVImportFileSettingDetails.ICSVImportFileSettingDetailsAppService csvImportFileSettingDetailAppService,
            ILocalizationConfiguration l,
            ImportFileSettingDialog csvImportFileSettingDialog,
            CSVImportFileSettingDetailDialog csvImportFileSettingDetailDialog,
            CSVSelectFileView csvSelectFileView,
            IObjectMapper objectMapper,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            Fentavan.Optimization.Settings.IOptimizationSettingsAppService optimizationSettingsAppService,
            Fentavan.Dictionary.PageConfigurations.IPageConfigurationAppService pageConfigurationAppService,
            ICSVOptimizationService optimizationService,
            IAddDynamicButtonService addDynamicButtonService
           )
        {
            _addDynamicButtonService = addDynamicButtonService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _csvImportFileSettingAppService = csvImportFileSettingAppService;
            _csvImportFileSettingDetailAppService = csvImportFileSettingDetailAppService;
            _csvImportFileSettingDialog = csvImportFileSettingDialog;
            _csvImportFileSettingDetailDialog = csvImportFileSettingDetailDialog;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _csvSelectFileView = csvSelectFileView;
            _objectMapper = objectMapper;
            _optimizationService = optimizationService;
            L = l;
            // InitializeComponent must run before InitBind, because InitBind sets captions,
            // visibility and hints on the controls that InitializeComponent creates.
            InitializeComponent();
            // InitBind is async void, so the constructor returns as soon as InitBind reaches its
            // first await. The rest of InitBind, including the first data load, finishes later.
            InitBind();
        }

        #region Initialize

        /// <summary>
        /// Localizes the ribbon items, adds dynamic buttons to both pages, hides items whose policy
        /// is not granted, sets the pager hints and loads the grid layouts. The saved page
        /// configuration is fetched before ReloadAsync, so the very first load already applies a
        /// stored layout.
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
            btn_importCsv.InitImageAndLanguage("iShare::FileImport", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnImportUPX.InitImageAndLanguage("Optimization::ImportFileSettings:ImportUPX", L);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            // Each check maps a granted policy to Always and anything else to Never. The master
            // buttons use the plain policies, and the detail buttons use the policies with the
            // Detail suffix.
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.CSVImportFileSettings.Create") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.CSVImportFileSettings.Edit") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.CSVImportFileSettings.Delete") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            btnAddDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.CSVImportFileSettings.CreateDetail") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnEditDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.CSVImportFileSettings.EditDetail") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDeleteDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.CSVImportFileSettings.DeleteDetail") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // The select-file item is hidden here no matter which policies are granted.
            barButtonItemSelectFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // The four custom navigator buttons are addressed by position, in the order the
            // designer adds them: first, previous, next and last page.
            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];

            gridView1.LoadLayoutString();
            gridView2.LoadLayoutString();

            // The upper grid is read-only, so changes to settings only reach the server through
            // the dialogs.
            gridView1.OptionsBehavior.ReadOnly = true;
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.CSVImportFileSettings");
            await ReloadAsync();
        }

        private async Task ReloadAsync()
        {
            // Requests one page of settings built from _page, then maps the DTOs to view models
            // and binds them. Binding fires gridControl1_DataSourceChanged, which localizes the
            // captions again.
            var res = await _csvImportFileSettingAppService.GetListAsync(new Fentavan.Optimization.CSVImportFileSettings.GetCSVImportFileSettingsInput().Paged(_page));
            gridControl1.DataSource = _objectMapper.Map<IReadOnlyList<Fentavan.Optimization.CSVImportFileSettings.CSVImportFileSettingDto>, IReadOnlyList<Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel>>(res.Items);

            // The record text is formatted from the paging model and the server's total count, and
            // the result is passed through the localizer once more.
            gridControl1.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], res.TotalCount)];

            // Reapplied after each bind so that a saved layout survives reloads. After a restore
            // the cached value is null, and null is passed.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
        }


        /// <summary>
        /// Each custom navigator button carries a tag set in the designer (FirstPage, PrevPage,
        /// NextPage or LastPage). _page.Actions receives that tag, and the current page is then
        /// fetched again.
        /// </summary>
        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await ReloadAsync();
        }

        /// <summary>
        /// Binds a fresh view model to the settings dialog. On OK the view model is mapped to a
        /// create DTO and sent. The list is reloaded whether or not the dialog was confirmed.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay is closed on every exit path, including just before a caught exception
            // is rethrown, so a failing service call does not leave the view covered.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var InputViewModel = new Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel();
                _csvImportFileSettingDialog.bindingSource.DataSource = InputViewModel;

                if (_csvImportFileSettingDialog.ShowDialog() == DialogResult.OK)
                {
                    var input = _objectMapper.Map<Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel, Fentavan.Optimization.CSVImportFileSettings.CSVImportFileSettingCreateDto>(InputViewModel);
                    input.ImportFileCode = input.ImportFileCode ?? "a";
                    input.ImportFileSeparator = input.ImportFileSeparator ?? "a";
                    input.ExcelWorkSheet = input.ExcelWorkSheet ?? "a";
                    await _csvImportFileSettingAppService.CreateAsync(input);
                }

                await ReloadAsync();
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
        }

        /// <summary>
        /// Requires a focused setting row. If there is none, the handler closes the overlay and
        /// returns without opening the dialog.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (!(gridView1.GetFocusedRow() is Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel importFileSettingViewModel))
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }

                // The dialog edits the grid's own view model, so the list is reloaded afterwards
                // to replace any changes that were not sent.
                _csvImportFileSettingDialog.bindingSource.DataSource = importFileSettingViewModel;

                if (_csvImportFileSettingDialog.ShowDialog() == DialogResult.OK)
                {
                    var input = _objectMapper.Map<Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel, Fentavan.Optimization.CSVImportFileSettings.CSVImportFileSettingUpdateDto>(importFileSettingViewModel);

                    // The id comes from the bound view model and is sent alongside the update DTO
                    // that was mapped from it.
                    await _csvImportFileSettingAppService.UpdateAsync(importFileSettingViewModel.Id, input);
                }
                await ReloadAsync();

                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
        }

        /// <summary>
        /// Asks for confirmation only when a setting row has focus. A missing row, or any answer
        /// other than Yes, ends the handler with nothing deleted.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (!(gridView1.GetFocusedRow() is Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel importFileSettingViewModel) || DevExpress.XtraEditors.XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }

                // The details of the profile are fetched by its id. They are deleted one by one
                // before the profile itself. A failure partway through leaves the remaining
                // details and the profile in place.
                var details = await _csvImportFileSettingDetailAppService.GetListAsync(new GetCSVImportFileSettingDetailsInput() { CSVImportFileSettingId = importFileSettingViewModel.Id, MaxResultCount = 999 });
                if (details.Items != null)
                {
                    foreach (var item in details.Items)
                    {
                        await _csvImportFileSettingDetailAppService.DeleteAsync(item.CSVImportFileSettingDetail.Id);
                    }
                    // The lower grid is refreshed for the same id before the setting itself is
                    // deleted.
                    await ReloadDetailAsync(importFileSettingViewModel.Id);
                }

                await _csvImportFileSettingAppService.DeleteAsync(importFileSettingViewModel.Id);
                await ReloadAsync();

                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
        }

        /// <summary>
        /// Fetches the current page again without changing _page.
        /// </summary>
        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        /// <summary>
        /// Adds a mapping to the focused setting. The dialog gets a fresh detail view model, and
        /// the setting id is attached only after OK, so the dialog never shows or edits it.
        /// </summary>
        private async void btnAddDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (!(gridView1.GetFocusedRow() is Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel importFileSettingViewModel))
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }

                var InputViewModel = new Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingDetailViewModel();
                _csvImportFileSettingDetailDialog.bindingSource.DataSource = InputViewModel;

                if (_csvImportFileSettingDetailDialog.ShowDialog() != DialogResult.OK)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }
                InputViewModel.CSVImportFileSettingId = importFileSettingViewModel.Id;
                var input = _objectMapper.Map<Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingDetailViewModel, Fentavan.Optimization.CSVImportFileSettingDetails.CSVImportFileSettingDetailCreateDto>(InputViewModel);
                // Keeps only the text before the first hyphen of the chosen column name. A combo
                // entry such as "Length-desc" is stored as "Length"; a name without a hyphen is
                // stored whole.
                input.ColumnName = input.ColumnName.Split("-")[0];
                await _csvImportFileSettingDetailAppService.CreateAsync(input);
                await ReloadDetailAsync(importFileSettingViewModel.Id);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
        }

        /// <summary>
        /// Needs both a focused setting and a focused detail. The detail view model from the lower
        /// grid is edited in place by the dialog, and the lower grid is reloaded only on OK.
        /// </summary>
        private async void btnEditDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (!(gridView1.GetFocusedRow() is Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel importFileSettingViewModel))
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }

                if (!(gridView2.GetFocusedRow() is Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingDetailViewModel importFileSettingDetailViewModel))
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }

                _csvImportFileSettingDetailDialog.bindingSource.DataSource = importFileSettingDetailViewModel;

                if (_csvImportFileSettingDetailDialog.ShowDialog() == DialogResult.OK)
                {
                    var input = _objectMapper.Map<Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingDetailViewModel, Fentavan.Optimization.CSVImportFileSettingDetails.CSVImportFileSettingDetailUpdateDto>(importFileSettingDetailViewModel);
                    // Uses the same hyphen split as the add path, so an edited name is stored
                    // without its description part.
                    input.ColumnName = input.ColumnName.Split("-")[0];
                    await _csvImportFileSettingDetailAppService.UpdateAsync(importFileSettingDetailViewModel.Id, input);
                    await ReloadDetailAsync(importFileSettingViewModel.Id);
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
        }

        /// <summary>
        /// Deletes the focused detail after confirmation, then refreshes the lower grid for the
        /// focused setting.
        /// </summary>
        private async void btnDeleteDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (!(gridView1.GetFocusedRow() is Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel importFileSettingViewModel))
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }

                // The type check is evaluated first, so the confirmation box only appears when a
                // detail row has focus.
                if (!(gridView2.GetFocusedRow() is Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingDetailViewModel importFileSettingDetailViewModel) || DevExpress.XtraEditors.XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }
                await _csvImportFileSettingDetailAppService.DeleteAsync(importFileSettingDetailViewModel.Id);
                await ReloadDetailAsync(importFileSettingViewModel.Id);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
        }

        /// <summary>
        /// Loads the details of the newly focused setting into the lower grid. When focus lands on
        /// no row, the lower grid keeps its previous contents.
        /// </summary>
        private async void gridView1_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel importFileSettingViewModel))
            {
                return;
            }
            var details = await _csvImportFileSettingDetailAppService.GetListAsync(new GetCSVImportFileSettingDetailsInput() { CSVImportFileSettingId = importFileSettingViewModel.Id, MaxResultCount = 999 });
            // Each list item wraps the detail DTO in its CSVImportFileSettingDetail property, so
            // that property is unwrapped before mapping to view models.
            gridControl2.DataSource = _objectMapper.Map<List<CSVImportFileSettingDetailDto>, IReadOnlyList<Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingDetailViewModel>>(details.Items.Select(t => t.CSVImportFileSettingDetail).ToList());
            gridControl2.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], details.TotalCount)];
        }

        /// <summary>
        /// Runs the same query and binding as the focus handler, but for an explicit id. The detail
        /// add, edit and delete handlers call it so the lower grid shows their change.
        /// </summary>
        private async Task ReloadDetailAsync(Guid id)
        {
            var details = await _csvImportFileSettingDetailAppService.GetListAsync(new GetCSVImportFileSettingDetailsInput() { CSVImportFileSettingId = id, MaxResultCount = 999 });
            gridControl2.DataSource = _objectMapper.Map<List<CSVImportFileSettingDetailDto>, IReadOnlyList<Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingDetailViewModel>>(details.Items.Select(t => t.CSVImportFileSettingDetail).ToList());
            gridControl2.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], details.TotalCount)];
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Recaptions every column from the localizer whenever a data source is bound, using the
        /// field name as the key. For example, the ReadRows column gets the text for
        /// "Optimization::ReadRows".
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns.ToList())
            {
                col.Caption = L["Optimization::" + col.FieldName];
            }
        }

        /// <summary>
        /// Applies the same captioning rule to the detail grid's columns.
        /// </summary>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView2.Columns.ToList())
            {
                col.Caption = L["Optimization::" + col.FieldName];
            }
        }

        /// <summary>
        /// Builds a new setting from a sample CSV. The file is parsed into a table and shown in the
        /// select-file view, where each column's editor is a combo of model fields. The user labels
        /// columns in the first row, and each labelled column becomes a detail whose index is its
        /// position in that row.
        /// </summary>
        private async void barButtonItemSelectFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                string filePath = string.Empty;
                // The off-cut optimization setting is read before the file dialog opens and is
                // passed to the CSV reader.
                var offCutSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
                using (var openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "txt files (*.csv)|*.csv";
                    openFileDialog.FilterIndex = 2;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        DataTable dt = new DataTable();
                        filePath = openFileDialog.FileName;
                        // Takes the text after the last dot as the extension. For example,
                        // "parts.CSV" gives "CSV", which lower-cases to "csv"; for any other
                        // extension the table stays empty.
                        var extension = filePath.Substring(filePath.LastIndexOf(".") + 1, filePath.Length - filePath.LastIndexOf(".") - 1);

                        if (extension.ToLower() == "csv")
                        {
                            dt = CSVFileHelper.OpenImportFileCSV(filePath, offCutSetting);
                        }

                        _csvSelectFileView.gridView1.BestFitColumns();
                        _csvSelectFileView.gridControl1.DataSource = dt;
                        _csvSelectFileView.gridView1.LoadLayoutString();

                        // Each combo entry is a property name, a hyphen and the description that
                        // GetDescription returns for it. The hyphen lets the code below split the
                        // name back out of the chosen entry.
                        RepositoryItemComboBox repo = new RepositoryItemComboBox();
                        Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.CSVImportFileColumnViewModel csvimportFileColumnViewModel = new Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.CSVImportFileColumnViewModel();
                        var type = csvimportFileColumnViewModel.GetType();
                        foreach (var pro in type.GetRuntimeProperties())
                        {
                            repo.Items.Add(pro.Name + "-" + typeof(Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.CSVImportFileColumnViewModel).GetDescription(pro.Name));
                        }
                        repo.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                        gridControl1.RepositoryItems.Add(repo);

                        // The preview's columns get a minimum width of 100 and the shared combo as
                        // their editor.
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in _csvSelectFileView.gridView1.Columns)
                        {
                            col.MinWidth = 100;
                            if (col.FieldName.Trim() != null)
                            {
                                col.ColumnEdit = repo;
                            }
                        }

                        Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel inputViewModel = new Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel();
                        // The detected encoding name of the file becomes the ImportFileCode value
                        // that the dialog starts with.
                        inputViewModel.ImportFileCode = EncodingType.GetType(filePath).BodyName;
                        _csvSelectFileView.bindingSource.DataSource = inputViewModel;
                        // The dialog is shown again after a failed validation. The loop only ends
                        // on cancel, or through break after a successful save.
                        while (_csvSelectFileView.ShowDialog() == DialogResult.OK)
                        {
                            // Row handle 0 is the first preview row, whose cells hold the labels
                            // the user picked. A cell's position in this row becomes the detail's
                            // ColumnIndex.
                            DataRow rowData = _csvSelectFileView.gridView1.GetDataRow(0);
                            var input = _objectMapper.Map<Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel, Fentavan.Optimization.CSVImportFileSettings.CSVImportFileSettingCreateDto>(inputViewModel);
                            // The setting is created before its details are checked, so the
                            // validation failure path below deletes it again.
                            var result = await _csvImportFileSettingAppService.CreateAsync(input);
                            //取第一行指定数据
                            var createInputs = new List<CSVImportFileSettingDetailCreateDto>();
                            for (var i = 0; i < rowData.ItemArray.Length; i++)
                            {
                                if (!string.IsNullOrEmpty(rowData.ItemArray[i].ToString()))
                                {
                                    // A label such as "Width-desc" reduces to "Width". That text
                                    // is compared with each property's name or description, and
                                    // the first match ends the search.
                                    var selectedName = rowData.ItemArray[i].ToString().Split("-")[0];
                                    if (selectedName == null)
                                    {
                                        continue;
                                    }

                                    foreach (var pro in type.GetRuntimeProperties())
                                    {
                                        if (selectedName == pro.Name || selectedName == typeof(Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.CSVImportFileColumnViewModel).GetDescription(pro.Name))
                                        {
                                            // For example, cell 2 labelled with the Width entry
                                            // gives a detail with ColumnName Width, ColumnIndex 2,
                                            // and the description that GetDescription returns.
                                            var importFileDetailcreateInput = new Fentavan.Optimization.CSVImportFileSettingDetails.CSVImportFileSettingDetailCreateDto()
                                            {
                                                CSVImportFileSettingId = result.Id,
                                                ColumnDescription = typeof(Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.CSVImportFileColumnViewModel).GetDescription(pro.Name),
                                                ColumnIndex = i,
                                                ColumnName = pro.Name
                                            };
                                            createInputs.Add(importFileDetailcreateInput);
                                            break;
                                        }
                                    }
                                }
                            }

                            var valid = true;
                            var validateMsg = "";
                            // Validates a new, empty part-create DTO, so its errors name the
                            // members that DTO requires. Members already covered by a mapped
                            // column are then removed from that list, and so are PlanNo and
                            // OrderId.
                            var validateResult = ValidationHelper.ValidateEntity<Fentavan.ProductionScheduling.ProductionBatchDetailParts.ProductionBatchDetailPartCreateDto>(new Fentavan.ProductionScheduling.ProductionBatchDetailParts.ProductionBatchDetailPartCreateDto());
                            if (!string.IsNullOrWhiteSpace(validateResult.ErrorMessage))
                            {
                                var ColumnNames = createInputs.Select(x => x.ColumnName).ToList();
                                var ErrorColumn = validateResult.Errors.Select(x => x.MemberNames.FirstOrDefault()).ToList();
                                ErrorColumn.RemoveAll(x => ColumnNames.Contains(x));
                                ErrorColumn.Remove("PlanNo");
                                ErrorColumn.Remove("OrderId");
                                // Any member still in the list has no mapped column. In that case
                                // the new setting is deleted, and a message naming each missing
                                // member is built for the user.
                                if (ErrorColumn.Count > 0)
                                {
                                    valid = false;
                                    await _csvImportFileSettingAppService.DeleteAsync(result.Id);
                                    ErrorColumn.ForEach(x => validateMsg += x + " 字段是必需的。；");
                                }
                            }

                            if (!valid)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(validateMsg);
                                continue;
                            }

                            // Details are created only after validation passes, one service call
                            // per detail. The list is then reloaded and the loop ends.
                            foreach (var item in createInputs)
                            {
                                await _csvImportFileSettingDetailAppService.CreateAsync(item);
                            }
                            await ReloadAsync();
                            break;
                        }
                    }
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This deletes the stored layout for this route and clears the _pageConfigurationDto
            // cached here, so ReloadAsync no longer applies the deleted layout.
            await _pageConfigurationAppService.DeletePageConfigAsync("Optimization.CSVImportFileSettings");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves the current layout of the upper grid under this screen's route key and caches
            // the returned configuration, so later reloads apply it.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new Fentavan.Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Optimization.CSVImportFileSettings",
                Config = gridView1.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Sends the chosen CSV path and the settings bound to the upper grid to the optimization
        /// service, which reads the file into a production batch. Nothing is sent unless the grid's
        /// data source is a List of setting view models.
        /// </summary>
        private async void btn_importCsv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                string filePath = string.Empty;
                using (var openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "txt files (*.csv)|*.csv";
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        filePath = openFileDialog.FileName;
                        if (gridControl1.DataSource is List<ImportFileSettingViewModel> list)
                        {
                            var result = await _optimizationService.ReadCSVWriteProductionBatchAsync(list, filePath, true);
                            if (result.ResultType != Fentavan.Utility.Data.OperationResultType.Success)
                            {
                                // This path closes the overlay itself, because its return skips
                                // the close call after the using block.
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                                DevExpress.XtraEditors.XtraMessageBox.Show(result.Message);
                                return;
                            }
                            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                        }
                    }
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
        }

        /// <summary>
        /// Reads a UPX file into an expando object. IMPQTY, IMPPNCODE, IMPMATERIAL, IMPLENGTH,
        /// IMPWIDTH and IMPGRAIN lines set index members, and IMPBOX lines fill a dictionary that
        /// is stored as impbox, ordered by key.
        /// </summary>
        private object GetUpxData(string upxFilePath)
        {
            dynamic parameters = new System.Dynamic.ExpandoObject();
            string[] lines = System.IO.File.ReadAllLines(upxFilePath);

            Dictionary<int, int> impboxDictioanry = new Dictionary<int, int>();

            var isTrue = false;
            // Walks the lines backward from the end. The value of a line is the text after its
            // first comma, so "IMPLENGTH,4" gives "4".
            for (int i = lines.Length - 1; i > 0; i--)
            {
                var num = lines[i].Substring(lines[i].IndexOf(",") + 1);
                if (lines[i].Contains("IMPBOX"))
                {
                    // Once a nonzero IMPBOX value has been seen, every IMPBOX line met later in
                    // the backward walk is kept, even with value 0. In file order, IMPBOX01,0
                    // IMPBOX02,3 IMPBOX03,0 skips 03, keeps 02 with 3, and then keeps 01 with 0.
                    if (!num.Equals("0") || isTrue){
                        isTrue = true;
                        // Dropping the first six characters of the text before the comma gives the
                        // box number, so "IMPBOX02" gives 2. A repeated box number makes
                        // Dictionary.Add throw.
                        var val = Convert.ToInt32(lines[i].Substring(0, lines[i].IndexOf(",")).Remove(0,6));
                        impboxDictioanry.Add(val, Convert.ToInt32(num));
                    }
      
                }
                else if (lines[i].Contains("IMPQTY"))
                {
                    if (!num.Equals("0"))
                    {
                        // Positions are stored zero-based, so a value of 4 becomes index 3. A
                        // value of 0 leaves the member unset; the same rule applies to the five
                        // branches below.
                        parameters.cntIndex = Convert.ToInt32(num) - 1;
                    } 
                }
                else if (lines[i].Contains("IMPPNCODE"))
                {
                    if (!num.Equals("0"))
                    {
                        parameters.workpieceIndex = Convert.ToInt32(num) - 1;
                    }
                }
                else if (lines[i].Contains("IMPMATERIAL"))
                {
                    if (!num.Equals("0"))
                    {
                        parameters.materialCodeIndex = Convert.ToInt32(num) - 1;
                    }
                }
                else if (lines[i].Contains("IMPLENGTH"))
                {
                    if (!num.Equals("0"))
                    {
                        parameters.lengthIndex = Convert.ToInt32(num) - 1;
                    }
                }
                else if (lines[i].Contains("IMPWIDTH"))
                {
                    if (!num.Equals("0"))
                    {
                        parameters.widthIndex = Convert.ToInt32(num) - 1;
                    }
                }
                else if (lines[i].Contains("IMPGRAIN"))
                {
                    if (!num.Equals("0"))
                    {
                        parameters.grainIndex = Convert.ToInt32(num) - 1;
                    }
                }
            }
            // Entries are reordered by key so that the AddInfo details are later created in
            // ascending key order.
            parameters.impbox = impboxDictioanry.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value);
            return parameters;
        }

        /// <summary>
        /// Replaces the UPX-related mappings of the focused setting. Existing details named after
        /// the eight fixed fields, or containing AddInfo, are deleted. The eight fields are
        /// recreated from the UPX positions, then one AddInfo detail is added per impbox entry.
        /// Other details are kept.
        /// </summary>
        private async void btnImportUPX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel importFileSettingViewModel))
            {
                return;
            }
            // The overlay is shown only after a setting row is found, so the early return above
            // has nothing to close.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                using (var openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "txt files (*.upx)|*.upx";
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filepath = openFileDialog.FileName;
                        var upxData = GetUpxData(filepath);
                        // The expando is read through its IDictionary<string, object> view. Its
                        // impbox entry is the sorted dictionary that GetUpxData stored.
                        System.Collections.Generic.IDictionary<int, int> impboxDictioanry = (upxData as System.Collections.Generic.IDictionary<string, object>)["impbox"] as System.Collections.Generic.IDictionary<int, int>;
                        System.Collections.Generic.IDictionary<string, object> upxDataObject = (upxData as System.Collections.Generic.IDictionary<string, object>);

                        // Maps each stored field name to the expando member that holds its
                        // position. Barcode and Thickness point to "-1", a member GetUpxData never
                        // sets, so they always get index -1.
                        System.Collections.Generic.Dictionary<string, string> fieldsDict = new System.Collections.Generic.Dictionary<string, string>();
                        fieldsDict.Add("Barcode", "-1");
                        fieldsDict.Add("Grain", "grainIndex");
                        fieldsDict.Add("Length", "lengthIndex");
                        fieldsDict.Add("Width", "widthIndex");
                        fieldsDict.Add("Thickness", "-1");
                        fieldsDict.Add("Quantity", "cntIndex");
                        fieldsDict.Add("MatCod", "materialCodeIndex");
                        fieldsDict.Add("PartCod", "workpieceIndex");


                        var createInputs = new List<CSVImportFileSettingDetailCreateDto>();
                        //先删再add
                        var details = await _csvImportFileSettingDetailAppService.GetListAsync(new GetCSVImportFileSettingDetailsInput() { CSVImportFileSettingId = importFileSettingViewModel.Id, MaxResultCount = 999 });
                        var detailDelets = details.Items.Where(x => fieldsDict.Keys.Contains(x.CSVImportFileSettingDetail.ColumnName) || x.CSVImportFileSettingDetail.ColumnName.Contains("AddInfo"));
                        foreach (var item in detailDelets)
                        {
                            await _csvImportFileSettingDetailAppService.DeleteAsync(item.CSVImportFileSettingDetail.Id);
                        }

                        foreach (var item in fieldsDict){
                            var addInputDetail = new CSVImportFileSettingDetailCreateDto();
                            addInputDetail.CSVImportFileSettingId = importFileSettingViewModel.Id;
                            addInputDetail.ColumnName = item.Key;
                            // A member missing from the expando, because its UPX value was 0 or
                            // the line was absent, gives index -1.
                            if (upxDataObject.ContainsKey(item.Value.ToString())){
                                addInputDetail.ColumnIndex = (int)upxDataObject[item.Value.ToString()];
                            }
                            else
                            {
                                addInputDetail.ColumnIndex = -1;
                            }
                            addInputDetail.ColumnDescription = item.Key;
                           await _csvImportFileSettingDetailAppService.CreateAsync(addInputDetail);
                        }

                        foreach (var item in impboxDictioanry)
                        {
                            var addInputDetail = new CSVImportFileSettingDetailCreateDto();
                            addInputDetail.CSVImportFileSettingId = importFileSettingViewModel.Id;
                            // Keys are padded to two digits, so key 3 becomes AddInfo03. The raw
                            // UPX value is made zero-based here: 5 becomes ColumnIndex 4, and 0
                            // becomes -1.
                            addInputDetail.ColumnName = "AddInfo" + item.Key.ToString().PadLeft(2, '0');
                            addInputDetail.ColumnIndex = item.Value - 1;
                            addInputDetail.ColumnDescription = "AddInfo" + item.Key.ToString().PadLeft(2, '0');

                           await _csvImportFileSettingDetailAppService.CreateAsync(addInputDetail);
                        }
                        // Refreshes the lower grid so that it shows the replaced mappings of the
                        // focused setting.
                        await ReloadDetailAsync(importFileSettingViewModel.Id);
                        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    }
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw;
            }
        }
        #endregion
    }
}
