/*
 * A master–detail screen for scrap ledgers. The upper grid lists one page of ledgers joined with
 * their names for the current culture, and focusing a row loads that ledger's detail records into
 * the lower grid. The Load event runs InitBindAsync, which sets captions, hides items the user's
 * policies do not grant, and then calls ReloadAsync. ReloadAsync also caches the culture settings
 * that the add and edit handlers read later. Ledger add and edit go through a shared dialog and
 * also write a name record tagged with the ledger's table name and Id. Other ribbon items import
 * and export spreadsheets of ledger data or of per-language names, and request a server-side
 * report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.StandardOrde.ScrapLedgers.ViewModels;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.iShare.Client.ViewModels;
using Fentavan.StandardOrder.ScrapLedgers;
using Fentavan.StandardOrder.ScrapLedgerDetails;
using Fentavan.StandardOrder.SettingMultilinguals;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    /// <summary>
    /// The container resolves this control as a transient dependency, and every collaborator
    /// arrives through the constructor. Each of the three injected dialogs is therefore a single
    /// instance that this view reuses every time it opens it, repointing its bindingSource or
    /// public fields before each ShowDialog call.
    /// </summary>
    public class ScrapLedgerView : XtraUserControl, ITransientDependency
    {
        private readonly IReportOutputLocalService _reportOutputLocalService;
        /// <summary>
        /// Edits a ScrapLedgerViewModel for both add and edit. Its bindingSource is set to the
        /// object being edited right before ShowDialog, and only an OK result leads to a server
        /// call.
        /// </summary>
        private readonly ScrapLedgerDialog _scrapLedgerDialog;
        /// <summary>
        /// Shared by the detail add and edit handlers in the same way. On add it receives a new
        /// detail view model, and on edit it receives the detail grid's own row object.
        /// </summary>
        private readonly ScrapLedgerDetailDialog _scrapLedgerDetailDialog;
        private readonly IScrapLedgersAppService _scrapLedgersAppService;
        private readonly IScrapLedgerDetailsAppService _scrapLedgerDetailsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ISettingMultilingualsAppService _settingMultilingualsAppService;
        /// <summary>
        /// Configured through its public fields (_name, _name2, _settingId, _tableName) by
        /// barSettingLanguge_ItemClick just before each modal open. Each open overwrites whatever
        /// values the previous open left.
        /// </summary>
        private readonly SettingMultilingualsDialog _settingMultilingualsDialog;
        /// <summary>
        /// ReloadAsync and barExportReport_ItemClick fill this field. btnAdd and btnEdit read
        /// CurrentCulture from it without refetching, so they rely on ReloadAsync having completed
        /// at least once, which the Load sequence guarantees before any button can be used.
        /// </summary>
        private ApplicationLocalizationConfigurationDto _applicationLocalizationConfigurationDto;
        /// <summary>
        /// Paging state for the master grid only. The navigator handler changes it, and ReloadAsync
        /// passes it both to the query through Paged and to the record-count text. The detail grid
        /// has no paging state of its own.
        /// </summary>
        private PagedModel _page = new PagedModel ();

        /// <summary>
        /// Only stores the injected services and builds the controls. No data is fetched here,
        /// because loading waits for the Load event so that the awaited calls run after the control
        /// is created.
        /// </summary>
        public ScrapLedgerView (IObjectMapper objectMapper, ILocalizationConfiguration l, IPageConfigurationAppService pageConfigurationAppService, IApplicationConfigurationProvider applicationConfigurationProvider, ISettingMultilingualsAppService settingMultilingualsAppService, ScrapLedgerDialog scrapLedgerDialog, ScrapLedgerDetailDialog scrapLedgerDetailDialog, IScrapLedgersAppService scrapLedgersAppService, IScrapLedgerDetailsAppService scrapLedgerDetailsAppService, SettingMultilingualsDialog settingMultilingualsDialog, IReportOutputLocalService reportOutputLocalService)
        {
            _objectMapper = objectMapper;
            L = l;
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _settingMultilingualsAppService = settingMultilingualsAppService;
            _scrapLedgerDialog = scrapLedgerDialog;
            _scrapLedgerDetailDialog = scrapLedgerDetailDialog;
            _scrapLedgersAppService = scrapLedgersAppService;
            _scrapLedgerDetailsAppService = scrapLedgerDetailsAppService;
            _settingMultilingualsDialog = settingMultilingualsDialog;
            _reportOutputLocalService = reportOutputLocalService;
            InitializeComponent ();
        }

        /// <summary>
        /// Runs once, from the Load handler. Captions and button visibility are set up before the
        /// first ReloadAsync, so the grid is never shown with untranslated headers or with commands
        /// the user lacks. The detail grid stays empty until a master row gets focus.
        /// </summary>
        private async Task InitBindAsync ()
        {
            this.Controls.SetControlsStyle ();
            this.btnAdd.InitImageAndLanguage ("iShare::Permission:Create", L);
            this.btnEdit.InitImageAndLanguage ("iShare::Permission:Edit", L);
            this.btnDelete.InitImageAndLanguage ("iShare::Permission:Delete", L);
            // For this item and the four import and export items below, the image comes from one
            // key and the Caption is then overwritten with a different key. For example,
            // barSettingLanguge takes its image from StandardOrder::Setting and its text from
            // StandardOrder::SettingName.
            this.barSettingLanguge.InitImageAndLanguage ("StandardOrder::Setting", L);
            this.barSettingLanguge.Caption = L ["StandardOrder::SettingName"];
            this.barImport.InitImageAndLanguage ("StandardOrder::Import", L);
            this.barExport.InitImageAndLanguage ("StandardOrder::ExportData", L);
            this.barImport.Caption = L ["StandardOrder::StandardOrderImportMultilingual"];
            this.barExport.Caption = L ["StandardOrder::StandardOrderExportMultilingual"];
            this.barImportData.InitImageAndLanguage ("StandardOrder::Import", L);
            this.barExportData.InitImageAndLanguage ("StandardOrder::ExportData", L);
            this.barImportData.Caption = L ["StandardOrder::Permission:ImportData"];
            this.barExportData.Caption = L ["StandardOrder::Permission:ExportData2"];
            this.barExportReport.InitImageAndLanguage ("StandardOrder::ExportData", L);
            this.barExportReport.Caption = L ["StandardOrder::ExportReport"];
            this.btnAddDetail.InitImageAndLanguage ("iShare::Permission:Create", L);
            this.btnEditDetail.InitImageAndLanguage ("iShare::Permission:Edit", L);
            this.btnDeleteDetail.InitImageAndLanguage ("iShare::Permission:Delete", L);
            this.btnReload.InitImageAndLanguage ("iShare::Permission:Reload", L);
            this.btnReloadDetail.InitImageAndLanguage ("iShare::Permission:Reload", L);
            // Each await asks the provider whether a named policy is granted, then shows the item
            // with Always or hides it with Never. Only these seven items are gated.
            // barSettingLanguge, barImport, barExport, barExportData, barExportReport and both
            // reload buttons keep their designer visibility whatever the policies say.
            this.btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync ("StandardOrder.ScrapLedgers.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync ("StandardOrder.ScrapLedgers.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync ("StandardOrder.ScrapLedgers.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barImportData.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync ("StandardOrder.ScrapLedgers.Import") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnAddDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync ("StandardOrder.ScrapLedgers.CreateDetail") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnEditDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync ("StandardOrder.ScrapLedgers.EditDetail") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnDeleteDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync ("StandardOrder.ScrapLedgers.DeleteDetail") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The designer captions act as key suffixes. For example, the column captioned
            // WoodType ends up with L["StandardOrder::WoodType"]. ToList takes a snapshot of the
            // columns before the loop starts reassigning captions.
            foreach (var column in this.gridView.Columns.ToList ())
            {
                // Only the master Code column gets the ledger-specific key
                // StandardOrder::ScrapLedger:Code, the same key both export handlers use for the
                // header of column 0. Every other caption, such as Length or Thk, gets the plain
                // StandardOrder:: prefix.
                if (column.Caption == "Code")
                {
                    column.Caption = L ["StandardOrder::ScrapLedger:" + column.Caption];
                }
                else
                {
                    column.Caption = L ["StandardOrder::" + column.Caption];
                }
            }
            // Detail captions all take the StandardOrder:: prefix. For example, InStockCnt becomes
            // L["StandardOrder::InStockCnt"], and InventoryDate becomes
            // L["StandardOrder::InventoryDate"].
            foreach (var column1 in this.gridView1.Columns.ToList ())
            {
                column1.Caption = L ["StandardOrder::" + column1.Caption];
            }
            this.gridView.LoadLayoutString ();
            this.gridView1.LoadLayoutString ();
            // First data load. Besides filling the master grid, it stores
            // _applicationLocalizationConfigurationDto, which btnAdd and btnEdit later read for
            // the language code of the name records they write.
            await ReloadAsync ();
        }

        /// <summary>
        /// Fetches one page of ledgers joined with their name records in the current culture and
        /// rebinds the master grid to a freshly mapped list. The culture settings are refetched on
        /// every call, so a culture change is picked up on the next reload. Row objects from the
        /// previous load, including ones the edit dialog changed, are discarded.
        /// </summary>
        private async Task ReloadAsync ()
        {
            _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync ();
            // LanguageCode is CurrentCulture.CultureName, so the grid's WoodType and
            // ApplicationComponentType columns show the names stored for that culture. A row whose
            // SettingMultilingual is null shows those two cells empty.
            var dto = await _scrapLedgersAppService.GetScrapLedgerWithLanguageListAsync (new GetScrapLedgersInput { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName }.Paged (_page));
            this.gridControl.DataSource = this._objectMapper.Map<IReadOnlyList<ScrapLedgerWithNavigationPropertiesDto>, IReadOnlyList<ScrapLedgerWithLanageViewModel>> (dto.Items);
            // The navigator text is built by _page from the record-count pattern and
            // dto.TotalCount, and the result is then looked up through L before it is assigned.
            gridControl.EmbeddedNavigator.TextStringFormat = L [_page.ToString (L ["iShare::Record {0} of {1}"], dto.TotalCount)];
            this.gridView.DrawRowIndicator ();
            this.gridView.LoadLayoutString ();
        }

        /// <summary>
        /// The four custom navigator buttons carry the tags FirstPage, PrevPage, NextPage and
        /// LastPage, set in InitializeComponent. The clicked button's tag is passed as a string to
        /// _page.Actions, and the page is then refetched with the updated state.
        /// </summary>
        private async void gridControl_EmbeddedNavigator_ButtonClick (object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions ((string) e.Button.Tag);
            await ReloadAsync ();
        }

        /// <summary>
        /// Creates a ledger from a blank view model. The wrapper object exists only to create the
        /// inner ScrapLedgerViewModel, which is the object bound to the dialog. A result other than
        /// OK leaves the server and the grid untouched.
        /// </summary>
        private async void btnAdd_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ScrapLedgerWithLanageViewModel scrapLedgerWithLanageViewModel = new ScrapLedgerWithLanageViewModel ();
            scrapLedgerWithLanageViewModel.ScrapLedger = new ScrapLedgerViewModel ();
            var viewModel = scrapLedgerWithLanageViewModel.ScrapLedger;
            _scrapLedgerDialog.bindingSource.DataSource = viewModel;
            _scrapLedgerDialog.Text = L ["iShare::Permission:Create"];
            if (_scrapLedgerDialog.ShowDialog () == DialogResult.OK)
            {
                var dto = _objectMapper.Map<ScrapLedgerViewModel, ScrapLedgerCreateDto> (viewModel);
                // The ledger is created before the name record, because the name record needs the
                // new ledger's Id as its SettingId.
                var result = await _scrapLedgersAppService.CreateAsync (dto);

                // The name record is written only when CreateAsync returns a result, while the
                // grid reloads in either case. WoodType and ApplicationComponentType typed into
                // the dialog become Name and Name2 for the cached current culture, under the
                // ledger table name that every name lookup in this view uses.
                if (result != null)
                {
                    await _settingMultilingualsAppService.CreateAsync (new SettingMultilingualCreateDto
                    {
                        Name = viewModel.WoodType,
                        Name2 = viewModel.ApplicationComponentType,
                        LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                        SettingId = result.Id,
                        TableName = "T_SolidWood_ScrapLedgers"
                    });
                }

                await ReloadAsync ();
            }
        }

        /// <summary>
        /// Edits the focused ledger. It returns without opening the dialog when there is no focused
        /// row, when the row has no ledger, or when the row has no name record. A ledger without a
        /// name record in the current culture therefore cannot be edited here.
        /// </summary>
        private async void btnEdit_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModelWithLanageViewModel = this.gridView.GetFocusedRow () as ScrapLedgerWithLanageViewModel;
            if (viewModelWithLanageViewModel == null)
            {
                return;
            }
            var viewModel = viewModelWithLanageViewModel.ScrapLedger;

            if (viewModel == null)
            {
                return;
            }

            var viewModelSettingMultilingual = viewModelWithLanageViewModel.SettingMultilingual;
            if (viewModelSettingMultilingual == null)
            {
                return;
            }

            // The dialog should show the translated names, so Name and Name2 from the current
            // culture overwrite WoodType and ApplicationComponentType on the row's own view model.
            // That same object, not a copy, is then bound to the dialog.
            viewModel.WoodType = viewModelSettingMultilingual.Name;
            viewModel.ApplicationComponentType = viewModelSettingMultilingual.Name2;

            _scrapLedgerDialog.bindingSource.DataSource = viewModel;
            _scrapLedgerDialog.Text = L ["iShare::Permission:Edit"];
            if (_scrapLedgerDialog.ShowDialog () == DialogResult.OK)
            {
                // The ledger update runs first. The existing name record is then updated in place
                // by its own Id, keeping SettingId equal to the ledger Id and LanguageCode equal
                // to the cached current culture.
                var dto = _objectMapper.Map<ScrapLedgerViewModel, ScrapLedgerUpdateDto> (viewModel);
                await _scrapLedgersAppService.UpdateAsync (viewModel.Id, dto);

                await _settingMultilingualsAppService.UpdateAsync (viewModelSettingMultilingual.Id, new SettingMultilingualUpdateDto
                {
                    Name = viewModel.WoodType,
                    Name2 = viewModel.ApplicationComponentType,
                    LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
                    SettingId = viewModel.Id,
                    TableName = "T_SolidWood_ScrapLedgers"
                });
                // The reload replaces every master row object, including the one the dialog just
                // edited, with data fetched from the server.
                await ReloadAsync ();
            }
        }

        /// <summary>
        /// Deletes the focused ledger. It needs a focused row that contains a ledger, plus a Yes
        /// answer to the confirmation box. Any other case returns before any server call.
        /// </summary>
        private async void btnDelete_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModelWithLanageViewModel = gridView.GetFocusedRow () as ScrapLedgerWithLanageViewModel;
            if (viewModelWithLanageViewModel == null)
            {
                return;
            }

            var viewModel = viewModelWithLanageViewModel.ScrapLedger;

            if (viewModel == null || XtraMessageBox.Show (L ["iShare::DeleteConfirmationMessage"], L ["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Name records are looked up by the ledger Id, so they are removed first, while that
            // Id is still in hand. The ledger itself is deleted next, and the grid is then
            // reloaded.
            await _settingMultilingualsAppService.DeleteSettingMultilingualsAsync (viewModel.Id);

            await _scrapLedgersAppService.DeleteAsync (viewModel.Id);

            await ReloadAsync ();
        }

        private async void btnReload_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadAsync ();
        }

        /// <summary>
        /// Wired to this control's Load event in InitializeComponent. It is the only caller of
        /// InitBindAsync, so captions, permissions and the first load all happen once per control
        /// instance.
        /// </summary>
        private async void StandardOrderAbnormalPartView_Load (object sender, EventArgs e)
        {
            await InitBindAsync ();
        }

        /// <summary>
        /// Adds a detail record under the focused ledger. A master row with a ledger must already
        /// be focused, or the handler returns before the dialog opens. InventoryDate is prefilled
        /// with the current local time and can be changed in the dialog.
        /// </summary>
        private async void btnAddDetail_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModelWithLanageViewModel = this.gridView.GetFocusedRow () as ScrapLedgerWithLanageViewModel;

            if (viewModelWithLanageViewModel == null)
            {
                return;
            }

            var viewModel = viewModelWithLanageViewModel.ScrapLedger;

            if (viewModel == null)
            {
                return;
            }

            var viewModelDetail = new ScrapLedgerDetailViewModel ();
            viewModelDetail.InventoryDate = DateTime.Now;
            _scrapLedgerDetailDialog.bindingSource.DataSource = viewModelDetail;
            _scrapLedgerDetailDialog.Text = L ["iShare::Permission:Create"];
            if (_scrapLedgerDetailDialog.ShowDialog () == DialogResult.OK)
            {
                // The parent Id is assigned only after OK, so the dialog cannot change it. It
                // comes from the ledger that was focused when the button was clicked.
                viewModelDetail.ScrapLedgerId = viewModel.Id;
                var dto = _objectMapper.Map<ScrapLedgerDetailViewModel, ScrapLedgerDetailCreateDto> (viewModelDetail);
                await _scrapLedgerDetailsAppService.CreateAsync (dto);

                // Only the detail grid reloads. The master grid, its paging and its focused row
                // stay as they are.
                await ReloadDetailAsync ();
            }
        }

        /// <summary>
        /// Edits the focused detail row in place. The grid's own object is bound to the dialog,
        /// then after OK it is mapped to an update DTO and sent with its Id. The detail grid is
        /// then refetched.
        /// </summary>
        private async void btnEditDetail_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModelDetail = this.gridView1.GetFocusedRow () as ScrapLedgerDetailViewModel;
            if (viewModelDetail == null)
            {
                return;
            }

            _scrapLedgerDetailDialog.bindingSource.DataSource = viewModelDetail;
            _scrapLedgerDetailDialog.Text = L ["iShare::Permission:Edit"];
            if (_scrapLedgerDetailDialog.ShowDialog () == DialogResult.OK)
            {
                var dto = _objectMapper.Map<ScrapLedgerDetailViewModel, ScrapLedgerDetailUpdateDto> (viewModelDetail);
                await _scrapLedgerDetailsAppService.UpdateAsync (viewModelDetail.Id, dto);
                await ReloadDetailAsync ();
            }
        }

        /// <summary>
        /// A missing focused detail row, or any answer other than Yes, returns before the delete
        /// call. After a delete, the details of the same ledger are refetched.
        /// </summary>
        private async void btnDeleteDetail_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModelDetail = this.gridView1.GetFocusedRow () as ScrapLedgerDetailViewModel;

            if (viewModelDetail == null || XtraMessageBox.Show (L ["iShare::DeleteConfirmationMessage"], L ["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _scrapLedgerDetailsAppService.DeleteAsync (viewModelDetail.Id);
            await ReloadDetailAsync ();
        }

        /// <summary>
        /// Every change of the focused master row, including focus set by rebinding the master
        /// grid, refetches the details of the newly focused ledger.
        /// </summary>
        private async void gridView_FocusedRowChanged (object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await ReloadDetailAsync ();
        }

        /// <summary>
        /// Shared by the focus-change handler and all four detail buttons. With no focused master
        /// row, or no ledger in it, the method returns without touching gridControl1. The input
        /// passed to GetListAsync sets only the ScrapLedgerId filter, with no paging model applied.
        /// </summary>
        private async Task ReloadDetailAsync ()
        {
            var viewModelWithLanageViewModel = this.gridView.GetFocusedRow () as ScrapLedgerWithLanageViewModel;

            if (viewModelWithLanageViewModel == null)
            {
                return;
            }

            var viewModel = viewModelWithLanageViewModel.ScrapLedger;

            if (viewModel != null)
            {
                var dto = await _scrapLedgerDetailsAppService.GetListAsync (new GetScrapLedgerDetailsInput { ScrapLedgerId = viewModel.Id });
                // The details are mapped into ScrapLedgerDetailViewModel objects, which is the
                // type the detail edit and delete handlers cast the focused row to. Binding a
                // different type would make those casts yield null, and the handlers would
                // silently do nothing.
                this.gridControl1.DataSource = this._objectMapper.Map<IReadOnlyList<ScrapLedgerDetailDto>, List<ScrapLedgerDetailViewModel>> (dto.Items);
                this.gridView1.LoadLayoutString ();
            }
        }

        /// <summary>
        /// Opens the shared name-settings dialog for the focused ledger. The handler is synchronous
        /// and reloads nothing afterwards, so names changed in the dialog appear in the master grid
        /// only after the next reload.
        /// </summary>
        private void barSettingLanguge_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModelWithLanageViewModel = this.gridView.GetFocusedRow () as ScrapLedgerWithLanageViewModel;

            if (viewModelWithLanageViewModel == null)
            {
                return;
            }

            var _scrapLedgerViewModel = viewModelWithLanageViewModel.ScrapLedger;

            if (_scrapLedgerViewModel == null)
            {
                return;
            }

            if (_scrapLedgerViewModel != null)
            {
                // Two field labels are looked up through L, and the dialog is given the ledger Id
                // and the table name that this view uses for every ledger name record.
                _settingMultilingualsDialog._name = L ["StandardOrder::WoodType"];
                _settingMultilingualsDialog._name2 = L ["StandardOrder::ApplicationComponentType"];
                _settingMultilingualsDialog._settingId = _scrapLedgerViewModel.Id;
                _settingMultilingualsDialog._tableName = "T_SolidWood_ScrapLedgers";
                _settingMultilingualsDialog.ShowDialog ();
            }
        }

        /// <summary>
        /// Imports per-language names from the first sheet of an .xlsx file laid out like
        /// barExport's output. Row 0 is the header, and each later row holds the ledger code,
        /// language code, Name and Name2 in columns 0 to 3. Rows are matched to existing ledgers by
        /// code and sent to ImportAsync in a single request.
        /// </summary>
        private async void barImport_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog ())
            {
                openFileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog () == DialogResult.OK)
                {
                    try
                    {
                        // All ledgers are fetched before the file is read, so that codes in the
                        // sheet can be mapped to ledger Ids. The empty input sets no filter.
                        var allList = await _scrapLedgersAppService.GetAllListAsync (new GetScrapLedgersInput { });
                        FileStream fs = new FileStream (openFileDialog.FileName, FileMode.Open);
                        var extension = System.IO.Path.GetExtension (openFileDialog.FileName);
                        // The extension check is case-insensitive. Any other extension shows a
                        // message and reads nothing, though the grid still reloads afterwards.
                        if (extension.ToLower () == ".xlsx")
                        {
                            XSSFWorkbook hssfworkbook = new XSSFWorkbook (fs);
                            try
                            {
                                List<SettingMultilingualImportViewModel> viewModels = new List<SettingMultilingualImportViewModel> ();

                                ISheet sheet = hssfworkbook.GetSheetAt (0);
                                // Starts at 1 to skip the header row. LastRowNum is the index of
                                // the last row, so the bound is inclusive. For example, a header
                                // plus three data rows gives LastRowNum 3 and reads rows 1 to 3.
                                for (int i = 1; i <= sheet.LastRowNum; i++)
                                {
                                    try
                                    {
                                        // A row is skipped when cell 0 is missing or empty, or
                                        // when the text of cell 2 is empty. A missing row or a
                                        // missing cell 2 makes these calls throw, and the catch
                                        // turns that into a skip as well. Columns 0 and 2 are
                                        // therefore required, while columns 1 and 3 fall back to
                                        // empty strings.
                                        if (sheet.GetRow (i).GetCell (0) == null || sheet.GetRow (i).GetCell (0).ToString () == "" || sheet.GetRow (i).GetCell (2).ToString () == "")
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
                                        IRow row = sheet.GetRow (i);
                                        if (row == null)
                                        {
                                            continue;
                                        }

                                        // TableName marks the record as a ledger name. SettingId
                                        // stays as initialized unless the code matches an existing
                                        // ledger in the grouping step below.
                                        SettingMultilingualImportViewModel viewModel = new SettingMultilingualImportViewModel
                                        {
                                            Code = row.GetCell (0)?.ToString () ?? "",
                                            LanguageCode = row.GetCell (1)?.ToString () ?? "",
                                            Name = row.GetCell (2)?.ToString () ?? "",
                                            Name2 = row.GetCell (3)?.ToString () ?? "",
                                            TableName = "T_SolidWood_ScrapLedgers"
                                        };
                                        viewModels.Add (viewModel);

                                        // The grouping runs after each added row over every row
                                        // gathered so far, so by the end every view model whose
                                        // Code equals an existing ledger's Code carries that
                                        // ledger's Id. For example, with codes A, A, B and a
                                        // ledger only for A, both A rows get A's Id, and the B row
                                        // keeps its initial SettingId.
                                        foreach (var groupedViewModels in viewModels.GroupBy (vm => vm.Code).ToList ())
                                        {
                                            string code = groupedViewModels.Key;

                                            if (allList != null && allList.Any ())
                                            {
                                                // String equality is exact and case-sensitive, so
                                                // "a1" does not match "A1". If several ledgers share
                                                // a code, the first one in allList supplies the Id.
                                                var matchedDto = allList.Where (w => w.Code == code).FirstOrDefault ();

                                                if (matchedDto != null)
                                                {
                                                    var settingId = matchedDto.Id;
                                                    // 将匹配的 setting.Id 赋值给所有对应的 ViewModel
                                                    foreach (var viewModelInGroup in groupedViewModels)
                                                    {
                                                        viewModelInGroup.SettingId = settingId;
                                                    }
                                                }
                                            }
                                        }
                                        continue;
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure while building a row is rethrown with its
                                        // message and stack trace. The catch around the whole loop
                                        // then shows that text and returns before ImportAsync, so
                                        // the file imports nothing.
                                        throw new Exception (ex.Message + ex.StackTrace);
                                    }
                                }
                                // Every collected row, matched or not, is mapped to a create DTO
                                // and sent in one ImportAsync call.
                                var SettingMultilingualDto = this._objectMapper.Map<List<SettingMultilingualImportViewModel>, List<SettingMultilingualCreateDto>> (viewModels);

                                await _settingMultilingualsAppService.ImportAsync (new SettingMultilingualImportDto
                                {
                                    SettingMultilingualCreateDtos = SettingMultilingualDto
                                });
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show (ex.ToString ());
                                return;
                            }
                            // The success toast appears only after ImportAsync has returned
                            // without throwing.
                            ToastNotificationsHelper.ShowNotification (L ["StandardOrder::SettingMultilingual:ImportSuccess"], L ["iShare::Notification"]);
                        }
                        else
                        {
                            XtraMessageBox.Show (L ["Warehouse::OMSClient:Thecorrectfile"]);
                        }
                        fs.Close ();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show (ex.ToString ());
                    }
                    // The reload runs after a successful import, after a wrong extension, or after
                    // an error caught by the outer handler. It does not run after the inner
                    // catch's return.
                    await ReloadAsync ();
                }
            }
        }

        /// <summary>
        /// Writes a translation template for ledger names. Each ledger produces one row per default
        /// language, and ledgers are ordered by creation time. The column layout (code, language,
        /// Name, Name2) is the one barImport reads back.
        /// </summary>
        private async void barExport_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync ();
                // When no culture settings come back, zh-Hans is used instead. The resulting code
                // is both the language of the query and the language whose template rows receive
                // the names.
                var languageCode = _applicationLocalizationConfigurationDto == null ? "zh-Hans" : _applicationLocalizationConfigurationDto.CurrentCulture.CultureName;
                // The number of rows written per ledger equals the number of entries in this list.
                var languageViewModels = LanguageConstantsViewModel.DefaultLanguages;
                SaveFileDialog saveFileDialog = new SaveFileDialog ();
                saveFileDialog.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                saveFileDialog.FileName = L ["StandardOrder::ScrapLedger:ImportMultilingualFileName"];
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog () == DialogResult.OK)
                {
                    // Called without applying _page, unlike ReloadAsync, and fetched only after
                    // the user has confirmed a file name.
                    var dto = await _scrapLedgersAppService.GetScrapLedgerWithLanguageListAsync (new GetScrapLedgersInput
                    {
                        LanguageCode = languageCode
                    });
                    string fmsFile = saveFileDialog.FileName;
                    IWorkbook workbook = new XSSFWorkbook ();
                    int j = 0;
                    //此处更改sheet名字
                    ISheet worksheet = workbook.CreateSheet ("Sheet0");

                    IRow headerrow = worksheet.CreateRow (j);
                    headerrow.CreateCell (0).SetCellValue (L ["StandardOrder::ScrapLedger:Code"]);
                    headerrow.CreateCell (1).SetCellValue (L ["StandardOrder::SettingMultilingual:LanguageCode"]);
                    headerrow.CreateCell (2).SetCellValue (L ["StandardOrder::SettingMultilingual:Name"]);
                    headerrow.CreateCell (3).SetCellValue (L ["StandardOrder::SettingMultilingual:Name2"]);

                    var orderedItems = dto.Items.OrderBy (t => t.ScrapLedger.CreationTime);
                    // z is the index of the next row to create, and row 0 is the header. For
                    // example, with three ledgers and two default languages, rows 1 to 6 are
                    // written and z ends at 7.
                    int z = 1;
                    foreach (var item in orderedItems)
                    {
                        for (int i = 0; i < languageViewModels.Count; i++)
                        {
                            IRow row1 = worksheet.CreateRow (z++);

                            row1.CreateCell (0).SetCellValue (item.ScrapLedger.Code);
                            // Column 1 receives the list entry's LanguageValue, which is also the
                            // value compared with languageCode to decide whether the names are
                            // filled.
                            row1.CreateCell (1).SetCellValue (languageViewModels[i].LanguageValue);
                            // Name and Name2 are filled only on the rows of the language the names
                            // were loaded in and only when a translation was loaded. All other
                            // language rows are written as empty cells.
                            if (item.SettingMultilingual != null && languageViewModels[i].LanguageValue == languageCode)
                            {
                                row1.CreateCell (2).SetCellValue (item.SettingMultilingual.Name);
                                row1.CreateCell (3).SetCellValue (item.SettingMultilingual.Name2);
                            }
                            else
                            {
                                row1.CreateCell (2).SetCellValue ("");
                                row1.CreateCell (3).SetCellValue ("");
                            }
                        }
                    }

                    // FileMode.Create overwrites an existing file of the same name. The using
                    // block closes the stream before the file is handed to Process.Start.
                    using (FileStream fs = new FileStream (fmsFile, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write (fs);
                    }
                    System.Diagnostics.Process.Start (fmsFile);
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the culture fetch to writing the file, is shown with its
                // message and stack trace under the notification title. No file is opened in that
                // case.
                XtraMessageBox.Show (ex.Message + ex.StackTrace, L ["iShare::Notification"]);
            }
        }

        /// <summary>
        /// Imports ledger records from the first sheet of an .xlsx file laid out like
        /// barExportData's output. Below a header row, columns 0 to 6 hold Code, WoodType,
        /// ApplicationComponentType, ApplicationSeries, Length, Width and Thk. All rows are sent to
        /// ImportDataAsync in one call, together with the current culture code, while a wait form
        /// is shown.
        /// </summary>
        private async void barImportData_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog ())
            {
                openFileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog () == DialogResult.OK)
                {
                    try
                    {
                        // The wait form opens before the file is read. Every exit path below
                        // closes it first if it is still visible, so no error box or toast is
                        // shown under it.
                        splashScreenManager1.ShowWaitForm ();
                        splashScreenManager1.SetWaitFormDescription (L ["StandardOrder::ScrapLedger:ImportDataHint"]);
                        var _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync ();
                        var languageCode = _applicationLocalizationConfigurationDto == null ? "zh-Hans" : _applicationLocalizationConfigurationDto.CurrentCulture.CultureName;
                        FileStream fs = new FileStream (openFileDialog.FileName, FileMode.Open);
                        var extension = System.IO.Path.GetExtension (openFileDialog.FileName);
                        if (extension.ToLower () == ".xlsx")
                        {
                            XSSFWorkbook hssfworkbook = new XSSFWorkbook (fs);
                            try
                            {
                                List<ScrapLedgerViewModel> viewModels = new List<ScrapLedgerViewModel> ();

                                ISheet sheet = hssfworkbook.GetSheetAt (0);
                                for (int i = 1; i <= sheet.LastRowNum; i++)
                                {
                                    try
                                    {
                                        // Columns 0, 1 and 2 are required. A missing or empty cell
                                        // skips the row, and a missing row or a missing cell 2
                                        // throws, which the catch also turns into a skip. Column 3
                                        // falls back to an empty string.
                                        if (sheet.GetRow (i).GetCell (0) == null || sheet.GetRow (i).GetCell (0).ToString () == "" || sheet.GetRow (i).GetCell (1) == null || sheet.GetRow (i).GetCell (1).ToString () == "" ||
                                           sheet.GetRow (i).GetCell (2).ToString () == "")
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
                                        if (sheet.GetRow (i) == null)
                                        {
                                            continue;
                                        }

                                        // Length, Width and Thk become 0 only when their cell is
                                        // missing. Otherwise the cell text goes through
                                        // decimal.Parse with the current culture. For example,
                                        // "12.5" parses to 12.5 where a dot is the decimal
                                        // separator, while an empty but present cell or a
                                        // non-numeric text throws.
                                        ScrapLedgerViewModel viewModel = new ScrapLedgerViewModel
                                        {
                                            Code = sheet.GetRow (i).GetCell (0).ToString(),
                                            WoodType = sheet.GetRow (i).GetCell (1).ToString(),
                                            ApplicationComponentType = sheet.GetRow (i).GetCell (2).ToString(),
                                            ApplicationSeries = sheet.GetRow (i).GetCell (3)?.ToString () ?? "",
                                            Length = sheet.GetRow (i).GetCell (4) == null ? 0 : decimal.Parse (sheet.GetRow (i).GetCell (4).ToString ()),
                                            Width = sheet.GetRow (i).GetCell (5) == null ? 0 : decimal.Parse (sheet.GetRow (i).GetCell (5).ToString ()),
                                            Thk = sheet.GetRow (i).GetCell (6) == null ? 0 : decimal.Parse (sheet.GetRow (i).GetCell (6).ToString ()),
                                        };
                                        viewModels.Add (viewModel);
                                    }
                                    catch (Exception ex)
                                    {
                                        // A row that fails to build closes the wait form and is
                                        // rethrown with its message and stack trace. The catch
                                        // below then shows it and returns before ImportDataAsync,
                                        // so a single bad number cancels the whole file.
                                        if (splashScreenManager1.IsSplashFormVisible)
                                        {
                                            splashScreenManager1.CloseWaitForm ();
                                        }
                                        throw new Exception (ex.Message + ex.StackTrace);
                                    }
                                }
                                var scrapLedgerDto = this._objectMapper.Map<List<ScrapLedgerViewModel>, List<ScrapLedgerDto>> (viewModels);
                                // The rows are sent together with the culture code. That is the
                                // same code the master grid queries names by, so the reload that
                                // follows shows the result in that language.
                                await _scrapLedgersAppService.ImportDataAsync (new ScrapLedgerImportDto
                                {
                                    ScrapLedgerDtos = scrapLedgerDto,
                                    LanguageCode = languageCode
                                });
                            }
                            catch (Exception ex)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm ();
                                }
                                XtraMessageBox.Show (ex.ToString ());
                                return;
                            }
                            // The wait form is closed before the success toast, so the two never
                            // overlap.
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm ();
                            }
                            ToastNotificationsHelper.ShowNotification (L ["StandardOrder::SettingMultilingual:ImportSuccess"], L ["iShare::Notification"]);
                        }
                        else
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm ();
                            }
                            XtraMessageBox.Show (L ["Warehouse::OMSClient:Thecorrectfile"]);
                        }
                        fs.Close ();
                    }
                    catch (Exception ex)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm ();
                        }
                        XtraMessageBox.Show (ex.ToString ());
                    }
                    // As in barImport, the reload is skipped only when the inner catch returned.
                    await ReloadAsync ();
                }
            }
        }

        /// <summary>
        /// Exports the ledgers in the current culture into a sheet named by the localized
        /// ScrapLedger label. The seven columns are the ones barImportData reads back, so the file
        /// can serve as an import source.
        /// </summary>
        private async void barExportDate_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog ();
                saveFileDialog.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                saveFileDialog.FileName = L ["StandardOrder::ScrapLedger:ExportFileName"];
                saveFileDialog.RestoreDirectory = true;
                // FileName is read before the result is checked, but it is used only when the user
                // pressed OK.
                DialogResult result = saveFileDialog.ShowDialog ();
                string fmsFile = saveFileDialog.FileName;

                if (result == DialogResult.OK)
                {
                    splashScreenManager1.ShowWaitForm ();
                    splashScreenManager1.SetWaitFormDescription (L ["StandardOrder::ScrapLedger:ExportDataHint"]);
                    IWorkbook workbook;
                    workbook = new XSSFWorkbook ();
                    ISheet worksheet = workbook.CreateSheet (L ["StandardOrder::Permission:ScrapLedger"]);
                    int j = 0;
                    IRow headerrow = worksheet.CreateRow (j);
                    headerrow.CreateCell (0).SetCellValue (L ["StandardOrder::ScrapLedger:Code"]);
                    headerrow.CreateCell (1).SetCellValue (L ["StandardOrder::WoodType"]);
                    headerrow.CreateCell (2).SetCellValue (L ["StandardOrder::ApplicationComponentType"]);
                    headerrow.CreateCell (3).SetCellValue (L ["StandardOrder::ApplicationSeries"]);
                    headerrow.CreateCell (4).SetCellValue (L ["StandardOrder::Length"]);
                    headerrow.CreateCell (5).SetCellValue (L ["StandardOrder::Width"]);
                    headerrow.CreateCell (6).SetCellValue (L ["StandardOrder::Thk"]);
                    var _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync ();
                    var languageCode = _applicationLocalizationConfigurationDto == null ? "zh-Hans" : _applicationLocalizationConfigurationDto.CurrentCulture.CultureName;
                    var dto = await _scrapLedgersAppService.GetScrapLedgerWithLanguageListAsync (new GetScrapLedgersInput
                    {
                        LanguageCode = languageCode
                    });
                    // Numerical is the next row index after header row 0. For example, with four
                    // ledgers it writes rows 1 to 4.
                    int Numerical = 1;

                    for (int K_out = 0; K_out < dto.Items.Count; K_out++)
                    {
                        IRow rows_out;
                        rows_out = worksheet.CreateRow (Numerical++);
                        rows_out.CreateCell (0).SetCellValue (dto.Items[K_out].ScrapLedger.Code == null ? "" : dto.Items[K_out].ScrapLedger.Code);
                        // Columns 1 and 2 take the translated Name and Name2 for the query
                        // culture, not the ledger's own values. They are empty when the ledger's
                        // own field is null, and the ?. guards rows that have no name record.
                        rows_out.CreateCell (1).SetCellValue (dto.Items[K_out].ScrapLedger.WoodType == null ? "" : dto.Items[K_out].SettingMultilingual?.Name);
                        rows_out.CreateCell (2).SetCellValue (dto.Items[K_out].ScrapLedger.ApplicationComponentType == null ? "" : dto.Items[K_out].SettingMultilingual?.Name2);
                        rows_out.CreateCell (3).SetCellValue (dto.Items[K_out].ScrapLedger.ApplicationSeries == null ? "" : dto.Items[K_out].ScrapLedger.ApplicationSeries);
                        // Length, Width and Thk are written as text through ToString in the
                        // current culture. barImportData parses them back with decimal.Parse in
                        // the culture in force at import time.
                        rows_out.CreateCell (4).SetCellValue (dto.Items[K_out].ScrapLedger.Length == null ? "" : dto.Items[K_out].ScrapLedger.Length.ToString ());
                        rows_out.CreateCell (5).SetCellValue (dto.Items[K_out].ScrapLedger.Width == null ? "" : dto.Items[K_out].ScrapLedger.Width.ToString ());
                        rows_out.CreateCell (6).SetCellValue (dto.Items[K_out].ScrapLedger.Thk == null ? "" : dto.Items[K_out].ScrapLedger.Thk.ToString ());
                    }
                    using (FileStream fs = new FileStream (fmsFile, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write (fs);
                    }
                    // The wait form is closed after the file is written and before Process.Start
                    // receives its path.
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm ();
                    }
                    System.Diagnostics.Process.Start (fmsFile);
                }
            }
            catch (Exception ex)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm ();
                }
                XtraMessageBox.Show (ex.ToString ());
            }
        }

        /// <summary>
        /// Asks the report service for ScrapLedgerExportReport, with a LanguageCode parameter set
        /// to the current culture and the remaining arguments empty. An overlay covers this control
        /// during the call and is closed on every path: error result, normal completion or
        /// exception.
        /// </summary>
        private async void barExportReport_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm (this);
            try
            {
                // Refreshes the cached culture settings as a side effect, the same field that
                // ReloadAsync fills.
                _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync ();
                var result = await _reportOutputLocalService.ReportOutputDataAsync ("ScrapLedgerExportReport", "LanguageCode", this._applicationLocalizationConfigurationDto.CurrentCulture.CultureName, string.Empty, string.Empty, "");
                // Only an Error result type shows its message. Any other result closes the overlay
                // without further output from this handler.
                if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm (handle);
                    XtraMessageBox.Show (result.Message);
                    return;
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm (handle);
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm (handle);
                XtraMessageBox.Show (ex.Message);
            }
        }

        private async void btnReloadDetail_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadDetailAsync ();
        }

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout: ribbonControl1 sits on top, and a layout control below it stacks the
        /// master grid, a second ribbon with the detail commands, and the detail grid. Every event
        /// handler in this class is attached here, so renaming a handler means updating the
        /// matching line.
        /// </summary>
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (ScrapLedgerView));
            this.gridControl = new DevExpress.XtraGrid.GridControl ();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView ();
            this.Code = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.WoodType = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.ApplicationComponentType = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.ApplicationSeries = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.Length = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.Width = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.Thk = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl ();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem ();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem ();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem ();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem ();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem ();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem ();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem ();
            this.barImportData = new DevExpress.XtraBars.BarButtonItem ();
            this.barSettingLanguge = new DevExpress.XtraBars.BarButtonItem ();
            this.barExport = new DevExpress.XtraBars.BarButtonItem ();
            this.barImport = new DevExpress.XtraBars.BarButtonItem ();
            this.barExportData = new DevExpress.XtraBars.BarButtonItem ();
            this.barExportReport = new DevExpress.XtraBars.BarButtonItem ();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage ();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup ();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup ();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl ();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView ();
            this.OrderId = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.InventoryDate = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.InStockCnt = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.OutboundCnt = new DevExpress.XtraGrid.Columns.GridColumn ();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl ();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl ();
            this.btnAddDetail = new DevExpress.XtraBars.BarButtonItem ();
            this.btnEditDetail = new DevExpress.XtraBars.BarButtonItem ();
            this.btnDeleteDetail = new DevExpress.XtraBars.BarButtonItem ();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage ();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup ();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup ();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem ();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem ();
            // Wait form used by the two data import and export handlers. It is created with this
            // control as its parent, and its ClosingDelay is set to 500 ms further down.
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager (this, typeof (WaitForm8), true, true, typeof (System.Windows.Forms.UserControl));
            this.btnReloadDetail = new DevExpress.XtraBars.BarButtonItem ();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup ();
            ((System.ComponentModel.ISupportInitialize) (this.gridControl)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.gridView)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.ribbonControl1)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.gridControl1)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.gridView1)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl1)).BeginInit ();
            this.layoutControl1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize) (this.ribbonControl2)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.Root)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem2)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem3)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem1)).BeginInit ();
            this.SuspendLayout ();
            // 
            // gridControl
            // 
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            // The FirstPage, PrevPage, NextPage and LastPage strings in these buttons are the tag
            // values that gridControl_EmbeddedNavigator_ButtonClick casts to string and hands to
            // _page.Actions.
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange (new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton (-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton (-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton (-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton (-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            // Only the master grid's navigator is attached to the paging handler.
            this.gridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler (this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl.Location = new System.Drawing.Point (2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size (1123, 307);
            this.gridControl.TabIndex = 21;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange (new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange (new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Code,
            this.WoodType,
            this.ApplicationComponentType,
            this.ApplicationSeries,
            this.Length,
            this.Width,
            this.Thk});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            // The master grid is read-only. Ledger values change only through the dialog opened by
            // the edit button.
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler (this.gridView_FocusedRowChanged);
            // 
            // Code
            // 
            this.Code.Caption = "Code";
            // Field names are property paths into ScrapLedgerWithLanageViewModel. Paths starting
            // with ScrapLedger read ledger values, and paths starting with SettingMultilingual
            // read the names for the query culture.
            this.Code.FieldName = "ScrapLedger.Code";
            this.Code.Name = "Code";
            this.Code.Visible = true;
            this.Code.VisibleIndex = 0;
            // 
            // WoodType
            // 
            this.WoodType.Caption = "WoodType";
            // The WoodType column shows SettingMultilingual.Name, the name stored for the current
            // culture, rather than ScrapLedger.WoodType. This is why btnEdit copies Name back into
            // the view model before opening the dialog.
            this.WoodType.FieldName = "SettingMultilingual.Name";
            this.WoodType.Name = "WoodType";
            this.WoodType.Visible = true;
            this.WoodType.VisibleIndex = 1;
            this.WoodType.Width = 100;
            // 
            // ApplicationComponentType
            // 
            this.ApplicationComponentType.Caption = "ApplicationComponentType";
            // Likewise, ApplicationComponentType displays SettingMultilingual.Name2, the value
            // btnEdit copies into the view model and btnAdd and btnEdit store as Name2.
            this.ApplicationComponentType.FieldName = "SettingMultilingual.Name2";
            this.ApplicationComponentType.Name = "ApplicationComponentType";
            this.ApplicationComponentType.Visible = true;
            this.ApplicationComponentType.VisibleIndex = 2;
            this.ApplicationComponentType.Width = 160;
            // 
            // ApplicationSeries
            // 
            this.ApplicationSeries.Caption = "ApplicationSeries";
            this.ApplicationSeries.FieldName = "ScrapLedger.ApplicationSeries";
            this.ApplicationSeries.Name = "ApplicationSeries";
            this.ApplicationSeries.Visible = true;
            this.ApplicationSeries.VisibleIndex = 3;
            this.ApplicationSeries.Width = 100;
            // 
            // Length
            // 
            this.Length.Caption = "Length";
            this.Length.FieldName = "ScrapLedger.Length";
            this.Length.Name = "Length";
            this.Length.Visible = true;
            this.Length.VisibleIndex = 4;
            this.Length.Width = 140;
            // 
            // Width
            // 
            this.Width.Caption = "Width";
            this.Width.FieldName = "ScrapLedger.Width";
            this.Width.Name = "Width";
            this.Width.Visible = true;
            this.Width.VisibleIndex = 5;
            this.Width.Width = 120;
            // 
            // Thk
            // 
            this.Thk.Caption = "Thk";
            this.Thk.FieldName = "ScrapLedger.Thk";
            this.Thk.Name = "Thk";
            this.Thk.Visible = true;
            this.Thk.VisibleIndex = 6;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange (new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnReload,
            this.btnLayout,
            this.btnLayoutRestore,
            this.barSubItemLayout,
            this.barImportData,
            this.barSettingLanguge,
            this.barExport,
            this.barImport,
            this.barExportData,
            this.barExportReport});
            this.ribbonControl1.Location = new System.Drawing.Point (0, 0);
            this.ribbonControl1.MaxItemId = 21;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange (new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size (1127, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.btnAdd_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.btnDelete_ItemClick);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.btnReload_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 5;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 6;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 7;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange (new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo (this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo (this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // barImportData
            // 
            this.barImportData.Caption = "ImportData";
            this.barImportData.Id = 15;
            this.barImportData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("barImportData.ImageOptions.SvgImage")));
            this.barImportData.Name = "barImportData";
            this.barImportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.barImportData_ItemClick);
            // 
            // barSettingLanguge
            // 
            this.barSettingLanguge.Caption = "SettingLanguge";
            this.barSettingLanguge.Id = 16;
            this.barSettingLanguge.Name = "barSettingLanguge";
            this.barSettingLanguge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.barSettingLanguge_ItemClick);
            // 
            // barExport
            // 
            this.barExport.Caption = "Export";
            this.barExport.Id = 17;
            this.barExport.Name = "barExport";
            this.barExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.barExport_ItemClick);
            // 
            // barImport
            // 
            this.barImport.Caption = "Import";
            this.barImport.Id = 18;
            this.barImport.Name = "barImport";
            this.barImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.barImport_ItemClick);
            // 
            // barExportData
            // 
            this.barExportData.Caption = "ExportData";
            this.barExportData.Id = 19;
            this.barExportData.Name = "barExportData";
            // barExportData's click runs barExportDate_ItemClick.
            this.barExportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.barExportDate_ItemClick);
            // 
            // barExportReport
            // 
            this.barExportReport.Caption = "ExportReport";
            this.barExportReport.Id = 20;
            this.barExportReport.Name = "barExportReport";
            this.barExportReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.barExportReport_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange (new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add (this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add (this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add (this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add (this.barSettingLanguge);
            this.ribbonPageGroup1.ItemLinks.Add (this.barImport);
            this.ribbonPageGroup1.ItemLinks.Add (this.barExport);
            this.ribbonPageGroup1.ItemLinks.Add (this.barImportData);
            this.ribbonPageGroup1.ItemLinks.Add (this.barExportData);
            this.ribbonPageGroup1.ItemLinks.Add (this.barExportReport);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add (this.btnReload);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.EmbeddedNavigator.CustomButtons.AddRange (new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton (-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton (-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton (-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton (-1, 5, true, true, "", "LastPage")});
            this.gridControl1.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl1.Location = new System.Drawing.Point (2, 342);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size (1123, 408);
            this.gridControl1.TabIndex = 23;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange (new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange (new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OrderId,
            this.InventoryDate,
            this.InStockCnt,
            this.OutboundCnt});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // The detail grid is read-only too. Detail records change only through the detail
            // dialog.
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // OrderId
            // 
            this.OrderId.Caption = "OrderId";
            // Detail field names are top-level properties of ScrapLedgerDetailViewModel, the type
            // ReloadDetailAsync binds.
            this.OrderId.FieldName = "OrderId";
            this.OrderId.Name = "OrderId";
            this.OrderId.Visible = true;
            this.OrderId.VisibleIndex = 0;
            this.OrderId.Width = 100;
            // 
            // InventoryDate
            // 
            this.InventoryDate.Caption = "InventoryDate";
            this.InventoryDate.FieldName = "InventoryDate";
            this.InventoryDate.Name = "InventoryDate";
            this.InventoryDate.Visible = true;
            this.InventoryDate.VisibleIndex = 1;
            this.InventoryDate.Width = 150;
            // 
            // InStockCnt
            // 
            this.InStockCnt.Caption = "InStockCnt";
            this.InStockCnt.FieldName = "InStockCnt";
            this.InStockCnt.Name = "InStockCnt";
            this.InStockCnt.Visible = true;
            this.InStockCnt.VisibleIndex = 2;
            this.InStockCnt.Width = 180;
            // 
            // OutboundCnt
            // 
            this.OutboundCnt.Caption = "OutboundCnt";
            this.OutboundCnt.FieldName = "OutboundCnt";
            this.OutboundCnt.Name = "OutboundCnt";
            this.OutboundCnt.Visible = true;
            this.OutboundCnt.VisibleIndex = 3;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add (this.gridControl);
            this.layoutControl1.Controls.Add (this.gridControl1);
            this.layoutControl1.Controls.Add (this.ribbonControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point (0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle (662, 414, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size (1127, 752);
            this.layoutControl1.TabIndex = 25;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.Dock = System.Windows.Forms.DockStyle.None;
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange (new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnAddDetail,
            this.btnEditDetail,
            this.btnDeleteDetail,
            this.btnReloadDetail});
            this.ribbonControl2.Location = new System.Drawing.Point (2, 313);
            this.ribbonControl2.MaxItemId = 8;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange (new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size (1123, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Caption = "AddDetail";
            this.btnAddDetail.Id = 1;
            this.btnAddDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("btnAddDetail.ImageOptions.SvgImage")));
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.btnAddDetail_ItemClick);
            // 
            // btnEditDetail
            // 
            this.btnEditDetail.Caption = "EditDetail";
            this.btnEditDetail.Id = 2;
            this.btnEditDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("btnEditDetail.ImageOptions.SvgImage")));
            this.btnEditDetail.Name = "btnEditDetail";
            this.btnEditDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.btnEditDetail_ItemClick);
            // 
            // btnDeleteDetail
            // 
            this.btnDeleteDetail.Caption = "DeleteDetail";
            this.btnDeleteDetail.Id = 3;
            this.btnDeleteDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject ("btnDeleteDetail.ImageOptions.SvgImage")));
            this.btnDeleteDetail.Name = "btnDeleteDetail";
            this.btnDeleteDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.btnDeleteDetail_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange (new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "CodeRuleDetail";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add (this.btnAddDetail);
            this.ribbonPageGroup3.ItemLinks.Add (this.btnEditDetail);
            this.ribbonPageGroup3.ItemLinks.Add (this.btnDeleteDetail);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding (0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size (1127, 752);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ribbonControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point (0, 311);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size (1127, 29);
            this.layoutControlItem2.TextSize = new System.Drawing.Size (0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl;
            this.layoutControlItem3.Location = new System.Drawing.Point (0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size (1127, 311);
            this.layoutControlItem3.TextSize = new System.Drawing.Size (0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point (0, 340);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size (1127, 412);
            this.layoutControlItem1.TextSize = new System.Drawing.Size (0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // btnReloadDetail
            // 
            this.btnReloadDetail.Caption = "ReloadDetail";
            this.btnReloadDetail.Id = 7;
            this.btnReloadDetail.Name = "btnReloadDetail";
            this.btnReloadDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.btnReloadDetail_ItemClick);
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add (this.btnReloadDetail);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ScrapLedgerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add (this.layoutControl1);
            this.Controls.Add (this.ribbonControl1);
            this.Name = "ScrapLedgerView";
            this.Size = new System.Drawing.Size (1127, 783);
            // Load starts InitBindAsync through StandardOrderAbnormalPartView_Load, which is the
            // only path to the first data load.
            this.Load += new System.EventHandler (this.StandardOrderAbnormalPartView_Load);
            ((System.ComponentModel.ISupportInitialize) (this.gridControl)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.gridView)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.ribbonControl1)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.gridControl1)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.gridView1)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl1)).EndInit ();
            this.layoutControl1.ResumeLayout (false);
            this.layoutControl1.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize) (this.ribbonControl2)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.Root)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem2)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem3)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem1)).EndInit ();
            this.ResumeLayout (false);
            this.PerformLayout ();
        }

        /// <summary>
        /// gridControl and gridView form the master ledger grid, and gridControl1 and gridView1
        /// form the detail grid. The handlers above depend on which view each one asks for the
        /// focused row.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn WoodType;
        private DevExpress.XtraGrid.Columns.GridColumn Width;
        private DevExpress.XtraGrid.Columns.GridColumn ApplicationComponentType;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnAddDetail;
        private DevExpress.XtraBars.BarButtonItem btnEditDetail;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDetail;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn ApplicationSeries;
        private DevExpress.XtraGrid.Columns.GridColumn Length;
        private DevExpress.XtraGrid.Columns.GridColumn InventoryDate;
        private DevExpress.XtraGrid.Columns.GridColumn OrderId;
        private DevExpress.XtraGrid.Columns.GridColumn InStockCnt;
        private DevExpress.XtraBars.BarButtonItem barImportData;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.GridColumn Thk;
        private DevExpress.XtraGrid.Columns.GridColumn OutboundCnt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem barSettingLanguge;
        private DevExpress.XtraBars.BarButtonItem barExport;
        private DevExpress.XtraBars.BarButtonItem barImport;
        private DevExpress.XtraBars.BarButtonItem barExportData;
        private DevExpress.XtraGrid.Columns.GridColumn Code;
        private DevExpress.XtraBars.BarButtonItem barExportReport;
        private DevExpress.XtraBars.BarButtonItem btnReloadDetail;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
    }
}
