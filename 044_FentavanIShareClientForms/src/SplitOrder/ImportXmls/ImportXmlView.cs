/*
 * Hosts a screen for importing order files. It lists the .xml and .json files from the folder
 * reported by the IX version object, or from its JsonBackup subfolder, in a tree. Beside the tree,
 * a grid shows the BldrList rows stored under the current database user. On load, InitWccBindAsync
 * reads the split-order settings, builds the file tree, and then runs InitBind. InitBind sets
 * captions and button visibility, loads the saved grid layout and the license data, and finally
 * calls Reload. Import, Clear, Reload and the folder switch all rebuild the tree and the grid
 * afterwards, so the grid reflects the database state after each change. The fields
 * _splitOrderSettingDto, _specialVersions, _jsonBackupPath and _pageConfigurationDto carry state
 * from that load sequence into the click handlers.
 */
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.SplitOrder.ImportXmls;
using Fentavan.SplitOrder.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using Fentavan.Utility.Data;
using Fentavan.Utility.IO;

using FreeSql;

using ELTATO.DataTransform;
using ELTATO.DataTransform.Optimize;
using ELTATO.Version;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls
{
    /// <summary>
    /// Because it implements ABP's ITransientDependency, the container creates a new instance of
    /// this view each time it is resolved.
    /// </summary>
    public class ImportXmlView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization lookup used as an indexer for every caption, message and notification text
        /// on this screen.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// Supplies the SQL text that lists orders already imported into the system; it is used to
        /// flag tree nodes.
        /// </summary>
        private readonly IImportXmlAppService _importXmlAppService;

        /// <summary>
        /// Performs the actual configuration, import and batch-execution steps against the IX
        /// installation described by an IJudgeVersion.
        /// </summary>
        private readonly IImportXmlConfigService _importXmlConfigService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;

        /// <summary>
        /// Cached grid layout for route "SplitOrder.ImportXmls"; it is set by InitBind and
        /// btnLayout, cleared by btnLayoutRestore, and read by Reload.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly InitWCCBindManager _initWCCBindManager;

        /// <summary>
        /// Loaded first in InitWccBindAsync and passed to ImportFileToWCC on every import, so
        /// imports depend on the load sequence having finished.
        /// </summary>
        private SplitOrderSettingDto _splitOrderSettingDto;

        /// <summary>
        /// Checks the license and decides, per policy name, which of the Import, Apply and Clear
        /// buttons are shown.
        /// </summary>
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// Filled from the EAI.Key license file only when its analysis succeeds; otherwise it stays
        /// null, and that value is what each import receives.
        /// </summary>
        private List<string> _specialVersions;
        /// <summary>
        /// Set by InitProjectTree to the JsonBackup folder under the IX import path; imports from
        /// the import folder copy files here.
        /// </summary>
        string _jsonBackupPath = string.Empty;
        /// <summary>
        /// The constructor only stores the injected services and builds the controls; all data
        /// loading waits for the Load event.
        /// </summary>
        public ImportXmlView(IImportXmlAppService importXmlAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ISplitOrderSettingsAppService splitOrderSettingAppService,
            IImportXmlConfigService importXmlConfigService,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            DogLicenseManager dogLicenseManager,
            IAddDynamicButtonService addDynamicButtonService,
            InitWCCBindManager initWCCBindManager)
        {
            _initWCCBindManager = initWCCBindManager;
            _dogLicenseManager = dogLicenseManager;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;

            _objectMapper = objectMapper;

            _importXmlAppService = importXmlAppService;

            _importXmlConfigService = importXmlConfigService;
            _splitOrderSettingsAppService = splitOrderSettingAppService;

            _pageConfigurationAppService = pageConfigurationAppService;
            _addDynamicButtonService = addDynamicButtonService;

            InitializeComponent();
        }

        private async Task InitWccBindAsync()
        {
            // 初始化拆单设置
            _splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
            // When the manual-import settings are absent, the BOM, DWG and CNC check items keep
            // their current state.
            if(_splitOrderSettingDto.ManualImportOrderSettingDto != null)
            {
                chkBOM.Checked = _splitOrderSettingDto.ManualImportOrderSettingDto.BOM;
                chkDWG.Checked = _splitOrderSettingDto.ManualImportOrderSettingDto.DWG;
                chkCNC.Checked = _splitOrderSettingDto.ManualImportOrderSettingDto.CNC;
            }
            

            // The tree is built before InitBind because InitBind ends with Reload, and that Reload
            // should run after the file list exists.
            await InitProjectTree();

            await InitBind();
        }

        /// <summary>
        /// 初始化绑定
        /// </summary>
        /// <returns></returns>
        private async Task InitBind()
        {
            // Each call takes a permission-style key and resolves the item's image and localized
            // caption through L.
            btnImport.InitImageAndLanguage("iShare::Permission:Import", L);
            btnApply.InitImageAndLanguage("iShare::Permission:Apply", L);
            btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnSwitch.Caption = L["SplitOrder::DisplayBackupPath"];
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            // Applies the project's extension that restricts grid operations, before the captions
            // are localized.
            this.gridView.OptionsNotAllow();
            foreach (var column in gridView.Columns.ToList())
            {
                // The caption key is built from the field name; for example, the ORDERID column
                // looks up "SplitOrder::Bldrlist:ORDERID".
                column.Caption = L["SplitOrder::Bldrlist:" + column.FieldName];
            }
            foreach (var column in tvProject.Columns.TreeList.Columns.ToList())
            {
                // Tree columns use a shorter key; the FileName column looks up
                // "SplitOrder::FileName".
                column.Caption = L["SplitOrder::" + column.FieldName];
            }
            // The license is checked before any of the policy queries below depend on it.
            await _dogLicenseManager.CheckLicenseAsync();

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            // A button whose policy is not granted is hidden completely, not just disabled.
            btnImport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ImportXmls.Import") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnApply.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ImportXmls.Apply") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnClear.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.ImportXmls.Clear") ? BarItemVisibility.Always : BarItemVisibility.Never;

            //获取用户保存的界面配置布局
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.ImportXmls");

            _dogLicenseManager.DisplayLicenseMessage(false);
            // Reads the license file from the Lic folder beside the executable; on any result
            // other than Success, _specialVersions keeps its previous value.
            var result = AnalysisLicenseFactory.AnalysisLiscenseFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lic", "EAI.Key"));
            if (result.ResultType == OptimizeResultType.Success)
            {
                _specialVersions = (List<string>)result.Data;
            }

            // With the layout cached by this point, this first Reload applies the user's saved
            // grid layout.
            await Reload();
        }

        /// <summary>
        /// 绑定项目树
        /// </summary>
        private async Task InitProjectTree()
        {
            //绑定项目树
            var treeNodeList = new List<ImportXmlFileViewModel>();
            // Clearing happens first, so when no IX version is available the method returns with
            // an emptied tree and binds no new list.
            tvProject.Nodes.Clear();
            IJudgeVersion judgeVersion = await _initWCCBindManager.GetIXVersionAsync();
            if(judgeVersion == null)
            {
                return;
            }

            // The order list is fetched by running the returned SQL text directly through
            // FreeSql's Ado API on the IX database connection.
            string commandText = await _importXmlAppService.GetProadminOrderListAsync();
            var proadminModels = await FreeSqlHelper.GetFreeSql(judgeVersion.GetDatabaseConnection)
                                                   .Ado.QueryAsync<ProadminViewModel>(commandText);

            string path1 = judgeVersion.GetSIMXMLIN;
            // For example, an import path of D:\In gives a backup path of D:\In\JsonBackup; this
            // is recomputed on every refresh, even when the switch is on.
            _jsonBackupPath = Path.Combine(path1, @"JsonBackup");
            // With the toggle on, the tree lists the backup folder instead of the import folder.
            if (btnSwitch.Checked)
            {
                path1 = _jsonBackupPath;
            }
            // When the folder does not exist, a message names the path and the tree is bound to an
            // empty list.
            if (DirectoryHelper.IsExistDirectory(path1))//如果指定资源存在
            {
                var filePathes = path1.GetAllFiles("*.xml", "*.json");
                foreach (var filePath in filePathes)
                {
                    var node = new ImportXmlFileViewModel();
                    // A fresh Guid is generated on every refresh, so node keys do not persist
                    // between rebuilds.
                    node.Id = Guid.NewGuid();
                    node.FileName = Path.GetFileNameWithoutExtension(filePath);
                    node.FullPathFileName = filePath;
                    // The file name without its extension must equal an order NAME exactly; for
                    // example, A.json matches NAME "A" and is shown as already imported.
                    if(proadminModels.Where(s => s.NAME == node.FileName).FirstOrDefault() != null)
                    {
                        node.IsImportSystem = true;
                    }
                    
                    treeNodeList.Add(node);
                }
            }
            else
            {
                XtraMessageBox.Show($@"{string.Format(L["SplitOrder::ImportXmlPathIsNotExist"], path1)}");
            }
            // The tree is rebound to a new list each time, with Id as the key and ParentId as the
            // parent link.
            tvProject.DataSource = treeNodeList;
            tvProject.KeyFieldName = "Id";
            tvProject.ParentFieldName = "ParentId";
            tvProject.ExpandAll();
        }

        /// <summary>
        /// Rebuilds the file tree from disk and then reloads the grid from the database.
        /// </summary>
        private async void btnReload_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            await InitProjectTree();
            await Reload();
        }

        private async void btnImport_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Acts on the focused tree node; with nothing focused, the click does nothing.
            var fileDto = tvProject.GetFocusedRow() as ImportXmlFileViewModel;
            if (fileDto == null)
            {
                return;
            }
            OperationResult operationResult;
            IJudgeVersion ix = await _initWCCBindManager.GetIXVersionAsync();
            if (ix == null)
            {
                return;
            }
            // The extension is compared in lower case, so A.JSON also counts. A .json file needs
            // version 13 or later; for example, version 12 with a .json file shows
            // ImportXmlVersionIsError and stops.
            if (Path.GetExtension(fileDto.FullPathFileName.ToLower()) == ".json" && ix.GetVersion < 13)
            {
                XtraMessageBox.Show(L["SplitOrder::ImportXmlVersionIsError"]);
                return;
            }
            // An .xml file needs version 12 or later; version 11 shows WCCVersionIsOutdated.
            if (Path.GetExtension(fileDto.FullPathFileName.ToLower()) == ".xml" && ix.GetVersion < 12)
            {
                XtraMessageBox.Show(L["SplitOrder::WCCVersionIsOutdated"]);
                return;
            }
            //导入wcc
            operationResult = _importXmlConfigService.ConfigXmlFile(ix);
            if (operationResult.ResultType == OperationResultType.Success)
            {
                // Removes the current user's earlier BldrList rows, so after the Reload the grid
                // shows only what this import produced.
                await FreeSqlHelper.GetFreeSql(ix.GetDatabaseConnection)
                                .Delete<BldrListViewModel>()
                                .Where(s => s.SOURCE == ix.GetDbUser)
                                .ExecuteAffrowsAsync();
                // Passes the cached split-order settings and license versions; the false argument
                // is fixed for this screen.
                operationResult = _importXmlConfigService.ImportFileToWCC(fileDto.FullPathFileName, _splitOrderSettingDto, ix, false, _specialVersions);
                if (operationResult.ResultType == OperationResultType.Success)
                {
                    // When the backup folder is shown, the selected file is already a backup. Only
                    // its ".xml" sibling is deleted, and the file itself stays where it is; an
                    // ".xml" file is its own sibling, so it is not deleted.
                    if (btnSwitch.Checked)
                    {
                        if (Path.GetExtension(fileDto.FullPathFileName.ToLower()) != ".xml")
                        {
                            // For example, selecting D:\In\JsonBackup\A.json deletes
                            // D:\In\JsonBackup\A.xml and keeps A.json.
                            FileHelper.DeleteFile(Path.Combine(Path.GetDirectoryName(fileDto.FullPathFileName), Path.GetFileNameWithoutExtension(fileDto.FullPathFileName) + ".xml"));
                        }
                    }
                    else
                    {
                        // In the import folder, the file is copied into JsonBackup, the ".xml"
                        // sibling is removed, and then the source is deleted. The copy must finish
                        // before the deletes, or the only copy of the order is lost; for an ".xml"
                        // file, the sibling is the file itself.
                        FileHelper.CopyFile(fileDto.FullPathFileName, Path.Combine(_jsonBackupPath, Path.GetFileName(fileDto.FullPathFileName)));
                        // For example, D:\In\A.json is copied to D:\In\JsonBackup\A.json, then
                        // D:\In\A.xml and D:\In\A.json are deleted.
                        FileHelper.DeleteFile(Path.Combine(Path.GetDirectoryName(fileDto.FullPathFileName), Path.GetFileNameWithoutExtension(fileDto.FullPathFileName) + ".xml"));
                        FileHelper.DeleteFile(fileDto.FullPathFileName);
                    }
                }
            }
            // This reports the failure of whichever step ran last, either configuration or import;
            // any result type other than Failed shows no message.
            if (operationResult.ResultType == OperationResultType.Failed)
            {
                XtraMessageBox.Show(operationResult.Message);
            }
            // The tree and grid are refreshed whether the import succeeded or not.
            await InitProjectTree();
            await Reload();
        }

        private async void btnApply_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            var judgeVersion = await _initWCCBindManager.GetIXVersionAsync();
            if(judgeVersion == null)
            {
                return;
            }
            // Gets the batch files from the IX version object and runs them; the grid is not
            // reloaded afterwards.
            var files = judgeVersion.BatchFileExecute();
            OperationResult operationResult = _importXmlConfigService.ExecuteImportFile(files);
            if (operationResult.ResultType == OperationResultType.Failed)
            {
                XtraMessageBox.Show(operationResult.Message);
            }
        }

        private async void btnClear_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            var judgeVersion = await _initWCCBindManager.GetIXVersionAsync();
            if(judgeVersion == null)
            {
                return;
            }

            // Deletes every BldrList row whose SOURCE is the current database user, the same
            // filter that Reload uses to read rows.
            await FreeSqlHelper.GetFreeSql(judgeVersion.GetDatabaseConnection)
                                .Delete<BldrListViewModel>()
                                .Where(s => s.SOURCE == judgeVersion.GetDbUser)
                                .ExecuteAffrowsAsync();

            await Reload();
        }

        /// <summary>
        /// Reload filters only by database user, so clicking any file node shows the same rows; the
        /// click just refreshes them.
        /// </summary>
        private async void tvProject_RowClick(object sender, DevExpress.XtraTreeList.RowClickEventArgs e)
        {
            await Reload();
        }

        private async Task Reload()
        {
            //绑定网格
            var judgeVersion = await _initWCCBindManager.GetIXVersionAsync();
            if(judgeVersion == null)
            {
                return;
            }
            // Reads only the rows whose SOURCE equals the IX database user.
            var bldrlistList = await FreeSqlHelper.GetFreeSql(judgeVersion.GetDatabaseConnection)
                                                    .Select<BldrListViewModel>()
                                                    .Where(s => s.SOURCE == judgeVersion.GetDbUser)
                                                    .ToListAsync();

            // The rows are mapped into a BindingList so the grid can bind to them.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<BldrListViewModel>, BindingList<BldrListViewModel>>(bldrlistList);
            // Applies the layout that InitBind loads into _pageConfigurationDto; a click handler
            // may run Reload before that, when no layout is applied yet.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        private async void btnLayout_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // The layout returned by the save is cached, so later Reloads apply it without
            // fetching it again.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "SplitOrder.ImportXmls",
                Config = gridView.GetLayoutString()
            });

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Toggling switches the tree between the import folder and JsonBackup, then refreshes both
        /// views.
        /// </summary>
        private async void btnSwitch_CheckedChanged_1(object sender, ItemClickEventArgs e)
        {
            await InitProjectTree();
            await Reload();
        }

        /// <summary>
        /// Deletes the stored layout and clears the cached one, so the grid keeps its current
        /// layout.
        /// </summary>
        private async void btnLayoutRestore_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.ImportXmls");
            // With the cache null, later Reloads pass a null layout string.
            _pageConfigurationDto = null;

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Entry point for all data loading; as an async void handler, any exception it raises is
        /// not returned to the caller.
        /// </summary>
        private async void ImportXmlView_Load(object sender, EventArgs e)
        {
            await InitWccBindAsync();
        }

        #region Component

        /// <summary>
        /// Holds designer components that Dispose releases along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportXmlView));
            this.tvProject = new DevExpress.XtraTreeList.TreeList();
            this.FileName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.IsImportSystem = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnApply = new DevExpress.XtraBars.BarButtonItem();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.chkBOM = new DevExpress.XtraBars.BarCheckItem();
            this.chkDWG = new DevExpress.XtraBars.BarCheckItem();
            this.chkCNC = new DevExpress.XtraBars.BarCheckItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnSwitch = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();

            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ORDERID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINE_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PERRCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUILD_BOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUILD_DWG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUILD_CNC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PVARSTRING = new DevExpress.XtraGrid.Columns.GridColumn();

            this.ImportXmlViewlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridControlitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tvProjectitem = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.tvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportXmlViewlayoutControl1ConvertedLayout)).BeginInit();
            this.ImportXmlViewlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvProjectitem)).BeginInit();
            this.SuspendLayout();
            // 
            // tvProject
            // 
            this.tvProject.ColumnPanelRowHeight = 25;
            this.tvProject.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.FileName,
            this.IsImportSystem});
            this.tvProject.Location = new System.Drawing.Point(2, 2);
            this.tvProject.Name = "tvProject";
            this.tvProject.OptionsBehavior.EditingMode = DevExpress.XtraTreeList.TreeListEditingMode.EditForm;
            this.tvProject.RowHeight = 23;
            this.tvProject.Size = new System.Drawing.Size(260, 782);
            this.tvProject.TabIndex = 3;
            this.tvProject.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.tvProject_RowClick);
            // 
            // FileName
            // 
            this.FileName.Caption = "FileName";
            this.FileName.FieldName = "FileName";
            this.FileName.Name = "FileName";
            this.FileName.Visible = true;
            this.FileName.VisibleIndex = 0;
            // 
            // IsImportSystem
            // 
            this.IsImportSystem.Caption = "IsImportSystem";
            this.IsImportSystem.FieldName = "IsImportSystem";
            this.IsImportSystem.Name = "IsImportSystem";
            this.IsImportSystem.Visible = true;
            this.IsImportSystem.VisibleIndex = 1;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnImport,
            this.btnApply,
            this.btnClear,
            this.btnReload,
            this.chkBOM,
            this.chkDWG,
            this.chkCNC,
            this.btnLayout,
            this.btnSwitch,
            this.btnLayoutRestore,
            this.barSubItemLayout});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(1235, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import";
            this.btnImport.Id = 1;
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick_1);
            // 
            // btnApply
            // 
            this.btnApply.Caption = "Apply";
            this.btnApply.Id = 2;
            this.btnApply.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnApply.ImageOptions.SvgImage")));
            this.btnApply.Name = "btnApply";
            this.btnApply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApply_ItemClick_1);
            // 
            // btnClear
            // 
            this.btnClear.Caption = "Clear";
            this.btnClear.Id = 3;
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.Name = "btnClear";
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick_1);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick_1);
            // 
            // chkBOM
            // 
            this.chkBOM.Caption = "BOM";
            this.chkBOM.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Standard;
            this.chkBOM.Id = 5;
            this.chkBOM.Name = "chkBOM";
            // 
            // chkDWG
            // 
            this.chkDWG.Caption = "DWG";
            this.chkDWG.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Standard;
            this.chkDWG.Id = 6;
            this.chkDWG.Name = "chkDWG";
            // 
            // chkCNC
            // 
            this.chkCNC.Caption = "CNC";
            this.chkCNC.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Standard;
            this.chkCNC.Id = 7;
            this.chkCNC.Name = "chkCNC";
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 8;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick_1);
            // 
            // btnSwitch
            // 
            this.btnSwitch.Caption = "ChangeBackupPath";
            this.btnSwitch.Id = 9;
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.CheckedChanged += new ItemClickEventHandler(this.btnSwitch_CheckedChanged_1);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 11;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick_1);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 12;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "CodeRule";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnSwitch);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnApply);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnClear);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.chkBOM);
            this.ribbonPageGroup2.ItemLinks.Add(this.chkDWG);
            this.ribbonPageGroup2.ItemLinks.Add(this.chkCNC);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl.Location = new System.Drawing.Point(266, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(967, 782);
            this.gridControl.TabIndex = 22;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ORDERID,
            this.LINE_NO,
            this.PNAME,
            this.PERRCODE,
            this.BUILD_BOM,
            this.BUILD_DWG,
            this.BUILD_CNC,
            this.CNT,
            this.PVARSTRING});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // ORDERID
            // 
            this.ORDERID.Caption = "ORDERID";
            this.ORDERID.FieldName = "ORDERID";
            this.ORDERID.Name = "ORDERID";
            this.ORDERID.Visible = true;
            this.ORDERID.VisibleIndex = 1;
            // 
            // LINE_NO
            // 
            this.LINE_NO.Caption = "LINE_NO";
            this.LINE_NO.FieldName = "LINE_NO";
            this.LINE_NO.Name = "LINE_NO";
            this.LINE_NO.Visible = true;
            this.LINE_NO.VisibleIndex = 2;
            // 
            // PNAME
            // 
            this.PNAME.Caption = "PNAME";
            this.PNAME.FieldName = "PNAME";
            this.PNAME.Name = "PNAME";
            this.PNAME.Visible = true;
            this.PNAME.VisibleIndex = 3;
            // 
            // PERRCODE
            // 
            this.PERRCODE.Caption = "PERRCODE";
            this.PERRCODE.FieldName = "PERRCODE";
            this.PERRCODE.Name = "PERRCODE";
            this.PERRCODE.Visible = true;
            this.PERRCODE.VisibleIndex = 4;
            // 
            // BUILD_BOM
            // 
            this.BUILD_BOM.Caption = "BUILD_BOM";
            this.BUILD_BOM.FieldName = "BUILD_BOM";
            this.BUILD_BOM.Name = "BUILD_BOM";
            this.BUILD_BOM.Visible = true;
            this.BUILD_BOM.VisibleIndex = 5;
            // 
            // BUILD_DWG
            // 
            this.BUILD_DWG.Caption = "BUILD_DWG";
            this.BUILD_DWG.FieldName = "BUILD_DWG";
            this.BUILD_DWG.Name = "BUILD_DWG";
            this.BUILD_DWG.Visible = true;
            this.BUILD_DWG.VisibleIndex = 6;
            // 
            // BUILD_CNC
            // 
            this.BUILD_CNC.Caption = "BUILD_CNC";
            this.BUILD_CNC.FieldName = "BUILD_CNC";
            this.BUILD_CNC.Name = "BUILD_CNC";
            this.BUILD_CNC.Visible = true;
            this.BUILD_CNC.VisibleIndex = 7;
            // 
            // CNT
            // 
            this.CNT.Caption = "CNT";
            this.CNT.FieldName = "CNT";
            this.CNT.Name = "CNT";
            this.CNT.Visible = true;
            this.CNT.VisibleIndex = 8;
            // 
            // PVARSTRING
            // 
            this.PVARSTRING.Caption = "PVARSTRING";
            this.PVARSTRING.FieldName = "PVARSTRING";
            this.PVARSTRING.Name = "PVARSTRING";
            this.PVARSTRING.Visible = true;
            this.PVARSTRING.VisibleIndex = 9;

            // 
            // ImportXmlViewlayoutControl1ConvertedLayout
            // 
            this.ImportXmlViewlayoutControl1ConvertedLayout.Controls.Add(this.gridControl);
            this.ImportXmlViewlayoutControl1ConvertedLayout.Controls.Add(this.tvProject);
            this.ImportXmlViewlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportXmlViewlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 31);
            this.ImportXmlViewlayoutControl1ConvertedLayout.Name = "ImportXmlViewlayoutControl1ConvertedLayout";
            this.ImportXmlViewlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.ImportXmlViewlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1235, 786);
            this.ImportXmlViewlayoutControl1ConvertedLayout.TabIndex = 24;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.gridControlitem,
            this.tvProjectitem});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1235, 786);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // gridControlitem
            // 
            this.gridControlitem.Control = this.gridControl;
            this.gridControlitem.Location = new System.Drawing.Point(264, 0);
            this.gridControlitem.Name = "gridControlitem";
            this.gridControlitem.Size = new System.Drawing.Size(971, 786);
            this.gridControlitem.TextSize = new System.Drawing.Size(0, 0);
            this.gridControlitem.TextVisible = false;
            // 
            // tvProjectitem
            // 
            this.tvProjectitem.Control = this.tvProject;
            this.tvProjectitem.Location = new System.Drawing.Point(0, 0);
            this.tvProjectitem.Name = "tvProjectitem";
            this.tvProjectitem.Size = new System.Drawing.Size(264, 786);
            this.tvProjectitem.TextSize = new System.Drawing.Size(0, 0);
            this.tvProjectitem.TextVisible = false;
            //
            // ImportXmlView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ImportXmlViewlayoutControl1ConvertedLayout);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ImportXmlView";
            this.Size = new System.Drawing.Size(1235, 817);
            this.Load += new System.EventHandler(this.ImportXmlView_Load);

            ((System.ComponentModel.ISupportInitialize)(this.tvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportXmlViewlayoutControl1ConvertedLayout)).EndInit();
            this.ImportXmlViewlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvProjectitem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// File list bound to ImportXmlFileViewModel nodes; its RowClick handler triggers Reload.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tvProject;
        private DevExpress.XtraTreeList.Columns.TreeListColumn FileName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn IsImportSystem;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnApply;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        /// <summary>
        /// Set from the manual-import settings when the view loads.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem chkBOM;
        private DevExpress.XtraBars.BarCheckItem chkDWG;
        private DevExpress.XtraBars.BarCheckItem chkCNC;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        /// <summary>
        /// Its state selects the folder InitProjectTree lists and which file-handling branch an
        /// import takes.
        /// </summary>
        private DevExpress.XtraBars.BarToggleSwitchItem btnSwitch;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        /// <summary>
        /// Shows the BldrList rows for the current database user; the layout of its main view is
        /// saved and restored per route.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn ORDERID;
        private DevExpress.XtraGrid.Columns.GridColumn LINE_NO;
        private DevExpress.XtraGrid.Columns.GridColumn PNAME;
        private DevExpress.XtraGrid.Columns.GridColumn PVARSTRING;
        private DevExpress.XtraGrid.Columns.GridColumn PERRCODE;
        private DevExpress.XtraGrid.Columns.GridColumn BUILD_BOM;
        private DevExpress.XtraGrid.Columns.GridColumn BUILD_DWG;
        private DevExpress.XtraGrid.Columns.GridColumn BUILD_CNC;
        private DevExpress.XtraGrid.Columns.GridColumn CNT;
        /// <summary>
        /// Places the tree on the left and the grid on the right, below the ribbon.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl ImportXmlViewlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem gridControlitem;
        private DevExpress.XtraLayout.LayoutControlItem tvProjectitem;
        #endregion
    }
}
