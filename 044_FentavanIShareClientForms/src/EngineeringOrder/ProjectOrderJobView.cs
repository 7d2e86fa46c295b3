/*
 * A DevExpress user control shows open project order jobs as a tree and reloads that tree on
 * demand. GetData and Reload each get the job list from the project order job service and pass an
 * empty user name when the user is a system admin or holds the ViewStandardPackage policy. Each
 * load replaces both the pojs list and the tree's DataSource. Reload can also narrow the list by
 * the project name typed in the search box, and when it doesn't, it re-expands the path to the job
 * that had focus. InitWccBind stores the engineering-order settings and builds the WCC version
 * reader that is kept in _version.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.Utility.IO;
using ELTATO.Version;
using Fentavan.BasicSetup.IXExcelTemplates;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderItems;
using Fentavan.EngineeringOrder.StandardOrderPackages;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.EngineeringOrder.ProofingOrderItems;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Contracts;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Services;
using Fentavan.EngineeringOrder.ProofingOrders;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders;
using Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Users;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    public partial class ProjectOrderJobView : XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private PageConfigurationDto _pageConfigurationDto;
        private PageConfigurationDto _pageConfigurationDto1;
        private PageConfigurationDto _pageConfigurationDto2;
        private PageConfigurationDto _pageConfigurationDto3;
        private readonly IProjectOrderJobsAppService _projectOrderJobsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ProjectOrderJobDialog _dialog;
        private readonly UnLockedReasonDialog _unLockedReasonDialog;
        private readonly ProduceStandardPackageDialog _produceStandardPackageDialog;
        private readonly ImportOrderInformationDialog _importOrderInformationDialog;
        private readonly IEngineeringOrderSettingsAppService _engineeringOrderSettingsAppService;
        private readonly IImportOrderAppService _importOrderAppService;
        private ICurrentUser _currentUser;
        private readonly IImportEngineeringOrderService _importEngineeringOrderService;
        /// <summary>
        /// The DTOs from the last load, replaced by GetData and Reload. In unfiltered loads this
        /// keeps the service's order while the tree gets a copy sorted by JobCode; in filtered
        /// loads it holds the same collected list the tree shows.
        /// </summary>
        private List<ProjectOrderJobDto> pojs = new List<ProjectOrderJobDto>();
        private readonly IStandardOrdersAppService _standardOrdersAppService;
        private readonly IStandardOrderItemDetailsAppService _standardOrderItemDetailsAppService;
        private readonly IProofingOrderItemDetailsAppService _proofingOrderItemDetailsAppService;
        private readonly IStandardOrderItemsAppService _standardOrderItemsAppService;
        private readonly IProofingOrderItemsAppService _proofingOrderItemsAppService;
        private readonly IStandardOrderPackagesAppService _standardOrderPackagesAppService;
        private readonly IProofingOrdersAppService _proofingOrdersAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly IProofingOrderProductionSolutionOrdersAppService _proofingOrderProductionSolutionOrdersAppService;
        private readonly IIXExcelTemplatesAppService _iIXExcelTemplatesAppService;
        private readonly IOperationAppService _operationAppService;
        private readonly IXExcelTemplateStandardOrderService _iXExcelTemplateStandardOrderService;
        /// <summary>
        /// Set only by InitWccBind, so it keeps its previous value (null at first) until that
        /// method has run.
        /// </summary>
        private EngineeringOrderSettingDto _engineeringOrderSettingDto;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly ILogFile _logFile;
        private readonly IProofingOrderItemDetailExtendsAppService _proofingOrderItemDetailExtendsAppService;
        /// <summary>
        /// Built by InitWccBind. When a required ini file is missing, InitWccBind returns before
        /// assigning it, so it keeps its earlier value. In the registry path it is whatever the
        /// parameterless factory returned, including null.
        /// </summary>
        IJudgeVersion _version;
        /// <summary>
        /// Created once with the control and never reassigned. Only its Actions method is called,
        /// with the tag of each grid navigator button that is pressed.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        private IContainer components;
        private PanelControl panelControl1;
        private RibbonControl ribbonControl1;
        private BarButtonItem barCreateProject;
        private BarButtonItem barReload;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barCreateStandardData;
        private TreeList treeList;
        private TreeListColumn JobCode;
        private TreeListColumn JobName;
        private TreeListColumn JobStartDate;
        private TreeListColumn JobEndDate;
        private TreeListColumn SalesOrderId;
        private TreeListColumn ProductCnt;
        private BarButtonItem barCreateProductionSampleOrder;
        private BarButtonItem barLock;
        private BarButtonItem barCreateProductionOrders;
        private BarButtonItem barUnlock;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem AddChild;
        private ToolStripMenuItem Edit;
        private ToolStripMenuItem Delete;
        private BarButtonItem barImportWCCOrder;
        private ToolStripMenuItem generateStandardOrderPackage;
        private TreeListColumn IsLocked;
        private TreeListColumn IsImportWCCOrderSuccess;
        private TreeListColumn ProjectOrderJobType;
        private BarButtonItem barClosed;
        private BarButtonItem barInvalid;
        private TreeListColumn IsInvalid;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPageItem;
        private GridControl gridControlItem;
        private GridView gridViewItem;
        private XtraTabPage xtraTabPageItemDetail;
        private GridControl gridControlItemDetail;
        private GridView gridViewItemDetail;
        private XtraTabPage xtraTabPageMetal;
        private GridControl gridControlMetal;
        private GridView gridViewMetal;
        private BarButtonItem barImportProductCatalog;
        private TreeListColumn ProductCatalog;
        private BarButtonItem barAudit;
        private BarButtonItem barReject;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit txtProjectName;
        private SimpleButton btnSearch;
        private LayoutControlItem layoutControlItem3;
        private TreeListColumn Status;
        private BarButtonItem btnGenerateMPR;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnExcelImport;
        private OpenFileDialog openFileDialog1;
        private TreeListColumn MPRCopyStatus;
        private BarButtonItem barImportOrderInformation;

        /// <summary>
        /// Designer controls are created by InitializeComponent before any injected service or
        /// dialog is stored. No data is loaded here, so the tree stays empty until GetData or
        /// Reload runs. The class implements ABP's ITransientDependency, so the container creates a
        /// new instance each time the view is resolved.
        /// </summary>
        public ProjectOrderJobView(ILocalizationConfiguration l, IObjectMapper objectMapper,
            IApplicationConfigurationProvider applicationConfigurationProvider, IProjectOrderJobsAppService projectOrderJobsAppService,
            IPageConfigurationAppService pageConfigurationAppService, ProjectOrderJobDialog dialog, IEngineeringOrderSettingsAppService engineeringOrderSettingsAppService,
            IImportOrderAppService importOrderAppService, ICurrentUser currentUser, IImportEngineeringOrderService importEngineeringOrderService, 
            UnLockedReasonDialog unLockedReasonDialog, IStandardOrdersAppService standardOrdersAppService, IStandardOrderPackagesAppService standardOrderPackagesAppService,
            IProofingOrdersAppService proofingOrdersAppService,
            ProduceStandardPackageDialog produceStandardPackageDialog,
            IStandardOrderItemDetailsAppService standardOrderItemDetailsAppService,
            IProofingOrderItemDetailsAppService proofingOrderItemDetailsAppService, IAddDynamicButtonService addDynamicButtonService,
            IProofingOrderProductionSolutionOrdersAppService proofingOrderProductionSolutionOrdersAppService, ISalesOrderAppService salesOrderAppService,
            IIXExcelTemplatesAppService iIXExcelTemplatesAppService, IOperationAppService operationAppService, 
            IXExcelTemplateStandardOrderService iXExcelTemplateStandardOrderService,
            IStandardOrderItemsAppService standardOrderItemsAppService,
            IProofingOrderItemsAppService proofingOrderItemsAppService,
            IProofingOrderItemDetailExtendsAppService proofingOrderItemDetailExtendsAppService,
            IJsonSerializer jsonSerializer, ILogFile logFile,
            ImportOrderInformationDialog importOrderInformationDialog)
        {
            InitializeComponent();
            _produceStandardPackageDialog = produceStandardPackageDialog;
            L = l;
            _projectOrderJobsAppService = projectOrderJobsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;
            _dialog = dialog;
            _unLockedReasonDialog = unLockedReasonDialog;
            _engineeringOrderSettingsAppService = engineeringOrderSettingsAppService;
            _importOrderAppService = importOrderAppService;
            _objectMapper = objectMapper;
            _currentUser = currentUser;
            _importEngineeringOrderService = importEngineeringOrderService;
            _standardOrdersAppService = standardOrdersAppService;
            _standardOrderPackagesAppService = standardOrderPackagesAppService;
            _proofingOrdersAppService = proofingOrdersAppService;
            _standardOrderItemDetailsAppService = standardOrderItemDetailsAppService;
            _proofingOrderItemDetailsAppService = proofingOrderItemDetailsAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _proofingOrderProductionSolutionOrdersAppService = proofingOrderProductionSolutionOrdersAppService;
            _salesOrderAppService = salesOrderAppService;
            _iIXExcelTemplatesAppService = iIXExcelTemplatesAppService;
            _operationAppService = operationAppService;
            _iXExcelTemplateStandardOrderService = iXExcelTemplateStandardOrderService;
            _standardOrderItemsAppService = standardOrderItemsAppService;
            _proofingOrderItemsAppService = proofingOrderItemsAppService;
            _jsonSerializer = jsonSerializer;
            _proofingOrderItemDetailExtendsAppService = proofingOrderItemDetailExtendsAppService;
            _logFile = logFile;
            _importOrderInformationDialog = importOrderInformationDialog;
        }

        /// <summary>
        /// Chooses how the WCC version reader is created: from the two ini file paths in the import
        /// settings, or from the parameterless factory call. Failures show a message box and return
        /// without throwing, so callers can't tell success from failure by the result.
        /// </summary>
        private async Task InitWccBind()
        {
            // Stored in a field, not a local, so the settings outlive this call.
            _engineeringOrderSettingDto = await _engineeringOrderSettingsAppService.GetAsync();

            // A null ImportOrderSettingDto falls through to the else branch, the same as
            // DisableRegisterCheck being false.
            if (_engineeringOrderSettingDto.ImportOrderSettingDto != null && _engineeringOrderSettingDto.ImportOrderSettingDto.DisableRegisterCheck)
            {
                // Both files must exist, because the factory is given both paths together.
                if (FileHelper.IsExistFile(_engineeringOrderSettingDto.ImportOrderSettingDto.IMOSIniFilePath)
                    && FileHelper.IsExistFile(_engineeringOrderSettingDto.ImportOrderSettingDto.CMSIniFilePath))
                {
                    _version = WCCVersionFactory.Create(_engineeringOrderSettingDto.ImportOrderSettingDto.IMOSIniFilePath, _engineeringOrderSettingDto.ImportOrderSettingDto.CMSIniFilePath);
                }
                else
                {
                    // Only one message is shown. The IMOS path is checked first, so if both files
                    // are missing only the IMOS path is reported, and the CMS path is reported
                    // only when the IMOS file exists.
                    if (!FileHelper.IsExistFile(_engineeringOrderSettingDto.ImportOrderSettingDto.IMOSIniFilePath))
                    {
                        XtraMessageBox.Show(L["SplitOrder::IniFileNotFoundMsg"].ToString().FormatWith(_engineeringOrderSettingDto.ImportOrderSettingDto.IMOSIniFilePath));
                    }
                    else
                    {
                        XtraMessageBox.Show(L["SplitOrder::IniFileNotFoundMsg"].ToString().FormatWith(_engineeringOrderSettingDto.ImportOrderSettingDto.CMSIniFilePath));
                    }
                    // Returning here leaves _version untouched; a reader built by an earlier call
                    // stays in use.
                    return;
                }
            }
            else
            {
                // No paths are passed in this branch, and a null result is the only failure the
                // code detects here.
                _version = WCCVersionFactory.Create();
                if (_version == null)
                {
                    XtraMessageBox.Show(L["SplitOrder::ImportOrder:ReadRegisterFailed"]);
                    return;
                }
            }
        }

        /// <summary>
        /// Loads all open jobs (IsClosed = false), keeps them in pojs, and binds the tree
        /// collapsed. Unlike Reload, it ignores the search box and doesn't restore any expansion.
        /// </summary>
        private async Task GetData()
        {
            var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

            var username = currentUser.UserName;

            var isSystemAdmin = await _salesOrderAppService.VerificationIsSystemAdminAsync();

            // The policy check is turned into a bar-item visibility, but here it is only compared
            // to Always, so it works as a plain true or false.
            var viewStandardPackagePolicyIsGrantedVisibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.ViewStandardPackage")) ? BarItemVisibility.Always : BarItemVisibility.Never;

            // A system admin or a holder of the policy gets an empty user name in the request
            // instead of their own. Anyone else's request carries their user name.
            if (isSystemAdmin || viewStandardPackagePolicyIsGrantedVisibility == BarItemVisibility.Always)
                username = string.Empty;

            var list = await _projectOrderJobsAppService.GetProjectOrderJobListAsync(input: new Fentavan.EngineeringOrder.ProjectOrderJobs.GetProjectOrderJobsInput { IsClosed = false, UserName = username });
            pojs = list.ToList();
            // Only the bound copy is sorted by JobCode, so sibling nodes appear in code order,
            // e.g. "P01" before "P02" whatever order the service returned.
            treeList.DataSource = _objectMapper.Map<IReadOnlyList<ProjectOrderJobDto>, IReadOnlyList<ProjectOrderJobViewModel>>(list.ToList().OrderBy(w => w.JobCode).ToList());
            // The key and parent field names are set after DataSource, and they are what turn the
            // flat list into a tree.
            treeList.KeyFieldName = nameof(ProjectOrderJobViewModel.Id);
            treeList.ParentFieldName = nameof(ProjectOrderJobViewModel.ParentId);
            // Jobs whose ParentId is Guid.Empty become top-level nodes.
            treeList.RootValue = Guid.Empty;
            // Every node starts collapsed, so a fresh load shows only the top-level jobs.
            treeList.CollapseAll();
        }

        /// <summary>
        /// Refreshes the tree using the search box text as the JobName filter. With a name, it adds
        /// each job's code-prefix descendants from the returned list. Without one, it rebinds all
        /// open jobs sorted by JobCode and re-expands the previously focused path.
        /// </summary>
        private async Task Reload()
        {
            // The text is read before the first await, so the search uses what was typed when the
            // reload began.
            var projectName = txtProjectName.Text;

            var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

            var username = currentUser.UserName;

            var isSystemAdmin = await _salesOrderAppService.VerificationIsSystemAdminAsync();

            var viewStandardPackagePolicyIsGrantedVisibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.ViewStandardPackage")) ? BarItemVisibility.Always : BarItemVisibility.Never;

            if (isSystemAdmin || viewStandardPackagePolicyIsGrantedVisibility == BarItemVisibility.Always)
                username = string.Empty;

            // Keys are collected before the DataSource is replaced, because rebinding throws away
            // the old node objects. With focus on C, whose parent is B under root A, nodeKeys
            // becomes [C, B, A]. With no focused node, the list stays empty.
            TreeListNode node = treeList.FocusedNode;
            var nodeKeys = new List<object>();
            for (var n = node; n != null; n = n.ParentNode)
                nodeKeys.Add(n.GetValue(treeList.KeyFieldName));
            var list = await _projectOrderJobsAppService.GetProjectOrderJobListAsync(input: new Fentavan.EngineeringOrder.ProjectOrderJobs.GetProjectOrderJobsInput { IsClosed = false, UserName = username, JobName = projectName });

            // The service has already been given JobName. This branch only groups and
            // de-duplicates the returned rows; it doesn't sort them or restore expansion.
            if (!string.IsNullOrEmpty(projectName))
            {
                var joblist = new List<ProjectOrderJobDto>();
                foreach (var item in list)
                {
                    // A job is skipped if a job with the same JobCode is already collected, so
                    // repeated codes appear once, in the order they first occur.
                    if (joblist.Where(w => w.JobCode == item.JobCode).ToList().Count() == 0)
                    {
                        // The prefix match only looks inside the returned list, and a job matches
                        // its own code. For returned codes "A01", "A0102" and "B03", item "A01"
                        // adds "A01" and then "A0102", and "B03" is added later on its own turn.
                        var infolist = list.Where(w => w.JobCode.StartsWith(item.JobCode)).ToList();
                        joblist.Add(item);
                        foreach (var job in infolist)
                        {
                            if (joblist.Where(w => w.JobCode == job.JobCode).ToList().Count() == 0)
                            {
                                joblist.Add(job);
                            }
                        }
                    }
                }
                pojs = joblist;
                // The list keeps the order in which jobs were collected rather than being sorted
                // by JobCode, and nodes stay in the tree's default expansion state.
                treeList.DataSource = _objectMapper.Map<IReadOnlyList<ProjectOrderJobDto>, IReadOnlyList<ProjectOrderJobViewModel>>(joblist);
            }
            else
            {
                // The unfiltered branch matches GetData, except that it doesn't collapse the tree.
                pojs = list.ToList();
                treeList.DataSource = _objectMapper.Map<IReadOnlyList<ProjectOrderJobDto>, IReadOnlyList<ProjectOrderJobViewModel>>(list.ToList().OrderBy(w => w.JobCode).ToList());
                if (node != null)
                {
                    // The old node's key and its ancestors' keys are looked up in the rebuilt
                    // tree; a job that is no longer in the list is skipped.
                    // Each match in the new tree is expanded, so the previously focused job stays
                    // visible after a reload.
                    foreach (var key in nodeKeys)
                    {
                        TreeListNode _tln = treeList.FindNodeByKeyID(key);
                        if (_tln != null)
                            _tln.Expanded = true;
                    }
                }
            }
        }

        /// <summary>
        /// An async void event handler, so any exception from Reload surfaces on the UI thread
        /// rather than to a caller.
        /// </summary>
        private async void btnSearch_Click(object sender, EventArgs e)
        {
            await Reload();
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button's Tag is cast directly, so a Tag that isn't a string throws
            // InvalidCastException before the reload starts. A null Tag is passed on as null.
            _page.Actions((string)e.Button.Tag);
            // Reloads with the current search box text, so a page action keeps any name filter in
            // effect.
            await Reload();
        }
    }
}
