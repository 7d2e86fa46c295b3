/*
 * Shows stored Stimulsoft report records in a paged grid and lets the user create, edit and delete
 * them through a dialog. It can also open a record in the Stimulsoft designer or viewer, import
 * and export template files, and save or restore the grid layout. Loading the control runs
 * InitDataBindLoadAsync, which reads the saved layout before the first Reload so that Reload can
 * apply it. `page` holds the paging state shared by the navigator and Reload, and
 * `_pageConfigurationDto` caches the layout that Reload reapplies. Designer saves arrive through
 * static StiDesigner events and are matched to the focused grid row, so that row decides which
 * record is written.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Report.Reports;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

using System.IO;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Newtonsoft.Json;
using Stimulsoft.Report;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Forms.Report.Report.Model;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using ReportType = Fentavan.iShare.Client.Forms.Report.Report.ViewModel.ReportType;

namespace Fentavan.iShare.Client.Forms.Report.Report
{
    public partial class ReportView : 
        XtraUserControl, ITransientDependency
    {
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IStimulsoftReportAppService _reportAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup, indexed by resource key, that supplies every caption and message
        /// text in this control.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly ReportSqlManagerView _sqlManager;
        /// <summary>
        /// Current page position; the navigator buttons change it through Actions, and Reload sends
        /// it with every query.
        /// </summary>
        private readonly PagedModel page = new PagedModel();
        /// <summary>
        /// Cached layout for the "Reports.Report" route; Reload passes its Config, or null when it
        /// is null, to the grid.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly ReportDialog _dialog;

        /// <summary>
        /// All collaborators arrive by constructor injection; the view is registered as transient,
        /// and the report dialog and SQL manager are kept for its whole lifetime.
        /// </summary>
        public ReportView(
            IStimulsoftReportAppService reportAppService,
            ILocalizationConfiguration l,
            ReportSqlManagerView sqlManager,
            IObjectMapper objectMapper,
            IPageConfigurationAppService pageConfigurationAppService,
            ReportDialog cUObjectDialog,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IJsonSerializer jsonSerializer, IAddDynamicButtonService addDynamicButtonService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _jsonSerializer = jsonSerializer;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _reportAppService = reportAppService;
            _objectMapper = objectMapper;
            _sqlManager = sqlManager;
            L = l;
            _pageConfigurationAppService = pageConfigurationAppService;
            _dialog = cUObjectDialog;
            this.InitializeComponent();
            // InitReport subscribes to static StiDesigner events, which would keep calling into
            // this instance after disposal; the Disposed handler removes those subscriptions.
            this.Disposed += ReportView_Disposed;
        }

        /// <summary>
        /// Sets the caption and image of each ribbon item from localization keys; the plain
        /// placeholder buttons built in the designer code are not touched.
        /// </summary>
        private void Language()
        {
            btnAdd.InitImageAndLanguage("Report::Permission:ReportCreate", L);
            btnEdit.InitImageAndLanguage("Report::Permission:ReportEdit", L);
            btnDelete.InitImageAndLanguage("Report::Permission:ReportDelete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnDesigner.InitImageAndLanguage("Report::Permission:ReportInfo", L);
            btnDesignNew.InitImageAndLanguage("Report::Permission:ReportDesignNew", L);
            btnSqlManager.InitImageAndLanguage("Report::Permission:ReportSqlInfo", L);
            btnReportView.InitImageAndLanguage("Report::Permission:ReportShowViewer", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnExportmrt.InitImageAndLanguage("Report::Permission:ReportExport", L);
            btnImportmrt.InitImageAndLanguage("Report::Permission:ReportImport", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
        }

        /// <summary>
        /// The page configuration is fetched before Reload so that the first Reload can already
        /// apply the saved layout. Captions, dynamic buttons and permission-based enabling come
        /// after the grid is filled.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            this._pageConfigurationDto = await this._pageConfigurationAppService.GetPageConfigAsync("Reports.Report");

            await Reload();
            Language();
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            // Each button is enabled only when the current user is granted the matching policy;
            // the other ribbon items stay enabled.
            btnAdd.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Create");
            btnEdit.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Edit");
            btnDelete.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Delete");
            btnDesigner.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Stimulsoft.Report");
            btnDesignNew.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Stimulsoft.Report.New");
            btnSqlManager.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ReportsSqls");
            btnReportView.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Stimulsoft.Viewer");
            btnExportmrt.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Export");
            btnImportmrt.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Import");
            // Offers every ReportType enum value in the grid's combo editor.
            repositoryItemComboBoxReportType.Items.AddRange(typeof(ReportType).GetEnumValues());

            // Hooks the static designer save and close events, which the designer and viewer
            // buttons rely on.
            InitReport();
            // Fills the dialog's two image combo boxes from the enums, with captions under the
            // given "Report::Enum:" key prefixes.
            LookupEditControlHelper<ReportSettingType>.InitLookupEditDatasource(_dialog.ReportSettingTypeImageComboBoxEdit, L, "Report::Enum:ReportSettingType:");
            LookupEditControlHelper<ReportType>.InitLookupEditDatasource(_dialog.ReportTypeImageComboBoxEdit, L, "Report::Enum:ReportType:");
        }

        /// <summary>
        /// Fetches one page of reports and maps it into a BindingList of ReportModel. Assigning the
        /// DataSource raises DataSourceChanged, which re-captions the columns. Every other action
        /// calls this method after it changes data.
        /// </summary>
        private async Task Reload()
        {
            var resUpdated = await _reportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput().Paged(page));

            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StimulsoftReportDto>, BindingList<ReportModel>>(resUpdated.Items);
            // The navigator text comes from `page` formatting the localized "Record {0} of {1}"
            // pattern with the total count, and the result is then passed through L.
            gridControl.EmbeddedNavigator.TextStringFormat = L[page.ToString(L["iShare::Record {0} of {1}"], resUpdated.TotalCount)];
            //加载当前的表格布局
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// Binds a fresh model to the dialog. Only on OK is it mapped and created on the server and
        /// the grid reloaded; a cancel sends nothing.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new ReportModel();
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                var input = _objectMapper.Map<ReportModel, CreateOrEditStimulsoftReportInput>(model);
                await _reportAppService.CreateStimulsoftReportAsync(input);
                await Reload();
            }
        }

        /// <summary>
        /// Does nothing when no row is focused. Unlike add, the reload runs on cancel as well,
        /// because the dialog may already have changed the bound row.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = this.gridView.GetFocusedRow() as ReportModel;
            if (model == null)
            {
                return;
            }

            // The focused row object itself is bound, so edits land on it. The reload after saving
            // or cancelling replaces it with server data.
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                var input = _objectMapper.Map<ReportModel, CreateOrEditStimulsoftReportInput>(model);
                await _reportAppService.UpdateStimulsoftReportAsync(input);
            }
            await Reload();
        }

        /// <summary>
        /// The custom navigator buttons carry the tags "FirstPage", "PrevPage", "NextPage" and
        /// "LastPage"; `page` moves by that tag and Reload then fetches the new page.
        /// </summary>
        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            page.Actions((string)e.Button.Tag);
            await Reload();
        }

        /// <summary>
        /// Deletes only when a row is focused and the user answers Yes. Any other answer, or no
        /// selection, returns without calling the server.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = this.gridView.GetFocusedRow() as ReportModel;
            if (model == null || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _reportAppService.DeleteStimulsoftReportAsync(model.Id);
            await Reload();
        }


        /// <summary>
        /// The SQL manager is initialised with the focused report before it is shown, so it opens
        /// already loaded for that record.
        /// </summary>
        private async void btnSqlManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = this.gridView.GetFocusedRow() as ReportModel;
            if (model == null)
            {
                return;
            }
            await _sqlManager.Init(model);
            _sqlManager.ShowDialog();
        }

        /// <summary>
        /// Saves a row after it is committed in the grid. An Id of Guid.Empty marks a record that
        /// has not been stored yet, so it is created; any other Id is updated.
        /// </summary>
        private async void gridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (!(e.Row is ReportModel model))
            {
                return;
            }

            var input = _objectMapper.Map<ReportModel, CreateOrEditStimulsoftReportInput>(model);
            if(model.Id == Guid.Empty)
            {
                await _reportAppService.CreateStimulsoftReportAsync(input);
            }
            else
            {
                await _reportAppService.UpdateStimulsoftReportAsync(input);
            }

            await Reload();
        }


        /// <summary>
        /// Opens the designer with the stored template already loaded. The overlay covers the
        /// control while data loads, and the finally block removes it even when loading throws;
        /// errors are shown in a message box.
        /// </summary>
        private async void btnDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = gridView.GetFocusedRow() as ReportModel;
            if(model==null)
            {
                return;
            }
            var splashHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var report = await LoadCustomizeDesignData(model.Id, true);
                report.Design();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(splashHandle);
            }
        }

        /// <summary>
        /// Both events are static on StiDesigner, so they fire for any designer window, not only
        /// one opened from this control.
        /// </summary>
        public void InitReport()
        {
            StiDesigner.ClosedDesigner += StiDesigner_ClosedDesigner;
            StiDesigner.SavingReport += StiDesigner_SavingReport;
        }

        private void ReportView_Disposed(object sender, EventArgs e)
        {
            StiDesigner.ClosedDesigner -= StiDesigner_ClosedDesigner;
            StiDesigner.SavingReport -= StiDesigner_SavingReport;
        }

        /// <summary>
        /// Reloads the grid after any designer closes so that saved template changes show up in the
        /// list.
        /// </summary>
        private async void StiDesigner_ClosedDesigner(object sender, EventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Writes the designed template back for the focused record. Clone saves are ignored. The
        /// save goes through only when the report's name equals the record Id, which
        /// LoadCustomizeDesignData sets. For example, if the designer is opened for row A and row B
        /// is focused later, B's Id does not match the name, so nothing is written. An empty
        /// serialized report is also skipped.
        /// </summary>
        private async void StiDesigner_SavingReport(object sender, StiSavingObjectEventArgs e)
        {
            var model = gridView.GetFocusedRow() as ReportModel;
            if (model == null)
            {
                return;
            }

            if (e.EventSource != StiSaveEventSource.Clone)
            {
                StiReport report = (sender as StiDesignerControl)?.Report;
                var reportJson = report.SaveToString();

                if (model.Id.ToString() == report.ReportName  &&  !string.IsNullOrEmpty(reportJson))
                {
                    await _reportAppService.SaveStimulsoftReportAsync(new SaveStimulsoftReportInput()
                    {
                        Id = model.Id,
                        Name = model.Name,
                        ReportType = (byte)model.ReportType,
                        ReportXml = reportJson,
                    });
                    // The success toast appears only after the server save has completed.
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);

                }
            }
        }

        /// <summary>
        /// Builds a live report for a record. ReportType 1 on the template gives a dashboard; any
        /// other value gives a plain report. The server runs the record's commands and returns
        /// JSON, and each returned item is registered as a data source under its own name. The
        /// stored template is then loaded as XML or as JSON when requested and not blank.
        /// </summary>
        private async Task<StiReport> LoadCustomizeDesignData(Guid id,bool isLoadTemplate)
        {
            var template =await _reportAppService.GetStimulsoftReportTemplateAsync(id);
            StiReport report = template.ReportType == 1
                ? StiReport.CreateNewDashboard()
                : StiReport.CreateNewReport();
            var connectionModel =JsonConvert.DeserializeObject<ConnectionDatabaseModel>(await _reportAppService.ExcutingCommandAsync(id));
            StiDataCollection dataStore = new StiDataCollection();
            foreach (var item in connectionModel.Items)
            {
                // Setting the table name to the item name lets the dictionary table and the
                // registered data share one name.
                item.Result.TableName = item.Name;
                dataStore.RegData(item.Name, item.Name, item.Result);
            }
            report.Dictionary.DataStore = dataStore;
            // Synchronize builds the report dictionary from the data store just assigned, so the
            // designer can see the registered tables.
            report.Dictionary.Synchronize();
            if (isLoadTemplate && !string.IsNullOrWhiteSpace(template.ReportXml))
            {
                if (template.ReportXml.IsXmlFormat())
                {
                    report.LoadFromString(template.ReportXml);
                }
                else
                {
                    report.LoadFromJson(template.ReportXml);
                }
            }
            // The name is set after any template load so that it always holds the record Id;
            // StiDesigner_SavingReport relies on this to find the target record.
            report.ReportName = id.ToString();
            return report;
        }

        /// <summary>
        /// Opens the viewer with the stored template and live data. It uses no overlay or exception
        /// handling, unlike the designer buttons.
        /// </summary>
        private async void btnReportView_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = gridView.GetFocusedRow() as ReportModel;
            if (model == null)
            {
                return;
            }
            var report =await LoadCustomizeDesignData(model.Id,true);
            report.Show();
            
        }

        /// <summary>
        /// Saves the grid's current layout under the "Reports.Report" route key and caches the
        /// returned configuration, so later reloads reapply it.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            this._pageConfigurationDto = await this._pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Reports.Report",
                Config = this.gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(this.L["iShare::SuccessfullySaved"], this.L["iShare::Notification"]);
        }




        /// <summary>
        /// Runs after every Reload, because the DataSource is reassigned each time. A column with
        /// field "Name" gets its caption from the key "Report::Report:Name".
        /// </summary>
        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in gridView.Columns.ToList())
            {
                column.Caption = this.L["Report::Report:" + column.FieldName];
            }
        }

        /// <summary>
        /// Only the ReportType and ReportSettingType columns are changed. Their raw value is shown
        /// as the text of the key "Report::Enum:" plus the field name, a colon and the value.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "ReportType" || e.Column.FieldName == "ReportSettingType")
            {
                e.DisplayText =L[$"Report::Enum:{e.Column.FieldName}:{e.Value}"];
            }
        }

        /// <summary>
        /// Exports the focused record as "&lt;Name&gt;.mrts" into a folder the user picks. An empty
        /// choice returns without doing anything, and a folder that does not exist gets an error
        /// message instead.
        /// </summary>
        private async void btnExportmrt_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = gridView.GetFocusedRow() as ReportModel;
            if (model == null)
            {
                return;
            }
            var exportFilePath = ELTATO.Win.Helpers.DialogHelper.OpenDirectoryDialog("请选择文件路径");
            if (exportFilePath.IsNullOrEmpty())
                return;
            if (Directory.Exists(exportFilePath))
            {
                var splashHandle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    var template = await _reportAppService.GetStimulsoftTenantReportsAsync(model.Id);
                    // ABP's serializer is called with camel case on and indentation off, and
                    // File.WriteAllText then replaces any existing file of the same name.
                    var jsonText = _jsonSerializer.Serialize(template, true, false);
                    File.WriteAllText(Path.Combine(exportFilePath, $"{model.Name}.mrts"), jsonText);
                    XtraMessageBox.Show(L["Warehouse::OMSClient:DownLoadsuccess"]);
                }
                catch (Exception ex)
                {
                    // Server, serialization and file errors all end here as a message, and the
                    // finally block still removes the overlay.
                    XtraMessageBox.Show(ex.Message);
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(splashHandle);
                }
            }
            else
            {
                XtraMessageBox.Show(L["Warehouse::OMSClient:FileCouldNotSaved "] + Environment.NewLine + Environment.NewLine + @"Path: " + exportFilePath, @"Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imports a template file into the focused record. A .mrts file is sent to the server as
        /// raw text. A .mrt file is first loaded by Stimulsoft and then saved as a serialized
        /// template string.
        /// </summary>
        private async void btnImportmrt_ItemClick(object sender, ItemClickEventArgs e)
        {

            var model = gridView.GetFocusedRow() as ReportModel;
            if (model == null)
            {
                return;
            }

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = @"report files (*.mrts,*.mrt)|*.mrts;*.mrt";

                if (openFileDialog.ShowDialog() != DialogResult.Cancel)
                {
                    if (openFileDialog.OpenFile() != null)
                    {
                        var splashHandle = SplashScreenManager.ShowOverlayForm(this);
                        try
                        {
                            string importFilePath = openFileDialog.FileName;
                            // The extension is lowercased first, so ".MRTS" also takes the
                            // server-import branch; every other extension allowed by the filter is
                            // treated as .mrt.
                            if (Path.GetExtension(importFilePath).ToLower() == ".mrts")
                            {
                                //需要判断数据源是否存在 如果存在需要判断是否覆盖

                                List<ReportDataSourcesDto> data = await this._reportAppService.GetDataSourcesAsync(model.Id);
                                // When the record already has data sources, the import goes ahead
                                // only after the user confirms the overwrite. Returning here still
                                // runs the finally block, so the overlay closes.
                                if (data.Any())
                                {
                                    if (XtraMessageBox.Show(L["Report::DeleteReportTemplateConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                var reportFileApdater = File.ReadAllText(importFilePath);
                                await _reportAppService.ImportStimulsoftReportJsonAsync(new TenantReportViewDto()
                                {
                                    Id = model.Id,
                                    ReportJson = reportFileApdater
                                });
                            }
                            else
                            {

                                StiReport report = new StiReport();

                                // 加载一个已有的报表模板，只能加载mrt模板
                                report.Load(importFilePath);

                                // 将报表保存为字符串
                                var reportJson = report.SaveToString();
                                // Wraps the converted template with the record's Id, name and
                                // type, then maps it into the same save input that the designer
                                // save uses.
                                SaveStimulsoftReport saveStimulsoftReport = new SaveStimulsoftReport()
                                {
                                    Id = model.Id,
                                    Name = model.Name,
                                    ReportType = (byte)model.ReportType,
                                    ReportXml = reportJson,
                                };
                                var input = _objectMapper.Map<SaveStimulsoftReport, SaveStimulsoftReportInput>(saveStimulsoftReport);
                                await _reportAppService.SaveStimulsoftReportAsync(input);
                            }
                            XtraMessageBox.Show(L["SplitOrder::ImportSucess"]);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            SplashScreenManager.CloseOverlayForm(splashHandle);
                        }
 
                    }
                    else
                    {
                        XtraMessageBox.Show(L["Warehouse::OMSClient:FileIsEmpty "]);
                    }
                }

            }
         
        }

        /// <summary>
        /// Does nothing to the grid that is showing now; the existing comment below describes the
        /// effect on the next load.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deleting the stored configuration does not change the grid that is shown now. The
            // default layout appears only once the view is loaded again; the cached copy is
            // cleared so Reload does not apply the deleted one.
            await this._pageConfigurationAppService.DeletePageConfigAsync("Reports.Report");
            this._pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(this.L["iShare::SuccessfullyRestored"], this.L["iShare::Notification"]);
        }

        /// <summary>
        /// Opens the designer on a blank report or dashboard that holds only the live data sources,
        /// because the stored template is not loaded. The name is still set to the record Id, so
        /// saving replaces the stored template.
        /// </summary>
        private async void btnDesignNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = gridView.GetFocusedRow() as ReportModel;
            if (model == null)
            {
                return;
            }
            var splashHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var report = await LoadCustomizeDesignData(model.Id, false);
                report.Design();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(splashHandle);
            }
        }

        /// <summary>
        /// Entry point for all initialisation; it runs once the control loads, after the
        /// constructor has hooked the Disposed handler.
        /// </summary>
        private async void ReportView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }
    }
}
