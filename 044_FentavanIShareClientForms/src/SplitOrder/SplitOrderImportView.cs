/*
 * A user control that lists orders waiting to be imported, shows the items, parts, hardware and
 * source files of the focused order, and imports, edits, deletes, prints or exports the selected
 * ones. The Load event runs InitBindLoadAsync, which localizes and permission-gates the ribbon,
 * loads saved grid layouts, and calls InitWccBind to obtain _version and the list of stored
 * databases. Only after that does Reload work, because it returns at once while _version is null.
 * Reload builds a filter and sort, runs paged SQL against the connection taken from _version, and
 * marks each row's status from the import logs. Focusing a row fills the four detail grids through
 * ReloadDetail.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using ELTATO.Version;
using Fentavan.BasicSetup.IXExcelTemplates;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Client.Forms.CamCenter.MachineTest.ViewModel;
using ProadminViewModel = Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.ProadminViewModel;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.ItemDetailSourceFiles;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Settings;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using static Fentavan.Utility.Extensions.ExceptionExtensions;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    public partial class SplitOrderImportView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Holds the search view model whose Name and Status are bound to txtName and ddlStatus;
        /// Reload reads the typed and picked values back from it.
        /// </summary>
        private readonly MVVMContext mvvmContext = new MVVMContext();
        /// <summary>
        /// Paging state shared by Reload and the navigator buttons: Reload passes it into each list
        /// query, and the navigator moves it before reloading.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Localization lookup used for captions, hints, prompts and messages, and also for the
        /// status texts that Reload compares against the value picked in ddlStatus.
        /// </summary>
        private readonly Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly Fentavan.SplitOrder.ImportOrders.IImportOrderAppService _importOrderAppService;
        private readonly Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.SplitOrderImportDialog _cUObjectDialog;
        private readonly Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ClearDataDialog _clearDataDialog;
        private readonly PreviewReportDialog _previewReportDialog;
        private readonly IReportOutputService _reportOutputService;
        private readonly IImportOrderService _importOrderService;
        /// <summary>
        /// Saved layouts for the main grid and the four detail grids, keyed by route strings; the
        /// same keys must be used in InitBindLoadAsync, btnLayout_ItemClick and
        /// btnLayoutRestore_ItemClick.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private PageConfigurationDto _pageItemConfigurationDto;
        private PageConfigurationDto _pageItemDetailConfigurationDto;
        private PageConfigurationDto _pageMetalConfigurationDto;
        private PageConfigurationDto _pageSourceFilesConfigurationDto;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IImportOrderLogAppService _importOrderLogAppService;
        /// <summary>
        /// Version and connection source for every SQL call in this view; it stays null until
        /// InitWccBind succeeds, and while it is null Reload shows nothing.
        /// </summary>
        private IJudgeVersion _version;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// SQL templates fetched once in InitDataBind; ReloadDetail fills their placeholders with
        /// the focused order name, and the item-detail template also gets the order file path.
        /// </summary>
        private string _itemSql;
        private string _itemDetailSql;
        private string _metalSql;
        private readonly GenerateQuotationManager _generateQuotationManager;
        private SplitOrderSettingDto _splitOrderSettingDto;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IIXExcelTemplatesAppService _iIXExcelTemplatesAppService;
        private readonly IOperationAppService _operationAppService;
        private IXExcelTemplateOrderService _iXExcelTemplateOrderService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IOrderAppService _orderAppService;
        private readonly ImportedOrderCustomizeProjectManager _importedOrderCustomizeProjectManager;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        private ManualAuditManager _manualAuditManager;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly InitWCCBindManager _initWCCBindManager;
        /// <summary>
        /// Local JSON list of databases seen so far, one entry per data source and catalog pair,
        /// which feeds the database lookup.
        /// </summary>
        private readonly static string _dataBaseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase");
        private readonly static string _dataBaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "DataBase.json");

        /// <summary>
        /// Every dependency arrives through injection; InitializeComponent runs last, and no
        /// control or data is loaded until the Load event fires.
        /// </summary>
        public SplitOrderImportView(
            Fentavan.SplitOrder.ImportOrders.IImportOrderAppService importOrderAppService,
            Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.SplitOrderImportDialog cUObjectDialog,
            Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ClearDataDialog clearDataDialog,
            IPageConfigurationAppService pageConfigurationAppService,
            PreviewReportDialog previewReportDialog,
            IReportOutputService reportOutputService,
            ImportOrderService importOrderService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            IJsonSerializer jsonSerializer,
            IImportOrderLogAppService importOrderLogAppService,
            GenerateQuotationManager generateQuotationManager,
            DogLicenseManager dogLicenseManager,
            IIXExcelTemplatesAppService iIXExcelTemplatesAppService,
            IOperationAppService operationAppService,
            IXExcelTemplateOrderService iXExcelTemplateOrderService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ILicenseVersionsAppService licenseVersionsAppService,
            IOrderAppService orderAppService,
            IAddDynamicButtonService addDynamicButtonService,
            ImportedOrderCustomizeProjectManager importedOrderCustomizeProjectManager,
            ManualAuditManager manualAuditManager,
            InitWCCBindManager initWCCBindManager)
        {
            _initWCCBindManager = initWCCBindManager;
            _dogLicenseManager = dogLicenseManager;
            _generateQuotationManager = generateQuotationManager;
            L = l;
            _importOrderLogAppService = importOrderLogAppService;
            _objectMapper = objectMapper;
            _importOrderAppService = importOrderAppService;
            _cUObjectDialog = cUObjectDialog;
            _clearDataDialog = clearDataDialog;
            _previewReportDialog = previewReportDialog;
            _reportOutputService = reportOutputService;
            _importOrderService = importOrderService;
            _jsonSerializer = jsonSerializer;
            _pageConfigurationAppService = pageConfigurationAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _iIXExcelTemplatesAppService = iIXExcelTemplatesAppService;
            _operationAppService = operationAppService;
            _iXExcelTemplateOrderService = iXExcelTemplateOrderService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _orderAppService = orderAppService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _importedOrderCustomizeProjectManager = importedOrderCustomizeProjectManager;
            _manualAuditManager = manualAuditManager;
            _addDynamicButtonService = addDynamicButtonService;

            InitializeComponent();
        }

        /// <summary>
        /// Records the current connection in the local database file and selects its catalog in the
        /// lookup. The method does nothing until _version is set.
        /// </summary>
        private void InitDataBase()
        {
            if (_version != null)
            {
                // Creating the folder and an empty file first lets the later read and write
                // succeed on a first run.
                if (!Directory.Exists(_dataBaseDir))
                {
                    Directory.CreateDirectory(_dataBaseDir);
                }
                if (!File.Exists(_dataBaseFile))
                {
                    // File.Create returns an open stream, and it is closed at once so that
                    // FileHelper can reopen the file.
                    File.Create(_dataBaseFile).Close();
                }

                List<DataBaseViewModel> dataBaseViewModels = new List<DataBaseViewModel>();
                DataBaseViewModel model = new DataBaseViewModel();
                // NameValueCollection keys are case-insensitive by default, so these mixed-case
                // lookups find the lower-cased keys stored by GetConnectionString; a key that is
                // absent yields null.
                var dataBaseConn = GetConnectionString(_version.GetDatabaseConnection);
                model.DataSource = dataBaseConn["Data Source"];
                model.InitialCatalog = dataBaseConn["Initial Catalog"];
                model.UserId = dataBaseConn["User ID"];
                model.Password = dataBaseConn["Password"];
                string dataStr = FileHelper.ReadFile(_dataBaseFile);
                if (!string.IsNullOrEmpty(dataStr))
                {
                    dataBaseViewModels = _jsonSerializer.Deserialize<List<DataBaseViewModel>>(dataStr);
                    // Appends the current connection only when no stored entry has the same
                    // catalog and data source and its catalog is non-empty. For example, a file
                    // holding catalog A on server S, with the current connection being B on S,
                    // ends up holding A and B.
                    if (dataBaseViewModels.Where(t => t.InitialCatalog == model.InitialCatalog && t.DataSource == model.DataSource).Count() <= 0
                        && !string.IsNullOrEmpty(model.InitialCatalog)
                        )
                    {
                        dataBaseViewModels.Add(model);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(model.InitialCatalog))
                    {
                        dataBaseViewModels.Add(model);
                    }

                }
                // The whole list is rewritten on each call, so an entry the file already had is
                // kept, and the newest one is last.
                FileHelper.WriteFile(_jsonSerializer.Serialize(dataBaseViewModels, indented: false, camelCase: true), _dataBaseFile);
                // The lookup's DataSource is first assigned later, in InitWccDataBase, so on a
                // first load the EditValueChanged handler finds no list and writes nothing.
                wccLookUpEdit.EditValue = model.InitialCatalog;
            }
        }

        /// <summary>
        /// Splits a connection string into key/value pairs on ';' and '=' and lower-cases and trims
        /// each key. Blank segments and any segment that does not split into exactly two parts are
        /// skipped, so "Data Source = srv;User ID=sa" gives "data source"→"srv" and "user id"→"sa".
        /// </summary>
        public NameValueCollection GetConnectionString(string connString)
        {
            var dict = new NameValueCollection();
            if (dict.Count == 0)
            {
                var arr = connString.Split(';');
                for (var a = 0; a < arr.Length; a++)
                {
                    if (string.IsNullOrWhiteSpace(arr[a])) continue;
                    var dic = arr[a].Split('=');
                    if (dic.Length != 2) continue;
                    dict[dic[0].Trim().ToLower()] = dic[1].Trim();
                }
            }
            return dict;
        }

        /// <summary>
        /// Fills the database lookup with the stored entries whose DataSource equals the first
        /// entry of _version.GetDataBaseInfoList. If the file is empty or _version is null, the
        /// lookup's data source stays as it was.
        /// </summary>
        private void InitWccDataBase()
        {
            List<DataBaseViewModel> dataBaseViewModels1 = new List<DataBaseViewModel>();
            string dataStr = FileHelper.ReadFile(_dataBaseFile);
            if (!string.IsNullOrEmpty(dataStr))
            {
                List<DataBaseViewModel> dataBaseViewModels = _jsonSerializer.Deserialize<List<DataBaseViewModel>>(dataStr);
                if (_version != null)
                {
                    string dataBaseInfoListDataSource = _version.GetDataBaseInfoList[0];
                    foreach (DataBaseViewModel item in dataBaseViewModels)
                    {
                        if (item.DataSource == dataBaseInfoListDataSource)
                        {
                            dataBaseViewModels1.Add(item);
                        }
                    }
                    // Display and value are both the catalog name, which is the value InitDataBase
                    // puts into EditValue.
                    wccLookUpEdit.Properties.DisplayMember = "InitialCatalog";
                    wccLookUpEdit.Properties.ValueMember = "InitialCatalog";
                    wccLookUpEdit.Properties.DataSource = dataBaseViewModels1;
                }

            }
        }

        /// <summary>
        /// Reloads the settings and the version, then records and lists the databases. It runs
        /// during load, and again before a manual import when EnableImportOrderReadRegister is on,
        /// so the latest connection is used. A null version stops it here and leaves the lookup
        /// untouched.
        /// </summary>
        private async Task InitWccBind()
        {
            _splitOrderSettingDto = await this._splitOrderSettingsAppService.GetAsync();
            _version = await _initWCCBindManager.GetIXVersionAsync();
            if (_version == null)
            {
                return;
            }
            InitDataBase();
            InitWccDataBase();
        }

        /// <summary>
        /// Runs the first-load sequence in a fixed order. It checks the license, localizes the
        /// controls and hides each ribbon button whose policy is not granted, loads the five saved
        /// layouts and binds the search fields. Then InitWccBind sets _version, InitDataBind
        /// fetches the SQL templates and status items, and Reload fills the main grid.
        /// </summary>
        private async Task InitBindLoadAsync()
        {
            _splitOrderSettingDto = await this._splitOrderSettingsAppService.GetAsync();
            await _dogLicenseManager.CheckLicenseAsync();
            this.btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            this.btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            this.btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            this.btnImport.InitImageAndLanguage("iShare::Permission:Import", L);
            this.btnPreview.InitImageAndLanguage("iShare::Permission:Preview", L);
            this.btnPrint.InitImageAndLanguage("iShare::Permission:Print", L);
            this.btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);
            this.btnOpenDwg.InitImageAndLanguage("iShare::Permission:OpenFile", L);
            this.btnExport.InitImageAndLanguage("iShare::Permission:Export", L);
            this.btnFilter.InitImageAndLanguage("iShare::Permission:HighFilter", L);
            this.txtName.Properties.NullValuePrompt = (string)L["SplitOrder::Proadmin:NAME"];
            this.btnSearch.InitImageAndLanguage("iShare::Permission:Search", L);
            this.btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            this.btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            this._cUObjectDialog.Text = (string)L["SplitOrder::Permission:ImportOrders"];

            this.barSubItemPreview.InitImageAndLanguage("iShare::Permission:Preview", L);
            this.barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            // The indexes 0–3 follow the order of the custom navigator buttons added in the
            // designer: first, previous, next and last page.
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = (string)L["iShare::FirstPage"];
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = (string)L["iShare::PrevPage"];
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = (string)L["iShare::NextPage"];
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = (string)L["iShare::LastPage"];

            this.xtraTabPageItem.Text = (string)L["SplitOrder::Permission:OrderItems"];
            this.xtraTabPageItemDetail.Text = (string)L["SplitOrder::Permission:OrderItemDetails"];
            this.xtraTabPageMetal.Text = (string)L["SplitOrder::Enum:ReportDataType:Metal"];
            this.xtraTabPageSourceFiles.Text = (string)L["SplitOrder::Permission:OrderSourceFiles"];
            this.ddlStatus.Properties.NullValuePrompt = (string)L["SplitOrder::Proadmin:STATUS"];
            this.wccLookUpEdit.Properties.NullValuePrompt = (string)L["SplitOrder::WccDataBase"];
            this.btnImportExcelOrder.InitImageAndLanguage("SplitOrder::Permission:ImportExcelOrder", L);
            // Each lookup column takes its caption from "SplitOrder::" plus its field name, so the
            // InitialCatalog column reads "SplitOrder::InitialCatalog".
            foreach (var item in this.wccLookUpEdit.Properties.Columns.ToList())
            {
                item.Caption = L["SplitOrder::" + item.FieldName];
            }
            // The comparison with true keeps a button hidden unless the policy check returns
            // exactly true.
            this.btnImport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.Import") == true
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnEdit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.Edit") == true
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnDelete.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.Delete") == true
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnClear.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.Clear") == true
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnFilter.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.Filter") == true
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnPreview.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.Preview") == true
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnPrint.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.Print") == true
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnExport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.Export") == true
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnOpenDwg.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.OpenDwg") == true
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnSearch.Visible = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.Search") == true
                ? true : false;
            this.btnImportExcelOrder.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.ImportExcelOrder") == true
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The source files tab is hidden unless the automatic split-order setting asks to show
            // XML data.
            this.xtraTabPageSourceFiles.PageVisible = false;
            if (_splitOrderSettingDto.AutomaticSplitOrderSettingDto.IsDisplayAutosSplitOrderXMLData)
            {
                this.xtraTabPageSourceFiles.PageVisible = true;
            }

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // The route keys for the detail grids reuse the permission names Import, Filter,
            // Export and ImportExcelOrder; they only need to match the keys used when saving and
            // deleting.
            this._pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.ImportOrders");
            this._pageItemConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.ImportOrders.Import");
            this._pageItemDetailConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.ImportOrders.Filter");
            this._pageMetalConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.ImportOrders.Export");
            this._pageSourceFilesConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.ImportOrders.ImportExcelOrder");
            this.gridView.OptionsNotAllow();
            this.gridViewItem.OptionsReadOnly();
            this.gridViewItemDetail.OptionsReadOnly();
            this.gridViewMetal.OptionsReadOnly();
            // Sorting is applied in the SQL through GetSortExpression, so any change to column
            // sorting triggers a new query.
            this.gridView.ColumnSortInfoCollectionChanged += GridView_ColumnSortInfoCollectionChanged;

            mvvmContext.ViewModelType = typeof(SplitOrderImportSearchViewModel);
            mvvmContext.SetBinding(this.txtName, c => c.EditValue, "Name");
            mvvmContext.SetBinding(this.ddlStatus, c => c.EditValue, "Status");

            await InitWccBind();

            // InitDataBind reads _splitOrderSettingDto, which the InitWccBind call above sets
            // again, and Reload depends on the _version that InitWccBind produced.
            await InitDataBind();
            Reload();
            _dogLicenseManager.DisplayLicenseMessage(false);
        }

        private void GridView_ColumnSortInfoCollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// The metal template is requested for a detail type that is derived from the import
        /// settings. The three status items are added here, in order 0, 1 and 2, with localized
        /// captions that Reload later matches by text.
        /// </summary>
        private async Task InitDataBind()
        {
            _itemDetailSql = await this._importOrderAppService.GetOrderItemDetailInfoListAsync();
            _itemSql = await this._importOrderAppService.GetOrderItemInfoListAsync();
            _metalSql = await this._importOrderAppService.GetOrderItemMetalListAsync(OrderItemDetailTypeHelper.GetOrderItemDetailType(_splitOrderSettingDto.ImportOrderSettingDto));
            this.ddlStatus.Properties.Items.Add(new ListItem("0", L["SplitOrder::UnImport"]));
            this.ddlStatus.Properties.Items.Add(new ListItem("1", L["SplitOrder::ImportFailed"]));
            this.ddlStatus.Properties.Items.Add(new ListItem("2", L["SplitOrder::ImportSucess"]));
        }

        /// <summary>
        /// Builds the WHERE text, queries one page and the total count, stamps each row's import
        /// status and reapplies the saved layout. The default filterText is always the leading
        /// clause, and conditions are appended with " and ". Callers do not await this async void
        /// method, so they continue before the grid refreshes.
        /// </summary>
        private async void Reload(string filterText = "Type=173")
        {
            if (this._version == null) return;
            string filterSql = this.gridView.GetFilterSqlExpression();
            // A grid filter built in the filter editor takes precedence: while it is present, the
            // Name and Status search fields are ignored.
            if (string.IsNullOrEmpty(filterSql))
            {
                var sv = mvvmContext.GetViewModel<SplitOrderImportSearchViewModel>();
                if (sv != null)
                {
                    if (!sv.Name.IsNullOrEmpty())
                    {
                        // Single quotes are doubled before the name goes into the LIKE pattern, so
                        // O'Neil becomes N'%O''Neil%'.
                        filterText += StringExension.FormatWith(" and Name Like N'%{0}%'", sv.Name.Replace("'", "''"));
                    }
                    if (!sv.Status.IsNullOrEmpty())
                    {
                        // The picked status text is mapped back to its code: UnImport gives 0,
                        // ImportFailed gives 1, and any other non-empty text gives 2.
                        if (sv.Status == L["SplitOrder::UnImport"])
                        {
                            filterText += StringExension.FormatWith(" and Status='{0}'", "0");
                        }
                        else if (sv.Status == L["SplitOrder::ImportFailed"])
                        {
                            filterText += StringExension.FormatWith(" and Status='{0}'", "1");
                        }
                        else
                        {
                            filterText += StringExension.FormatWith(" and Status='{0}'", "2");
                        }
                    }
                }
            }
            else
            {
                filterText = filterText + " and " + filterSql;
            }
            GetImportOrderInput getImportOrderInput = new GetImportOrderInput()
            {
                FilterText = filterText,
                Sorting = this.gridView.GetSortExpression()
            }.Paged(_page);
            var resultSql = await this._importOrderAppService.GetProadminListAsync(getImportOrderInput);
            // The count query uses the same filter but no paging, so its result is the total
            // number of rows behind the navigator text.
            var countSqlStr = await this._importOrderAppService.GetProadminCountAsync(new GetImportOrderInput()
            {
                FilterText = filterText,
                Sorting = this.gridView.GetSortExpression()
            });
            // The count runs synchronously and is converted to int, and both queries go to the
            // database named by _version, not to the application service.
            var row = FreeSqlHelper.GetFreeSql(this._version.GetDatabaseConnection).Ado.ExecuteScalar(countSqlStr).ConvertTo<int>();
            List<ProadminViewModel> result = await FreeSqlHelper.GetFreeSql(this._version.GetDatabaseConnection).Ado.QueryAsync<ProadminViewModel>(resultSql);
            List<ImportOrderLogDto> importOrderLogDtos = await this._importOrderLogAppService.GetImportOrderLogListAsync(result.Select(x => x.NAME).ToList());
            foreach (var item in result)
            {
                // The status comes from the first log whose OrderId equals the row's NAME. A
                // successful log gives 2, any other log gives 1, and no log gives 0; these are the
                // codes that gridView_CustomColumnDisplayText turns back into text.
                if (importOrderLogDtos.Any(x => x.OrderId == item.NAME))
                {
                    item.STATUS = importOrderLogDtos.FirstOrDefault(x => x.OrderId == item.NAME).ImportOrderLogStatus == ImportOrderLogStatus.Successed ? 2 : 1;
                }
                else
                {
                    item.STATUS = 0;
                }
            }
            gridControl.DataSource = result;
            // Formats the "Record {0} of {1}" text from the page state and the total row count.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], row)];
            // The saved layout is reapplied after each data change, and a null config is passed
            // when none is saved.
            this.gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// Each custom navigator button carries a tag string (FirstPage, PrevPage, NextPage or
        /// LastPage) from the designer. The page state moves by that tag and the current page is
        /// then queried again.
        /// </summary>
        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions(((string)e.Button.Tag));
            Reload();
        }

        private void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// Captions come from "SplitOrder::Proadmin:" plus the field name, so the NAME column reads
        /// "SplitOrder::Proadmin:NAME".
        /// </summary>
        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView.Columns.ToList())
            {
                item.Caption = L["SplitOrder::Proadmin:" + item.FieldName];
            }
        }

        /// <summary>
        /// Edits the focused row in the dialog. The dialog is bound to the mapped copy, so after OK
        /// that copy holds the user's changes and is mapped back before the update.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = gridView.GetFocusedRow() as ProadminViewModel;
            if (viewModel == null)
            {
                return;
            }
            var createViewModel = _objectMapper.Map<ProadminViewModel, ProadminCreateViewModel>(viewModel);
            _cUObjectDialog.bindingSource1.DataSource = createViewModel;
            if (_cUObjectDialog.ShowDialog() == DialogResult.OK)
            {
                viewModel = _objectMapper.Map<ProadminCreateViewModel, ProadminViewModel>(createViewModel);
                // Writes every mapped column except ID straight to the version's database, then
                // reloads to show the stored values.
                await FreeSqlHelper.GetFreeSql(this._version.GetDatabaseConnection).Update<ProadminViewModel>()
                    .SetSource(viewModel)
                    .IgnoreColumns(a => new { a.ID })
                    .ExecuteAffrowsAsync();
                Reload();
            }
        }

        /// <summary>
        /// Deletes the focused row by its ID only after a Yes answer; with no focused row nothing
        /// happens.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = gridView.GetFocusedRow() as ProadminViewModel;
            if (viewModel == null || DevExpress.XtraEditors.XtraMessageBox.Show("" + L["iShare::DeleteConfirmationMessage"], "" + L["iShare::Actions"], MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            await FreeSqlHelper.GetFreeSql(this._version.GetDatabaseConnection).Delete<ProadminCreateViewModel>(new { ID = viewModel.ID })
                .ExecuteAffrowsAsync();
            Reload();
        }

        /// <summary>
        /// Imports every selected row while an overlay covers the view. Rows go through the
        /// BOM-data path when that module is both licensed and granted, and through the standard
        /// import service otherwise. Quotations are generated for each order after success, then
        /// the list reloads.
        /// </summary>
        private async void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<ProadminViewModel> proadminViewModelList = new List<ProadminViewModel>();
            OperationResult operationResult = new OperationResult(OperationResultType.Success);
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                foreach (var rowHandle in gridView.GetSelectedRows())
                {
                    var proadminViewModel = gridView.GetRow(rowHandle) as ProadminViewModel;
                    // A selected row that does not map to a view model ends the handler at once;
                    // the finally block still closes the overlay, but no message or reload
                    // follows.
                    if (proadminViewModel == null)
                    {
                        return;
                    }
                    proadminViewModelList.Add(proadminViewModel);
                }
                if (_splitOrderSettingDto.ManualImportOrderSettingDto.EnableImportOrderReadRegister)
                {
                    await InitWccBind();
                }
                // Both checks must pass: the license check is asked first, and the policy is
                // checked only when the license check succeeds.
                bool result = await this._licenseVersionsAppService.CheckLicenseAsync("CustomizeProject.BomDataSetting");
                if (result)
                {
                    result = await this._applicationConfigurationProvider.IsGrantedPolicyAsync("CustomizeProject.BomDataSetting");
                }
                if (result)
                {
                    operationResult = await this._importedOrderCustomizeProjectManager.GenerateBOMDataTaskAsync(proadminViewModelList, this._version, ImportOrderType.Manual);
                }
                else
                {
                    operationResult = await this._importOrderService.ImportOrderDataAsync(proadminViewModelList, this._version);
                }
            }
            catch (Exception ex)
            {
                operationResult.ResultType = OperationResultType.Error;
                operationResult.Message = ex.FormatMessage();
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            if (operationResult.ResultType == OperationResultType.Success)
            {
                // Settings are fetched again here and handed to the quotation manager, which is
                // called once per imported order name.
                var autoQuotation = await _splitOrderSettingsAppService.GetAsync();
                //判断何时自动生成生产报价单
                foreach (var item in proadminViewModelList)
                {
                    await _generateQuotationManager.AutoGenerateQuotationAsync(item.NAME, autoQuotation);
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(L["SplitOrder::ImportOrder:OrderImportComplete"]);
            }
            else if (operationResult.ResultType == OperationResultType.Error)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(operationResult.Message);
            }
            else
            {
                // Any result that is neither Success nor Error is expected to carry a list of
                // strings, which are shown one per line.
                var data = (List<string>)operationResult.Data;
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Join("\r\n", data));
            }
            Reload();
        }

        /// <summary>
        /// The view reloads only when the clear dialog closes with Cancel; any other result leaves
        /// the grid as it is.
        /// </summary>
        private void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_clearDataDialog.ShowDialog() == DialogResult.Cancel)
            {
                Reload();
            }
        }

        /// <summary>
        /// Opens the drawing of each selected order in turn, and stops at the first row that does
        /// not map to a view model.
        /// </summary>
        private void btnOpenDwg_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (var rowHandle in gridView.GetSelectedRows())
            {
                var proadminViewModel = gridView.GetRow(rowHandle) as ProadminViewModel;
                if (proadminViewModel == null)
                {
                    return;
                }
                // For an order named SO1 the path is <ImorderPath>\SO1\SO1.dwg. An existing file
                // is opened with its associated program; a missing one produces a message naming
                // the path.
                string imOrderFilePath = Path.Combine(this._version.GetImorderPath, proadminViewModel.NAME, proadminViewModel.NAME + ".dwg");
                if (FileHelper.IsExistFile(imOrderFilePath))
                {
                    Process.Start(imOrderFilePath);
                }
                else
                {
                    XtraMessageBox.Show(L["SplitOrder::DwgfileNotFondMsg"].ToString().FormatWith(imOrderFilePath));
                }
            }
        }

        /// <summary>
        /// The export policy is checked again here, and export starts only if the export file
        /// setting check returns Success; otherwise its message is shown.
        /// </summary>
        private async void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _dogLicenseManager.CheckOneButtonIsGrantedPolicyAsync("SplitOrder.Basic.ImportOrders.Export");
            var exportFileSettingIsNullOperationResult = await this._importOrderService.CheckExportFileSettingIsNullAsync();
            if (exportFileSettingIsNullOperationResult.ResultType == OperationResultType.Success)
            {
                await this.ReportOutputAsync(ReportOutputType.Export);
            }
            else
            {
                XtraMessageBox.Show(exportFileSettingIsNullOperationResult.Message);
            }
        }

        private async void btnPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            await this.ReportOutputAsync(ReportOutputType.Preview);
        }

        private async void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            await this.ReportOutputAsync(ReportOutputType.Print);
        }

        /// <summary>
        /// Shared by Preview, Print and Export. With no selected rows it returns before showing the
        /// dialog. The dialog edits a fresh condition model, and after OK the settings check must
        /// succeed; the settings it returns in Data are passed on with the selected rows and the
        /// output type.
        /// </summary>
        private async Task ReportOutputAsync(ReportOutputType reportOutputType)
        {
            if (gridView.GetSelectedRows().Length == 0)
            {
                return;
            }
            var lookUpViewModel = new ReportConditionInputViewModel();
            this._previewReportDialog.bindingSource.DataSource = lookUpViewModel;
            if (_previewReportDialog.ShowDialog() == DialogResult.OK)
            {
                var checkSettingOperationResult = await this._importOrderService.CheckSettingIsNullAsync();
                if (checkSettingOperationResult.ResultType == OperationResultType.Success)
                {
                    List<ProadminViewModel> proadminViewModelList = new List<ProadminViewModel>();
                    foreach (var rowHandle in gridView.GetSelectedRows())
                    {
                        var proadminViewModel = gridView.GetRow(rowHandle) as ProadminViewModel;
                        if (proadminViewModel == null)
                        {
                            return;
                        }
                        proadminViewModelList.Add(proadminViewModel);
                    }
                    if (proadminViewModelList.Count > 0)
                    {
                        var operationResult = await this._reportOutputService.ReportOutputAsync(proadminViewModelList, lookUpViewModel, this._version, reportOutputType,
                            (SplitOrderSettingDto)checkSettingOperationResult.Data!);
                        // Only a ConditionalSuccess result shows a message; success and other
                        // results pass silently.
                        if (operationResult.ResultType == OperationResultType.ConditionalSuccess)
                        {
                            XtraMessageBox.Show(operationResult.Message);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show(checkSettingOperationResult.Message);
                }
            }
        }

        /// <summary>
        /// The item, part and hardware grids take captions from "SplitOrder::" plus the field name.
        /// </summary>
        private void gridViewItem_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridViewItem.Columns.ToList())
            {
                item.Caption = L["SplitOrder::" + item.FieldName];
            }
        }

        private void gridViewItemDetail_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridViewItemDetail.Columns.ToList())
            {
                item.Caption = L["SplitOrder::" + item.FieldName];
            }
        }

        private void gridViewMetal_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridViewMetal.Columns.ToList())
            {
                item.Caption = L["SplitOrder::" + item.FieldName];
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// The filter editor opens for the first column only, because the loop breaks after one
        /// pass. The reload that follows applies the resulting filter, and with no columns it
        /// reloads with no editor.
        /// </summary>
        private void btnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (var item in gridView.Columns.ToList())
            {
                this.gridView.ShowFilterEditor(item);
                break;
            }

            Reload();
        }

        /// <summary>
        /// Saves the five grid layouts in sequence under their route keys and keeps the returned
        /// DTOs, so later reloads apply the saved state.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            this._pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.ImportOrders",
                Config = this.gridView.GetLayoutString()
            });
            this._pageItemConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.ImportOrders.Import",
                Config = this.gridViewItem.GetLayoutString()
            });
            this._pageItemDetailConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.ImportOrders.Filter",
                Config = this.gridViewItemDetail.GetLayoutString()
            });
            this._pageMetalConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.ImportOrders.Export",
                Config = this.gridViewMetal.GetLayoutString()
            });
            this._pageSourceFilesConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.ImportOrders.ImportExcelOrder",
                Config = this.gridViewSourceFiles.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After the stored layouts are deleted, the current grids keep their layout.
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.ImportOrders");
            // Clearing each field means later reloads pass a null config to LoadLayoutString.
            this._pageConfigurationDto = null;
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.ImportOrders.Import");
            this._pageItemConfigurationDto = null;
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.ImportOrders.Filter");
            this._pageItemDetailConfigurationDto = null;
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.ImportOrders.Export");
            this._pageMetalConfigurationDto = null;
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.ImportOrders.ImportExcelOrder");
            this._pageSourceFilesConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullyRestored"], (string)L["iShare::Notification"]);
        }

        /// <summary>
        /// ItemIndex points into the list assigned as the lookup's DataSource, so the chosen entry
        /// is read from that same list; -1 means nothing is picked and nothing is written.
        /// </summary>
        private void wccLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (wccLookUpEdit.Properties.DataSource is List<DataBaseViewModel> viewModels)
            {
                if (wccLookUpEdit.ItemIndex != -1)
                {
                    DataBaseViewModel dataBaseViewModel = viewModels[wccLookUpEdit.ItemIndex];

                    if (dataBaseViewModel != null)
                    {
                        SetWccDataBase(dataBaseViewModel);
                    }
                }
            }
        }

        /// <summary>
        /// With a version and an entry, the catalog, user and password are written to the INI under
        /// the version's first data source. With no entry but a version, the first stored entry is
        /// written with its own data source. The list is reloaded against the database in either
        /// case.
        /// </summary>
        public void SetWccDataBase(DataBaseViewModel dataBaseViewModel)
        {
            if (_version != null && dataBaseViewModel != null)
            {
                _version.SetDataBaseInfoIntoINI(_version.GetDataBaseInfoList[0], dataBaseViewModel!.InitialCatalog, dataBaseViewModel.UserId, dataBaseViewModel.Password);
            }
            else
            {
                string dataStr = FileHelper.ReadFile(_dataBaseFile);
                if (!string.IsNullOrEmpty(dataStr))
                {
                    List<DataBaseViewModel> dataBases = _jsonSerializer.Deserialize<List<DataBaseViewModel>>(dataStr);
                    DataBaseViewModel dataBase = dataBases.FirstOrDefault();
                    if (dataBase != null && _version != null)
                    {
                        _version.SetDataBaseInfoIntoINI(dataBase.DataSource, dataBase.InitialCatalog, dataBase.UserId, dataBase.Password);
                    }
                }
            }
            Reload();
        }

        /// <summary>
        /// Each change of focused row reloads all four detail grids for the new row.
        /// </summary>
        private async void gridView_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            await ReloadDetail();
        }

        /// <summary>
        /// Converts the chosen Excel file into orders using the first active sales-order template
        /// and imports them with the EB operations mapped to assembly operations. On success the
        /// Excel-import business event is raised for the first order's id. The list reloads
        /// afterwards whether or not the import succeeds.
        /// </summary>
        private async void btnImportExcelOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    var excelTemplates = await this._iIXExcelTemplatesAppService.GetMsAsync(new GetIXExcelTemplatesInput()
                    {
                        OrderType = Fentavan.BasicSetup.IXExcelTemplates.OrderType.SalesOrder,
                        IsActive = true
                    });

                    // With no active sales-order template nothing is imported, and a message asks
                    // for one.
                    if (excelTemplates.Count > 0)
                    {
                        var getOperationsInput = new GetOperationsInput();
                        // Up to 999 operations of group EB are fetched and mapped to assembly
                        // operation DTOs for the import request.
                        getOperationsInput.MaxResultCount = 999;
                        getOperationsInput.OpGroup = "EB";
                        var operations = await this._operationAppService.GetListAsync(getOperationsInput);

                        var assemblyOperationDtos = this._objectMapper.Map<IReadOnlyList<OperationDto>, IReadOnlyList<AssemblyOperationDto>>(operations.Items);

                        var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

                        List<OrderCreateDto> orderCreateDtoList = await this._iXExcelTemplateOrderService.ExcelToOrder(_splitOrderSettingDto, excelTemplates.FirstOrDefault()!, openFileDialog.FileName);
                        var status = await this._orderAppService.ImportOrderListAsync(new ImportOrderDto()
                        {
                            OrderCreateList = this._jsonSerializer.Serialize(orderCreateDtoList, indented: false, camelCase: true),
                            IpAddress = IPScanner.GetIpAddress(),
                            Handler = currentUser.UserName,
                            AssemblyOperationDtos = assemblyOperationDtos.ToList()
                        });
                        // A Failed status names only the first order's id in the message; any
                        // other status counts as success.
                        if (status == ImportOrderLogStatus.Failed)
                        {
                            XtraMessageBox.Show(L["SplitOrder::ImportOrderFailedMsg"].ToString().FormatWith(orderCreateDtoList.FirstOrDefault()!.OrderId));
                        }
                        else
                        {
                            await this._orderAppService.ExecuteBusinessImportExcelOrderEventAsync(orderCreateDtoList.FirstOrDefault()!.OrderId);
                            XtraMessageBox.Show(L["SplitOrder::ImportOrder:OrderImportComplete"]);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(L["BasicSetup::NoSetIXExcelTemplates_SalesOrder"]);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
                finally
                {
                    Reload();
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// Source file captions use the "SplitOrder::ImportOrder:" prefix, unlike the other detail
        /// grids.
        /// </summary>
        private void gridViewSourceFiles_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridViewSourceFiles.Columns.ToList())
            {
                item.Caption = L["SplitOrder::ImportOrder:" + item.FieldName];
            }
        }

        private async void SplitOrderImportView_Load(object sender, EventArgs e)
        {
            await InitBindLoadAsync();
        }

        /// <summary>
        /// Fills the four detail grids for the focused order. If no row is focused or the item
        /// templates are not loaded yet, the three SQL-backed grids are cleared and the source
        /// files grid keeps its data.
        /// </summary>
        private async Task ReloadDetail()
        {
            var viewModel = gridView.GetFocusedRow() as ProadminViewModel;
            if (viewModel == null || _itemSql == null || _itemDetailSql == null)
            {
                gridControlItem.DataSource = null;
                gridControlItemDetail.DataSource = null;
                gridControlMetal.DataSource = null;
                return;
            }
            // Quotes are doubled before the name fills the templates' {0}, and the item-detail
            // template also gets the order file path as {1}.
            var orderName = viewModel.NAME?.Replace("'", "''");
            this.gridControlItem.DataSource = await FreeSqlHelper.GetFreeSql(this._version.GetDatabaseConnection).Ado.QueryAsync<ItemViewModel>(this._itemSql.FormatWith(orderName));
            this.gridControlItemDetail.DataSource = await FreeSqlHelper.GetFreeSql(this._version.GetDatabaseConnection).Ado.QueryAsync<ItemDetailViewModel>(this._itemDetailSql.FormatWith(orderName, this._version.GetImorderPath));
            var metalViewModelList = await FreeSqlHelper.GetFreeSql(this._version.GetDatabaseConnection).Ado.QueryAsync<MetalViewModel>(this._metalSql.FormatWith(orderName));
            // Hardware rows are grouped by every descriptive field, with their counts summed. For
            // example, two rows that differ only in Cnt, 2 and 3, become one row with Cnt 5.
            this.gridControlMetal.DataSource = metalViewModelList
                .GroupBy(x => new { x.OrderId, x.Cpid, x.DetailName, x.Length, x.Width, x.Thk, x.Weight, x.DetailPrice, x.Info1, x.Info2, x.Info3, x.Info4, x.Info5, x.Info6, x.Info7, x.Info8, x.Info9, x.Info10, x.Info11, x.Info12, x.Info13, x.Info14, x.Info15, x.ArticleID, x.TextLong, x.Unit })
                .Select(g => new
                {
                    OrderId = g.Key.OrderId,
                    Cpid = g.Key.Cpid,
                    DetailName = g.Key.DetailName,
                    ArticleID = g.Key.ArticleID,
                    Length = g.Key.Length,
                    Width = g.Key.Width,
                    Thk = g.Key.Thk,
                    Weight = g.Key.Weight,
                    DetailPrice = g.Key.DetailPrice,
                    Cnt = g.Sum(t => t.Cnt),
                    TextLong = g.Key.TextLong,
                    Unit = g.Key.Unit,
                    Info1 = g.Key.Info1,
                    Info2 = g.Key.Info2,
                    Info3 = g.Key.Info3,
                    Info4 = g.Key.Info4,
                    Info5 = g.Key.Info5,
                    Info6 = g.Key.Info6,
                    Info7 = g.Key.Info7,
                    Info8 = g.Key.Info8,
                    Info9 = g.Key.Info9,
                    Info10 = g.Key.Info10,
                    Info11 = g.Key.Info11,
                    Info12 = g.Key.Info12,
                    Info13 = g.Key.Info13,
                    Info14 = g.Key.Info14,
                    Info15 = g.Key.Info15
                })
                .ToList();

            OrderCreateDto orderCreateDto = new OrderCreateDto();
            orderCreateDto.OrderId = viewModel.NAME;
            var fileDirectoryPath = string.Empty;
            // Source files come from the manual audit manager, which receives only the order id
            // and an empty directory path.
            List<ItemDetailSourceFileCreateDto> orderSourceFilesDtos = await _manualAuditManager.GetXMLFileAnalysisAsync(orderCreateDto, fileDirectoryPath);
            this.gridSourceFiles.DataSource = orderSourceFilesDtos;
            // ForceInitialize creates the columns from the new data first, so the saved layouts
            // that follow have columns to apply to.
            this.gridControlItem.ForceInitialize();
            this.gridControlItemDetail.ForceInitialize();
            this.gridControlMetal.ForceInitialize();
            this.gridSourceFiles.ForceInitialize();
            this.gridViewItem.LoadLayoutString(_pageItemConfigurationDto?.Config);
            this.gridViewItemDetail.LoadLayoutString(_pageItemDetailConfigurationDto?.Config);
            this.gridViewMetal.LoadLayoutString(_pageMetalConfigurationDto?.Config);
            this.gridViewSourceFiles.LoadLayoutString(_pageSourceFilesConfigurationDto?.Config);
        }

        /// <summary>
        /// Shows the STATUS codes set in Reload as text: "0" becomes UnImport, "1" becomes
        /// ImportFailed, and any other non-null value becomes ImportSucess.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "STATUS")
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "0"
                        ? L["SplitOrder::UnImport"] : e.Value.ToString() == "1"
                        ? L["SplitOrder::ImportFailed"] : L["SplitOrder::ImportSucess"];
                }
            }
        }
    }
}
