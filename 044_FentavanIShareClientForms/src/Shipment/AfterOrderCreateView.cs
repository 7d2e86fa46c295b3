/*
 * Sets up a DevExpress user control for after-sales work orders. The constructor stores the
 * injected application services and dialogs, then builds the designer controls.
 * InitDataBindLoadAsync then does the setup in this order: it localizes the ribbon buttons and
 * shows or hides each one from a permission policy check, and it records two list-wide
 * permissions. Next it fills lookup editors from data dictionaries, adds configured custom
 * buttons, and restores saved layouts for the tree and three grids. Finally it fetches the current
 * user and calls DataBind. InitDataBindLoadAsync dereferences the designer controls, so it must
 * run only after the constructor's InitializeComponent.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Core.Localizations;
using Volo.Abp.ObjectMapping;
using Volo.Abp.DependencyInjection;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking2010;
using Fentavan.Shipment.AfterSalesOrderItemDetails;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.Shipment.AfterSalesOrderJudgments;
using Fentavan.Shipment.AfterSalesOrderDetails;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Concurrent;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using DevExpress.XtraBars.Ribbon;
using Fentavan.Dictionary.PageConfigurations;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.ViewInfo;
using Fentavan.Dictionary.DataDictionaryDetails;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms.VisualStyles;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.Orders;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.SplitOrder.OrderItemDetails;
using Volo.Abp.Identity;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.iShare.Users;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    public partial class AfterOrderCreateView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization lookup indexed by resource key: L["Shipment::PartDetail"] yields the first
        /// tab's caption. It is also handed to every InitImageAndLanguage call so each button can
        /// resolve its own text.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAfterSalesOrdersAppService _afterSalesOrdersAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly IAfterSalesOrderDetailsAppService _afterSalesOrderDetailsAppService;
        private readonly IAfterSalesOrderItemDetailsAppService _afterSalesOrderItemDetailsAppService;
        private readonly IAfterSalesOrderJudgmentsAppService _afterSalesOrderJudgmentsAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// Dialogs arrive through injection rather than being created per use, so this view keeps
        /// the same instance of each for its whole lifetime.
        /// </summary>
        private readonly ChangeSecondDeliveryDateDialog _changeSecondDeliveryDateDialog;
        private readonly AfterOrderCreateDialog _afterOrderCreateDialog;
        private readonly AfterOrderJudgmentCreateDialog _afterOrderJudgmentCreateDialog;
        private readonly SupplementDialogLight _supplementDialogLight;
        /// <summary>
        /// The four page configurations stay null until InitDataBindLoadAsync fills them. The
        /// unnumbered one holds the tree layout, and 1, 2 and 3 hold the layouts of gridView1,
        /// gridView2 and gridView3 in that order.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private PageConfigurationDto _pageConfigurationDto1;
        private PageConfigurationDto _pageConfigurationDto2;
        private PageConfigurationDto _pageConfigurationDto3;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly IOrderForOrderPoolAppService _orderAppService;
        private readonly ICustomizeActionHandler _customizeActionHandler;
        private readonly DistributionSolutionDialog _distributionSolutionDialog;
        /// <summary>
        /// Null until the end of InitDataBindLoadAsync, where it is assigned just before DataBind
        /// runs.
        /// </summary>
        private CurrentUserDto _currentUserDto;
        private readonly ILogFile _logFile;
        private readonly IOrderQuoteService _orderQuoteService;
        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;
        private readonly IUserExtendAppService _userExtendAppService;
        private AfterSalesOrderDetailViewModel PreviousParent = null;
        /// <summary>
        /// Designer-created controls. They exist only once InitializeComponent has run in the
        /// constructor, and every later setup step reads them.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private SplitContainerControl splitContainerControl1;
        private BarButtonItem btnCreate;
        private BarButtonItem btnDelete;
        private BarButtonItem btnCreateRule;
        private BarButtonItem btnDeleteRule;
        private BarButtonItem btnQuote;
        private BarButtonItem btnAfterOrderGenerate;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPageGroup ribbonPageGroup4;
        private TreeList treeList1;
        private BarButtonItem btnRefresh;
        private RibbonControl ribbonControl2;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup5;
        private BarButtonItem btnAppend;
        private BarButtonItem btnEditDetail;
        private BarButtonItem btnDeleteDetail;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private GridControl gridControl1;
        private GridView gridView1;
        private XtraTabPage xtraTabPage2;
        private GridControl gridControl2;
        private GridView gridView2;
        private XtraTabPage xtraTabPage3;
        private GridControl gridControl3;
        private GridView gridView3;
        private GridColumn colAfterSalesReasons;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn colResponsibleParty;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private GridColumn colResponsibleDepartment;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private GridColumn colResponsiblePeople;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private GridColumn colProcessingResult;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private GridColumn colMaterialCost;
        private GridColumn colAdditionalCost;
        private GridColumn colLogisticsCost;
        private GridColumn colInstallationCost;
        private GridColumn colOtherCost;
        private GridColumn colTotal;
        private BarButtonItem btnLayout;
        private BarButtonItem btnLayoutRestore;
        private RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem btnSave;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem btnCancel;
        private BarButtonItem btnChangeSecondDeliveryDate;
        private BarButtonItem btnAudit;
        private RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem barGenesisQuote;
        private BarButtonItem btnOpenRule;
        private BarButtonItem btnAfterFactoryOrderGenerate;
        private RibbonPageGroup ribbonPageGroup9;
        private BarSubItem barSubItemLayout;
        private BarButtonItem barDistributionSolution;
        private TreeListNode listNode = new TreeListNode();
        bool _showAll; // 显示全部售后工单
        bool _editAll; // 编辑全部售后工单
        /// <summary>
        /// Created at construction, so the field is non-null from the start.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Both change lists start empty rather than null, so items can be added to them without a
        /// null check.
        /// </summary>
        private List<AfterSalesOrderPartDetailViewModel> _partChanges = new List<AfterSalesOrderPartDetailViewModel>();
        private List<AfterSalesOrderMetalDetailViewModel> _metalChanges = new List<AfterSalesOrderMetalDetailViewModel>();
        bool firstTree = true;
        bool first1 = true;
        bool first2 = true;

        /// <summary>
        /// Only stores dependencies and builds controls. Nothing here awaits, because a constructor
        /// cannot; all service calls are deferred to InitDataBindLoadAsync.
        /// </summary>
        public AfterOrderCreateView(ILocalizationConfiguration l, ILogFile logFile, IObjectMapper objectMapper,
            IApplicationConfigurationProvider applicationConfigurationProvider, IAfterSalesOrdersAppService afterSalesOrdersAppService,
            IAfterSalesOrderDetailsAppService afterSalesOrderDetailsAppService, IAfterSalesOrderItemDetailsAppService afterSalesOrderItemDetailsAppService,
            IAfterSalesOrderJudgmentsAppService afterSalesOrderJudgmentsAppService,
            IDataDictionaryAppService dataDictionaryAppService, AfterOrderCreateDialog afterOrderCreateDialog, AfterOrderJudgmentCreateDialog afterOrderJudgmentCreateDialog,
            SupplementDialogLight supplementDialogLight, IAddDynamicButtonService addDynamicButtonService,
            IPageConfigurationAppService pageConfigurationAppService, IOrderForOrderPoolAppService orderAppService,
            IOrderQuoteService orderQuoteService, IQuoteTypeResultsAppService quoteTypeResultsAppService,
            ISalesOrderAppService salesOrderAppService, ISplitOrderSettingsAppService splitOrderSettingsAppService, IOrderItemDetailAppService orderItemDetailAppService,
            ChangeSecondDeliveryDateDialog changeSecondDeliveryDateDialog,
            DistributionSolutionDialog distributionSolutionDialog,
            ICustomizeActionHandler customizeActionHandler, IIdentityUserAppService identityUserAppService, IUserExtendAppService userExtendAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _addDynamicButtonService = addDynamicButtonService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _afterSalesOrdersAppService = afterSalesOrdersAppService;
            _afterSalesOrderDetailsAppService = afterSalesOrderDetailsAppService;
            _afterSalesOrderItemDetailsAppService = afterSalesOrderItemDetailsAppService;
            _afterSalesOrderJudgmentsAppService = afterSalesOrderJudgmentsAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _changeSecondDeliveryDateDialog = changeSecondDeliveryDateDialog;
            _afterOrderCreateDialog = afterOrderCreateDialog;
            _afterOrderJudgmentCreateDialog = afterOrderJudgmentCreateDialog;
            _supplementDialogLight = supplementDialogLight;
            _distributionSolutionDialog = distributionSolutionDialog;
            _pageConfigurationAppService = pageConfigurationAppService;
            _orderAppService = orderAppService;
            _salesOrderAppService = salesOrderAppService;
            _orderQuoteService = orderQuoteService;
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _orderItemDetailAppService = orderItemDetailAppService;
            _customizeActionHandler = customizeActionHandler;
            _logFile = logFile;
            _userExtendAppService = userExtendAppService;
            // Runs after every field assignment. Past this point the ribbon, tree, tab and grid
            // fields refer to live controls.
            InitializeComponent();
        }

        /// <summary>
        /// Runs its awaits one after another. If it is started on the UI thread, each continuation
        /// resumes on the WinForms synchronization context, so control properties can be set
        /// between awaits. There is no try/catch, so an exception from any service call propagates
        /// to the awaiting caller and skips every later step, DataBind included.
        /// </summary>
        async Task InitDataBindLoadAsync()
        {
            // Applies the shared control styling to this control's child collection before any
            // per-button setup below.
            LayoutControlExtension.SetControlsStyle(this.Controls, null, "", "", true);

            //售后工单
            btnCreate.InitImageAndLanguage("iShare::Permission:Create", L);
            // Pattern used for most buttons: a granted policy maps to Always and a denied one to
            // Never, which removes the item from the ribbon. Each policy name is the page key
            // "AfterSales.AfterOrderCreate" followed by the action name.
            btnCreate.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.Create")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.Delete")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // Open Rule, Create Rule and Delete Rule each have their own policy, so a user may see
            // any subset of the three.
            btnOpenRule.InitImageAndLanguage("Shipment::Permission:OpenRule", L);
            btnOpenRule.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.OpenRule")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            btnCreateRule.InitImageAndLanguage("Shipment::Permission:CreateRule", L);
            btnCreateRule.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.CreateRule")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            btnDeleteRule.InitImageAndLanguage("Shipment::Permission:DeleteRule", L);
            btnDeleteRule.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.DeleteRule")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            btnQuote.InitImageAndLanguage("Shipment::Permission:Quote", L);
            // Hidden unconditionally, with no policy checked, so granting any permission will not
            // make Quote appear.
            btnQuote.Visibility = BarItemVisibility.Never;

            // Generation of after-sales orders is gated by its own policy, separate from the
            // factory-order variant further down.
            btnAfterOrderGenerate.InitImageAndLanguage("Shipment::Permission:AfterOrderGenerate", L);
            btnAfterOrderGenerate.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.AfterOrderGenerate")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            btnAppend.InitImageAndLanguage("Shipment::Permission:Append", L);
            btnAppend.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.Append")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            btnEditDetail.InitImageAndLanguage("Shipment::Permission:EditDetail", L);
            // Edit Detail visibility is decided by the policy named
            // "AfterSales.AfterOrderCreate.EditDetail".
            btnEditDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.EditDetail")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // Delete Detail uses its own policy, independent of Append and Edit Detail.
            btnDeleteDetail.InitImageAndLanguage("Shipment::Permission:DeleteDetail", L);
            btnDeleteDetail.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.DeleteDetail")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            // Layout and Layout Restore share the single "Layout" policy, queried once for each
            // button, so the two are always shown or hidden together.
            btnLayout.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.Layout")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            btnLayoutRestore.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.Layout")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // Same granted-to-Always, denied-to-Never mapping, keyed on the
            // ChangeSecondDeliveryDate policy.
            btnChangeSecondDeliveryDate.InitImageAndLanguage("Shipment::Permission:ChangeSecondDeliveryDate", L);
            btnChangeSecondDeliveryDate.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.ChangeSecondDeliveryDate")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // Audit visibility comes from its own policy, separate from every create and delete
            // permission above.
            btnAudit.InitImageAndLanguage("Shipment::Permission:Audit", L);
            btnAudit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.Audit")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            barGenesisQuote.InitImageAndLanguage("Shipment::Permission:GenesisQuote", L);
            barGenesisQuote.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.GenesisQuote")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // The factory-order generation button is governed separately from
            // btnAfterOrderGenerate, so either can be visible without the other.
            btnAfterFactoryOrderGenerate.InitImageAndLanguage("Shipment::Permission:AfterFactoryOrderGenerate", L);
            btnAfterFactoryOrderGenerate.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.AfterFactoryOrderGenerate")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // Distribution Solution follows the same policy-to-visibility mapping.
            barDistributionSolution.InitImageAndLanguage("Shipment::Permission:DistributionSolution", L);
            barDistributionSolution.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.DistributionSolution")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // Save and Cancel only receive text and image here, and their visibility is left as
            // the designer set it.
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);

            // This permission drives no button. Its result is kept in _showAll for use after
            // initialization.
            bool showAll = await
            _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.ShowAllAfterSalesOrders");
            _showAll = showAll;

            // Likewise stored in _editAll rather than applied to any control at this point.
            bool editAll = await
            _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.EditAllAfterSalesOrders");
            _editAll = editAll;

            // Refresh gets text and image but no policy check, so its visibility stays as
            // designed.
            btnRefresh.InitImageAndLanguage("iShare::Permission:Reload", L);
            // The three tab captions come from the same localization source as the buttons, under
            // the "Shipment::" prefix.
            xtraTabPage1.Text = L["Shipment::PartDetail"];
            xtraTabPage2.Text = L["Shipment::MetalDetail"];
            xtraTabPage3.Text = L["Shipment::RuleDetail"];

            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            // Each caption is built from the column's field name: a column bound to MaterialCost
            // looks up "Shipment::MaterialCost". The loop iterates a ToList snapshot of the column
            // collection.
            foreach (var item in gridView3.Columns.ToList())
            {
                item.Caption = L[$"Shipment::{item.FieldName}"];
            }
            // Each lookup editor gets the detail list of the dictionary code passed in. The five
            // codes are fetched one at a time in the order shown.
            repositoryItemLookUpEdit1.DataSource = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("AfterSalesReasons");
            repositoryItemLookUpEdit2.DataSource = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("ResponsibleParty");
            repositoryItemLookUpEdit3.DataSource = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("ResponsibleDepartment");
            repositoryItemLookUpEdit4.DataSource = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("ResponsiblePeople");
            repositoryItemLookUpEdit5.DataSource = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("ProcessingResult");
            // The first call receives the page key together with ribbonPage1 and treeList1. The
            // second receives only ribbonPage2, with no page key or target control.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("AfterSales.AfterOrderCreate", ribbonPage1, treeList1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            // Configurations are fetched under the page key and under the Append, EditDetail and
            // DeleteDetail keys. These are the same keys used as policy suffixes for the detail
            // buttons above.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("AfterSales.AfterOrderCreate");
            _pageConfigurationDto1 = await _pageConfigurationAppService.GetPageConfigAsync("AfterSales.AfterOrderCreate.Append");
            _pageConfigurationDto2 = await _pageConfigurationAppService.GetPageConfigAsync("AfterSales.AfterOrderCreate.EditDetail");
            _pageConfigurationDto3 = await _pageConfigurationAppService.GetPageConfigAsync("AfterSales.AfterOrderCreate.DeleteDetail");
            // gridView1 takes the layout stored under the Append key. Config is read without a
            // null check, so _pageConfigurationDto1 must be non-null here, and the same holds for
            // dto2 and dto3 below.
            gridView1.LoadLayoutString(_pageConfigurationDto1.Config);
            // ForceInitialize makes gridControl2 and gridControl3, which sit on the second and
            // third tab pages, finish initializing. It is called before LoadLayoutString so that
            // each layout is applied to a fully created view.
            gridControl2.ForceInitialize();
            gridControl3.ForceInitialize();
            // The EditDetail configuration feeds gridView2, and the DeleteDetail configuration
            // feeds gridView3 on the next line.
            gridView2.LoadLayoutString(_pageConfigurationDto2.Config);
            gridView3.LoadLayoutString(_pageConfigurationDto3.Config);
            // Unlike the grids, the tree read uses the null-conditional operator, so a null page
            // configuration passes null to LoadLayoutString instead of throwing here.
            treeList1.LoadLayoutString(_pageConfigurationDto?.Config);
            // The current user is fetched only after permissions, dictionaries and layouts are in
            // place, and just before binding.
            _currentUserDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            // Called last, once permissions, _showAll, _editAll, lookup sources, layouts and
            // _currentUserDto have all been set by the steps above.
            DataBind();
        }
    }
}
