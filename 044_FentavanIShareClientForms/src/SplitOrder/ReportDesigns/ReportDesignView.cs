/*
 * Hosts a master-detail screen: the top grid pages through report design groups, and the bottom
 * grid lists the report details of whichever group row is focused. Loading the control runs
 * InitBind, which checks the license, localizes captions, shows or hides buttons by policy, fills
 * the lookup lists and printers, loads the saved grid layout, and only then fetches the first page
 * and subscribes to the static Stimulsoft designer events. Design and DesignNew build an
 * StiReport, either from the detail's stored ReportXml or from a template file in the Mrts folder,
 * then bind it to live data and open the designer. When the designer saves,
 * StiDesigner_SavingReport writes the XML back to the focused detail row, and closing the designer
 * reloads the detail grid. The control unsubscribes from those static events when it is disposed.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns.ViewModels;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.ReportDesignDetails;
using Fentavan.SplitOrder.ReportDesigns;
using Fentavan.SplitOrder.Settings;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using static Fentavan.Utility.Extensions.ExceptionExtensions;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns
{
    public partial class ReportDesignView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization lookup used for every caption, message and enum display text on this
        /// screen.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IReportDesignAppService _reportDesignAppService;
        private readonly IReportDesignDetailAppService _reportDesignDetailAppService;
        private readonly IImportOrderAppService _importOrderAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly InitWCCBindManager _initWCCBindManager;
        /// <summary>
        /// Cached saved grid layout for the route key used on this screen; it is reapplied on every
        /// Reload and set to null by LayoutRestore.
        /// </summary>
        private Dictionary.PageConfigurations.PageConfigurationDto _pageConfigurationDto;
        private readonly Dictionary.PageConfigurations.IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Dialogs are injected once and reused for every add and edit; each use repoints their
        /// bindingSource1 at the row being edited.
        /// </summary>
        private ReportDesignDialog _reportDesignDialog;
        private ReportDesignDetailDialog _reportDesignDetailDialog;
        /// <summary>
        /// Paging state for the master grid; navigator clicks change it, and Reload sends it to the
        /// list query.
        /// </summary>
        private PagedModel _page = new PagedModel();

        public ReportDesignView(ReportDesignDialog reportDesignDialog,
            ReportDesignDetailDialog reportDesignDetailDialog,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IReportDesignAppService reportDesignAppService,
            IReportDesignDetailAppService reportDesignDetailAppService,
            IImportOrderAppService importOrderAppService,
            Dictionary.PageConfigurations.IPageConfigurationAppService pageConfigurationAppService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            DogLicenseManager dogLicenseManager, IAddDynamicButtonService addDynamicButtonService,
            InitWCCBindManager initWCCBindManager
            )
        {
            _initWCCBindManager = initWCCBindManager;
            _reportDesignDialog = reportDesignDialog;
            _reportDesignDetailDialog = reportDesignDetailDialog;
            _dogLicenseManager = dogLicenseManager;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            _reportDesignAppService = reportDesignAppService;
            _reportDesignDetailAppService = reportDesignDetailAppService;
            _importOrderAppService = importOrderAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _addDynamicButtonService = addDynamicButtonService;
            InitializeComponent();
            // The handler removes the static StiDesigner subscriptions made in InitReport, so a
            // disposed view no longer receives designer events.
            this.Disposed += ReportDesignView_Disposed;
        }

        /// <summary>
        /// Load entry point; it just awaits InitBind so that async initialization runs from the
        /// Load event handler.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            await InitBind();
        }

        /// <summary>
        /// Order matters: the license check runs first, the page configuration must be loaded
        /// before Reload so its layout can be applied, and the designer events are hooked only
        /// after the first data load.
        /// </summary>
        private async Task InitBind()
        {
            await _dogLicenseManager.CheckLicenseAsync();
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnAddDetail.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEditDetail.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDeleteDetail.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);

            btnImport.InitImageAndLanguage("iShare::Permission:Import", L);
            btnExport.InitImageAndLanguage("iShare::Permission:Export", L);

            btnDesign.InitImageAndLanguage("iShare::Permission:Design", L);
            btnDesignNew.InitImageAndLanguage("iShare::Permission:ReDesign", L);

            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            // Captions come from the localization key built from the prefix plus each column's
            // FieldName, so a new column only needs a matching resource entry.
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView.Columns.ToList())
            {
                item.Caption = L["SplitOrder::ReportDesign:" + item.FieldName];
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView2.Columns.ToList())
            {
                item.Caption = L["SplitOrder::ReportDesignDetail:" + item.FieldName];
            }
            // Adds the configurable custom buttons to both ribbon pages, for the master grid and
            // the detail grid.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            // Each button is shown only when the license manager grants its policy; hidden buttons
            // stay hidden because nothing else in the control changes their visibility.
            btnAdd.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ReportDesigns.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEdit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ReportDesigns.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ReportDesigns.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnAddDetail.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ReportDesigns.CreateDetail") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEditDetail.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ReportDesigns.EditDetail") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDeleteDetail.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ReportDesigns.DeleteDetail") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnImport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ReportDesigns.Import") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnExport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ReportDesigns.Export") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDesign.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ReportDesigns.Design") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDesignNew.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ReportDesigns.DesignNew") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this._pageConfigurationDto = await this._pageConfigurationAppService.GetPageConfigAsync("SplitOrder.ReportDesigns");
            // Fills the enum-backed lookups; the ReportDataType editor gets display text from keys
            // with the given prefix, and the ExportFileType list is set up for both the grid
            // editor and the detail dialog.
            LookupEditControlHelper<ReportDataType>.InitLookupEditDatasource(repositoryItemLookUpEditReportDataType, L, "SplitOrder::Enum:ReportDataType:");
            LookupEditControlHelper<ExportFileType>.InitLookupEditDatasource(repositoryItemLookUpEditExportFileType, L);
            LookupEditControlHelper<ExportFileType>.InitLookupEditDatasource(_reportDesignDetailDialog.ExportFileTypeImageComboBoxEdit, L);
            InitPrinter();
            await Reload();
            this.InitReport();
            _dogLicenseManager.DisplayLicenseMessage(false);
        }

        private void InitReport()
        {
            // Points Stimulsoft at the application folder and loads the localization XML if it
            // exists; without the file the designer keeps its built-in language.
            StiOptions.Configuration.ApplicationDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string localizationPath = AppDomain.CurrentDomain.BaseDirectory + @"\Localization\zh-CHS.xml";
            if (Fentavan.Utility.IO.FileHelper.IsExistFile(localizationPath))
            {
                StiOptions.Localization.Load(localizationPath);
            }
            // StiDesigner events are static, so they are shared by all designer windows. The
            // handlers match saves to rows by report name.
            StiDesigner.SavingReport += StiDesigner_SavingReport;
            StiDesigner.ClosedDesigner += StiDesigner_ClosedDesigner;
        }

        private void ReportDesignView_Disposed(object sender, EventArgs e)
        {
            StiDesigner.SavingReport -= StiDesigner_SavingReport;
            StiDesigner.ClosedDesigner -= StiDesigner_ClosedDesigner;
        }

        /// <summary>
        /// Refreshes the detail grid after the designer closes, so that ReportXml saved during the
        /// session shows in the grid.
        /// </summary>
        private async void StiDesigner_ClosedDesigner(object sender, EventArgs e)
        {
            await this.ReloadDetail();
        }

        private async void StiDesigner_SavingReport(object sender, StiSavingObjectEventArgs e)
        {
            // Saves that come from SaveTemplate are left to Stimulsoft. Only other save sources
            // are written back to the database.
            if(e.EventSource==StiSaveEventSource.SaveTemplate)
            {
                return;
            }
            // Reads the report being saved from the designer control that raised the event;
            // SaveToString gives the text stored in ReportXml.
            StiReport stiReport =(sender as StiDesignerControl).Report;
            string reportXml = stiReport.SaveToString();
            var item = gridView2.GetFocusedRow() as ReportDesignDetailViewModel;
            if (item != null && !string.IsNullOrEmpty(reportXml))
            {
                // DesignReport sets ReportName to the detail Id, so the save is applied only if
                // the row still focused in the detail grid is the one that opened the designer;
                // otherwise nothing is written and no toast is shown.
                if (item.Id.ToString() == stiReport.ReportName)
                {
                    item.ReportXml = reportXml;
                    // Sends the whole focused view model as an update DTO, so all of its current
                    // field values are written, not just the XML.
                    await _reportDesignDetailAppService.UpdateAsync(
                        item.Id, _objectMapper.Map<ReportDesignDetailViewModel, ReportDesignDetailUpdateDto>(item));
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
            }
        }

        /// <summary>
        /// Builds one list of installed printer names and uses the same list instance as the data
        /// source of both the grid's Printer lookup and the detail dialog's printer editor.
        /// </summary>
        private void InitPrinter()
        {
            var printers = new List<string>();
            foreach (string sPrint in PrinterSettings.InstalledPrinters)
            {
                printers.Add(sPrint);
            }
            // An empty NullText and AllowNullInput set to False keep the lookup blank when nothing
            // is chosen and stop the user from clearing it back to null.
            repositoryItemLookUpEditPrinter.NullText = "";
            repositoryItemLookUpEditPrinter.ShowHeader = false;
            repositoryItemLookUpEditPrinter.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            repositoryItemLookUpEditPrinter.DataSource = printers;
            _reportDesignDetailDialog.PrinterTextEdit.Properties.NullText = "";
            _reportDesignDetailDialog.PrinterTextEdit.Properties.ShowHeader = false;
            _reportDesignDetailDialog.PrinterTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            _reportDesignDetailDialog.PrinterTextEdit.Properties.DataSource = printers;
        }

        /// <summary>
        /// Fetches one page of report designs using the current _page state, replaces the grid's
        /// data source, and updates the navigator text with the record position and total.
        /// </summary>
        private async Task Reload()
        {
            var output = await _reportDesignAppService.GetListAsync(new GetReportDesignsInput().Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<ReportDesignDto>, BindingList<ReportDesignViewModel>>(output.Items);
            // The navigator text is built from the localized "Record {0} of {1}" pattern filled by
            // _page with the total count, then passed through the localizer again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], output.TotalCount)];
            // Reapplies the saved layout after every data load, so column order and widths follow
            // the stored configuration; after LayoutRestore the cached value is null.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// Loads the detail rows of the focused master row; with no master row focused, the detail
        /// grid is cleared instead of querying.
        /// </summary>
        private async Task ReloadDetail()
        {
            var item = gridView.GetFocusedRow() as ReportDesignViewModel;
            if (item == null)
            {
                gridControl2.DataSource = null;
                return;
            }

            // Asks for at most 1000 details for the master Id in a single request, with no paging
            // for the detail grid.
            var output = await _reportDesignDetailAppService.GetListAsync(new GetReportDesignDetailsInput() { MaxResultCount = 1000, ReportDesignId = item.Id });
            gridControl2.DataSource = _objectMapper.Map<IReadOnlyList<ReportDesignDetailDto>, BindingList<ReportDesignDetailViewModel>>(output.Items);
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts on the focused master row; if no row is focused or the user does not confirm,
            // nothing is deleted.
            var item = gridView.GetFocusedRow() as ReportDesignViewModel;
            if (item == null)
            {
                return;
            }

            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _reportDesignAppService.DeleteAsync(item.Id);
            // Reloads the current page after the delete so the grid reflects the server state.
            await this.Reload();
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = gridView.GetFocusedRow() as ReportDesignViewModel;
            if (item == null)
            {
                return;
            }

            // The dialog edits the grid's own row object; only an OK result sends the update, and
            // the Reload afterwards rebinds the grid from the server either way.
            _reportDesignDialog.bindingSource1.DataSource = item;
            if (_reportDesignDialog.ShowDialog() == DialogResult.OK)
            {
                var dto = _objectMapper.Map<ReportDesignViewModel, ReportDesignUpdateDto>(item);
                await _reportDesignAppService.UpdateAsync(item.Id, dto);
            }
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh view model is bound to the dialog; on OK it is mapped to a create DTO.
            // Cancel sends nothing, but the grid is still reloaded.
            var item = new ReportDesignViewModel();
            _reportDesignDialog.bindingSource1.DataSource = item;
            if (_reportDesignDialog.ShowDialog() == DialogResult.OK)
            {
                var dto = _objectMapper.Map<ReportDesignViewModel, ReportDesignCreateDto>(item);
                await _reportDesignAppService.CreateAsync(dto);
            }
            await Reload();
        }

        /// <summary>
        /// Each change of the focused master row reloads the detail grid for that row.
        /// </summary>
        private async void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await ReloadDetail();
        }

        private async void btnAddDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A detail can only be added under a focused master row; if none is focused the click
            // does nothing.
            var item = gridView.GetFocusedRow() as ReportDesignViewModel;
            if (item == null)
            {
                return;
            }

            var model = new ReportDesignDetailViewModel();
            _reportDesignDetailDialog.bindingSource1.DataSource = model;
            if (_reportDesignDetailDialog.ShowDialog() == DialogResult.OK)
            {
                // Sets the parent link after OK, so the new detail is created under the master row
                // focused at that moment.
                model.ReportDesignId = item.Id;
                var dto = _objectMapper.Map<ReportDesignDetailViewModel, ReportDesignDetailCreateDto>(model);
                await _reportDesignDetailAppService.CreateAsync(dto);
            }
            await ReloadDetail();
        }

        private async void btnEditDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs both a focused master row and a focused detail row; the detail's
            // ReportDesignId is set again to the master's Id before the update.
            var item = gridView.GetFocusedRow() as ReportDesignViewModel;
            if (item == null)
            {
                return;
            }
            var model = gridView2.GetFocusedRow() as ReportDesignDetailViewModel;
            if (model == null)
            {
                return;
            }
            _reportDesignDetailDialog.bindingSource1.DataSource = model;
            if (_reportDesignDetailDialog.ShowDialog() == DialogResult.OK)
            {
                model.ReportDesignId = item.Id;
                var dto = _objectMapper.Map<ReportDesignDetailViewModel, ReportDesignDetailUpdateDto>(model);
                await _reportDesignDetailAppService.UpdateAsync(model.Id, dto);
            }
            await ReloadDetail();
        }

        private async void btnDeleteDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes only the focused detail row, after a Yes confirmation, then refreshes the
            // detail grid.
            var item = gridView2.GetFocusedRow() as ReportDesignDetailViewModel;
            if (item == null)
            {
                return;
            }

            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _reportDesignDetailAppService.DeleteAsync(item.Id);
            await this.ReloadDetail();
        }

        private async void gridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            var row = e.Row as ReportDesignViewModel;
            if (row == null) return;
            if (row.Id == Guid.Empty)
            {
                await _reportDesignAppService.CreateAsync(_objectMapper.Map<ReportDesignViewModel, ReportDesignCreateDto>(row));
            }
            else
            {
                await _reportDesignAppService.UpdateAsync(row.Id, _objectMapper.Map<ReportDesignViewModel, ReportDesignUpdateDto>(row));
            }
            await this.Reload();
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The navigator button tags (FirstPage, PrevPage, NextPage, LastPage) are passed to
            // _page, which moves the page before the list is fetched again.
            _page.Actions((string)e.Button.Tag);
            await this.Reload();
        }

        private async void gridView2_RowUpdated(object sender, RowObjectEventArgs e)
        {
            var master = gridView.GetFocusedRow() as ReportDesignViewModel;
            if (master == null) return;
            var row = e.Row as ReportDesignDetailViewModel;
            if (row == null) return;
            row.ReportDesignId = master.Id;
            if (row.Id == Guid.Empty)
            {
                await _reportDesignDetailAppService.CreateAsync(_objectMapper.Map<ReportDesignDetailViewModel, ReportDesignDetailCreateDto>(row));
            }
            else
            {
                await _reportDesignDetailAppService.UpdateAsync(row.Id, _objectMapper.Map<ReportDesignDetailViewModel, ReportDesignDetailUpdateDto>(row));
            }
            await ReloadDetail();
        }

        private async void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Import fills the focused detail row; with no detail row focused the click does
            // nothing.
            var item = gridView2.GetFocusedRow() as ReportDesignDetailViewModel;
            if (item == null)
            {
                return;
            }
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = L["SplitOrder::FileFilter"];
            openFileDialog.ReadOnlyChecked = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var file = openFileDialog.FileName;
                // Loading the chosen file into an StiReport and saving it to a string stores the
                // report in the same string form as the designer save path. It is written to the
                // server, then the detail grid is reloaded.
                var report = new StiReport();
                report.Load(file);
                item.ReportXml = report.SaveToString();
                await _reportDesignDetailAppService.UpdateAsync(item.Id, _objectMapper.Map<ReportDesignDetailViewModel, ReportDesignDetailUpdateDto>(item));
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                await this.ReloadDetail();
            }
        }

        private void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = gridView2.GetFocusedRow() as ReportDesignDetailViewModel;
            if (item == null)
            {
                return;
            }
            // Export needs stored ReportXml; if it is empty, a message is shown and the folder
            // dialog never opens.
            var folderBrowserDialog=new FolderBrowserDialog();
            try
            {
                if (string.IsNullOrEmpty(item.ReportXml))
                {
                    XtraMessageBox.Show(L["SplitOrder::ReportIsNotExist"]);
                    return;
                }

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    var folderPath = folderBrowserDialog.SelectedPath;
                    var report = new StiReport();
                    if (!item.ReportXml.IsNullOrWhiteSpace())
                    {
                        // ReportXml may hold XML or JSON; IsXmlFormat picks the matching
                        // Stimulsoft loader, the same check used in btnDesign.
                        if (item.ReportXml.IsXmlFormat())
                        {
                            report.LoadFromString(item.ReportXml);
                        }
                        else
                        {
                            report.LoadFromJson(item.ReportXml);
                        }
                    }
                    // The file is named after the detail's ReportName with the .mrt extension in
                    // the chosen folder; an existing file with that name is overwritten or the
                    // save fails, and any exception is shown through FormatMessage.
                    report.Save(System.IO.Path.Combine(folderPath, item.ReportName + ".mrt"));
                    XtraMessageBox.Show(L["SplitOrder::ExportSucessfully"]);
                }
            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.FormatMessage());
                return;
            }
        }

        private async void btnDesign_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The overlay covers the control while the report is prepared; the finally block
            // closes it even on the early return or on an error.
            var handle=DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var item = gridView2.GetFocusedRow() as ReportDesignDetailViewModel;
                if (item == null)
                {
                    return;
                }
                var report = new StiReport();
                // Stored ReportXml is opened as is. An empty value falls back to the template for
                // the row's data type, the same path DesignNew always takes.
                if (!item.ReportXml.IsNullOrEmpty())
                {
                    if (item.ReportXml.IsXmlFormat())
                    {
                        report.LoadFromString(item.ReportXml);
                    }
                    else
                    {
                        report.LoadFromJson(item.ReportXml);
                    }
                }
                else
                {
                    SelectReportFileByDataType(report, item);
                }
                await DesignReport(item, report);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Binds live data to the report and opens the designer; if GetIXVersionAsync returns null
        /// it returns silently and no designer opens.
        /// </summary>
        private async Task DesignReport(ReportDesignDetailViewModel model,StiReport report)
        {
            var splitOrderSetting = await _initWCCBindManager.GetIXVersionAsync();
            if (splitOrderSetting == null)
            {
                return;
            }

            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The service returns the SQL text for this data type and version, and it runs on
                // the database connection taken from the same setting object.
                var sql = await _importOrderAppService.GetReportDataAsync(model.ReportDataType, splitOrderSetting.GetVersion);
                DataTable dataTable;
                // For Cut, the SQL has format placeholders filled with N'' and two empty strings,
                // returns several result sets, and only the third table (index 2) feeds the
                // report; other types use a single result table.
                if (model.ReportDataType == Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.Cut)//开料清单 
                {
                    var replaceSql = sql.FormatWith("N''", "", "");
                    var dataSet = await FreeSqlHelper.GetFreeSql(splitOrderSetting.GetDatabaseConnection).Ado.ExecuteDataSetAsync(replaceSql);
                    dataTable = dataSet.Tables[2];
                }
                else
                {
                    dataTable = await FreeSqlHelper.GetFreeSql(splitOrderSetting.GetDatabaseConnection).Ado.ExecuteDataTableAsync(sql);
                }
                // The table is registered under the name ReportData, and Synchronize rebuilds the
                // report dictionary from it, so templates must refer to that source name.
                dataTable.TableName = "tmp";
                var dataSource = new StiDataCollection();
                dataSource.RegData("ReportData", "ReportData", dataTable);
                // The detail Id stored as the report name is what StiDesigner_SavingReport later
                // compares with the focused row to decide where the save belongs.
                report.ReportName = model.Id.ToString();
                report.Dictionary.DataStore = dataSource;
                report.Dictionary.Synchronize();
                report.Design();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Ignores any stored ReportXml and always starts from the data type's template; a save
        /// from the designer then replaces the stored report.
        /// </summary>
        private async void btnDesignNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = gridView2.GetFocusedRow() as ReportDesignDetailViewModel;
            if (item == null)
            {
                return;
            }
            var report = new StiReport();
            SelectReportFileByDataType(report, item);
            await DesignReport(item, report);
        }

        /// <summary>
        /// Loads a fixed template file chosen by ReportDataType from the Mrts folder under the
        /// application directory, with one named file for any data type not listed. If the folder
        /// is missing, the report is left empty.
        /// </summary>
        private void SelectReportFileByDataType(StiReport stiReport,ReportDesignDetailViewModel model)
        {
            var mrtFlodPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mrts");
            if(Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(mrtFlodPath))
            {
                switch (model.ReportDataType)
                {
                    case Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.ProductPart:
                        stiReport.Load(System.IO.Path.Combine(mrtFlodPath, "产品板件清单.mrt"));
                        break;
                    case Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.ProductMetal:
                        stiReport.Load(System.IO.Path.Combine(mrtFlodPath, "产品五金清单.mrt"));
                        break;
                    case Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.Part:
                        stiReport.Load(System.IO.Path.Combine(mrtFlodPath, "板件清单.mrt"));
                        break;
                    case Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.Metal:
                        stiReport.Load(System.IO.Path.Combine(mrtFlodPath, "五金清单.mrt"));
                        break;
                    case Fentavan.SplitOrder.ReportDesignDetails.ReportDataType.Cut:
                        stiReport.Load(System.IO.Path.Combine(mrtFlodPath, "开料清单.mrt"));
                        break;
                    default:
                        stiReport.Load(System.IO.Path.Combine(mrtFlodPath, "材料统计.mrt"));
                        break;
                }
            }
        }

        /// <summary>
        /// Saves the grid's current layout string under the route key and keeps the returned
        /// configuration, so the next Reload reapplies it.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            this._pageConfigurationDto = await this._pageConfigurationAppService.SavePageConfigAsync(new Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "SplitOrder.ReportDesigns",
                Config = this.gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// 恢复页面布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the saved layout and clears the cached one, so the grid keeps its current
            // layout.
            await this._pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.ReportDesigns");
            // With the cache set to null, no stored layout is applied on later reloads until a
            // layout is saved again.
            this._pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// 控件加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ReportDesignView_Load(object sender, EventArgs e)
        {
            // The async void handler lets the control finish loading while initialization
            // continues; the buttons and grids fill in once the awaited calls complete.
            await InitDataBindLoadAsync();
        }
    }
}
