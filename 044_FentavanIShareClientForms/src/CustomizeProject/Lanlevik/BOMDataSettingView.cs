/*
 * Declares the fields and constructor of a DevExpress user control for editing BOM data settings.
 * The ABP container creates it as a transient dependency and passes in an object mapper,
 * localization, script and configuration services, several BOM app services, an order service and
 * the current tenant. The constructor stores these services, builds the designer controls, then
 * calls InitBind. Designer controls declared here include ribbons with save buttons, tab pages,
 * text and check editors, rich-edit script areas, a tree list and a restore button. A YAML helper
 * is tied to a settings file under the application's base directory.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using ELTATO;
using ELTATO.Helpers;
using Fentavan.CustomizeProject.BomData2s;
using Fentavan.CustomizeProject.BomData3s;
using Fentavan.CustomizeProject.BomDatas;
using Fentavan.CustomizeProject.BomOrders;
using Fentavan.CustomizeProject.BomDetails;
using Fentavan.CustomizeProject.BomProducts;
using Fentavan.CustomizeProject.BomCheckSumSets;
using CSScriptLibrary;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Forms.Shared.Scripts;
using Fentavan.SplitOrder.Orders;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;
using Volo.Abp.ObjectMapping;
using static CSScriptLibrary.CSScript;
using TreeList = DevExpress.XtraTreeList;
using System.Runtime.CompilerServices;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    public partial class BOMDataSettingView
        : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// The injected services are readonly and set only in the constructor, so each control
        /// instance keeps the same service references for its lifetime. Because the class is an
        /// ITransientDependency, every resolution from the container gives a new control holding
        /// its own set of these thirteen references.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IScriptService _scriptService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IBomDatasAppService _bomDatasAppService;
        private readonly IBomData2sAppService _bomData2sAppService;
        private readonly IBomData3sAppService _bomData3sAppService;
        private readonly IBomOrdersAppService _bomOrdersAppService;
        private readonly IBomDetailsAppService _bomDetailsAppService;
        private readonly IBomProductsAppService _bomProductsAppService;
        private readonly IOrderForOrderPoolAppService _orderAppService;
        /// <summary>
        /// Tenant context supplied by ABP multi-tenancy. It is held next to the app services so
        /// tenant-aware code in the control reads the same instance.
        /// </summary>
        private readonly ICurrentTenant _currentTenant;
        private readonly IBomCheckSumSetsAppService _bomCheckSumSetAppService;

        /// <summary>
        /// By WinForms designer convention, this container holds non-visual components created by
        /// the designer code so they can be disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// First of five RibbonControl instances in this class (ribbonControl, ribbonControl2,
        /// ribbonControl3, ribbonControl31, ribbonControl32). Each has its own page, page group and
        /// BarButtonItem save button.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Plain TextEdit fields for the general settings. Each editor is paired with a
        /// LayoutControlItem field that places it inside a layout control.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit FolderFullPath;
        private DevExpress.XtraEditors.TextEdit MPRCheckSum;
        private DevExpress.XtraEditors.TextEdit APIUrlPDM;
        private DevExpress.XtraEditors.TextEdit PDMprefix;
        private DevExpress.XtraEditors.TextEdit APIUrlERP;
        private DevExpress.XtraEditors.TextEdit ERPprefix;
        private DevExpress.XtraLayout.LayoutControlItem ERP订单前缀;
        /// <summary>
        /// Tab control whose XtraTabPage fields split the settings into separate pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl bomset;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit MPR220;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemMPR220;
        private DevExpress.XtraLayout.LayoutControlItem ItemMPRCheckSum;
        private DevExpress.XtraLayout.LayoutControlItem ItemFolderFullPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemPDMServiceaddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemPDMPrefixes;
        private DevExpress.XtraLayout.LayoutControlItem ItemERPServiceaddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemERPPrefixes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Shape-related editors come in groups sharing a name prefix (Z, Curve, BevelEdge). Each
        /// group has width, thickness and angle style fields, and each field has a matching Item
        /// layout entry.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ZWidth;
        private DevExpress.XtraEditors.TextEdit ZThk;
        private DevExpress.XtraEditors.TextEdit ZPRFNAME;
        private DevExpress.XtraLayout.LayoutControlItem ItemZPRFNAME;
        private DevExpress.XtraLayout.LayoutControlItem ItemZWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemZThk;
        private DevExpress.XtraEditors.TextEdit CurvePRFB;
        private DevExpress.XtraLayout.LayoutControlItem ItemCurvePRFB;
        private DevExpress.XtraEditors.TextEdit CurvePrfThk;
        private DevExpress.XtraLayout.LayoutControlItem ItemCurvePrfThk;
        private DevExpress.XtraEditors.TextEdit BevelEdgeSTARTANGLE;
        private DevExpress.XtraLayout.LayoutControlItem ItemBevelEdgeSTARTANGLE;
        private DevExpress.XtraEditors.TextEdit BevelEdgeENDANGLE;
        private DevExpress.XtraEditors.TextEdit BevelEdgePRFWS;
        private DevExpress.XtraEditors.TextEdit BevelEdgeThk;
        private DevExpress.XtraEditors.TextEdit BevelEdgeWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemBevelEdgeENDANGLE;
        private DevExpress.XtraLayout.LayoutControlItem ItemBevelEdgePRFWS;
        private DevExpress.XtraLayout.LayoutControlItem ItemBevelEdgeThk;
        private DevExpress.XtraLayout.LayoutControlItem ItemBevelEdgeWidth;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnSave1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        /// <summary>
        /// Ribbon search-edit repository items. There are six of them, numbered 1 to 6, and all are
        /// declared with the same internal DevExpress type.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit1;
        /// <summary>
        /// The three RichEditControl fields (talvafenBomScript, mergeGrooveRule,
        /// analysisOfGrooveRule) give free-text editing areas. Unlike the single-line TextEdit
        /// fields, they hold multi-line document content.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl talvafenBomScript;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraRichEdit.RichEditControl mergeGrooveRule;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraRichEdit.RichEditControl analysisOfGrooveRule;
        private DevExpress.XtraEditors.TextEdit OrderPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemOrderPath;
        /// <summary>
        /// The only CheckEdit in the class, so this value is edited as a checked or unchecked state
        /// rather than as text.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPublish;
        private DevExpress.XtraLayout.LayoutControlItem ItemPublish;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtEffectivedays;
        private DevExpress.XtraLayout.LayoutControlItem ItemEffectivedays;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        /// <summary>
        /// Two bands group the tree list columns. FieldName and FieldDescription, and their "1"
        /// counterparts, are the columns declared for them.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand1;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn FieldName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn FieldDescription;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.BarButtonItem btnSave2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn FieldName1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn FieldDescription1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl31;
        private DevExpress.XtraBars.BarButtonItem btnSave21;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage121;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup121;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup Root1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl32;
        private DevExpress.XtraBars.BarButtonItem btnSave22;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage122;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup122;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit2;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit3;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit4;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit5;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit6;
        /// <summary>
        /// Third layout control, which hosts the checksum version and last-modifier editors,
        /// treeList1 and the restore button. A simple separator and empty space items set the
        /// spacing between them.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txtCheckSumVersion;
        private DevExpress.XtraEditors.TextEdit txtLastModifier;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheckSumVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLastModifier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// A SimpleButton placed in the layout rather than a ribbon BarButtonItem. Its click
        /// handling is separate from the ribbon save buttons.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnrestore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit ZPrfThk;
        private DevExpress.XtraLayout.LayoutControlItem ItemZPrfThk;
        private DevExpress.XtraEditors.TextEdit BevelEdgePrfThk;
        private DevExpress.XtraLayout.LayoutControlItem ItemBevelEdgePrfThk;

        /// <summary>
        /// A field initializer, so it runs before the constructor body and the helper exists before
        /// InitializeComponent and InitBind. The path is built from
        /// AppDomain.CurrentDomain.BaseDirectory, so it does not depend on the process working
        /// directory. For example, a base directory of C:\App\ gives
        /// C:\App\Contents\BOMDataSetting.yml. The field is not readonly, so it can be reassigned.
        /// </summary>
        YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "BOMDataSetting.yml"));

        /// <summary>
        /// Every parameter is resolved by the dependency injection container. Adding a service
        /// means adding a parameter here, a matching readonly field, and an assignment before
        /// InitBind is called.
        /// </summary>
        public BOMDataSettingView(IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider, IScriptService scriptService, IBomDatasAppService bomDatasAppService, IBomData2sAppService bomData2sAppService, IBomData3sAppService bomData3sAppService, IBomOrdersAppService bomOrdersAppService, IBomDetailsAppService bomDetailsAppService, IBomProductsAppService bomProductsAppService, IOrderForOrderPoolAppService orderAppService, ICurrentTenant currentTenant, IBomCheckSumSetsAppService bomCheckSumSetAppService)
        {
            // All services are stored before InitializeComponent and InitBind run. Anything those
            // calls reach through these fields therefore sees assigned references.
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _scriptService = scriptService;
            _bomDatasAppService = bomDatasAppService;
            _bomData2sAppService = bomData2sAppService;
            _bomData3sAppService = bomData3sAppService;
            _bomOrdersAppService = bomOrdersAppService;
            _bomDetailsAppService = bomDetailsAppService;
            _bomProductsAppService = bomProductsAppService;
            _orderAppService = orderAppService;
            _currentTenant = currentTenant;
            _bomCheckSumSetAppService = bomCheckSumSetAppService;
            // By WinForms convention, this creates and configures the designer controls declared
            // above. Until it returns, those fields are still null.
            InitializeComponent();

            // Called last, after both the services and the designer controls are set, so any
            // binding it does can use either.
            InitBind();
        }
    }
}
