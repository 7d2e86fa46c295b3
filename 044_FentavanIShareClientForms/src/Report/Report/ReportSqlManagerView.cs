/*
 * Shows a report's SQL entries in a grid and lets the user add, edit, delete, reload or visually
 * build them; the focused row drives four detail panels below the grid (filter fields, filters,
 * child reports and row colours). Init must run before anything else because it stores the report
 * whose Id every load and add uses. Each save goes through the report app service and is followed
 * by a full reload from the server, which replaces the grid's row objects. Delete removes the row
 * locally instead. The injected dialogs are single instances, rebound to a model before each use.
 */
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.UI.Sql;
using DevExpress.XtraEditors;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Report.Report.SchemaProvider;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Report.Report
{
    public partial class ReportSqlManagerView : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Assigned only by Init; InitSqlManager and btnAdd_ItemClick dereference its Id, so
        /// calling them first throws.
        /// </summary>
        private ViewModel.ReportModel Report;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IStimulsoftReportAppService _reportAppService;
        /// <summary>
        /// These dialog instances are reused for every add and edit, and ReloadDetail also passes
        /// them on to the detail panels.
        /// </summary>
        protected ReportChildViewDialog _dialog;
        private ReportSqlDialog _reportSqlDialog;
        private ReportFilterFieldDialog _reportFilterFieldDialog;
        private ReportFilterDialog _reportFilterDialog;
        private ReportFormatConditionDialog _reportFormatConditionDialog;
        private readonly SynonymDBSchemaProvider _synonymDBSchemaProvider;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        public ReportSqlManagerView(IStimulsoftReportAppService reportAppService
            , IObjectMapper objectMapper
            , ReportChildViewDialog dialog
            , ReportSqlDialog reportSqlDialog
            , ReportFilterFieldDialog reportFilterFieldDialog
            , ReportFilterDialog reportFilterDialog
            , ILocalizationConfiguration l, SynonymDBSchemaProvider synonymDBSchemaProvider
            , IDataDictionaryAppService dataDictionaryAppService
            , IAddDynamicButtonService addDynamicButtonService
            , ReportFormatConditionDialog reportFormatConditionDialog )
        {
            _reportFormatConditionDialog = reportFormatConditionDialog;
            _dataDictionaryAppService = dataDictionaryAppService;
            _synonymDBSchemaProvider = synonymDBSchemaProvider;
            _reportAppService = reportAppService;
            _addDynamicButtonService = addDynamicButtonService;
            L = l;
            _dialog = dialog;
            _objectMapper = objectMapper;
            _reportSqlDialog = reportSqlDialog;
            _reportFilterFieldDialog = reportFilterFieldDialog;
            _reportFilterDialog = reportFilterDialog;
            // Dependencies are stored before InitializeComponent, and the styling call runs after
            // it, once the designer controls exist.
            InitializeComponent();
            this.SetFormControlsStyle((string)L["Report::Permission:ReportSqlInfo"]);
        }
        /// <summary>
        /// Runs in this order: load rows (which also fills the details for the focused row),
        /// localize, then fill printers. Language is async void, so Init does not wait for the
        /// dynamic buttons it adds.
        /// </summary>
        public async Task Init(ReportModel report)
        {
            this.Report = report;
            await InitSqlManager();
            Language();
            InitPrinter();
            // Lets long SQL text in the grid's memo editor wrap over several lines instead of
            // being cut off.
            repositoryItemMemoEditSql.AutoHeight = true;
            repositoryItemMemoEditSql.WordWrap = true;
        }
        /// <summary>
        /// Replaces the designer's placeholder captions with localized ones built from each
        /// column's field name; for example, the column bound to "ReportSql" gets the text for key
        /// "Report::ReportSql:ReportSql".
        /// </summary>
        private async void Language()
        {


            btnSqlQueryBuild.InitImageAndLanguage("iShare::Permission:SqlQueryBuild", L);
          
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);

            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);

            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            // ToList iterates over a copy of the column collection.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView.Columns.ToList())
                c.Caption = (string)L[$"Report::ReportSql:{c.FieldName}"];
        }
        /// <summary>
        /// Fetches the SQL entries for Report.Id and binds a fresh BindingList, which discards any
        /// in-place edits on the previous row objects. It then refreshes the detail panels for
        /// whichever row is focused after rebinding.
        /// </summary>
        private async Task InitSqlManager()
        {
            var output = await _reportAppService.GetStimulsoftReportSqlsAsync(new GetStimulsoftReportSqlInput()
            {
                ReportId = Report.Id
            });
            gridControl.DataSource = _objectMapper.Map<System.Collections.Generic.IReadOnlyList<StimulsoftReportSqlDto>, BindingList<ReportSqlModel>>(output.Items);
            await ReloadDetail();
        }

        /// <summary>
        /// Requires a focused row. The resulting SQL overwrites that row's ReportSql, is saved, and
        /// the grid reloads.
        /// </summary>
        private async void btnSqlQueryBuild_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var reportSql = gridView.GetFocusedRow() as ReportSqlModel;
            if (reportSql == null)
                return;

            //使用 Sql编辑器
            var stringParams = new CustomStringConnectionParameters(_synonymDBSchemaProvider.GetConnectionString);
            var ds = new SqlDataSource(stringParams);
            var conectiontype = new QueryBuilderEditQueryContext();
            conectiontype.DBSchemaProvider = _synonymDBSchemaProvider;
            // A placeholder query at index 0, so a query produced by the builder is expected at
            // index 1.
            var query = new SelectQuery() { Name = "SqlQuery" };

            ds.Queries.Add(query);
            ds.AddQueryWithQueryBuilder(conectiontype);
            // Only a second query counts as a result; with the placeholder alone nothing is saved
            // or reloaded.
            if (ds.Queries.Count > 1 && ds.Queries[1] is SelectQuery querySql)
            {
                SelectQuery qu = ds.Queries[1] as SelectQuery;
                // Text is generated against the connection's schema, so table and column names
                // come from what the schema provider exposes.
                reportSql.ReportSql = qu.GetSql(ds.Connection.GetDBSchema());
                await CreateOrUpdate(reportSql);
                await InitSqlManager();
                // The connection is closed only inside this branch.
                ds.Connection.Close();
            }
        }

        /// <summary>
        /// The dialog edits a new model preset with this report's Id. The model is saved and the
        /// grid reloaded only on OK; a cancel leaves the grid untouched.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportSqlModel item = new ReportSqlModel();
            item.ReportId = Report.Id;
            _reportSqlDialog.bindingSource1.DataSource = item;
            if (_reportSqlDialog.ShowDialog() == DialogResult.OK)
            {
                var input = _objectMapper.Map<ReportSqlModel, CreateOrEditStimulsoftReportSqlInput>(item);
                await _reportAppService.AddStimulsoftReportSqlAsync(input);
                await InitSqlManager();
            }
        }

        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var reportSql = gridView.GetFocusedRow() as ReportSqlModel;
            if (reportSql == null)
                return;

            // The dialog binds straight to the grid's row object, so edits land on that instance.
            // The reload after saving or cancelling replaces it with server data.
            _reportSqlDialog.bindingSource1.DataSource = reportSql;
            if (_reportSqlDialog.ShowDialog() == DialogResult.OK)
            {
                // Mapping happens after the dialog closes, so the input carries the values typed
                // into the bound row.
                var input = _objectMapper.Map<ReportSqlModel, CreateOrEditStimulsoftReportSqlInput>(reportSql);
                await _reportAppService.UpdateStimulsoftReportSqlAsync(input);
            }
            await InitSqlManager();
        }
        /// <summary>
        /// The same list feeds both the grid's printer lookup and the dialog's printer editor. It
        /// holds each installed printer name followed by the literal "CurrentDefaultPrinter"; two
        /// installed printers give three entries.
        /// </summary>
        private void InitPrinter()
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            foreach (string PrinterName in PrinterSettings.InstalledPrinters)
                list.Add(PrinterName);
            list.Add("CurrentDefaultPrinter");
            this.repositoryItemLookUpEditPrinter.DataSource = list;
            this._reportSqlDialog.PrinterTextEdit.Properties.DataSource = list;

        }
        /// <summary>
        /// An Id of Guid.Empty marks a row never saved, so it is added; any other Id is updated.
        /// </summary>
        private async Task CreateOrUpdate(ReportSqlModel model)
        {
            var input = _objectMapper.Map<ReportSqlModel, CreateOrEditStimulsoftReportSqlInput>(model);
            if (model.Id == Guid.Empty)
                await _reportAppService.AddStimulsoftReportSqlAsync(input);
            else
                await _reportAppService.UpdateStimulsoftReportSqlAsync(input);
        }

        /// <summary>
        /// Each row click reloads all four detail panels, even when the same row is clicked again.
        /// </summary>
        private async void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            await ReloadDetail();
        }
        /// <summary>
        /// The loading panel is hidden in finally, so it also disappears on the early return when
        /// no row is focused and when a panel throws. The catch rethrows unchanged. The four panels
        /// load one after another with the same model and dependencies.
        /// </summary>
        private async Task ReloadDetail()
        {
            try
            {
                gridView.ShowLoadingPanel();
                var model = gridView.GetFocusedRow() as ReportSqlModel;
                if (model == null)
                    return;
                await reportFilterView.InitComponent(model, L, _objectMapper, _dialog, _reportAppService, _dataDictionaryAppService, _reportFilterFieldDialog, _reportFilterDialog, _reportFormatConditionDialog);
                await reportChildView.InitComponent(model, L, _objectMapper, _dialog, _reportAppService, _dataDictionaryAppService, _reportFilterFieldDialog, _reportFilterDialog, _reportFormatConditionDialog);
                await reportFilterFieldView.InitComponent(model, L, _objectMapper, _dialog, _reportAppService, _dataDictionaryAppService, _reportFilterFieldDialog, _reportFilterDialog, _reportFormatConditionDialog);
                await reportFormatConditionView.InitComponent(model, L, _objectMapper, _dialog, _reportAppService, _dataDictionaryAppService, _reportFilterFieldDialog, _reportFilterDialog, _reportFormatConditionDialog);

            }
            catch (Exception)
            {
                throw;
            }

            finally
            {
                gridView.HideLoadingPanel();
            }
        }

        /// <summary>
        /// The header button adds an item to whichever detail panel is showing, chosen by comparing
        /// the tab page's Name with the designer names. Renaming a tab page would make its button
        /// do nothing.
        /// </summary>
        private async void xtraTabControl1_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            var xtraPage = xtraTabControl.SelectedTabPage;
            if (xtraPage.Name == "xtraTabPageFilterField")
            {
                await reportFilterFieldView.Add();
            }
            else if (xtraPage.Name == "xtraTabPageFilter")
            {
                await reportFilterView.Add();
            }
            else if (xtraPage.Name == "xtraTabPageChild")
            {
                await reportChildView.Add();
            }
            else if (xtraPage.Name == "xtraTabPageFormatCondition")
            {
                await reportFormatConditionView.Add();
            }
        }

        /// <summary>
        /// After confirmation, the entry is deleted on the server and the selected grid row is
        /// removed locally, without reloading from the server.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var reportSql = gridView.GetFocusedRow() as ReportSqlModel;
            if (reportSql == null)
                return;
            var result = XtraMessageBox.Show((string)L["iShare::DeleteConfirmationMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
                return;

            await _reportAppService.DeleteStimulsoftReportSqlAsync(reportSql.Id);
            gridView.DeleteSelectedRows();

        }

        /// <summary>
        /// Reloading re-reads all rows and resets the detail panels for the newly focused row.
        /// </summary>
        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await InitSqlManager();
        }

        /// <summary>
        /// A double-click behaves like the Edit button: it edits the focused row in place, saves
        /// through update, and reloads after saving or cancelling.
        /// </summary>
        private async void gridView_DoubleClick(object sender, EventArgs e)
        {
            var reportSql = gridView.GetFocusedRow() as ReportSqlModel;
            if (reportSql == null)
                return;

            _reportSqlDialog.bindingSource1.DataSource = reportSql;
            if (_reportSqlDialog.ShowDialog() == DialogResult.OK)
            {
                var input = _objectMapper.Map<ReportSqlModel, CreateOrEditStimulsoftReportSqlInput>(reportSql);
                await _reportAppService.UpdateStimulsoftReportSqlAsync(input);
            }
            await InitSqlManager();
        }
    }
}
