/*
 * Shows abnormal parts in an upper grid and the details of the focused part in a lower one,
 * loading both through application services and mapping results to view models. Add and edit open
 * modal dialogs bound to the edited view model, and names are saved apart as setting multilingual
 * rows keyed by table name and record id. On Load, InitBindAsync gates ribbon buttons by
 * permission, fetches the saved layout and calls ReloadAsync, which stores the culture that later
 * creates, edits and detail queries read. NPOI workbooks carry per-language name templates and a
 * two-sheet data round trip.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.iShare.Client.ViewModels;
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderAbnormalParts;
using Fentavan.StandardOrder.StandardOrderAbnormalPartDetails;
using Fentavan.StandardOrder.StandardOrderOperations;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    public partial class StandardOrderAbnormalPartView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// One dialog instance serves both creating and editing parts; each use repoints its
        /// bindingSource1 at the view model to edit, so the dialog changes that object in place.
        /// </summary>
        StandardOrderAbnormalPartDialog _StandardOrderAbnormalPartDialog;
        /// <summary>
        /// Same reuse pattern as the part dialog, used by the detail add and edit handlers.
        /// </summary>
        StandardOrderAbnormalPartDetailDialog _StandardOrderAbnormalPartDetailDialog;
        readonly IStandardOrderAbnormalPartsAppService _StandardOrderAbnormalPartsAppService;
        /// <summary>
        /// Detail service; despite the Parts in its name it serves the lower grid, the detail
        /// import and both exports that include details.
        /// </summary>
        readonly IStandardOrderAbnormalPartDetailsAppService _StandardOrderAbnormalPartsDetailAppService;
        readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localizer indexed by resource key, for example L["iShare::Permission:Create"]; captions,
        /// messages and default file names are looked up through it.
        /// </summary>
        readonly ILocalizationConfiguration L;
        /// <summary>
        /// Saved page configuration, fetched once in InitBindAsync; its Config string is the layout
        /// ReloadAsync applies to the upper grid, and the object may be null.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// One dialog shared by both name-setting buttons; each handler overwrites _name, _name2,
        /// _settingId and _tableName before ShowDialog, so values set for a part do not carry over
        /// to a detail or the reverse.
        /// </summary>
        SettingMultilingualsDialog _settingMultilingualsDialog;
        readonly ISettingMultilingualsAppService _settingMultilingualsAppService;
        /// <summary>
        /// Paging state passed to Paged on the main list query and formatted into the upper grid's
        /// navigator text.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Set by every ReloadAsync call. Its CurrentCulture.CultureName is the language code for
        /// new and updated names and for detail queries, so those paths assume a reload has already
        /// run.
        /// </summary>
        private ApplicationLocalizationConfigurationDto _applicationLocalizationConfigurationDto;
        /// <summary>
        /// Used only by barImportData, to turn OPCode cells into operation ids.
        /// </summary>
        private readonly IStandardOrderOperationsAppService _standardOrderOperationsAppService;

        /// <summary>
        /// Only stores dependencies; InitializeComponent builds the controls and wires the
        /// handlers, and no data is loaded until the Load event fires.
        /// </summary>
        public StandardOrderAbnormalPartView(StandardOrderAbnormalPartDialog StandardOrderAbnormalPartDialog,
            Fentavan.StandardOrder.StandardOrderFactories.IStandardOrderFactoriesAppService standardOrderFactoriesAppService,
            IObjectMapper objectMapper, ILocalizationConfiguration l,
            IPageConfigurationAppService pageConfigurationAppService, IApplicationConfigurationProvider applicationConfigurationProvider,
            SettingMultilingualsDialog settingMultilingualsDialog, ISettingMultilingualsAppService settingMultilingualsAppService,
            IStandardOrderAbnormalPartsAppService standardOrderAbnormalPartsAppService,
            StandardOrderAbnormalPartDetailDialog standardOrderAbnormalPartDetailDialog, IStandardOrderAbnormalPartDetailsAppService standardOrderAbnormalPartDetailsAppService, IStandardOrderOperationsAppService standardOrderOperationsAppService)
        {
            // Dependencies are stored before InitializeComponent; none of them is used until the
            // Load handler runs.
            _StandardOrderAbnormalPartDialog = StandardOrderAbnormalPartDialog;
            _objectMapper = objectMapper;
            L = l;
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _settingMultilingualsDialog = settingMultilingualsDialog;
            _settingMultilingualsAppService = settingMultilingualsAppService;
            _StandardOrderAbnormalPartsAppService = standardOrderAbnormalPartsAppService;
            _StandardOrderAbnormalPartDetailDialog = standardOrderAbnormalPartDetailDialog;
            _StandardOrderAbnormalPartsDetailAppService = standardOrderAbnormalPartDetailsAppService;
            _standardOrderOperationsAppService = standardOrderOperationsAppService;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once per Load: localize captions, hide buttons the user lacks permission for, read
        /// the saved layout, then fill the grid. The steps are awaited in that order because
        /// ReloadAsync reads _pageConfigurationDto.
        /// </summary>
        private async Task InitBindAsync()
        {

            // InitImageAndLanguage takes a localization key and the localizer; the detail ribbon
            // reuses the keys of the matching main buttons, for example btnAddDetail and btnAdd
            // both use iShare::Permission:Create.
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            barImport.InitImageAndLanguage("StandardOrder::StandardOrderImportMultilingual", L);
            barExport.InitImageAndLanguage("StandardOrder::StandardOrderExportMultilingual", L);
            barImportDetail.InitImageAndLanguage("StandardOrder::StandardOrderImportMultilingual", L);
            barExportDetail.InitImageAndLanguage("StandardOrder::StandardOrderExportMultilingual", L);
            btnAddDetail.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEditDetail.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDeleteDetail.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            barButtonItemSettingLanguge.InitImageAndLanguage("StandardOrder::SettingName", L);
            barSettingLanguge.InitImageAndLanguage("StandardOrder::SettingName", L);
            barImportData.InitImageAndLanguage("StandardOrder::Permission:ImportData", L);
            barExportData.InitImageAndLanguage("StandardOrder::Permission:ExportData2", L);

            // Each button is shown (Always) only when its named policy is granted, otherwise
            // removed (Never). Reload, ImportData and ExportData are not gated here and keep their
            // default visibility.
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.Create") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.Edit") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barImport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.Import") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barExport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.Export") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemSettingLanguge.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.SettingMultilingual") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.Delete") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // Detail buttons check their own policies with a Detail suffix, so a user may be
            // allowed to change parts but not details, or the reverse.
            btnAddDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.CreateDetail") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnEditDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.EditDetail") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barImportDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.ImportDetail") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barExportDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.ExportDetail") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDeleteDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.DeleteDetail") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barSettingLanguge.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderAbnormalParts.SettingMultilingualDetail") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // Must be loaded before ReloadAsync, which applies its Config to gridView; the page
            // key matches the policy prefix used above.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("StandardOrder.StandardOrderAbnormalParts");

            await ReloadAsync();
        }

        /// <summary>
        /// Rebuilds the upper grid only: refreshes localization settings, fetches one page of parts
        /// in the current culture, binds them, sets the navigator text and reapplies the saved
        /// layout. The lower grid is filled separately by ReloadDetailAsync.
        /// </summary>
        private async Task ReloadAsync()
        {
            // Fetched on every reload rather than once, so a culture change takes effect at the
            // next reload and the field read by add, edit and detail code matches what the grid
            // shows.
            _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();

            // LanguageCode selects which multilingual name comes back in SettingMultilingual;
            // Paged(_page) limits the query to the current page.
            var output = await _StandardOrderAbnormalPartsAppService.GetListAsync(new GetStandardOrderAbnormalPartsInput { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName }.Paged(_page));
            // Assigning DataSource raises DataSourceChanged, whose handler relocalizes the column
            // captions.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StandardOrderAbnormalPartWithNavigationPropertiesDto>, IReadOnlyList<StandardOrderAbnormalPartWithNavigationPropertiesViewModel>>(output.Items);
            // _page.ToString builds the navigator text from the localized format and TotalCount,
            // and the result is passed through L once more.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], output.TotalCount)];
            // Applied after binding; the null-conditional passes null when no page configuration
            // was found.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);

            gridView.OptionsReadOnly();
            gridView.DrawRowIndicator(45);
        }

        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {

        }

        /// <summary>
        /// Creates a part from a blank view model the dialog fills in; the name entered is saved as
        /// a separate multilingual row rather than only on the part record.
        /// </summary>
        private async void btnAdd_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the inner StandardOrderAbnormalPart is kept; the wrapper just matches the shape
            // of the grid rows.
            var viewModel = new StandardOrderAbnormalPartWithNavigationPropertiesViewModel
            {
                StandardOrderAbnormalPart = new StandardOrderAbnormalPartViewModel()
            }.StandardOrderAbnormalPart;
            // The dialog edits this object through its binding source, so after OK viewModel
            // already holds what the user entered.
            _StandardOrderAbnormalPartDialog.bindingSource1.DataSource = viewModel;
            _StandardOrderAbnormalPartDialog.Text = L["iShare::Permission:Create"];
            if (_StandardOrderAbnormalPartDialog.ShowDialog() == DialogResult.OK)
            {
                // An empty or whitespace Handler becomes "-", the same default barImportData uses
                // when the Handler cell is missing.
                if (string.IsNullOrWhiteSpace(viewModel.Handler))
                {
                    viewModel.Handler = "-";
                }
                var input = _objectMapper.Map<StandardOrderAbnormalPartViewModel, StandardOrderAbnormalPartCreateDto>(viewModel);
                var StandardOrderAbnormalPartDto = await _StandardOrderAbnormalPartsAppService.CreateAsync(input);
                // The name row needs the new part's Id as SettingId, so it is created only after
                // CreateAsync returns a result.
                if (StandardOrderAbnormalPartDto != null)
                {
                    // Stored under the current culture only; other languages are added through the
                    // SettingLanguge dialog or the multilingual import.
                    await _settingMultilingualsAppService.CreateAsync(new SettingMultilingualCreateDto()
                    {
                        Name = viewModel.AbnormalPartName,
                        LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                        SettingId = StandardOrderAbnormalPartDto.Id,
                        TableName = "T_SolidWood_StandardOrderAbnormalParts",
                    });
                }
                // Cancel skips everything in this block, including this reload.
                await ReloadAsync();
            }
        }

        /// <summary>
        /// Edits the focused part in place and then creates or updates its name row for the current
        /// culture.
        /// </summary>
        private async void btnEdit_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetFocusedRow gives null when no row is focused, and the as cast also yields null
            // for any other row type; both cases return silently.
            var viewModels = gridView.GetFocusedRow() as StandardOrderAbnormalPartWithNavigationPropertiesViewModel;
            if (viewModels == null)
            {
                return;
            }
            var viewModel = viewModels.StandardOrderAbnormalPart;
            if (viewModel == null)
            {
                return;
            }
            // The name row fetched with the list in the current culture, or null when the part has
            // no name in that culture.
            var viewModelSettingMultilingual = viewModels.SettingMultilingual;
            if (viewModelSettingMultilingual != null)
            {
                // Copied in so the dialog shows the current name; this writes to the grid row's
                // own object, which is also the object the dialog binds to.
                viewModel.AbnormalPartName = viewModelSettingMultilingual.Name;
            }
            _StandardOrderAbnormalPartDialog.bindingSource1.DataSource = viewModel;
            _StandardOrderAbnormalPartDialog.Text = L["iShare::Permission:Edit"];
            if (_StandardOrderAbnormalPartDialog.ShowDialog() == DialogResult.OK)
            {
                // Part fields go through UpdateAsync keyed by the part Id; the name goes to the
                // multilingual service below.
                var input = _objectMapper.Map<StandardOrderAbnormalPartViewModel, StandardOrderAbnormalPartUpdateDto>(viewModel);
                await _StandardOrderAbnormalPartsAppService.UpdateAsync(viewModel.Id, input);

                // Null means no name existed in this culture, so one is created instead of
                // updated; either way the row ends up holding the dialog's name.
                if (viewModelSettingMultilingual == null)
                {
                    await _settingMultilingualsAppService.CreateAsync(new SettingMultilingualCreateDto()
                    {
                        Name = viewModel.AbnormalPartName,
                        LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                        SettingId = viewModel.Id,
                        TableName = "T_SolidWood_StandardOrderAbnormalParts",
                    });
                }
                else
                {
                    await _settingMultilingualsAppService.UpdateAsync(viewModelSettingMultilingual.Id, new SettingMultilingualUpdateDto() { Name = viewModel.AbnormalPartName, LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName, SettingId = viewModel.Id, TableName = "T_SolidWood_StandardOrderAbnormalParts" });
                }
                await ReloadAsync();
            }
        }

        /// <summary>
        /// Deletes the focused part after a Yes confirmation, then reloads the upper grid.
        /// </summary>
        private async void btnDelete_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewEntity = gridView.GetFocusedRow() as StandardOrderAbnormalPartWithNavigationPropertiesViewModel;
            // The || short-circuits: with no focused row the prompt is never shown, and any answer
            // other than Yes also returns.
            if (viewEntity == null || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The delete uses the inner part Id, not the wrapper.
            await _StandardOrderAbnormalPartsAppService.DeleteAsync(viewEntity.StandardOrderAbnormalPart.Id);
            await ReloadAsync();
        }

        /// <summary>
        /// Opens the shared multilingual dialog for the focused part; parts have a single name, so
        /// only the first label is set.
        /// </summary>
        private void barButtonItemSettingLanguge_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewEntity = gridView.GetFocusedRow() as StandardOrderAbnormalPartWithNavigationPropertiesViewModel;
            if (viewEntity != null)
            {
                _settingMultilingualsDialog._name = L["StandardOrder::StandardOrderAbnormalPart:AbnormalPartName"];
                // Cleared because the shared dialog may still hold the Description label set by
                // barSettingLanguge for a detail.
                _settingMultilingualsDialog._name2 = "";
                // _settingId and _tableName together identify the owner of the name rows, the same
                // pair btnAdd writes as SettingId and TableName.
                _settingMultilingualsDialog._settingId = viewEntity.StandardOrderAbnormalPart.Id;
                _settingMultilingualsDialog._tableName = "T_SolidWood_StandardOrderAbnormalParts";
                // No reload follows, so changes for the current culture show in the grid at the
                // next ReloadAsync.
                _settingMultilingualsDialog.ShowDialog();
            }
        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        /// <summary>
        /// Entry point for all data loading: captions, permissions, layout and the first page all
        /// come from InitBindAsync.
        /// </summary>
        private async void StandardOrderAbnormalPartView_Load(object sender, EventArgs e)
        {
            await InitBindAsync();
        }

        /// <summary>
        /// Relocalizes upper-grid captions on each rebind by turning FieldName into a key:
        /// "StandardOrderAbnormalPart.Code" splits into StandardOrderAbnormalPart and Code, giving
        /// L["StandardOrder::StandardOrderAbnormalPart:Code"].
        /// </summary>
        private void gridControl_DataSourceChanged_1(object sender, EventArgs e)
        {
            foreach (var item in gridView.Columns.ToList())
            {
                // Every FieldName set in InitializeComponent has exactly one dot, so indexes 0 and
                // 1 exist; a FieldName without a dot would throw IndexOutOfRangeException here.
                item.Caption = L["StandardOrder::" + item.FieldName.Split(".")[0] + ":" + item.FieldName.Split(".")[1]];

                // The AbnormalPartName column binds SettingMultilingual.Name, whose generic
                // caption is swapped for the part-specific name caption; the test compares
                // localized texts.
                if (item.Caption== L["StandardOrder::SettingMultilingual:Name"])
                {
                    item.Caption = L["StandardOrder::StandardOrderAbnormalPart:AbnormalPartName"];
                }
            }
        }

        /// <summary>
        /// Relabels the detail columns by position, in the order InitializeComponent adds them:
        /// DetailCode, Remark, Description.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            int i = 0;
            foreach (var item in gridView1.Columns.ToList())
            {
                i++;
                if (i == 1)
                {
                    // First column: "StandardOrderAbnormalPartDetail.DetailCode" yields the key
                    // StandardOrder::StandardOrderAbnormalPartDetail:DetailCode.
                    item.Caption = L["StandardOrder::" + item.FieldName.Split(".")[0] + ":" + item.FieldName.Split(".")[1]];
                }
                else if (i == 2)
                {
                    // The second and third columns bind SettingMultilingual.Name and Name2, so
                    // they get detail-specific keys instead of field-derived ones; reordering
                    // columns in InitializeComponent would mislabel them.
                    item.Caption = L["StandardOrder::StandardOrderAbnormalPartDetail:SettingMultilingual:Name"];
                }
                else
                {
                    item.Caption = L["StandardOrder::StandardOrderAbnormalPartDetail:SettingMultilingual:Name2"];
                }
            }
        }

        /// <summary>
        /// Adds a detail under the focused part; returns when no part is focused or the row has no
        /// inner part.
        /// </summary>
        private async void btnAddDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var StandardOrderAbnormalParts = gridView.GetFocusedRow() as StandardOrderAbnormalPartWithNavigationPropertiesViewModel;
            if (StandardOrderAbnormalParts?.StandardOrderAbnormalPart == null)
            {
                return;
            }
            var viewModels = new StandardOrderAbnormalPartDetailWithNavigationPropertiesViewModel
            {
                StandardOrderAbnormalPartDetail = new StandardOrderAbnormalPartDetailViewModel()
            };
            var viewModel = viewModels.StandardOrderAbnormalPartDetail;
            _StandardOrderAbnormalPartDetailDialog.bindingSource1.DataSource = viewModel;
            _StandardOrderAbnormalPartDetailDialog.Text = L["iShare::Permission:Create"];
            if (_StandardOrderAbnormalPartDetailDialog.ShowDialog() == DialogResult.OK)
            {
                // The parent link is set after OK, from the part focused at click time, and goes
                // into the create DTO through the mapping below.
                viewModel.StandardOrderAbnormalPartId = StandardOrderAbnormalParts.StandardOrderAbnormalPart.Id;
                var input = _objectMapper.Map<StandardOrderAbnormalPartDetailViewModel, StandardOrderAbnormalPartDetailCreateDto>(viewModel);
                var StandardOrderAbnormalPartDetailDto = await _StandardOrderAbnormalPartsDetailAppService.CreateAsync(input);
                if (StandardOrderAbnormalPartDetailDto != null)
                {
                    // Remark and Description are stored as Name and Name2 of a multilingual row
                    // for the details table, in the current culture.
                    await _settingMultilingualsAppService.CreateAsync(new SettingMultilingualCreateDto()
                    {
                        Name = viewModel.Remark,
                        Name2 = viewModel.Description,
                        LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                        SettingId = StandardOrderAbnormalPartDetailDto.Id,
                        TableName = "T_SolidWood_StandardOrderAbnormalPartDetails",
                    });
                }
                // Only the lower grid is refreshed; the upper grid and its focus stay as they are.
                await ReloadDetailAsync();
            }
        }

        /// <summary>
        /// Edits the focused detail and then creates or updates its name row for the current
        /// culture, following the same steps as the part edit.
        /// </summary>
        private async void btnEditDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var user = gridView1.GetFocusedRow() as StandardOrderAbnormalPartDetailWithNavigationPropertiesViewModel;
            if (user == null)
            {
                return;
            }
            // Captured before the dialog opens; below it decides between creating and updating the
            // name row.
            var viewModelSettingMultilingual = user.SettingMultilingual;
            var viewModel = user.StandardOrderAbnormalPartDetail;
            if (viewModel == null)
            {
                return;
            }
            // The dialog shows the detail's own Remark and Description; unlike the part edit,
            // nothing is copied from SettingMultilingual first.
            _StandardOrderAbnormalPartDetailDialog.bindingSource1.DataSource = viewModel;
            _StandardOrderAbnormalPartDetailDialog.Text = L["iShare::Permission:Edit"];
            if (_StandardOrderAbnormalPartDetailDialog.ShowDialog() == DialogResult.OK)
            {
                var input = _objectMapper.Map<StandardOrderAbnormalPartDetailViewModel, StandardOrderAbnormalPartDetailUpdateDto>(viewModel);
                await _StandardOrderAbnormalPartsDetailAppService.UpdateAsync(viewModel.Id, input);

                // No name row in this culture yet, so one is created with the detail Id as
                // SettingId.
                if (viewModelSettingMultilingual == null)
                {

                    await _settingMultilingualsAppService.CreateAsync(new SettingMultilingualCreateDto()
                    {
                        Name = viewModel.Remark,
                        Name2 = viewModel.Description,
                        LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                        SettingId = viewModel.Id,
                        TableName = "T_SolidWood_StandardOrderAbnormalPartDetails",
                    });
                }
                else
                {
                    await _settingMultilingualsAppService.UpdateAsync(viewModelSettingMultilingual.Id, new SettingMultilingualUpdateDto() { Name = viewModel.Remark, Name2 = viewModel.Description, LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName, SettingId = viewModel.Id, TableName = "T_SolidWood_StandardOrderAbnormalPartDetails" });
                }
                await ReloadDetailAsync();

            }
        }

        /// <summary>
        /// Deletes the focused detail after a Yes confirmation, then refreshes the lower grid only.
        /// </summary>
        private async void btnDeleteDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewEntity = gridView1.GetFocusedRow() as StandardOrderAbnormalPartDetailWithNavigationPropertiesViewModel;
            if (viewEntity == null || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            await _StandardOrderAbnormalPartsDetailAppService.DeleteAsync(viewEntity.StandardOrderAbnormalPartDetail.Id);
            await ReloadDetailAsync();
        }

        /// <summary>
        /// Keeps the lower grid in step with whichever part has focus in the upper grid.
        /// </summary>
        private async void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await ReloadDetailAsync();
        }
        /// <summary>
        /// Loads the details of the focused part in the current culture. With no focused row
        /// nothing is queried and the lower grid keeps what it showed before.
        /// </summary>
        private async Task ReloadDetailAsync()
        {
            var viewModels = gridView.GetFocusedRow() as StandardOrderAbnormalPartWithNavigationPropertiesViewModel;
            if (viewModels != null)
            {
                // Filters by parent Id and picks names by LanguageCode; no paging is set, unlike
                // the main list query.
                var StandardOrderAbnormalPartDetail = await _StandardOrderAbnormalPartsDetailAppService.GetListAsync(new GetStandardOrderAbnormalPartDetailsInput
                {
                    StandardOrderAbnormalPartId = viewModels.StandardOrderAbnormalPart.Id,
                    LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName
                });
                // Binding raises DataSourceChanged on gridControl1, so the detail captions are
                // relabelled.
                gridControl1.DataSource = _objectMapper.Map<IReadOnlyList<StandardOrderAbnormalPartDetailWithNavigationPropertiesDto>, List<StandardOrderAbnormalPartDetailWithNavigationPropertiesViewModel>>(StandardOrderAbnormalPartDetail.Items);
                gridView1.LoadLayoutString("");
            }
        }

        /// <summary>
        /// Writes a per-language name template for all parts: a header row, then for each part one
        /// row per default language, with the name filled only where it is known. barImport reads
        /// the same column layout back.
        /// </summary>
        private async void barExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var localizationResource = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                // Falls back to zh-Hans when no localization configuration comes back.
                var languageCode = localizationResource == null ? "zh-Hans" : localizationResource.CurrentCulture.CultureName;
                // This list decides how many rows each part gets and what goes into the language
                // column.
                List<LanguageViewModel> languageViewModels = LanguageConstantsViewModel.DefaultLanguages;
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                // The default file name comes from a localization key, so it follows the UI
                // language.
                saveFileDialog.FileName = L["StandardOrder::StandardOrderAbnormalPart:ImportMultilingualFileName"];
                saveFileDialog.RestoreDirectory = true; //记忆上次的保存路径
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // No Paged call here, unlike ReloadAsync; the language code decides which name
                    // comes back per part.
                    var output = await _StandardOrderAbnormalPartsAppService.GetListAsync(new GetStandardOrderAbnormalPartsInput { LanguageCode = languageCode });

                    var fmsFile = saveFileDialog.FileName;
                    // XSSFWorkbook writes the .xlsx format that the save filter offers.
                    IWorkbook workbook = new XSSFWorkbook();
                    int row0Index = 0;
                    //创建sheet并命名
                    ISheet worksheet = workbook.CreateSheet("Sheet0");
                    IRow row1 = worksheet.CreateRow(row0Index);
                    row1.CreateCell(0).SetCellValue(L["StandardOrder::StandardOrderAbnormalPart:Code"]);
                    row1.CreateCell(1).SetCellValue(L["StandardOrder::SettingMultilingual:LanguageCode"]);
                    row1.CreateCell(2).SetCellValue(L["StandardOrder::SettingMultilingual:Name"]);
                    // Sorted by part CreationTime so rows come out in creation order rather than
                    // in the order the service returned them.
                    var newitems = output.Items.OrderBy(t => t.StandardOrderAbnormalPart.CreationTime);
                    int row1Index = 1;
                    // Example: 3 parts and 2 default languages give 6 data rows at indexes 1 to 6,
                    // after the header at 0; row1Index advances once per created row.
                    foreach (var item in newitems)
                    {
                        for (int j = 0; j < languageViewModels.Count; j++)
                        {
                            IRow row2 = worksheet.CreateRow(row1Index++);
                            row2.CreateCell(0).SetCellValue(item.StandardOrderAbnormalPart.Code);
                            row2.CreateCell(1).SetCellValue(languageViewModels[j].LanguageValue);
                            // The name is filled in only on the row of the language it was fetched
                            // in, and only when an entry exists. Every other language row gets an
                            // empty name cell, ready to be filled in.
                            if (item.SettingMultilingual != null && languageViewModels[j].LanguageValue == languageCode)
                            {
                                row2.CreateCell(2).SetCellValue(item.SettingMultilingual.Name);
                            }
                            else
                            {
                                row2.CreateCell(2).SetCellValue("");
                            }
                        }
                    }

                    // FileMode.Create overwrites an existing file of the same name.
                    using (FileStream fs = new FileStream(fmsFile, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(fs);
                    }
                    // The saved path is passed to Process.Start after the using block has closed
                    // the stream.
                    System.Diagnostics.Process.Start(fmsFile);
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the service call or the file write, is shown with its stack
                // trace instead of leaving the async void handler.
                XtraMessageBox.Show(ex.Message + ex.StackTrace, L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// Reads a name template (Code, LanguageCode, Name, Name2 in columns 0 to 3 of the first
        /// sheet) and sends the rows as multilingual entries for the parts table in one ImportAsync
        /// call.
        /// </summary>
        private async void barImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The open dialog starts in the application's base directory.
            string outputFilePath = AppDomain.CurrentDomain.BaseDirectory;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                //默认打开位置
                dlg.InitialDirectory = outputFilePath;
                dlg.Filter = "Excel文件(*.xlsx)|*.xlsx";
                dlg.FilterIndex = 2;
                dlg.RestoreDirectory = true; //记忆上次的打开路径
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        FileStream fs = new FileStream(dlg.FileName, System.IO.FileMode.Open);
                        //判断文件类型
                        if (Path.GetExtension(dlg.FileName).ToLower() == ".xlsx")
                        {
                            // XSSFWorkbook reads the .xlsx format only, which is why the extension
                            // is checked first.
                            XSSFWorkbook xssfworkbook = new XSSFWorkbook(fs);
                            try
                            {
                                List<SettingMultilingualImportViewModel> settingMultilingualViewModels = new List<SettingMultilingualImportViewModel>();
                                var excelsheet = xssfworkbook.GetSheetAt(0); //读取excel第一张sheet内容
                                // LastRowNum is the last row index, hence <= rather than <.
                                for (int i = 1; i <= excelsheet.LastRowNum; i++) //由于数据是从第2行开始，所以就从1开始了
                                {
                                    try
                                    {
                                        // Rows without a code or without a name are skipped. A
                                        // missing row or missing name cell makes the check itself
                                        // throw, and the catch below turns that into a skip as
                                        // well.
                                        if (excelsheet.GetRow(i).GetCell(0) == null || excelsheet.GetRow(i).GetCell(0).ToString() == "" ||
                                          excelsheet.GetRow(i).GetCell(2).ToString() == "")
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
                                        var row = excelsheet.GetRow(i);
                                        if (row == null)
                                            continue;
                                        // Missing cells become empty strings; Name2 in column 3
                                        // stays empty for files written by barExport, which has no
                                        // fourth column.
                                        SettingMultilingualImportViewModel addViewModel = new SettingMultilingualImportViewModel()
                                        {
                                            Code = row.GetCell(0) ?.ToString()??"",
                                            LanguageCode = row.GetCell(1)?.ToString() ?? "",
                                            Name = row.GetCell(2)?.ToString() ?? "",
                                            Name2 = row.GetCell(3)?.ToString() ?? "",
                                            TableName = "T_SolidWood_StandardOrderAbnormalParts"
                                        };
                                        settingMultilingualViewModels.Add(addViewModel);
                                        // SettingId comes from looking each Code up among the
                                        // parts; every row in a group whose code finds a part gets
                                        // that part's Id, and rows whose code finds none keep
                                        // their existing SettingId.
                                        var groupViewModels = settingMultilingualViewModels.GroupBy(vm => vm.Code).ToList();
                                        foreach (var group in groupViewModels)
                                        {
                                            var Code = group.Key;
                                            var entitys = await _StandardOrderAbnormalPartsAppService.GetListAsync(new GetStandardOrderAbnormalPartsInput() { Code = Code });
                                            // FirstOrDefault takes the first part the Code filter
                                            // returns.
                                            var entity = entitys.Items.FirstOrDefault();
                                            if (entity?.StandardOrderAbnormalPart != null)
                                            {
                                                var StandardOrderAbnormalPartId = entity.StandardOrderAbnormalPart.Id;
                                                foreach (var vm in group)
                                                {
                                                    vm.SettingId = StandardOrderAbnormalPartId;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Errors are rethrown with message and stack trace folded
                                        // into a new message, so the catch below shows them and
                                        // the import stops.
                                        throw new Exception(ex.Message + ex.StackTrace);
                                    }
                                }
                                // Mapped and sent as one request, so the service receives every
                                // collected row at once.
                                var settingMultilingualCreateDtos = _objectMapper.Map<List<SettingMultilingualImportViewModel>, List<SettingMultilingualCreateDto>>(settingMultilingualViewModels);
                                await _settingMultilingualsAppService.ImportAsync(new SettingMultilingualImportDto()
                                {
                                    SettingMultilingualCreateDtos = settingMultilingualCreateDtos
                                });
                            }
                            catch (Exception ex)
                            {
                                // On any failure the error is shown and the handler returns here,
                                // so neither the success toast nor the reload runs.
                                XtraMessageBox.Show(ex.ToString());
                                return;
                            }
                            ToastNotificationsHelper.ShowNotification(L["StandardOrder::SettingMultilingual:ImportSuccess"], L["iShare::Notification"]);
                        }
                        else
                        {
                            // Shown when the chosen name does not end in .xlsx, which a typed file
                            // name can produce despite the dialog filter.
                            XtraMessageBox.Show(L["Warehouse::OMSClient:Thecorrectfile"]);
                        }
                        fs.Close();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.ToString());
                    }
                    // Reached after success, after a wrong extension, and after errors caught by
                    // the outer handler.
                    await ReloadAsync();
                }
            }
        }

        /// <summary>
        /// Works like the part name dialog, but details have two names, so both labels are set and
        /// the details table identifies the owner.
        /// </summary>
        private void barSettingLanguge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewEntity = gridView1.GetFocusedRow() as StandardOrderAbnormalPartDetailWithNavigationPropertiesViewModel;
            if (viewEntity != null)
            {
                _settingMultilingualsDialog._name = L["StandardOrder::StandardOrderAbnormalPartDetail:Remark"];
                _settingMultilingualsDialog._name2 = L["StandardOrder::StandardOrderAbnormalPartDetail:Description"];
                _settingMultilingualsDialog._settingId = viewEntity.StandardOrderAbnormalPartDetail.Id;
                _settingMultilingualsDialog._tableName = "T_SolidWood_StandardOrderAbnormalPartDetails";
                _settingMultilingualsDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Detail counterpart of barImport: same sheet layout, but codes are looked up as
        /// DetailCode among details and rows are stored for the details table.
        /// </summary>
        private async void barImportDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string outputFilePath = AppDomain.CurrentDomain.BaseDirectory;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                //默认打开位置
                dlg.InitialDirectory = outputFilePath;
                dlg.Filter = "Excel文件(*.xlsx)|*.xlsx";
                dlg.FilterIndex = 2;
                dlg.RestoreDirectory = true; //记忆上次的打开路径
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        FileStream fs = new FileStream(dlg.FileName, System.IO.FileMode.Open);
                        //判断文件类型
                        if (Path.GetExtension(dlg.FileName).ToLower() == ".xlsx")
                        {
                            XSSFWorkbook xssfworkbook = new XSSFWorkbook(fs);
                            try
                            {
                                List<SettingMultilingualImportViewModel> settingMultilingualViewModels = new List<SettingMultilingualImportViewModel>();
                                var excelsheet = xssfworkbook.GetSheetAt(0); //读取excel第一张sheet内容
                                for (int i = 1; i <= excelsheet.LastRowNum; i++) //由于数据是从第2行开始，所以就从1开始了
                                {
                                    try
                                    {
                                        if (excelsheet.GetRow(i).GetCell(0) == null || excelsheet.GetRow(i).GetCell(0).ToString() == "" ||
                                        excelsheet.GetRow(i).GetCell(2).ToString() == "")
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
                                        var row = excelsheet.GetRow(i);
                                        if (row == null)
                                            continue;
                                        SettingMultilingualImportViewModel addViewModel = new SettingMultilingualImportViewModel()
                                        {
                                            Code = row.GetCell(0) ?.ToString()??"",
                                            LanguageCode = row.GetCell(1)?.ToString() ?? "",
                                            Name = row.GetCell(2)?.ToString() ?? "",
                                            Name2 = row.GetCell(3)?.ToString() ?? "",
                                            TableName = "T_SolidWood_StandardOrderAbnormalPartDetails"
                                        };
                                        settingMultilingualViewModels.Add(addViewModel);
                                        var groupViewModels = settingMultilingualViewModels.GroupBy(vm => vm.Code).ToList();
                                        foreach (var group in groupViewModels)
                                        {
                                            // The group key is the DetailCode from column 0, which
                                            // barExportDetail writes there.
                                            var Name = group.Key;
                                            // Looked up by DetailCode alone, without the parent
                                            // part, so the names go to the first detail the filter
                                            // returns.
                                            var entitys = await _StandardOrderAbnormalPartsDetailAppService.GetListAsync(new GetStandardOrderAbnormalPartDetailsInput() { DetailCode = Name });
                                            var entity = entitys.Items.FirstOrDefault();
                                            if (entity?.StandardOrderAbnormalPartDetail != null)
                                            {
                                                var cutoverGroupCodeId = entity.StandardOrderAbnormalPartDetail.Id;
                                                foreach (var vm in group)
                                                {
                                                    vm.SettingId = cutoverGroupCodeId;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(ex.Message + ex.StackTrace);
                                    }
                                }
                                var settingMultilingualCreateDtos = _objectMapper.Map<List<SettingMultilingualImportViewModel>, List<SettingMultilingualCreateDto>>(settingMultilingualViewModels);
                                await _settingMultilingualsAppService.ImportAsync(new SettingMultilingualImportDto()
                                {
                                    SettingMultilingualCreateDtos = settingMultilingualCreateDtos
                                });
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.ToString());
                                return;
                            }
                            ToastNotificationsHelper.ShowNotification(L["StandardOrder::SettingMultilingual:ImportSuccess"], L["iShare::Notification"]);
                        }
                        else
                        {
                            XtraMessageBox.Show(L["Warehouse::OMSClient:Thecorrectfile"]);
                        }
                        fs.Close();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.ToString());
                    }
                    // Refreshes only the lower grid, for whichever part is focused now.
                    await ReloadDetailAsync();
                }
            }
        }

        /// <summary>
        /// Writes the detail name template, with Remark and Description as two name columns.
        /// </summary>
        private async void barExportDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var StandardOrderAbnormalParts = gridView.GetFocusedRow() as StandardOrderAbnormalPartWithNavigationPropertiesViewModel;
                // A focused part is required to start, but the query below sets only LanguageCode,
                // so the file covers details of every part.
                if (StandardOrderAbnormalParts != null)
                {
                    var localizationResource = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                    var languageCode = localizationResource == null ? "zh-Hans" : localizationResource.CurrentCulture.CultureName;
                    List<LanguageViewModel> languageViewModels = LanguageConstantsViewModel.DefaultLanguages;
                    var saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                    // As in barExport, the default file name is localized.
                    saveFileDialog.FileName = L["StandardOrder::StandardOrderAbnormalPartDetail:ImportMultilingualFileName"];
                    saveFileDialog.RestoreDirectory = true; //记忆上次的保存路径
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        var output = await _StandardOrderAbnormalPartsDetailAppService.GetListAsync(new GetStandardOrderAbnormalPartDetailsInput { LanguageCode = languageCode });

                        var fmsFile = saveFileDialog.FileName;
                        IWorkbook workbook = new XSSFWorkbook();
                        int row0Index = 0;
                        //创建sheet并命名
                        ISheet worksheet = workbook.CreateSheet("Sheet0");
                        IRow row1 = worksheet.CreateRow(row0Index);
                        row1.CreateCell(0).SetCellValue(L["StandardOrder::StandardOrderAbnormalPart:Code"]);
                        row1.CreateCell(1).SetCellValue(L["StandardOrder::SettingMultilingual:LanguageCode"]);
                        row1.CreateCell(2).SetCellValue(L["StandardOrder::StandardOrderAbnormalPartDetail:Remark"]);
                        row1.CreateCell(3).SetCellValue(L["StandardOrder::StandardOrderAbnormalPartDetail:Description"]);
                        // Ordered by detail CreationTime; each detail then gets one row per
                        // default language, as in barExport.
                        var newitems = output.Items.OrderBy(t => t.StandardOrderAbnormalPartDetail.CreationTime);
                        int row1Index = 1;
                        foreach (var item in newitems)
                        {
                            for (int j = 0; j < languageViewModels.Count; j++)
                            {
                                IRow row2 = worksheet.CreateRow(row1Index++);
                                // Column 0 holds DetailCode, which barImportDetail uses to find
                                // the detail again.
                                row2.CreateCell(0).SetCellValue(item.StandardOrderAbnormalPartDetail.DetailCode);
                                row2.CreateCell(1).SetCellValue(languageViewModels[j].LanguageValue);
                                // Values are filled in only on the row of the language they were
                                // fetched in. Other language rows get empty cells to be filled in.
                                if (item.SettingMultilingual != null && languageViewModels[j].LanguageValue == languageCode)
                                {
                                    row2.CreateCell(2).SetCellValue(item.SettingMultilingual.Name);
                                    row2.CreateCell(3).SetCellValue(item.SettingMultilingual.Name2);
                                }
                                else
                                {
                                    row2.CreateCell(2).SetCellValue("");
                                    row2.CreateCell(3).SetCellValue("");
                                }
                            }
                        }

                        using (FileStream fs = new FileStream(fmsFile, FileMode.Create, FileAccess.Write))
                        {
                            workbook.Write(fs);
                        }
                        System.Diagnostics.Process.Start(fmsFile);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + ex.StackTrace, L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// Exports parts and details as two sheets whose column order barImportData reads back:
        /// parts as OPCode, Code, name, Handler; details as part Code, DetailCode, Remark,
        /// Description.
        /// </summary>
        private async void barExportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                saveFileDialog.FileName = L["StandardOrder::StandardOrderAbnormalPart:ExportFileName"];
                saveFileDialog.RestoreDirectory = true; //记忆上次的保存路径
                DialogResult Result = saveFileDialog.ShowDialog();
                // Read before the result check but used only when the user pressed OK.
                string fmsFile = saveFileDialog.FileName;
                if (Result == DialogResult.OK)
                {
                    // The wait form opens only after the save dialog closes and is closed on both
                    // the success and the error path.
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderAbnormalPart:ExportDataHint"]);
                    IWorkbook workbook = new XSSFWorkbook();
                    //创建sheet并命名
                    ISheet worksheet = workbook.CreateSheet(L["StandardOrder::Permission:StandardOrderAbnormalParts"]);
                    int row0Index = 0;
                    IRow row1 = worksheet.CreateRow(row0Index);
                    row1.CreateCell(0).SetCellValue(L["StandardOrder::StandardOrderOperation:OPCode"]);
                    row1.CreateCell(1).SetCellValue(L["StandardOrder::StandardOrderAbnormalPart:Code"]);
                    row1.CreateCell(2).SetCellValue(L["StandardOrder::StandardOrderAbnormalPart:AbnormalPartName"]);
                    row1.CreateCell(3).SetCellValue(L["StandardOrder::StandardOrderAbnormalPart:Handler"]);
                    var localizationResource = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                    var languageCode = localizationResource == null ? "zh-Hans" : localizationResource.CurrentCulture.CultureName;
                    // Names are fetched in the current culture, so column 2 holds names in that
                    // language only.
                    var result = await _StandardOrderAbnormalPartsAppService.GetListAsync(new GetStandardOrderAbnormalPartsInput { LanguageCode = languageCode });
                    //遍历行
                    int row1Index = 1;
                    for (int i = 0; i < result.Items.Count; i++)
                    {
                        IRow row2 = worksheet.CreateRow(row1Index++);
                        // Missing navigation objects yield empty cells instead of stopping the
                        // export.
                        row2.CreateCell(0).SetCellValue(result.Items[i].StandardOrderOperation == null ? "" : result.Items[i].StandardOrderOperation.OPCode);
                        row2.CreateCell(1).SetCellValue(result.Items[i].StandardOrderAbnormalPart == null ? "" : result.Items[i].StandardOrderAbnormalPart.Code);
                        row2.CreateCell(2).SetCellValue(result.Items[i].SettingMultilingual == null ? "" : result.Items[i].SettingMultilingual.Name);
                        row2.CreateCell(3).SetCellValue(result.Items[i].StandardOrderAbnormalPart == null ? "" : result.Items[i].StandardOrderAbnormalPart.Handler);
                    }
                    //创建sheet并命名
                    ISheet worksheet2 = workbook.CreateSheet(L["StandardOrder::Permission:StandardOrderAbnormalPartDetails"]);
                    int row02Index = 0;
                    IRow row21 = worksheet2.CreateRow(row02Index);
                    row21.CreateCell(0).SetCellValue(L["StandardOrder::StandardOrderAbnormalPartDetail:Code"]);
                    row21.CreateCell(1).SetCellValue(L["StandardOrder::StandardOrderAbnormalPartDetail:DetailCode"]);
                    row21.CreateCell(2).SetCellValue(L["StandardOrder::StandardOrderAbnormalPartDetail:Remark"]);
                    row21.CreateCell(3).SetCellValue(L["StandardOrder::StandardOrderAbnormalPartDetail:Description"]);
                    int row2Index = 1;
                    // GetAllListAsync returns a list; unlike the parts sheet, a row is written
                    // only when both the part and the detail are present.
                    var result2 = await _StandardOrderAbnormalPartsDetailAppService.GetAllListAsync(new GetStandardOrderAbnormalPartDetailsInput { LanguageCode = languageCode });
                    //遍历行
                    for (int i = 0; i < result2.Count; i++)
                    {
                        if (result2[i].StandardOrderAbnormalPart != null && result2[i].StandardOrderAbnormalPartDetail != null)
                        {
                            IRow row22 = worksheet2.CreateRow(row2Index++);
                            row22.CreateCell(0).SetCellValue(result2[i].StandardOrderAbnormalPart.Code);
                            row22.CreateCell(1).SetCellValue(result2[i].StandardOrderAbnormalPartDetail.DetailCode);
                            row22.CreateCell(2).SetCellValue(result2[i].StandardOrderAbnormalPartDetail.Remark);
                            row22.CreateCell(3).SetCellValue(result2[i].StandardOrderAbnormalPartDetail.Description);
                        }
                    }
                    using (FileStream fs = new FileStream(fmsFile, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(fs);
                    }
                    // Closed before the saved file is passed to Process.Start.
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    System.Diagnostics.Process.Start(fmsFile);
                }
            }
            catch (Exception ex)
            {
                // The visibility check covers failures raised before ShowWaitForm ran.
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                XtraMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Imports parts from the first sheet and details from the second, resolves each part's
        /// operation from its OPCode, and sends both lists with the language code in one
        /// ImportDataAsync call.
        /// </summary>
        private async void barImportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string outputFilePath = AppDomain.CurrentDomain.BaseDirectory;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                //默认打开位置
                dlg.InitialDirectory = outputFilePath;
                dlg.Filter = "Excel文件(*.xlsx)|*.xlsx";
                dlg.FilterIndex = 2;
                dlg.RestoreDirectory = true; //记忆上次的打开路径
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Shown before any work; every exit path below checks IsSplashFormVisible
                        // before closing it, so it is closed once whichever branch runs.
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderAbnormalPart:ImportDataHint"]);
                        var localizationResource = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                        // Used both for the operation lookup and for the import request.
                        var languageCode = localizationResource == null ? "zh-Hans" : localizationResource.CurrentCulture.CultureName;
                        FileStream fs = new FileStream(dlg.FileName, System.IO.FileMode.Open);
                        //判断文件类型
                        if (Path.GetExtension(dlg.FileName).ToLower() == ".xlsx")
                        {
                            XSSFWorkbook xssfworkbook = new XSSFWorkbook(fs);
                            try
                            {
                                //初始化信息   
                                List<StandardOrderAbnormalPartViewModel> standardOrderAbnormalPartImportViewModels = new List<StandardOrderAbnormalPartViewModel>();
                                List<StandardOrderAbnormalPartDetailViewModel> standardOrderAbnormalPartDetailImportViewModels = new List<StandardOrderAbnormalPartDetailViewModel>();

                                var excelsheet = xssfworkbook.GetSheetAt(0); //读取excel第一张sheet内容
                                for (int i = 1; i <= excelsheet.LastRowNum; i++) //由于数据是从第2行开始，所以就从1开始了
                                {
                                    try
                                    {
                                        // Part rows need OPCode (0), Code (1) and a name (2); a
                                        // row missing any is skipped, and a null row or null name
                                        // cell throws inside the check and is skipped by the
                                        // catch.
                                        if (excelsheet.GetRow(i).GetCell(0) == null || excelsheet.GetRow(i).GetCell(0).ToString() == "" ||
                                            excelsheet.GetRow(i).GetCell(1) == null || excelsheet.GetRow(i).GetCell(1).ToString() == "" || excelsheet.GetRow(i).GetCell(2).ToString() == "")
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
                                        // The three required cells are known non-null from the
                                        // check above; a missing Handler cell becomes "-",
                                        // matching btnAdd's default.
                                        var row = excelsheet.GetRow(i);
                                        if (row == null)
                                            continue;
                                        //添加原始列表
                                        StandardOrderAbnormalPartViewModel viewModel = new StandardOrderAbnormalPartViewModel()
                                        {
                                            OPCode = (row.GetCell(0)).ToString(),
                                            Code = (row.GetCell(1)).ToString(),
                                            AbnormalPartName = (row.GetCell(2)).ToString(),
                                            Handler = row.GetCell(3) == null ? "-" : (row.GetCell(3)).ToString()
                                        };
                                        standardOrderAbnormalPartImportViewModels.Add(viewModel);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Closed before rethrowing; the outer catch checks
                                        // visibility again, so the form is not closed twice.
                                        if (splashScreenManager1.IsSplashFormVisible)
                                        {
                                            splashScreenManager1.CloseWaitForm();
                                        }
                                        throw new Exception(ex.Message + ex.StackTrace);
                                    }
                                }
                                // The second sheet holds the details, as barExportData writes
                                // them.
                                var excelsheet2 = xssfworkbook.GetSheetAt(1); //读取excel第2张sheet内容
                                for (int i = 1; i <= excelsheet2.LastRowNum; i++) //由于数据是从第2行开始，所以就从1开始了
                                {
                                    try
                                    {
                                        // Detail rows need the part Code (0) and DetailCode (1);
                                        // Remark and Description may be missing and become empty
                                        // strings.
                                        if (excelsheet2.GetRow(i).GetCell(0) == null || excelsheet2.GetRow(i).GetCell(0).ToString() == "" ||
                                       excelsheet2.GetRow(i).GetCell(1) == null || excelsheet2.GetRow(i).GetCell(1).ToString() == "")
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
                                        var row = excelsheet2.GetRow(i);
                                        if (row == null)
                                            continue;
                                        //添加原始列表
                                        StandardOrderAbnormalPartDetailViewModel viewModel = new StandardOrderAbnormalPartDetailViewModel()
                                        {
                                            Code = (row.GetCell(0)).ToString(),
                                            DetailCode = (row.GetCell(1)).ToString(),
                                            Remark = row.GetCell(2) == null ? "" : (row.GetCell(2)).ToString(),
                                            Description = row.GetCell(3) == null ? "" : (row.GetCell(3)).ToString(),
                                        };
                                        standardOrderAbnormalPartDetailImportViewModels.Add(viewModel);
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
                                // Parts are grouped by OPCode so each distinct code is looked up
                                // once, in the current language; every part in a matching group
                                // gets that operation's Id.
                                var groupViewModels = standardOrderAbnormalPartImportViewModels.GroupBy(vm => vm.OPCode).ToList();
                                foreach (var group in groupViewModels)
                                {
                                    var Code = group.Key;
                                    var entitys = await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput() { OPCode = Code, LanguageCode = languageCode });
                                    var entity = entitys.Items.FirstOrDefault();
                                    // When no operation matches, those parts keep their existing
                                    // StandardOrderOperationId.
                                    if (entity != null)
                                    {
                                        var StandardOrderFactoriesId = entity.StandardOrderOperation.Id;
                                        foreach (var vm in group)
                                        {
                                            vm.StandardOrderOperationId = StandardOrderFactoriesId;
                                        }
                                    }
                                }
                                // Both lists map to plain DTOs; details carry the part Code from
                                // the sheet, and no part id is resolved for them here.
                                var standardOrderAbnormalPartCreateDtos = _objectMapper.Map<List<StandardOrderAbnormalPartViewModel>, List<StandardOrderAbnormalPartDto>>(standardOrderAbnormalPartImportViewModels);//原始
                                var standardOrderAbnormalPartDetailCreateDtos = _objectMapper.Map<List<StandardOrderAbnormalPartDetailViewModel>, List<StandardOrderAbnormalPartDetailDto>>(standardOrderAbnormalPartDetailImportViewModels);//原始
                                // One request carries parts, details and the language code
                                // together.
                                await _StandardOrderAbnormalPartsAppService.ImportDataAsync(new StandardOrderAbnormalPartImportDto()
                                {
                                    StandardOrderAbnormalPartDtos = standardOrderAbnormalPartCreateDtos,
                                    StandardOrderAbnormalPartDetailDtos = standardOrderAbnormalPartDetailCreateDtos,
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
                                // Returning here skips the success toast and the reload.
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
                        fs.Close();
                    }
                    catch (Exception ex)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(ex.ToString());
                    }
                    // Reloads the upper grid after success, a wrong extension or an error caught
                    // by the outer handler.
                    await ReloadAsync();
                }

            }
        }
    }
}
