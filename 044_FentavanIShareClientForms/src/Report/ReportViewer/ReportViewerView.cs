/*
 * Shows the data behind a Stimulsoft report in a DevExpress WinForms control, with one page per
 * report SQL data source, and lets the user search, page, preview, print, export to Excel, save
 * search layouts and open child reports. Init fetches the data sources and builds a search panel,
 * a grid and an action ribbon for each one. When there is more than one source, each page goes on
 * its own tab. Later handlers find their page again by walking the control tree and matching each
 * page's Tag key against the clicked button's source. Paging state lives in Pages, saved grid
 * layouts in keyValuePairs, and SQL records in _stimulsoftReportSqlDtos; Init fills all three
 * before any grid loads data. Clicking a trigger column opens a nested viewer built from the same
 * services and a model that carries the clicked value as a filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Fentavan.Utility.Data;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Report.ReportViewer.Model;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Fentavan.Dictionary.DataDictionaryDetails;
using StiReport = Stimulsoft.Report.StiReport;

namespace Fentavan.iShare.Client.Forms.Report.ReportViewer
{
    /// <summary>
    /// Marked as a transient ABP dependency, so each resolution from the container yields a new
    /// viewer. The drill-through path in GridView_MouseDown builds one directly with the same
    /// services.
    /// </summary>
    public class ReportViewerView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Paging state per data source, keyed by "navigator" plus the source name. An entry must
        /// exist before CreateGridControl runs, because GetDataSource and Reload pass it to Paged
        /// and to ToTotalString.
        /// </summary>
        private Dictionary<string, PagedModel> Pages = new Dictionary<string, PagedModel>();
        private readonly IStimulsoftReportAppService _reportAppService;
        /// <summary>
        /// Indexed by resource key to get every caption, prompt and message text shown by this
        /// control.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        /// <summary>
        /// Every data source fetched by Init, including any that a drill-through model filters out
        /// of the view. Later handlers look entries up here by Name or by Key.
        /// </summary>
        private List<ReportDataSourcesDto> dataSources;

        /// <summary>
        /// Identifies the report and, for drill-through views, carries the child report links and
        /// filters. OnFirstLoad replaces a model whose ReportId is empty with one read from Tag.
        /// </summary>
        public ReportViewModel ReportModel { get; set; }

        /// <summary>
        /// SQL records of the shown sources, fetched in Init. GetDataSource, DataSourceToDataTable
        /// and InitGridViewColumn look them up by an Id equal to the source Key, and
        /// DataSourceToDataTable changes their FirstNoDisplay flag.
        /// </summary>
        private List<StimulsoftReportSqlDto> _stimulsoftReportSqlDtos;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IDataDictionaryDetailAppService _dataDictionaryDetailAppService;
        /// <summary>
        /// True when the user holds the per-user layout policy. In that case layouts are read,
        /// saved and deleted in user scope; otherwise they use tenant scope. Set at the start of
        /// Init and read by every layout call.
        /// </summary>
        private bool _userSaveLayout;
        private IContainer components = null;

        /// <summary>
        /// Only stores the services and the model, then sets up the empty designer surface. No data
        /// is loaded until OnFirstLoad calls Init.
        /// </summary>
        public ReportViewerView(
            IStimulsoftReportAppService reportAppService,
            ILocalizationConfiguration l,
            IReportOutputLocalService reportOutputLocalService,
            ReportViewModel reportModel,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IDataDictionaryDetailAppService dataDictionaryDetailAppService)
        {
            _dataDictionaryDetailAppService = dataDictionaryDetailAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _reportAppService = reportAppService;
            L = l;
            ReportModel = reportModel;
            InitializeComponent();
        }

        protected override void OnFirstLoad()
        {
            // An empty ReportId means no model was supplied, so the id is read from Tag as a query
            // string whose first value is the id. For "id=<guid>&x=1", splitting on "=" gives
            // "<guid>&x", and splitting that on "&" leaves "<guid>". Guid.Parse throws if the
            // result is not a GUID.
            if (ReportModel.ReportId == Guid.Empty)
            {
                if (Tag != null && !Tag.ToString().IsNullOrEmpty())
                {
                    ReportModel = new ReportViewModel { ReportId = Guid.Parse(Tag.ToString().Split("=")[1].Split("&")[0]) };
                }
            }
            // Init is async void, so control comes back here at its first await, and the pages are
            // built afterwards as the awaited calls complete.
            Init();

            Controls.SetControlsStyle(null, "", "", true);
        }

        /// <summary>
        /// Loads the data sources and builds one page per shown source, then applies the saved grid
        /// layouts and the print columns. The shared lists are recreated first, so each call starts
        /// its bookkeeping from empty.
        /// </summary>
        public async void Init()
        {
            // The layout scope must be known before any layout is read below.
            _userSaveLayout = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Stimulsoft.User.Viewer.Layout");

            keyValuePairs = new List<Tuple<GridView, string, ReportDataSourcesDto>>();
            _stimulsoftReportSqlDtos = new List<StimulsoftReportSqlDto>();

            // A plain report supplies its own data sources. A drill-through model instead gathers
            // the sources of each distinct child report, so two links to the same child trigger
            // only one fetch.
            if (ReportModel.StimulsoftReportChildDtos == null)
            {
                dataSources = await _reportAppService.GetDataSourcesAsync(ReportModel.ReportId);
            }
            else
            {
                dataSources = new List<ReportDataSourcesDto>();
                foreach (var stimulsoftReportChildDto in ReportModel.StimulsoftReportChildDtos
                             .Select(x => x.ChildReportId).Distinct())
                {
                    var datas = await _reportAppService.GetDataSourcesAsync(stimulsoftReportChildDto);
                    dataSources.AddRange(datas);
                }
            }

            // With more than one source, each source gets a tab. With one source its panel goes
            // directly onto this control; with none, nothing is added.
            if (dataSources.Count > 1)
            {
                var xtraTabControl = new XtraTabControl()
                {
                    Dock = DockStyle.Fill
                };

                foreach (var data in dataSources)
                {
                    // For drill-through models, a source is shown only when some child link's
                    // ChildReportSqlId equals its Key. Without child links, every source is shown.
                    if (ReportModel.StimulsoftReportChildDtos == null ||
                        ReportModel.StimulsoftReportChildDtos.Where(x => x.ChildReportSqlId.ToString() == data.Key)
                            .Any())
                    {
                        PageConfigurationDto layout;
                        PageConfigurationDto gridviewConfig;
                        // The search panel layout is stored under the source Key, and the grid
                        // layout under the fixed prefix plus the Key. LayoutButton_Click and
                        // LayoutRestoreButton_Click use the same pair of keys in the same scope.
                        if (_userSaveLayout)
                        {
                            layout = await _pageConfigurationAppService.GetPageConfigAsync(data.Key);
                            gridviewConfig = await _pageConfigurationAppService.GetPageConfigAsync("Reports.Stimulsoft.Viewer.Layout" + data.Key);
                        }
                        else
                        {
                            layout = await _pageConfigurationAppService.GetPageConfigByTenantAsync(data.Key);
                            gridviewConfig = await _pageConfigurationAppService.GetPageConfigByTenantAsync("Reports.Stimulsoft.Viewer.Layout" + data.Key);
                        }

                        // The Key must parse as a GUID. The SQL record is added before the page is
                        // created because GetDataSource and DataSourceToDataTable look it up while
                        // the grid loads; without it they return no rows.
                        var reportSql = await _reportAppService.GetStimulsoftReportSqlAsync(Guid.Parse(data.Key));
                        _stimulsoftReportSqlDtos.Add(reportSql);
                        // keyValuePairs receives this grid's tuple while the page is built.
                        var tabPage = await CreateTabPage(data, layout, gridviewConfig, keyValuePairs, dataSources.Count);
                        xtraTabControl.TabPages.Add(tabPage);
                    }
                }

                Controls.Add(xtraTabControl);
            }
            else
            {
                // Same steps as the tab branch, except that each panel is added straight onto this
                // control.
                foreach (var data in dataSources)
                {
                    if (ReportModel.StimulsoftReportChildDtos == null ||
                        ReportModel.StimulsoftReportChildDtos.Where(x => x.ChildReportSqlId.ToString() == data.Key)
                            .Any())
                    {
                        PageConfigurationDto layout;
                        PageConfigurationDto gridviewConfig;
                        if (_userSaveLayout)
                        {
                            layout = await _pageConfigurationAppService.GetPageConfigAsync(data.Key);
                            gridviewConfig = await _pageConfigurationAppService.GetPageConfigAsync("Reports.Stimulsoft.Viewer.Layout" + data.Key);
                        }
                        else
                        {
                            layout = await _pageConfigurationAppService.GetPageConfigByTenantAsync(data.Key);
                            gridviewConfig = await _pageConfigurationAppService.GetPageConfigByTenantAsync("Reports.Stimulsoft.Viewer.Layout" + data.Key);
                        }

                        var reportSql = await _reportAppService.GetStimulsoftReportSqlAsync(Guid.Parse(data.Key));
                        _stimulsoftReportSqlDtos.Add(reportSql);
                        var layoutRoot = await CreateDataLayoutPage(data, layout, gridviewConfig, keyValuePairs, dataSources.Count);
                        Controls.Add(layoutRoot);
                    }
                }
            }

            // Runs only after every page exists, because it needs each grid already bound and each
            // SQL record loaded.
            InitGridViewColumn(keyValuePairs);
        }

        #region Create

        /// <summary>
        /// Wraps the search panel, grid and ribbon for one source in a tab page. The page's Tag
        /// holds the source, which is how LayoutButton_Click and
        /// GetFilterFieldsFromDynamicSearchCondition find it.
        /// </summary>
        private async Task<XtraTabPage> CreateTabPage(ReportDataSourcesDto data, PageConfigurationDto layout, PageConfigurationDto gridviewConfig,
            List<Tuple<GridView, string, ReportDataSourcesDto>> tuples, int pageCount)
        {
            var tabPage = new XtraTabPage()
            {
                Text = data.Name,
                Name = GetTabPageName(data.Name),
                Padding = new Padding(0, 0, 0, 0),
                Tag = data
            };

            // Creates the paging state for this source the first time it is seen. A later source
            // with the same Name reuses that entry.
            if (!Pages.ContainsKey(GetNavigatorName(data.Name)))
            {
                Pages.Add(GetNavigatorName(data.Name), new PagedModel());
            }

            // The LayoutControl is added before the ribbon. Handlers that walk the page's children
            // pick out the LayoutControl by type, so the ribbon is passed over.
            tabPage.Controls.Add(await CreateConditionControl(data, layout, gridviewConfig, tuples));
            tabPage.Controls.Add(await CreateRibbonControl(data));
            return tabPage;
        }

        /// <summary>
        /// Single-source counterpart of CreateTabPage. It builds a docked Panel whose Tag holds the
        /// source, in place of a tab page.
        /// </summary>
        private async Task<Panel> CreateDataLayoutPage(ReportDataSourcesDto data, PageConfigurationDto layout, PageConfigurationDto gridviewConfig,
            List<Tuple<GridView, string, ReportDataSourcesDto>> tuples, int pageCount)
        {
            var layoutRoot = new Panel()
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(0, 0, 0, 0),
                Tag = data
            };

            if (!Pages.ContainsKey(GetNavigatorName(data.Name)))
            {
                Pages.Add(GetNavigatorName(data.Name), new PagedModel());
            }

            layoutRoot.Controls.Add(await CreateConditionControl(data, layout, gridviewConfig, tuples));
            layoutRoot.Controls.Add(await CreateRibbonControl(data));
            return layoutRoot;
        }

        /// <summary>
        /// 获取指定表选项卡名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetTabPageName(string name)
        {
            // For example, "Sales" becomes "tabPageSales".
            return "tabPage" + name;
        }

        /// <summary>
        /// 获取指定表翻页控件名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetNavigatorName(string name)
        {
            // For example, "Sales" becomes "navigatorSales", which is also the key used in Pages.
            return "navigator" + name;
        }

        /// <summary>
        /// 获取指定表翻页控件名称的表真实名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetNameByNavigatorName(string name)
        {
            // Removes every "navigator" substring, so "navigatorSales" gives "Sales".
            return name.Replace("navigator", "");
        }

        /// <summary>
        /// 获取指定表的控件名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetGridControlName(string name)
        {
            // For example, "Sales" becomes "controlSales".
            return "control" + name;
        }

        /// <summary>
        /// 获取指定表的表格控件名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetGridViewName(string name)
        {
            // For example, "Sales" becomes "viewSales". GridView_MouseDown and
            // GridView_RowCellStyle rely on this prefix to map a view back to its source.
            return "view" + name;
        }

        /// <summary>
        /// 获取指定表的表格控件名称的表真实名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetNameByGridViewName(string name)
        {
            // Removes every "view" substring, so "viewSales" gives "Sales".
            return name.Replace("view", "");
        }

        /// <summary>
        /// 创建表格控件
        /// </summary>
        /// <param name="data"></param>
        /// <param name="layout"></param>
        /// <param name="gridviewConfig"></param>
        /// <param name="tuples"> </param>
        /// <returns></returns>
        private async Task<GridControl> CreateGridControl(ReportDataSourcesDto data, PageConfigurationDto layout, PageConfigurationDto gridviewConfig,
            List<Tuple<GridView, string, ReportDataSourcesDto>> tuples)
        {
            // The grid's Tag holds the source, so GetFilterFieldsFromDynamicSearchCondition can
            // match drill-through filters to it. A fixed height of 600 is set even though the grid
            // is docked to fill.
            var gridControl = new GridControl()
            {
                Padding = new Padding(0, 0, 0, 0),
                Dock = DockStyle.Fill,
                Tag = data,
                Height = 600,
            };

            // The view is set as MainView and also added to ViewCollection, linking it to this
            // control.
            var gridView = CreateGridView(data);
            gridView.GridControl = gridControl;
            gridControl.MainView = gridView;

            gridControl.ViewCollection.Add(gridView);
            // Loads the first page using the paging entry the caller created. The result is empty
            // when the source's SQL record says not to display data on first load.
            var pageResult = await GetDataSource(data, Guid.Parse(data.Key));

            gridControl.DataSource = DataSourceToDataTable(data, pageResult.Items);
            gridControl.SetNavigator();
            // The navigator's Name and Tag identify the source when its buttons are clicked in
            // GridControl_EmbeddedNavigator_ButtonClick.
            gridControl.EmbeddedNavigator.Name = GetNavigatorName(data.Name);
            gridControl.Name = GetGridControlName(data.Name);
            gridControl.EmbeddedNavigator.Tag = data;
            gridControl.EmbeddedNavigator.ButtonClick += GridControl_EmbeddedNavigator_ButtonClick;
            // The status text comes from the current page model and the total count, and the
            // result is then passed through L again as a key.
            gridControl.EmbeddedNavigator.TextStringFormat = L[
                Pages.GetOrDefault(GetNavigatorName(data.Name)).ToTotalString(L["iShare::Record {0} of {1} TotalCount {2}"],
                    pageResult.TotalCount)];
            // The saved grid layout string is stored with the view instead of being applied now.
            // InitGridViewColumn applies it once all grids exist, and Reload applies it again
            // after rebinding.
            tuples.Add(Tuple.Create(gridView, gridviewConfig.Config, data));
            return gridControl;
        }

        /// <summary>
        /// 创建顶部标签页
        /// </summary>
        /// <returns></returns>
        private async Task<RibbonControl> CreateRibbonControl(ReportDataSourcesDto data)
        {
            // Builds a ribbon with a single group, no page headers, no group captions and no quick
            // access toolbar, holding the four action buttons. Each button's Tag carries the
            // source, so one handler per action serves every page.
            var ribbonControl = new RibbonControl
            {
                RibbonStyle = RibbonControlStyle.Office2019,
                ShowApplicationButton = DefaultBoolean.False,
                ShowPageHeadersMode = ShowPageHeadersMode.Hide,
                ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden,
                DrawGroupCaptions = DefaultBoolean.False,
            };

            var ribbonPage = new RibbonPage();
            ribbonControl.Pages.Add(ribbonPage);

            var group = new RibbonPageGroup();
            ribbonPage.Groups.Add(group);

            var previewButton = new BarButtonItem()
            {
                Caption = L["iShare::Permission:Preview"],
                Name = "btnPreview",
                Tag = data
            };

            // Sets the button's image and its localized text from the same key used for the
            // caption.
            previewButton.InitImageAndLanguage("iShare::Permission:Preview", L);

            var exportButton = new BarButtonItem()
            {
                Caption = L["iShare::Permission:Export"],
                Name = "btnExport",

                Tag = data
            };
            exportButton.InitImageAndLanguage("iShare::Permission:Export", L);

            var layoutButton = new BarButtonItem()
            {
                Caption = L["iShare::Permission:CustomizeSearch"],
                Name = "btnLayout",
                Tag = data
            };
            layoutButton.InitImageAndLanguage("iShare::Permission:CustomizeSearch", L);

            var layoutRestoreButton = new BarButtonItem()
            {
                Caption = L["iShare::Permission:RestoreSearch"],
                Name = "btnLayoutRestore",
                Tag = data
            };
            layoutRestoreButton.InitImageAndLanguage("iShare::Permission:RestoreSearch", L);

            // Each handler reads the source from the clicked item's Tag.
            previewButton.ItemClick += PreviewButton_Click;
            exportButton.ItemClick += ExportButton_Click;
            layoutButton.ItemClick += LayoutButton_Click;
            layoutRestoreButton.ItemClick += LayoutRestoreButton_Click;

            group.ItemLinks.Add(previewButton);
            group.ItemLinks.Add(exportButton);
            group.ItemLinks.Add(layoutButton);
            group.ItemLinks.Add(layoutRestoreButton);

            // Preview and export are governed by one policy, and layout save and restore by
            // another. Hidden buttons keep their handlers but cannot be clicked.
            if (!await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Stimulsoft.Viewer.Viewer"))
            {
                exportButton.Visibility = BarItemVisibility.Never;
                previewButton.Visibility = BarItemVisibility.Never;
            }

            if (!await _applicationConfigurationProvider.IsGrantedPolicyAsync("Reports.Stimulsoft.Viewer.Layout"))
            {
                layoutButton.Visibility = BarItemVisibility.Never;
                layoutRestoreButton.Visibility = BarItemVisibility.Never;
            }

            return ribbonControl;
        }

        /// <summary>
        /// 创建条件控件
        /// </summary>
        /// <param name="data"></param>
        /// <param name="layout"></param>
        /// <param name="gridviewConfig"></param>
        /// <returns></returns>
        private async Task<LayoutControl> CreateConditionControl(ReportDataSourcesDto data, PageConfigurationDto layout, PageConfigurationDto gridviewConfig,
            List<Tuple<GridView, string, ReportDataSourcesDto>> tuples)
        {
            // Builds the LayoutControl that holds the search fields and the grid. The fields group
            // comes first and the grid item second; a saved layout string can then rearrange them.
            var layoutControlGroup = new LayoutControlGroup()
            {
                EnableIndentsWithoutBorders = DefaultBoolean.True,
                GroupBordersVisible = false,
                Name = "Root",
                TextVisible = false,
                Padding = new DevExpress.XtraLayout.Utils.Padding(0),
            };

            var layoutControl = new LayoutControl()
            {
                Name = "LayoutControl",
                Padding = new Padding(0, 0, 0, 0),
                Dock = DockStyle.Fill,
            };

            // The borderless, captionless root group becomes the container for both the fields
            // group and the grid item.
            layoutControl.Root = layoutControlGroup;

            // The grid is created, and its first page loaded, before the layout is composed around
            // it.
            var gridControl = await CreateGridControl(data, layout, gridviewConfig, tuples);
            layoutControl.Controls.Add(gridControl);

            var fieldLayoutGroup = new LayoutControlGroup()
            {
                LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow,
                TextVisible = false,
            };

            // When the source has no fields, the fields group stays detached.
            // CreateSearchConditionControl then adds nothing to it, not even the search button.
            if (data.Fields.Any())
                layoutControlGroup.Add(fieldLayoutGroup);

            await CreateSearchConditionControl(fieldLayoutGroup, data);

            // The grid item is added after the fields group, so by default the grid sits below the
            // search fields.
            var gridControlItem = layoutControlGroup.AddItem();
            gridControlItem.Name = "gridControlItem";
            gridControlItem.Control = gridControl;
            // Applied last, so the arrangement saved by LayoutButton_Click under the source Key
            // overrides the default order.
            layoutControl.LoadLayoutString(layout.Config);

            return layoutControl;
        }

        /// <summary>
        /// 初始化所有表格的列
        /// </summary>
        /// <param name="tuples"></param>
        private void InitGridViewColumn(List<Tuple<GridView, string, ReportDataSourcesDto>> tuples)
        {
            // ForceInitialize creates the grid's columns from the bound table before
            // LoadLayoutString runs, so the saved layout has columns to match.
            foreach (var tuple in tuples)
            {
                tuple.Item1.GridControl.ForceInitialize();
                tuple.Item1.LoadLayoutString(tuple.Item2);
                var reportSql = _stimulsoftReportSqlDtos.Where(x => x.Id == Guid.Parse(tuple.Item3.Key))
                    .FirstOrDefault();

                // A print column is added only when the SQL record has a print SQL, a printer and
                // a key field. If any of the three is empty, no column is added.
                if (reportSql != null && !string.IsNullOrEmpty(reportSql.PrintReportSql) && !string.IsNullOrEmpty(reportSql.Printer) &&
                    !string.IsNullOrEmpty(reportSql.FieldKey))
                {
                    // The column has an empty field name, so it is unbound and only hosts the
                    // button editor.
                    var column = tuple.Item1.Columns.AddVisible(L["iShare::Actions"], string.Empty);
                    var edit = new RepositoryItemButtonEdit();
                    edit.TextEditStyle = TextEditStyles.HideTextEditor;
                    edit.ButtonClick += RepositoryItemButtonEdit_ButtonClick;
                    edit.Buttons[0].Caption = L["iShare::Permission:Print"];
                    edit.Buttons[0].Kind = ButtonPredefines.Glyph;
                    edit.Buttons[0].ImageLocation = ImageLocation.MiddleCenter;
                    // The button's Tag carries the SQL record, so the click handler knows which
                    // print query, printer and key field to use.
                    edit.Buttons[0].Tag = reportSql;
                    tuple.Item1.GridControl.RepositoryItems.Add(edit);
                    column.ColumnEdit = edit;
                    column.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                    // Index 0 puts the action column first. This is set after the layout string
                    // has been loaded.
                    column.VisibleIndex = 0;
                }
            }
        }

        /// <summary>
        /// Prints the row whose button was clicked. It finds the grid by the record Id, reads that
        /// row's key field value, and passes it to the print loader as the only parameter.
        /// </summary>
        private async void RepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag is StimulsoftReportSqlDto reportSql)
            {
                var gridControl = new GridControl();
                // Only the located grid is used here; the filter values returned by the call are
                // discarded.
                GetFilterFieldsFromDynamicSearchCondition(ref gridControl, reportSql.Id.ToString());

                // The focused row is the one whose button was clicked. A null value shows the
                // parameter message with the key field name instead.
                var printCell = ((GridView)gridControl.MainView).GetFocusedRowCellValue(reportSql.FieldKey);

                if (printCell != null)
                {
                    var values = new List<NameValue>();
                    values.Add(new NameValue(reportSql.FieldKey, printCell.ToString()));

                    // The report id, the print SQL id and the single key-field value together
                    // select the print data.
                    OperationResult result = await _reportOutputLocalService
                        .LoadCustomizeDesignPrintSqlDataAsync(ReportModel.ReportId, reportSql.Id, values);

                    if (result.ResultType == OperationResultType.Success)
                    {
                        var report = result.Data as StiReport;

                        // An empty printer name shows a message and nothing is printed.
                        if (string.IsNullOrEmpty(reportSql.Printer))
                        {
                            XtraMessageBox.Show(L["BasicSetup::ReportPrinterIsNullMsg"]);
                        }
                        else if (reportSql.Printer == "CurrentDefaultPrinter")
                        {
                            // "CurrentDefaultPrinter" selects the system default printer, which a
                            // new PrinterSettings holds. An empty printer name there means no
                            // default printer is set.
                            PrinterSettings printerSettings = new PrinterSettings();
                            if (printerSettings.PrinterName.IsNullOrEmpty())
                            {
                                XtraMessageBox.Show(L["BasicSetup::DefaultReportPrinterIsNullMsg"]);
                            }
                            else
                            {
                                // Print(false, ...) prints without showing a print dialog.
                                report.Print(false, printerSettings);
                            }
                        }
                        else
                        {
                            // Any other value is used directly as the printer name.
                            PrinterSettings printerSettings = new PrinterSettings
                            {
                                PrinterName = reportSql.Printer
                            };
                            report.Print(false, printerSettings);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(result.Message);
                    }
                }
                else
                {
                    // The message template is filled with the key field name and an empty second
                    // argument.
                    XtraMessageBox.Show((string)L["BasicSetup::ParameterIsNullMsg"].ToString()
                        .FormatWith(reportSql.FieldKey, string.Empty));
                }
            }
        }

        /// <summary>
        /// Exports every matching row to an Excel file chosen by the user, not just the current
        /// page: unlike Reload, the request is not paged.
        /// </summary>
        private async void ExportButton_Click(object sender, ItemClickEventArgs e)
        {
            var button = e.Item as BarButtonItem;
            var saveFileDialog = new SaveFileDialog()
            {
                Title = L["iShare::ExportExcel"],
                Filter = L["iShare::ExportFilter"],
                FileName = ((ReportDataSourcesDto)button.Tag).Name
            };

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The overlay is closed on both the failure path and the success path below.
                var handle = SplashScreenManager.ShowOverlayForm(this);
                var options = new XlsExportOptions();
                var gridControl = new GridControl();
                // The filter values come from the clicked source's page; the grid found there is
                // not used here.
                var values = GetFilterFieldsFromDynamicSearchCondition(ref gridControl,
                                                                       ((ReportDataSourcesDto)button.Tag).Key);
                // The source is looked up by Name in dataSources to get its column definitions for
                // the table.
                var tag = dataSources.FirstOrDefault(x => x.Name == ((ReportDataSourcesDto)button.Tag).Name);
                // The typed filters are sent when any are filled. Otherwise the drill-through
                // filter for the source is sent, or an empty string if there is none.
                var pagedResult = await _reportAppService.ExportReportViewerValuesToExcelsAsync(
                    new GetReportViewerInput()
                    {
                        ReportSqlId = Guid.Parse(((ReportDataSourcesDto)button.Tag).Key),
                        FilterField = values.Any()
                            ? JsonConvert.SerializeObject(values)
                            : GetFiltersToString(Guid.Parse(tag.Key))
                    });

                if (!pagedResult.IsSucceed)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show(pagedResult.ExceptionMessage);
                    return;
                }

                // Converts the positional string rows into a typed table with the same columns the
                // grid shows.
                var data = DataSourceToDataTable(tag, pagedResult.Items);

                this.ExportXlsx(data, saveFileDialog);
                SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(L["iShare::SuccessfullyExported"]);
            }
        }

        //我这里主要做自定义搜索列设置的清除还原
        private async void LayoutRestoreButton_Click(object sender, ItemClickEventArgs e)
        {
            // Deletes both saved layouts for the source, in the same scope they were loaded from.
            // It then clears the cached grid layout, so later reloads pass null to
            // LoadLayoutString. The controls on screen are not changed.
            var button = e.Item as BarButtonItem;

            if (_userSaveLayout)
            {
                await _pageConfigurationAppService.DeletePageConfigAsync(((ReportDataSourcesDto)button.Tag).Key);
                await _pageConfigurationAppService.DeletePageConfigAsync("Reports.Stimulsoft.Viewer.Layout" + ((ReportDataSourcesDto)button.Tag).Key);
            }
            else
            {
                await _pageConfigurationAppService.DeletePageConfigByTenantAsync(((ReportDataSourcesDto)button.Tag).Key);
                await _pageConfigurationAppService.DeletePageConfigByTenantAsync("Reports.Stimulsoft.Viewer.Layout" + ((ReportDataSourcesDto)button.Tag).Key);
            }
            // Only the tuple for this source is rebuilt; every other tuple is kept as it was.
            keyValuePairs = keyValuePairs.Select(x => x.Item3.Key == ((ReportDataSourcesDto)button.Tag).Key ? Tuple.Create(x.Item1, (string)null, x.Item3) : x).ToList();

            XtraMessageBox.Show(L["iShare::ClearRestoreSearch"]);
        }

        /// <summary>
        /// 保存激活的Gridview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void LayoutButton_Click(object sender, ItemClickEventArgs e)
        {
            // Saves the current layouts of the clicked source's page. The grid view layout is
            // saved under the prefixed key, then the search panel layout under the plain Key. The
            // cached grid layout is updated so Reload applies the new one.
            var button = e.Item as BarButtonItem;

            foreach (Control control in this.Controls)
            {
                // In tabbed mode the pages sit one level deeper, inside the tab control.
                if (control is XtraTabControl)
                {
                    foreach (Control item in control.Controls)
                    {
                        // Each tab page's Tag holds its source, so this cast succeeds for every
                        // page made by CreateTabPage.
                        if (((ReportDataSourcesDto)item.Tag).Key == ((ReportDataSourcesDto)button.Tag).Key)
                        {
                            foreach (Control page in item.Controls)
                            {
                                if (page is LayoutControl layout)
                                {
                                    foreach (var layoutControlItem in page.Controls)
                                    {
                                        // The grid is a child of the LayoutControl. Only
                                        // GridControls are saved here; the search editors are
                                        // captured by the LayoutControl's own layout string.
                                        if (layoutControlItem is GridControl gridControl)
                                        {
                                            var gridView = gridControl.MainView as GridView;
                                            var gridLayout = gridView.GetLayoutString();
                                            if (_userSaveLayout)
                                            {
                                                await _pageConfigurationAppService.SavePageConfigAsync(
                                                    new PageConfigurationCreateOrUpdateDto
                                                    {
                                                        RouteKey = "Reports.Stimulsoft.Viewer.Layout" + ((ReportDataSourcesDto)button.Tag).Key,
                                                        Config = gridLayout
                                                    });
                                            }
                                            else
                                            {
                                                await _pageConfigurationAppService.SavePageConfigByTenantAsync(
                                                    new PageConfigurationCreateOrUpdateDto
                                                    {
                                                        RouteKey = "Reports.Stimulsoft.Viewer.Layout" + ((ReportDataSourcesDto)button.Tag).Key,
                                                        Config = gridLayout
                                                    });
                                            }
                                            // Replaces only the tuple whose view is this one.
                                            keyValuePairs = keyValuePairs.Select(x => x.Item1 == gridView ? Tuple.Create(gridView, gridLayout, x.Item3) : x).ToList();
                                        }
                                    }

                                    // The search panel layout is saved after the grid loop, using
                                    // the same user or tenant scope.
                                    if (_userSaveLayout)
                                    {
                                        await _pageConfigurationAppService.SavePageConfigAsync(
                                            new PageConfigurationCreateOrUpdateDto
                                            {
                                                RouteKey = ((ReportDataSourcesDto)button.Tag).Key,
                                                Config = layout.GetLayoutString()
                                            });
                                    }
                                    else
                                    {
                                        await _pageConfigurationAppService.SavePageConfigByTenantAsync(
                                            new PageConfigurationCreateOrUpdateDto
                                            {
                                                RouteKey = ((ReportDataSourcesDto)button.Tag).Key,
                                                Config = layout.GetLayoutString()
                                            });
                                    }
                                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                                    // Stops after the LayoutControl, since each page made by
                                    // CreateConditionControl has one.
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // In single-source mode the panels sit directly on this control, and each
                    // one's Tag holds its source.
                    if (((ReportDataSourcesDto)control.Tag).Key == ((ReportDataSourcesDto)button.Tag).Key)
                    {
                        foreach (Control page in control.Controls)
                        {
                            if (page is LayoutControl layout)
                            {
                                foreach (var layoutControlItem in page.Controls)
                                {
                                    if (layoutControlItem is GridControl gridControl)
                                    {
                                        var gridView = gridControl.MainView as GridView;
                                        var gridLayout = gridView.GetLayoutString();
                                        if (_userSaveLayout)
                                        {
                                            await _pageConfigurationAppService.SavePageConfigAsync(
                                                new PageConfigurationCreateOrUpdateDto
                                                {
                                                    RouteKey = "Reports.Stimulsoft.Viewer.Layout" + ((ReportDataSourcesDto)button.Tag).Key,
                                                    Config = gridLayout
                                                });
                                        }
                                        else
                                        {
                                            await _pageConfigurationAppService.SavePageConfigByTenantAsync(
                                                new PageConfigurationCreateOrUpdateDto
                                                {
                                                    RouteKey = "Reports.Stimulsoft.Viewer.Layout" + ((ReportDataSourcesDto)button.Tag).Key,
                                                    Config = gridLayout
                                                });
                                        }
                                        keyValuePairs = keyValuePairs.Select(x => x.Item1 == gridView ? Tuple.Create(gridView, gridLayout, x.Item3) : x).ToList();
                                    }
                                }
                                if (_userSaveLayout)
                                {
                                    await _pageConfigurationAppService.SavePageConfigAsync(
                                        new PageConfigurationCreateOrUpdateDto
                                        {
                                            RouteKey = ((ReportDataSourcesDto)button.Tag).Key,
                                            Config = layout.GetLayoutString()
                                        });
                                }
                                else
                                {
                                    await _pageConfigurationAppService.SavePageConfigByTenantAsync(
                                        new PageConfigurationCreateOrUpdateDto
                                        {
                                            RouteKey = ((ReportDataSourcesDto)button.Tag).Key,
                                            Config = layout.GetLayoutString()
                                        });
                                }
                                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 预览按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void PreviewButton_Click(object sender, ItemClickEventArgs e)
        {
            var gridControl = new GridControl();
            var button = e.Item as BarButtonItem;
            var values = GetFilterFieldsFromDynamicSearchCondition(ref gridControl, ((ReportDataSourcesDto)button.Tag).Key);
            // MainView is the found page's view when a page matched; otherwise it belongs to the
            // fresh grid created by the lookup.
            var gridView = (GridView)gridControl.MainView;
            var rows = new List<DataRowView>();
            var whereClause = string.Empty;

            if (gridView != null)
            {
                // The grid's own column filter criteria are translated into a where clause by the
                // helper.
                whereClause = CriteriaToWhereClauseHelper.GetDataSetWhere(gridView.ActiveFilterCriteria);

                foreach (var handle in gridView.GetSelectedRows())
                {
                    // Negative handles belong to group or other non-data rows, which have no data
                    // row behind them.
                    if (handle >= 0)
                    {
                        var data = gridView.GetRow(handle) as DataRowView;
                        rows.Add(data);
                    }
                }
            }

            // The checked rows are sent as their underlying DataRows, together with the typed
            // filters, the where clause and the source Key.
            OperationResult result = await _reportOutputLocalService
                .LoadCustomizeDesignDataAsync(ReportModel.ReportId, values, whereClause,
                                              rows.Select(r => r.Row).ToList(), ((ReportDataSourcesDto)button.Tag).Key);

            // On success the loaded report is shown; on failure its message is shown.
            if (result.ResultType == OperationResultType.Success)
            {
                ((StiReport)result.Data).Show();
            }
            else
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        /// <summary>
        /// Finds the page whose source Key equals reportSqlId, returns its filter values, and hands
        /// back its grid through gridControl. Each search editor reports under its Name, and its
        /// type is read from its Tag as set in CreateSearchConditionControl.
        /// </summary>
        private List<NameValue> GetFilterFieldsFromDynamicSearchCondition(ref GridControl gridControl, string reportSqlId)
        {
            // Starts with a fresh grid, so callers always receive a non-null control. If no page
            // matches, that grid's Tag is not a source and no drill-through filter is added.
            gridControl = new GridControl();

            var values = new List<NameValue>();
            // The ends of date ranges are collected here first and merged into values after the
            // walk.
            var dates = new List<NameValue<DateTime>>();

            foreach (Control page in Controls)
            {
                if (page is XtraTabControl)
                {
                    foreach (Control item in page.Controls)
                    {
                        if (((ReportDataSourcesDto)item.Tag).Key == reportSqlId)
                        {
                            // Each page holds the LayoutControl and the ribbon. The editors and
                            // the grid are children of the LayoutControl.
                            foreach (Control layoutControl in item.Controls)
                            {
                                foreach (Control control in layoutControl.Controls)
                                {
                                    if (control is BaseEdit edit)
                                    {
                                        switch (edit.Tag as string)
                                        {
                                            // Single-value types send the editor's Text as shown.
                                            // For example, a number box showing 12 yields its Name
                                            // paired with "12".
                                            case "dxDateBox":
                                                // continue moves on to the next control in the inner
                                                // loop, so an empty editor adds nothing.
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                values.Add(new NameValue(edit.Name, edit.Text));
                                                break;

                                            case "dxDateTimeBox":
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                values.Add(new NameValue(edit.Name, edit.Text));
                                                break;

                                            case "dxNumberBox":
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                values.Add(new NameValue(edit.Name, edit.Text));
                                                break;

                                            case "dxCheckBox":
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                values.Add(new NameValue(edit.Name, edit.Text));
                                                break;

                                            // Range editors are named FieldValue-Min and
                                            // FieldValue-Max. Splitting on "-" recovers the shared
                                            // name, so both ends are grouped under it.
                                            case "dxRangeDateBox-Min":
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                var rangeDate = edit as DateEdit;
                                                dates.Add(new NameValue<DateTime>(edit.Name.Split("-")[0], DateTime.Parse(rangeDate.Text)));
                                                break;

                                            case "dxRangeDateBox-Max":
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                var rangeDateMax = edit as DateEdit;
                                                dates.Add(new NameValue<DateTime>(edit.Name.Split("-")[0], DateTime.Parse(rangeDateMax.Text)));
                                                break;

                                            case "dxRangeDateTimeBox-Min":
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                var rangeDateBox = edit as DateEdit;
                                                dates.Add(new NameValue<DateTime>(edit.Name.Split("-")[0], DateTime.Parse(rangeDateBox.Text)));
                                                break;

                                            case "dxRangeDateTimeBox-Max":
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                var rangeDateMaxBox = edit as DateEdit;
                                                dates.Add(new NameValue<DateTime>(edit.Name.Split("-")[0], DateTime.Parse(rangeDateMaxBox.Text)));
                                                break;

                                            case "dxTextBox":
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                values.Add(new NameValue(edit.Name, edit.Text));
                                                break;

                                            case "dxLikeTextBox":
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                values.Add(new NameValue(edit.Name, edit.Text));
                                                break;

                                            case "dxCombBox":
                                                if (edit.Text.IsNullOrEmpty())
                                                    continue;
                                                values.Add(new NameValue(edit.Name, edit.Text));
                                                break;

                                            // Editors with any other tag are ignored.
                                            default:
                                                break;
                                        }
                                    }
                                    else if (control is GridControl gridControl1)
                                    {
                                        // The page's grid is handed back to the caller through the
                                        // ref parameter.
                                        gridControl = gridControl1;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Controls without a Tag are passed over. The panels made by
                    // CreateDataLayoutPage carry their source in Tag.
                    if (page.Tag != null && ((ReportDataSourcesDto)page.Tag).Key == reportSqlId)
                    {
                        foreach (Control layoutControl in page.Controls)
                        {
                            foreach (Control control in layoutControl.Controls)
                            {
                                if (control is BaseEdit edit)
                                {
                                    switch (edit.Tag as string)
                                    {
                                        case "dxDateBox":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            values.Add(new NameValue(edit.Name, edit.Text));
                                            break;

                                        case "dxDateTimeBox":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            values.Add(new NameValue(edit.Name, edit.Text));
                                            break;

                                        case "dxNumberBox":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            values.Add(new NameValue(edit.Name, edit.Text));
                                            break;

                                        case "dxCheckBox":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            values.Add(new NameValue(edit.Name, edit.Text));
                                            break;

                                        case "dxRangeDateBox-Min":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            var rangeDate = edit as DateEdit;
                                            dates.Add(new NameValue<DateTime>(edit.Name.Split("-")[0], DateTime.Parse(rangeDate.Text)));
                                            break;

                                        case "dxRangeDateBox-Max":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            var rangeDateMax = edit as DateEdit;
                                            dates.Add(new NameValue<DateTime>(edit.Name.Split("-")[0], DateTime.Parse(rangeDateMax.Text)));
                                            break;

                                        case "dxRangeDateTimeBox-Min":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            var rangeDateTimeBox = edit as DateEdit;
                                            dates.Add(new NameValue<DateTime>(edit.Name.Split("-")[0], DateTime.Parse(rangeDateTimeBox.Text)));
                                            break;

                                        case "dxRangeDateTimeBox-Max":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            var rangeDateTimeMaxBox = edit as DateEdit;
                                            dates.Add(new NameValue<DateTime>(edit.Name.Split("-")[0], DateTime.Parse(rangeDateTimeMaxBox.Text)));
                                            break;

                                        case "dxTextBox":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            values.Add(new NameValue(edit.Name, edit.Text));
                                            break;

                                        case "dxLikeTextBox":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            values.Add(new NameValue(edit.Name, edit.Text));
                                            break;

                                        case "dxCombBox":
                                            if (edit.Text.IsNullOrEmpty())
                                                continue;
                                            values.Add(new NameValue(edit.Name, edit.Text));
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else if (control is GridControl gridControl1)
                                {
                                    gridControl = gridControl1;
                                }
                            }
                        }
                    }
                }
            }

            // A range field counts only when both of its ends are filled. Its dates are serialized
            // as a JSON array, so a field with From and To set yields one entry whose value is a
            // two-element array of DateTime values. A field with only From set is dropped.
            if (dates.Any())
            {
                foreach (var key in dates.GroupBy(x => x.Name))
                {
                    var obj = dates.Where(x => x.Name == key.Key).ToList();

                    if (obj.Count >= 2)
                    {
                        values.Add(new NameValue(key.Key, JsonConvert.SerializeObject(obj.Select(x => x.Value).ToList())));
                    }
                }
            }

            // For drill-through views, the parent row's value, stored per child SQL id, is
            // appended as one more filter.
            if (gridControl.Tag is ReportDataSourcesDto data && ReportModel.Filters != null)
            {
                // Only the first filter for this source is used.
                var filter = ReportModel.Filters.Where(x => x.ReportSqlId.ToString() == data.Key).FirstOrDefault();

                if (filter != null)
                {
                    values.Add(new NameValue(filter.Name, filter.Value));
                }
            }

            return values;
        }

        /// <summary>
        /// The button's Tag holds the source to reload. The overlay covers the control while Reload
        /// runs.
        /// </summary>
        private async void SearchButton_Click(object sender, EventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            var data = (ReportDataSourcesDto)(sender as SimpleButton).Tag;
            await Reload(data);
            SplashScreenManager.CloseOverlayForm(handle);
        }

        /// <summary>
        /// Reloads the current page of one source. If any filter values exist, it queries the
        /// service directly; otherwise GetDataSource applies only the drill-through filter. In both
        /// cases the table and status text are rebuilt, and the cached grid layout is loaded again.
        /// </summary>
        private async Task Reload(ReportDataSourcesDto reportDataSourcesDto)
        {
            var gridControl = new GridControl();
            var values = GetFilterFieldsFromDynamicSearchCondition(ref gridControl, reportDataSourcesDto.Key);

            if (values.Any())
            {
                // The request is paged with the source's page model, so navigator moves keep their
                // place.
                var pageResult = await _reportAppService.GetReportViewerValuesAsync(new GetReportViewerInput()
                {
                    ReportSqlId = Guid.Parse(reportDataSourcesDto.Key),
                    FilterField = JsonConvert.SerializeObject(values),
                }.Paged(Pages.GetOrDefault(GetNavigatorName(reportDataSourcesDto.Name))));

                // A failed query shows its message and leaves the grid's current rows unchanged.
                if (!pageResult.IsSucceed)
                {
                    XtraMessageBox.Show(pageResult.ExceptionMessage);
                    return;
                }

                // The source found by Name supplies the columns; the rows in the response are
                // matched to them by position.
                var tag = dataSources.FirstOrDefault(x => x.Name == reportDataSourcesDto.Name);
                gridControl.DataSource = DataSourceToDataTable(tag, pageResult.Items);
                gridControl.EmbeddedNavigator.TextStringFormat = L[
                    Pages.GetOrDefault(GetNavigatorName(reportDataSourcesDto.Name)).ToTotalString(L["iShare::Record {0} of {1} TotalCount {2}"],
                                                                                                  pageResult.TotalCount)];
            }
            else
            {
                var tag = dataSources.FirstOrDefault(x => x.Name == reportDataSourcesDto.Name);
                // Without typed filters the page is fetched through GetDataSource, which still
                // honors FirstNoDisplay.
                var pageResult = await GetDataSource(reportDataSourcesDto, Guid.Parse(tag.Key));

                gridControl.DataSource = DataSourceToDataTable(tag, pageResult.Items);
                gridControl.EmbeddedNavigator.TextStringFormat = L[
                    Pages.GetOrDefault(GetNavigatorName(reportDataSourcesDto.Name)).ToTotalString(L["iShare::Record {0} of {1} TotalCount {2}"],
                                                                                                  pageResult.TotalCount)];
            }

            ((GridView)gridControl.MainView).LoadLayoutString(keyValuePairs
                                                                  .Where(x => x.Item3.Key == reportDataSourcesDto.Key).FirstOrDefault()
                                                                  ?.Item2);
        }

        public delegate void CustomizeEmbeddendNavigator(string name);

        /// <summary>
        /// Passes the clicked button's tag string to this source's page model, then reloads with
        /// the updated page. The navigator's Tag holds the source, as set in CreateGridControl.
        /// </summary>
        private async void GridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            var navigator = (GridControlNavigator)sender;
            var name = (ReportDataSourcesDto)navigator.Tag;
            var buttonTag = (string)e.Button.Tag;
            Pages.GetOrDefault(GetNavigatorName(name.Name)).Actions(buttonTag);

            await Reload(name);
        }

        /// <summary>
        /// One tuple per grid: the view, its saved layout string or null, and its source. Changes
        /// replace the list through Select instead of editing tuples in place.
        /// </summary>
        private List<Tuple<GridView, string, ReportDataSourcesDto>> keyValuePairs;

        /// <summary>
        /// Adds one editor per condition field to the group, choosing the editor by FieldType, then
        /// appends the search button. Most editors are named by the field's FieldValue and tagged
        /// with its FieldType, which GetFilterFieldsFromDynamicSearchCondition reads back. The
        /// FieldName appears only as the prompt or caption.
        /// </summary>
        public async Task CreateSearchConditionControl(LayoutControlGroup layoutControlGroup, ReportDataSourcesDto data)
        {
            foreach (var field in data.Fields)
            {
                if (field.IsConditionField)
                {
                    switch (field.FieldType)
                    {
                        case "dxDateBox":
                            {
                                // Date only, shown and edited as yyyy-MM-dd. It starts empty, so
                                // an untouched box adds no filter.
                                var datetimeEdit = new DateEdit()
                                {
                                    Name = field.FieldValue,
                                    EditValue = null,
                                    Tag = field.FieldType,
                                    Properties =
                                    {
                                        DisplayFormat =
                                        {
                                            FormatString = "yyyy-MM-dd",
                                            FormatType = FormatType.DateTime,
                                        },
                                        EditFormat =
                                        {
                                            FormatString = "yyyy-MM-dd",
                                            FormatType = FormatType.DateTime,
                                        },
                                        NullValuePrompt = field.FieldName,
                                    }
                                };

                                var layoutDate = new LayoutControlItem()
                                {
                                    Name = field.FieldName,
                                    Control = datetimeEdit,
                                    TextVisible = false,
                                };

                                layoutControlGroup.AddItem(layoutDate);
                            }
                            break;

                        case "dxDateTimeBox":
                            {
                                // Date and time as yyyy-MM-dd HH:mm:ss, with the Vista-style time
                                // editor enabled.
                                var datetimeEdit = new DateEdit()
                                {
                                    Name = field.FieldValue,
                                    EditValue = null,
                                    Tag = field.FieldType,
                                    Properties =
                                    {
                                        DisplayFormat =
                                        {
                                            FormatString = "yyyy-MM-dd HH:mm:ss",
                                            FormatType = FormatType.DateTime,
                                        },
                                        EditFormat =
                                        {
                                            FormatString = "yyyy-MM-dd HH:mm:ss",
                                            FormatType = FormatType.DateTime,
                                        },
                                        VistaDisplayMode = DefaultBoolean.True,
                                        VistaEditTime = DefaultBoolean.True,
                                        NullValuePrompt = field.FieldName,
                                    }
                                };

                                var layoutDate = new LayoutControlItem()
                                {
                                    Name = field.FieldName,
                                    Control = datetimeEdit,
                                    TextVisible = false,
                                };

                                layoutControlGroup.AddItem(layoutDate);
                            }
                            break;

                        case "dxNumberBox":
                            {
                                // The spin editor starts with no value, so an untouched box adds
                                // no filter.
                                var numberEdit = new SpinEdit()
                                {
                                    Name = field.FieldValue,
                                    EditValue = null,
                                    Tag = field.FieldType,
                                    Properties =
                                    {
                                        NullValuePrompt = field.FieldName,
                                    }
                                };

                                var layoutItem = new LayoutControlItem()
                                {
                                    Name = field.FieldName,
                                    Control = numberEdit,
                                    TextVisible = false,
                                };

                                layoutControlGroup.AddItem(layoutItem);
                            }
                            break;

                        case "dxCheckBox":
                            {
                                // The check box shows the field name as its own caption, so it
                                // needs no prompt.
                                var edit = new CheckEdit()
                                {
                                    Name = field.FieldValue,
                                    Tag = field.FieldType,
                                    Text = field.FieldName,
                                };

                                var layoutItem = new LayoutControlItem()
                                {
                                    Name = field.FieldName,
                                    Control = edit,
                                    TextVisible = false,
                                };

                                layoutControlGroup.AddItem(layoutItem);
                            }
                            break;

                        // A range becomes two date editors with -Min and -Max suffixes on both
                        // Name and Tag. For example, field value OrderDate gives OrderDate-Min and
                        // OrderDate-Max, tagged dxRangeDateBox-Min and dxRangeDateBox-Max.
                        case "dxRangeDateBox":
                            {
                                var datetimeEdit = new DateEdit()
                                {
                                    Name = field.FieldValue + "-Min",
                                    EditValue = null,
                                    Tag = field.FieldType + "-Min",
                                    Properties =
                                    {
                                        DisplayFormat =
                                        {
                                            FormatString = "yyyy-MM-dd",
                                            FormatType = FormatType.DateTime,
                                        },
                                        EditFormat =
                                        {
                                            FormatString = "yyyy-MM-dd",
                                            FormatType = FormatType.DateTime,
                                        },
                                        NullValuePrompt = field.FieldName + " " + L["iShare::From"],
                                    }
                                };

                                var datetimeEdit1 = new DateEdit()
                                {
                                    Name = field.FieldValue + "-Max",
                                    EditValue = null,
                                    Tag = field.FieldType + "-Max",
                                    Properties =
                                    {
                                        DisplayFormat =
                                        {
                                            FormatString = "yyyy-MM-dd",
                                            FormatType = FormatType.DateTime,
                                        },
                                        EditFormat =
                                        {
                                            FormatString = "yyyy-MM-dd",
                                            FormatType = FormatType.DateTime,
                                        },
                                        NullValuePrompt = L["iShare::To"],
                                    }
                                };

                                var layoutDate = new LayoutControlItem()
                                {
                                    Name = field.FieldName + " " + L["iShare::From"],
                                    Control = datetimeEdit,
                                    TextVisible = false,
                                };

                                var layoutDate1 = new LayoutControlItem()
                                {
                                    Name = L["iShare::To"],
                                    Control = datetimeEdit1,
                                    TextVisible = false,
                                };

                                layoutControlGroup.AddItem(layoutDate);
                                layoutControlGroup.AddItem(layoutDate1);
                            }
                            break;

                        // Same pair as the date range, but with the date-and-time format and the
                        // Vista time editor.
                        case "dxRangeDateTimeBox":
                            {
                                var datetimeEdit = new DateEdit()
                                {
                                    Name = field.FieldValue + "-Min",
                                    EditValue = null,
                                    Tag = field.FieldType + "-Min",
                                    Properties =
                                    {
                                        DisplayFormat =
                                        {
                                            FormatString = "yyyy-MM-dd HH:mm:ss",
                                            FormatType = FormatType.DateTime,
                                        },
                                        EditFormat =
                                        {
                                            FormatString = "yyyy-MM-dd HH:mm:ss",
                                            FormatType = FormatType.DateTime,
                                        },
                                        VistaDisplayMode = DefaultBoolean.True,
                                        VistaEditTime = DefaultBoolean.True,
                                        NullValuePrompt = field.FieldName + " " + L["iShare::From"],
                                    }
                                };

                                var datetimeEdit1 = new DateEdit()
                                {
                                    Name = field.FieldValue + "-Max",
                                    EditValue = null,
                                    Tag = field.FieldType + "-Max",
                                    Properties =
                                    {
                                        DisplayFormat =
                                        {
                                            FormatString = "yyyy-MM-dd HH:mm:ss",
                                            FormatType = FormatType.DateTime,
                                        },
                                        EditFormat =
                                        {
                                            FormatString = "yyyy-MM-dd HH:mm:ss",
                                            FormatType = FormatType.DateTime,
                                        },
                                        VistaDisplayMode = DefaultBoolean.True,
                                        VistaEditTime = DefaultBoolean.True,
                                        NullValuePrompt = L["iShare::To"],
                                    }
                                };

                                var layoutDate = new LayoutControlItem()
                                {
                                    Name = field.FieldName + " " + L["iShare::From"],
                                    Control = datetimeEdit,
                                    TextVisible = false,
                                };

                                var layoutDate1 = new LayoutControlItem()
                                {
                                    Name = L["iShare::To"],
                                    Control = datetimeEdit1,
                                    TextVisible = false,
                                };

                                layoutControlGroup.AddItem(layoutDate);
                                layoutControlGroup.AddItem(layoutDate1);
                            }
                            break;

                        case "dxCombBox":
                            {
                                // A combo field without a dictionary id, or whose dictionary has
                                // no details, gets no editor at all.
                                if (field.DataDictionaryId == null)
                                {
                                    break;
                                }
                                // The dictionary details are fetched while the panel is built,
                                // once per combo field.
                                var sourceResult = await _dataDictionaryDetailAppService.GetListAsync(
                            new GetDataDictionaryDetailsInput { DataDictionaryId = field.DataDictionaryId });
                                if (sourceResult.Items.Count > 0)
                                {
                                    // Unlike the other editors, this one is named by FieldName, so
                                    // its filter value is reported under that name.
                                    var edit = new ComboBoxEdit()
                                    {
                                        Name = field.FieldName,
                                        Tag = field.FieldType,
                                    };
                                    foreach (var item in sourceResult.Items)
                                    {
                                        // The dictionary detail values become the selectable
                                        // items, and the chosen text is sent as the filter.
                                        edit.Properties.Items.Add(item.DataDictionaryDetail.Value);
                                    }
                                    edit.Properties.NullValuePrompt = field.FieldName;
                                    var layoutItem = new LayoutControlItem()
                                    {
                                        Name = field.FieldName,
                                        Control = edit,
                                        TextVisible = false,
                                    };
                                    layoutControlGroup.AddItem(layoutItem);
                                }
                            }

                            break;

                        default:
                            {
                                // Any other type gets a plain text box. Among these, only the
                                // dxTextBox and dxLikeTextBox tags are read back as filters.
                                var textEdit = new TextEdit()
                                {
                                    Name = field.FieldValue,
                                    Tag = field.FieldType,
                                };

                                var layoutItem = new LayoutControlItem()
                                {
                                    Name = field.FieldName,
                                    Control = textEdit,
                                    TextVisible = false,
                                };

                                textEdit.Properties.NullValuePrompt = field.FieldName;
                                layoutControlGroup.AddItem(layoutItem);
                            }
                            break;
                    }
                }
            }

            // The button is added after the fields, so it comes last in the flow group.
            CreateSearchButtonControl(layoutControlGroup, data);
        }

        /// <summary>
        /// Only sources with fields get a search button. Its Tag holds the source for
        /// SearchButton_Click, and its layout item is capped at 80 by 25 pixels.
        /// </summary>
        private void CreateSearchButtonControl(LayoutControlGroup layoutControlGroup, ReportDataSourcesDto data)
        {
            if (data.Fields.Any())
            {
                var searchButton = new SimpleButton()
                {
                    Text = L["iShare::Permission:Search"],
                    Name = "btnSearch",
                };

                searchButton.InitImageAndLanguage("iShare::Permission:Search", L);

                searchButton.Tag = data;
                searchButton.Click += SearchButton_Click;

                var layout = new LayoutControlItem()
                {
                    Name = "Search",
                    Control = searchButton,
                    TextAlignMode = TextAlignModeItem.AlignInLayoutControl,
                    SizeConstraintsType = SizeConstraintsType.Custom,
                    MaxSize = new Size(80, 25)
                };

                layoutControlGroup.AddItem(layout);
            }
        }

        /// <summary>
        /// 创建表格
        /// </summary>
        private GridView CreateGridView(ReportDataSourcesDto data)
        {
            // Builds a read-only view with checkbox multi-selection, which PreviewButton_Click
            // reads as the chosen rows. It also shows a footer for numeric sums and wires the
            // click, style and display handlers that drive drill-through.
            var gridView = new GridView();

            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsReadOnly();
            gridView.HideFindPanel();
            gridView.MouseDown += GridView_MouseDown;
            gridView.OptionsView.ShowFooter = true;
            // The "view" prefix in this name is what maps the view back to its source in the event
            // handlers.
            gridView.Name = GetGridViewName(data.Name);
            gridView.RowCellStyle += GridView_RowCellStyle;
            gridView.CustomColumnDisplayText += GridView_CustomColumnDisplayText;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;

            // Each format condition with a non-empty expression colors the background of matching
            // rows. The color name is read from the condition's ForeColor value through
            // GetColorByString.
            foreach (StimulsoftReportFormatConditionDto formatCondition in data.FormatConditions)
            {
                if (!formatCondition.Expression.IsNullOrEmpty())
                {
                    var formatConditionRuleExpression = new StyleFormatCondition();
                    formatConditionRuleExpression.Appearance.BackColor = GetColorByString(formatCondition.ForeColor);
                    formatConditionRuleExpression.Appearance.Options.UseBackColor = true;
                    formatConditionRuleExpression.Condition = FormatConditionEnum.Expression;
                    formatConditionRuleExpression.Expression = formatCondition.Expression;
                    gridView.FormatConditions.Add(formatConditionRuleExpression);
                }
            }

            return gridView;
        }

        /// <summary>
        /// Maps exact, case-sensitive color names to colors. Anything else, including null or
        /// "red", gives white.
        /// </summary>
        private Color GetColorByString(string color)
        {
            if (color == "Red") return Color.Red;
            if (color == "Orange") return Color.Orange;
            if (color == "Yellow") return Color.Yellow;
            if (color == "Green") return Color.Green;
            if (color == "Cyan") return Color.Cyan;
            if (color == "Blue") return Color.Blue;
            if (color == "Purple") return Color.Purple;

            return Color.White;
        }

        /// <summary>
        /// For numeric columns, the footer summary is shown with two decimals and defaults to a sum
        /// unless a summary type is already set. The handler runs for each displayed cell, so these
        /// settings are simply applied again each time.
        /// </summary>
        private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.IsNumeric())
            {
                e.Column.SummaryItem.DisplayFormat = "{0:0.00}";

                if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.None)
                {
                    e.Column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
            }
        }

        /// <summary>
        /// Releases the components container when disposing, if one exists, then defers to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Create

        #region Event

        /// <summary>
        /// Handles clicks on trigger column cells. A right click copies the linked value to the
        /// clipboard; any other button opens a child report viewer filtered by that value.
        /// </summary>
        private void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;
            var hit = view.CalcHitInfo(e.Location);
            var gridViewInfo = view.GetViewInfo() as GridViewInfo;

            if (hit.InRow)
            {
                // The view's name, without the "view" prefix, finds its source in dataSources.
                var name = GetNameByGridViewName(view.Name);
                var reportDataSourcesDto = dataSources.FirstOrDefault(x => x.Name == name);

                if (reportDataSourcesDto == null || hit == null || hit.Column == null) return;

                var fieldName = hit.Column.FieldName;
                // Collects all child links whose trigger field matches the clicked column,
                // ignoring case. No match means the column is not a link.
                var stimulsoftReportChildDto =
                    reportDataSourcesDto.ChildReports.Where(x => x.TriggerField.ToLower() == fieldName.ToLower())
                        .ToList();

                if (stimulsoftReportChildDto.Count == 0) return;

                // The value is read from the first link's BindField when it is set, otherwise from
                // the clicked column itself.
                var value = hit.View.GetRowCellValue(hit.RowHandle,
                                                     stimulsoftReportChildDto.First().BindField.IsNullOrEmpty()
                                                         ? fieldName
                                                         : stimulsoftReportChildDto.First().BindField);
                // If nothing was found, retries with BindField upper-cased. With no BindField, the
                // retry reads the same column again.
                if (value == null)
                {
                    value = hit.View.GetRowCellValue(hit.RowHandle,
                                                     stimulsoftReportChildDto.First().BindField.IsNullOrEmpty()
                                                         ? fieldName
                                                         : stimulsoftReportChildDto.First().BindField.ToUpper());
                }
                
                if (value == null) return;
                if (e.Button == MouseButtons.Right)
                {
                    Clipboard.SetText(value.ToString());
                }
                else
                {
                    // Each matching link yields one filter model carrying the clicked value as
                    // text.
                    var reportViewFilterModels = new List<ReportViewFilterModel>();

                    foreach (StimulsoftReportChildDto stimulsoftReportChild in stimulsoftReportChildDto)
                    {
                        reportViewFilterModels.Add(new ReportViewFilterModel(stimulsoftReportChild, value.ToString()));
                    }

                    // The nested viewer is built with the same services and a model made from the
                    // first link's ChildReportId, the filter models and the matching links. It is
                    // shown modally.
                    var viewer = new ReportViewerDialog(new ReportViewerView(_reportAppService, L, _reportOutputLocalService,
                                                                             new ReportViewModel(
                                                                                 stimulsoftReportChildDto
                                                                                     .First().ChildReportId,
                                                                                 reportViewFilterModels,
                                                                                 stimulsoftReportChildDto), _pageConfigurationAppService, _applicationConfigurationProvider, _dataDictionaryDetailAppService));

                    viewer.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Draws cells in trigger columns underlined in a fixed color, marking them as clickable.
        /// GridView_MouseDown uses the same case-insensitive match.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;

            if (view == null) return;
            var name = GetNameByGridViewName(view.Name);
            var data = dataSources.FirstOrDefault(x => x.Name == name);

            if (data == null) return;

            foreach (StimulsoftReportChildDto stimulsoftReportChild in data.ChildReports)
            {
                if (e.Column.FieldName.ToLower() == stimulsoftReportChild.TriggerField.ToLower())
                {
                    e.Appearance.ForeColor =
                        Color.FromArgb(26, 13, 171);
                    // The current font size is kept; only the family and style change.
                    e.Appearance.Font = new Font("微软雅黑", e.Appearance.Font.Size,
                                                 FontStyle.Underline);
                }
            }
        }

        /// <summary>
        /// Fetches one page for a source with only the drill-through filter applied. It returns an
        /// empty result rather than null whenever nothing should or could be loaded.
        /// </summary>
        private async Task<PagedResultReportViewerValuesDto> GetDataSource(ReportDataSourcesDto data, Guid reportSqlId)
        {
            var tag = _stimulsoftReportSqlDtos.Where(x => x.Id == Guid.Parse(data.Key)).FirstOrDefault();

            // No SQL record, or a FirstNoDisplay flag that is still set, skips the request
            // entirely, and the grid then shows its columns with no rows.
            if (tag != null && !tag.FirstNoDisplay)
            {
                var pageResult =
                    await _reportAppService.GetReportViewerValuesAsync(
                        new GetReportViewerInput()
                        {
                            ReportSqlId = reportSqlId,
                            FilterField = GetFiltersToString(reportSqlId),
                        }.Paged(Pages.GetOrDefault(GetNavigatorName(data.Name))));

                // A null response is treated as empty. A failed response shows its message and is
                // also treated as empty, so callers can bind the result without checks.
                if (pageResult == null)
                {
                    return new PagedResultReportViewerValuesDto
                    {
                        Items = new List<List<string>>(),
                    };
                }

                if (!pageResult.IsSucceed)
                {
                    XtraMessageBox.Show(pageResult.ExceptionMessage);
                    return new PagedResultReportViewerValuesDto
                    {
                        Items = new List<List<string>>(),
                    };
                }

                return pageResult;
            }

            return new PagedResultReportViewerValuesDto
            {
                Items = new List<List<string>>(),
            };
        }

        /// <summary>
        /// Turns the drill-through filter for this SQL id into a one-item JSON list of NameValue.
        /// It returns an empty string when the model has no filters or none for this id.
        /// </summary>
        private string GetFiltersToString(Guid reportSqlId)
        {
            if (ReportModel.Filters == null)
            {
                return string.Empty;
            }

            var filter = ReportModel.Filters.Where(x => x.ReportSqlId == reportSqlId).FirstOrDefault();

            if (filter == null)
            {
                return string.Empty;
            }

            return JsonConvert.SerializeObject(new List<NameValue> { new NameValue(filter.Name, filter.Value) });
        }

        /// <summary>
        /// Builds a DataTable from one source's column definitions and its rows of positional
        /// strings.
        /// </summary>
        private DataTable DataSourceToDataTable(ReportDataSourcesDto data, List<List<string>> dataSources)
        {
            var datatable = new DataTable();

            // Each column's type comes from Type.GetType on NameInSource. A column that is also a
            // search field is named by the field's FieldName instead of its own Name.
            foreach (ReportDataSourceColumnsDto item in data.ReportDataSourceColumns)
            {
                var field =
                    data.Fields.FirstOrDefault(x => x.FieldValue == item.Name);

                if (field != null)
                {
                    datatable.Columns.Add(field.FieldName, Type.GetType(item.NameInSource));
                }
                else
                {
                    datatable.Columns.Add(item.Name, Type.GetType(item.NameInSource));
                }
            }

            var tag = _stimulsoftReportSqlDtos.Where(x => x.Id == Guid.Parse(data.Key)).FirstOrDefault();

            // Rows are filled only once the record's FirstNoDisplay flag is off. On the first call
            // with it on, the table stays empty and the flag is cleared, so the next load through
            // Reload or paging fills it.
            if (tag != null && !tag.FirstNoDisplay)
            {
                for (int i = 0; i < dataSources.Count; i++)
                {
                    DataRow row = datatable.NewRow();

                    // Values map to columns by position. Values past the last column are dropped,
                    // and a shorter row leaves its remaining columns unset.
                    for (int j = 0; j < dataSources[i].Count(); j++)
                    {
                        if (j >= datatable.Columns.Count)
                        {
                            break;
                        }

                        // Empty strings become DBNull. DateTimeOffset columns are parsed
                        // explicitly; other values are assigned as strings for the DataTable to
                        // convert, so "42" in an Int32 column is stored as 42.
                        if (!dataSources[i][j].IsNullOrEmpty())
                        {
                            if (datatable.Columns[j].DataType.Name == "DateTimeOffset")
                            {
                                row[j] = DateTimeOffset.Parse(dataSources[i][j]);
                            }
                            else
                            {
                                row[j] = dataSources[i][j];
                            }
                        }
                        else
                        {
                            row[j] = DBNull.Value;
                        }
                    }

                    datatable.Rows.Add(row);
                }
            }
            else if (tag != null)
            {
                tag.FirstNoDisplay = false;
            }

            return datatable;
        }

        #endregion Event

        /// <summary>
        /// The body is empty; loading starts from OnFirstLoad instead.
        /// </summary>
        private async void ReportViewerView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Designer setup: font-based scaling, the control's default name and size, and the Load
        /// hook.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ReportViewerView";
            Size = new Size(1078, 808);
            Load += ReportViewerView_Load;
            ResumeLayout(false);
        }
    }
}
