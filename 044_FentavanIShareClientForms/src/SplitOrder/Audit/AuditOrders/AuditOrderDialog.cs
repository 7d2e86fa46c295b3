/*
 * Lets a user review one split order's item rows, edit them in grid pages, and then pass, reject
 * or send the order back. It can also open drawings and check results, attach files to a row, and
 * export selected parts to one DXF file. The constructor starts InitBind without awaiting it;
 * InitBind localizes the ribbon, sets button visibility from policies and reads the auditing
 * setting. The caller then sets OrderId and calls Bind, which loads the rows, keeps a snapshot in
 * _oldDataSource and builds one grid page per matching audit setting. Every grid gets the shared
 * _modifiedDict: Save turns its entries into history rows and updates, Pass refuses while it holds
 * entries, and closing asks first.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using ELTATO.Version;
using Fentavan.Drawing;
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.ViewModels;
using Fentavan.SalesOrder.JsonCheckResults;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.AuditOrderHistories;
using Fentavan.SplitOrder.AuditOrders;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.IXCheckResults;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Fentavan.SplitOrder.OrderAuditingSettingDetails;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItemDetailUploadPics;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Settings;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.CustomizeActions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.WebView;
using Microsoft.CSharp.RuntimeBinder;
using MimeTypes;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using Newtonsoft.Json;
using Svg;
using Svg.Pathing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;
using Fentavan.BasicSetup.CustomizeButtons;
using Fentavan.BasicSetup.DatabaseProgramConfigurations;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.galteDor.Client.Forms.SplitOrder.Audit.AuditOrders;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{   /// <summary>
/// 拆单审单Form
/// </summary>
    public class AuditOrderDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Auditing setting, first read at the end of InitBind and read again in
        /// PreOccupancyOfMaterialsAsync. btnPass reads ProhibitPassLevel and
        /// IsApproveOrderNoRouting from it, so Pass depends on InitBind having finished.
        /// </summary>
        private Fentavan.SplitOrder.Settings.AuditingSettingDto auditingSettingDto { get; set; }
        private readonly IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
        private readonly IOrderAuditingSettingDetailsAppService _orderAuditingSettingDetailsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IOrderItemAppService _orderItemAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly IAuditOrderAppService _auditOrderAppService;
        private IOrderAppService _orderAppService;
        /// <summary>
        /// Rows of the current order, loaded by Bind and handed to every grid control. Save reads
        /// the edited values from these row objects, and Pass, Reject and Previous take the order
        /// from the first row.
        /// </summary>
        private List<OrderItemWithNavigationPropertiesDto> _dataSource;
        /// <summary>
        /// Result of Copy() on _dataSource, taken after each Bind and after each successful save.
        /// Save reads old field values from it for history rows, and barViewInformation lists its
        /// material details.
        /// </summary>
        private List<OrderItemWithNavigationPropertiesDto> _oldDataSource;
        private AuditOrderForPackageDialog _auditOrderForPackageDialog;
        private IJudgeVersion _judgeVersion;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private SplitOrderSettingDto _splitOrderSettingDto;
        public string OrderId { get; set; }
        public string SalesOrderNo { get; set; }
        public string DataBaseName { get; set; }
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IItemDetailTransformsAppService _itemDetailTransformsAppService;
        private readonly IImportOrderLogAppService _orderLogAppService;
        /// <summary>
        /// Grid controls whose pages were added in the last Bind; cleared at the start of every
        /// Bind.
        /// </summary>
        List<OrderAuditingGridControl> _auditingCtrls = new List<OrderAuditingGridControl>();
        /// <summary>
        /// Edited rows keyed by OrderItemDetail Id, each with a list of field names. Save only
        /// turns entries of the form "OrderItemDetail.Property" into history. A non-empty
        /// dictionary means unsaved edits: Pass refuses and closing asks for confirmation. Bind
        /// clears it.
        /// </summary>
        Dictionary<Guid, List<string>> _modifiedDict = new Dictionary<Guid, List<string>>();
        /// <summary>
        /// Drawing language taken from the current culture in InitBind; the DXF export passes it
        /// into FileParameter.
        /// </summary>
        private LanguagesType _languagesType;
        private readonly IAuditOrderHistoriesAppService _auditOrderHistoriesAppService;
        private IJsonCheckResultsAppService _jsonCheckResultsAppService;
        private WebJsonCheckResultDialog _webJsonCheckResultDialog;
        private WebIxCheckResultDialog _webIxCheckResultDialog;
        private readonly IDatabaseProgramConfigurationsAppService _databaseProgramConfigurationsAppService;
        /// <summary>
        /// Copied from the auditing setting in InitBind and refreshed in Bind, then passed to each
        /// grid control's Bind.
        /// </summary>
        private bool _isAfterSalesOrderModified;
        private readonly ICustomizeButtonsAppService _customizeButtonsAppService;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IOrderForOrderPoolAppService _orderForOrderPoolAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly IItemDetailInformationAppService _itemDetailInformationAppService;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly IIXCheckResultsAppService _iIXCheckResultsAppService;
        private readonly IOrderItemDetailUploadPicsAppService _orderItemDetailUploadPicsAppService;

        private readonly NotStandardMaterialsDialog _notStandardMaterialsDialog;
        private readonly GenerateQuotationManager _generateQuotationManager;
        /// <summary>
        /// Mode, status and host from the last Bind, kept so that btnImportOrder and
        /// barViewInformation can call Bind again with the same arguments.
        /// </summary>
        private OperMode _operMode;
        private AuditStatus _auditStatus;
        /// <summary>
        /// Host control passed to Bind. Import and the pass action key both check whether it is a
        /// MyAuditOrderView.
        /// </summary>
        private Control _parent;
        /// <summary>
        /// First IX check result of the order. BindIxCheck fills its CheckResult from a zipped
        /// result file, and btnDisplayIxCheckResult shows that text.
        /// </summary>
        private IXCheckResultDto _iXCheckResultDto;
        /// <summary>
        /// First JSON check result of the order, with JsonResult filled from a zipped file by
        /// BindJsonCheck.
        /// </summary>
        private JsonCheckResultDto _jsonCheckResultDto;
        private PartXmlSvgViewerDialog _partXmlSvgViewerDialog;
        private WebIxShowModelDialog _webIxShowModelDialog;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly ICustomizeActionHandler _customizeActionHandler;
        private readonly IQuoteSettingsAppService _quoteSettingsAppService;
        /// <summary>
        /// Folder paths of the enabled entries in the auditing setting's ImorderPaths JSON. btnDwg
        /// searches these before falling back to the path from _judgeVersion.
        /// </summary>
        private List<string> _imorderPaths;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame2;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup nbgAuditing;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnBack;
        private DevExpress.XtraBars.BarButtonItem btnPass;
        private DevExpress.XtraBars.BarButtonItem btnReject;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAuditing;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnDwg;
        private DevExpress.XtraBars.BarButtonItem btnMpr1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnDisplayModel;
        private DevExpress.XtraBars.BarButtonItem btnPrevious;
        private DevExpress.XtraBars.BarButtonItem btnDisplayPart;
        private DevExpress.XtraBars.BarButtonItem btnDisplayJsonCheckResult;
        private DevExpress.XtraBars.BarButtonItem btnUploadPictures;
        private DevExpress.XtraBars.BarButtonItem btnRemovePictures;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraBars.BarButtonItem btnImportOrder;
        private DevExpress.XtraBars.BarButtonItem btnDisplayIxCheckResult;
        private DevExpress.XtraBars.BarButtonItem btnMpr2;
        private DevExpress.XtraBars.BarButtonItem btnBatchExportDxf;
        private DevExpress.XtraBars.BarButtonItem barUploadDrawings;
        private DevExpress.XtraBars.BarButtonItem barViewInformation;

        /// <summary>
        /// Dependencies come from the container; the form is registered as transient, so each
        /// resolve gives a new dialog. InitBind is started without being awaited, so localization
        /// and button visibility settle after the constructor returns.
        /// </summary>
        public AuditOrderDialog(
            IOrderItemAppService orderItemAppService,
            IOrderItemDetailAppService orderItemDetailAppService,
            IOrderAuditingSettingsAppService orderAuditingSettingsAppService,
            IOrderAuditingSettingDetailsAppService orderAuditingSettingDetailsAppService,
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IAuditOrderAppService auditOrderAppService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            IOrderAppService orderAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            AuditOrderForPackageDialog auditOrderForPackageDialog,
            IItemDetailTransformsAppService itemDetailTransformsAppService,
            IImportOrderLogAppService orderLogAppService,
            IAuditOrderHistoriesAppService auditOrderHistoriesAppService,
            IJsonCheckResultsAppService jsonCheckResultsAppService,
            WebJsonCheckResultDialog webJsonCheckResultDialog,
            WebIxCheckResultDialog webIxCheckResultDialog,
            IDatabaseProgramConfigurationsAppService databaseProgramConfigurationsAppService,
            ICustomizeButtonsAppService customizeButtonsAppService,
            DogLicenseManager dogLicenseManager,
            IOrderForOrderPoolAppService orderForOrderPoolAppService,
            IFileDescriptorAppService fileDescriptorAppService,
            IItemDetailInformationAppService itemDetailInformationAppService,
            ILicenseVersionsAppService licenseVersionsAppService,
            IIXCheckResultsAppService iIXCheckResultsAppService,
            PartXmlSvgViewerDialog partXmlSvgViewerDialog,
            WebIxShowModelDialog webIxShowModelDialog,
            IAddDynamicButtonService addDynamicButtonService,
            ICustomizeActionHandler customizeActionHandler,NotStandardMaterialsDialog notStandardMaterialsDialog
          , IOrderItemDetailUploadPicsAppService orderItemDetailUploadPicsAppService,
          GenerateQuotationManager generateQuotationManager,
          IQuoteSettingsAppService quoteSettingsAppService
            )
        {
            _dogLicenseManager = dogLicenseManager;
            _customizeButtonsAppService = customizeButtonsAppService;
            _databaseProgramConfigurationsAppService = databaseProgramConfigurationsAppService;
            _auditOrderForPackageDialog = auditOrderForPackageDialog;
            _orderAppService = orderAppService;
            _orderItemAppService = orderItemAppService;
            _orderItemDetailAppService= orderItemDetailAppService;
            _auditOrderAppService = auditOrderAppService;
            _orderAuditingSettingsAppService = orderAuditingSettingsAppService;
            _orderAuditingSettingDetailsAppService = orderAuditingSettingDetailsAppService;
            _objectMapper = objectMapper;
            L = l;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _itemDetailTransformsAppService = itemDetailTransformsAppService;
            _orderLogAppService = orderLogAppService;
            _auditOrderHistoriesAppService = auditOrderHistoriesAppService;
            _jsonCheckResultsAppService = jsonCheckResultsAppService;
            _webJsonCheckResultDialog = webJsonCheckResultDialog;
            _webIxCheckResultDialog = webIxCheckResultDialog;
            _orderForOrderPoolAppService = orderForOrderPoolAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _itemDetailInformationAppService = itemDetailInformationAppService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _iIXCheckResultsAppService = iIXCheckResultsAppService;
            _partXmlSvgViewerDialog = partXmlSvgViewerDialog;
            _webIxShowModelDialog = webIxShowModelDialog;
            _addDynamicButtonService = addDynamicButtonService;
            _customizeActionHandler = customizeActionHandler;
            _notStandardMaterialsDialog = notStandardMaterialsDialog;
            _orderItemDetailUploadPicsAppService = orderItemDetailUploadPicsAppService;
            _generateQuotationManager = generateQuotationManager;
            _quoteSettingsAppService = quoteSettingsAppService;
            // Must come before InitBind, because InitBind sets captions and visibility on the
            // buttons created here.
            InitializeComponent();
            InitBind();
        }
        /// <summary>
        /// async void, so its awaits continue on the UI thread after the constructor has returned.
        /// Each ribbon button gets a localized caption and image, and is visible only when the
        /// named policy is granted. Bind later reads the visibility of the IX, JSON and export
        /// buttons, and Pass reads auditingSettingDto, so both depend on this method having run to
        /// its end.
        /// </summary>
        private async void InitBind()
        {
            //设置皮肤样式
            this.SetFormControlsStyle(L: L);

            //校验授权
            await _dogLicenseManager.CheckLicenseAsync();
            //多语言
            var appcfg = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            // Maps the culture name of the current localization to the drawing language used by
            // the DXF export.
            _languagesType = appcfg.CurrentCulture.CultureName.GetDrawingLanguage();
            btnPass.InitImageAndLanguage(L: L, languageKey: "SplitOrder::Audit:Pass");
            btnReject.InitImageAndLanguage(L: L, languageKey: "SplitOrder::Audit:Reject");
            btnSave.InitImageAndLanguage(L: L, languageKey: "SplitOrder::Quote:Save");
            // Bind sets Save visibility again from a different policy source, so this value only
            // holds until Bind runs.
            btnSave.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnImportOrder.InitImageAndLanguage(L: L, languageKey: "SplitOrder::ImportOrder:OrderImport");
            nbgAuditing.Caption = L["SplitOrder::Audit:AuditType"];
            Text = L["SplitOrder::Permission:OrderAudit"];
            btnPrevious.InitImageAndLanguage(L: L, languageKey: "SplitOrder::Audit:Previous");
            // The DWG button opens a file from disk; see btnDwg_ItemClick for how the path is
            // chosen.
            btnDwg.InitImageAndLanguage(L: L, languageKey: "SplitOrder::Dwg"); btnDwg.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.Dwg") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnMpr1.InitImageAndLanguage(L: L, languageKey: "SplitOrder::ShowMpr1");
            // Both MPR buttons share one policy, so they are shown or hidden together.
            btnMpr1.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.Mpr") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnMpr2.InitImageAndLanguage(L: L, languageKey: "SplitOrder::ShowMpr2");
            btnMpr2.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.Mpr") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDisplayModel.InitImageAndLanguage(L: L, languageKey: "iShare::Permission:DisplayModel");btnDisplayModel.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.DisplayModel") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDisplayPart.InitImageAndLanguage(L: L, languageKey: "SplitOrder::DisplayPart"); btnDisplayPart.Visibility= await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.DisplayPart") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDisplayJsonCheckResult.InitImageAndLanguage(L: L, languageKey: "SplitOrder::Permission:DisplayJsonCheckResult"); 
            // The license check is awaited first. Because && short-circuits, the policy is only
            // queried when that license check passes.
            btnDisplayJsonCheckResult.Visibility = (await _licenseVersionsAppService.CheckLicenseAsync("JsonCheck.JsonCheckResultQuery")) &&await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.DisplayJsonCheckResult") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnUploadPictures.InitImageAndLanguage(L: L, languageKey: "SplitOrder::AuditOrderDialog:UploadFile"); btnUploadPictures.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.UploadFile") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRemovePictures.InitImageAndLanguage(L: L, languageKey: "SplitOrder::AuditOrderDialog:RemoveFile");  btnRemovePictures.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.RemoveFile") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDisplayIxCheckResult.InitImageAndLanguage(L: L, languageKey: "SplitOrder::AuditOrderDialog:DisplayIxCheckResult");
            // Same two-step check as the JSON result button: license first, then policy.
            // BindIxCheck only loads results when this leaves the button visible.
            btnDisplayIxCheckResult.Visibility = (await _licenseVersionsAppService.CheckLicenseAsync("AuditOrder.IXChecks")) && await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.DisplayIxCheckResult") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnBatchExportDxf.InitImageAndLanguage(L: L, languageKey: "SplitOrder::Permission:Export");
            // The caption is set directly after InitImageAndLanguage, so the export key only
            // supplies the image and this key supplies the text.
            btnBatchExportDxf.Caption = L["SplitOrder::AuditOrderDialog:BatchExportDxf"];
            btnBatchExportDxf.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.BatchExportDxf") ? BarItemVisibility.Always : BarItemVisibility.Never;

            barUploadDrawings.InitImageAndLanguage(L: L, languageKey: "iShare::Permission:Import");
            // Same pattern: the import key gives the image and a separate key gives the caption.
            barUploadDrawings.Caption = L["SplitOrder::AuditOrderDialog:UploadDrawings"];

            barUploadDrawings.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.UploadDrawings") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Reuses the JSON check result image for the view-information button, then overrides
            // its caption on the next line.
            barViewInformation.InitImageAndLanguage(L: L, languageKey: "SplitOrder::Permission:DisplayJsonCheckResult");
            barViewInformation.Caption = L["SplitOrder::AuditOrderDialog:ViewNewInformation"];
            barViewInformation.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.ViewNewInformation") ? BarItemVisibility.Always : BarItemVisibility.Never;

            // 动态按钮加载
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage2);

            // The full setting is kept for Pass. Its IsAfterSalesOrderModified flag and
            // ImorderPaths JSON are read right below.
            auditingSettingDto = await _orderAuditingSettingsAppService.GetAsync();
            _isAfterSalesOrderModified = auditingSettingDto.IsAfterSalesOrderModified;
            // A null or empty string gives no paths. Otherwise the JSON array of {Enable, Path} is
            // parsed, and the check below also covers a JSON null. Example:
            // [{"Enable":true,"Path":"X"},{"Enable":false,"Path":"Y"}] yields the single path "X".
            var imorderPaths= string.IsNullOrEmpty(auditingSettingDto.ImorderPaths) ? null : JsonConvert.DeserializeObject<List<ImorderPath>>(auditingSettingDto.ImorderPaths);
            if (imorderPaths == null)
                _imorderPaths = new List<string>();
            else
            _imorderPaths = imorderPaths.Where(w=>w.Enable).Select(s=>s.Path).ToList();

            // Called with false once every button has been set up.
            _dogLicenseManager.DisplayLicenseMessage(false);
        }

        /// <summary>
        /// Loads the order's rows and rebuilds every audit page, then shows or hides the action
        /// buttons for the mode and status. Returns an empty string on success. For a remedy order
        /// with no rework pieces it returns a localized message and builds no pages; the caller is
        /// expected to show that message. Calling it again, as import and view-information do,
        /// discards unsaved edits because _modifiedDict is cleared.
        /// </summary>
        public async Task<string> Bind(AuditStatus auditStatus, IJudgeVersion judgeVersion, OperMode operMode, Control parent = null)
        {
            // Split-order settings are reloaded on every Bind. Pass, the MPR and model buttons,
            // and quote generation read them.
            _splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
            _auditStatus = auditStatus;
            _judgeVersion = judgeVersion;
            _operMode = operMode;
            _parent = parent;
            // Cleared before the rows are reloaded, so edits left unsaved from an earlier Bind are
            // dropped rather than matched against new row objects.
            _modifiedDict.Clear();

            // Rows are queried with OrderName set to OrderId. The snapshot taken on the next line
            // is the baseline Save compares against.
            _dataSource = await _orderItemAppService.GetAllListAsync(new GetOrderItemsInput { OrderName = OrderId });
            _oldDataSource = _dataSource.Copy();

            string modelTitle;
            if (operMode == OperMode.ReadOnlyMode)
                modelTitle = L["SplitOrder::OperModel:ReadOnlyMode"] + "：" + OrderId;
            else
                modelTitle = L["SplitOrder::OperModel:EditMode"] + "：" + OrderId;

            // Links, pages and control list are cleared together so that a repeated Bind does not
            // stack duplicate pages.
            nbgAuditing.ItemLinks.Clear();
            navigationFrame2.Pages.Clear();
            _auditingCtrls.Clear();
            //绑定检查结果
            await Task.WhenAll(BindIxCheck(), BindJsonCheck());

            // All audit settings are loaded; the remedy and normal branches below choose which of
            // them become pages.
            var settings = await _orderAuditingSettingsAppService.GetListAsync(new GetOrderAuditingSettingsInput());
            List<OrderAuditingSettingDto> lstOAS = settings.Items.ToList();
            // With no rows, order is null, the remedy branch is skipped, and the title and
            // filtering fall to the normal-order path.
            var order = _dataSource.FirstOrDefault()?.Order;
            if (order?.IsRemedyOrder == true)
            {
                Text = L["SplitOrder::Permission:RemedyOrderAudit"] + " - " + modelTitle;

                // A remedy order that has no rework workpieces is rejected with a message, except
                // when its parent order exists and is not itself a remedy order.
                if (_dataSource.Where(w => w.OrderItemDetail.IsReworkWorkpiece == true).Count() == 0)
                {
                    bool needReturn = true;
                    if (!string.IsNullOrEmpty(order?.ParentOrderId))
                    {
                        var parentOrders= await _orderForOrderPoolAppService.GetListAsync(new GetOrdersInput() { OrderId= order.ParentOrderId });
                        // Example: ParentOrderId points to an ordinary order, so TotalCount is 1,
                        // IsRemedyOrder is false, needReturn becomes false and the pages are built
                        // anyway.
                        if(parentOrders.TotalCount>0 && !parentOrders.Items[0].IsRemedyOrder)
                        {
                            needReturn = false;
                        }
                    }
                    if(needReturn)
                    return L["SplitOrder::ReworkWorkpieceCountZeroMsg"];
                }
                // When any settings are typed "RemedyOrder", only those are used. Otherwise the
                // full unfiltered list is kept, including settings typed for other kinds.
                var ll = lstOAS.FindAll(x => x.AuditOrderType == "RemedyOrder");
                if (ll.Count > 0)
                    lstOAS = ll;
            }
            else
            {
                Text = L["SplitOrder::Permission:OrderAudit"] + " - " + modelTitle;
                // Ordinary orders only use settings whose AuditOrderType is null or empty.
                lstOAS = lstOAS.FindAll(x => string.IsNullOrEmpty(x.AuditOrderType));
            }

            var dic = await _auditOrderHistoriesAppService.GetListAsync(new GetAuditOrderHistoriesInput() { OrderId = OrderId });
            // Histories are grouped by barcode so each grid can look up a row's change history.
            // Save rebuilds and reassigns this lookup after it writes new history.
            var histories = dic.Items.ToLookup(l => l.Barcode);
            // Read again here rather than reusing the value from InitBind, so a setting changed
            // between openings takes effect on each Bind.
            _isAfterSalesOrderModified = (await _orderAuditingSettingsAppService.GetAsync()).IsAfterSalesOrderModified;

            foreach (var oas in lstOAS)
            {
                var ctrl = new OrderAuditingGridControl();
                // The caption is stored in an anonymous object. Item_LinkPressed reads it back
                // through dynamic to rebuild the link text.
                ctrl.Tag = new { Caption = oas.AuditingName };
                ctrl.OrderId = OrderId;
                ctrl.Bind(L, _itemDetailTransformsAppService, _isAfterSalesOrderModified, _operMode);
                // Each setting's detail rules are fetched separately, so this makes one service
                // call per setting.
                var oasd = (await _orderAuditingSettingDetailsAppService.GetListAsync(new GetOrderAuditingSettingDetailsInput { OrderAuditingSettingId = oas.Id })).Items;
                var lstDetail = oasd.Select(s => s.OrderAuditingSettingDetail).ToList();
                // Metal parts that have an assembly, grouped by Assembly_Id. The lookup is the
                // same on every pass of the loop.
                var details = _dataSource.Where(w => w.OrderItemDetail != null).Select(s => s.OrderItemDetail).Where(w => w.Discriminator == "MetalPartEntity" && w.Assembly_Id != null).ToLookup(l => l.Assembly_Id);
                // The last argument tells the grid whether batch DXF export is available, read
                // from the button visibility set by InitBind.
                var r = ctrl.InitData(oas, lstDetail, _dataSource, _modifiedDict, histories,details, this.btnBatchExportDxf.Visibility==BarItemVisibility.Always);
                // A page is added only when InitData returns something other than "[0/0]". The
                // returned string is appended to the setting name in the link caption.
                if (r != "[0/0]")
                {
                    _auditingCtrls.Add(ctrl);
                    var page = navigationFrame2.AddPage(ctrl);
                    var lk = nbgAuditing.AddItem();

                    lk.Item.Caption = oas.AuditingName + r;

                    // The link keeps its page in Tag so that Item_LinkPressed can switch the frame
                    // to it.
                    lk.Item.Tag = page;
                    lk.Item.LinkPressed += Item_LinkPressed;
                }
            }
            // Selects the first link and the first page after the rebuild.
            nbgAuditing.SelectedLinkIndex = 0;
            navigationFrame2.SelectedPageIndex = 0;

            //启用或禁用按钮
            if (operMode == OperMode.ReadOnlyMode)
            {
                // Read-only mode hides every action that changes the order or its data.
                this.btnPass.Visibility = BarItemVisibility.Never;
                this.btnReject.Visibility = BarItemVisibility.Never;
                this.btnPrevious.Visibility = BarItemVisibility.Never;
                this.btnSave.Visibility = BarItemVisibility.Never;
                this.btnImportOrder.Visibility = BarItemVisibility.Never;
            }
            else
            {
                // Edit mode checks these policies through the application configuration provider,
                // not the license manager that InitBind used.
                this.btnPass.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.Pass") ? BarItemVisibility.Always : BarItemVisibility.Never;
                this.btnReject.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.Reject") ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Import needs both a MyAuditOrderView host and the policy. The type test comes
                // first, so other hosts skip the policy query.
                this.btnImportOrder.Visibility = this._parent is MyAuditOrderView && await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.ImportOrder") ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Previous is offered only for orders in AuditNormalNoError status, and only if
                // its policy is granted.
                if (auditStatus == AuditStatus.AuditNormalNoError)
                    this.btnPrevious.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.Previous") ? BarItemVisibility.Always : BarItemVisibility.Never;
                else
                    this.btnPrevious.Visibility = BarItemVisibility.Never;

                // These status checks run after the policy checks, so they can hide Reject or Pass
                // even when the policy allows them.
                if (auditStatus == AuditStatus.AuditError)
                    this.btnReject.Visibility = BarItemVisibility.Never;

                if (auditStatus == AuditStatus.AuditToBeAudied)
                    this.btnPass.Visibility = BarItemVisibility.Never;

                // Replaces the Save visibility that InitBind set, this time using the
                // configuration provider's policy.
                this.btnSave.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AuditOrder.AuditOrderDialog.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;
            }

            return "";
        }
       
        /// <summary>
        /// 绑定IxCheck
        /// </summary>
        public async Task BindIxCheck()
        {
            //获取IxCheck检查记录
            if (btnDisplayIxCheckResult.Visibility == BarItemVisibility.Always)
            {
                // Does nothing unless the IX result button is visible, which InitBind decides.
                // Only the first result record of the order is used.
                var item = await _iIXCheckResultsAppService.GetListAsync(new GetIXCheckResultsInput { OrderId = OrderId }); _iXCheckResultDto = item.Items.FirstOrDefault();

                // A result file id means the content arrives as base64 text of a zip archive.
                if (_iXCheckResultDto?.CheckResultFileId != null)
                {
                    var content = await _iIXCheckResultsAppService.GetIxCheckResultFileAsync(_iXCheckResultDto.CheckResultFileId.Value);
                    if (!string.IsNullOrWhiteSpace(content))
                    {
                        using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(content)))
                        {
                            using (ZipArchive archive = new ZipArchive(ms, ZipArchiveMode.Read))
                            {
                                // The archive must hold an entry named OrderId plus ".json".
                                // GetEntry returns null when it is missing, and the Open call then
                                // throws out of Bind.
                                var stream = archive.GetEntry(_iXCheckResultDto.OrderId + ".json").Open();
                                using (StreamReader reader = new StreamReader(stream))
                                {
                                    _iXCheckResultDto.CheckResult = reader.ReadToEnd();
                                }
                            }
                        }
                    }
                }

                // The button is tinted when the result reports errors. The back color is set to
                // Color.Empty when there is no result or ErrorQty is 0, which clears any earlier
                // tint.
                btnDisplayIxCheckResult.ItemAppearance.Normal.Options.UseBackColor = true;
                if (_iXCheckResultDto == null || _iXCheckResultDto.ErrorQty == 0)
                {
                    btnDisplayIxCheckResult.ItemAppearance.Normal.BackColor = Color.Empty;
                }
                else
                {
                    btnDisplayIxCheckResult.ItemAppearance.Normal.BackColor = Color.FromArgb(255, 193, 193);
                }
            }
        }

        /// <summary>
        /// 绑定JsonCheck
        /// </summary>
        public async Task BindJsonCheck()
        {
            //获取json检查记录
            if (btnDisplayJsonCheckResult.Visibility == BarItemVisibility.Always)
            {
                // Mirrors BindIxCheck for the JSON check result. Bind runs both together with
                // Task.WhenAll.
                var jsonChecks = await _jsonCheckResultsAppService.GetListAsync(new GetJsonCheckResultsInput { OrderId = OrderId }); _jsonCheckResultDto = jsonChecks.Items.FirstOrDefault();

                if (_jsonCheckResultDto?.JsonResultFileId != null)
                {
                    var content = await _jsonCheckResultsAppService.GetJsonCheckResultFileAsync(_jsonCheckResultDto.JsonResultFileId.Value);
                    if (!string.IsNullOrWhiteSpace(content))
                    {
                        using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(content)))
                        {
                            using (ZipArchive archive = new ZipArchive(ms, ZipArchiveMode.Read))
                            {
                                // Same zip layout as the IX result: one entry named OrderId plus
                                // ".json".
                                var stream = archive.GetEntry(_jsonCheckResultDto.OrderId + ".json").Open();
                                using (StreamReader reader = new StreamReader(stream))
                                {
                                    _jsonCheckResultDto.JsonResult = reader.ReadToEnd();
                                }
                            }
                        }
                    }
                }

                // Tinted on errors and cleared otherwise, as for the IX button.
                this.btnDisplayJsonCheckResult.ItemAppearance.Normal.Options.UseBackColor = true;
                if (_jsonCheckResultDto == null || _jsonCheckResultDto.ErrorQty == 0)
                {
                    btnDisplayJsonCheckResult.ItemAppearance.Normal.BackColor = Color.Empty;
                }
                else
                {
                    btnDisplayJsonCheckResult.ItemAppearance.Normal.BackColor = Color.FromArgb(255, 193, 193);
                }
            }
        }

        /// <summary>
        /// Switches the frame to the page stored in the link's Tag. It then rebuilds the link
        /// caption from the stored caption and the grid's current GetRet text, so the counts update
        /// after edits.
        /// </summary>
        private void Item_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            var item = sender as NavBarItem;
            var page = item.Tag as DevExpress.XtraBars.Navigation.INavigationPage;
            navigationFrame2.SelectedPage = page;
            if ((page as DevExpress.XtraBars.Navigation.NavigationPage).HasChildren)
            {
                var ctrl = (page as DevExpress.XtraBars.Navigation.NavigationPage).Controls[0] as OrderAuditingGridControl;
                // Tag holds an anonymous type; it is read through dynamic, which binds because the
                // anonymous type is in this same assembly.
                item.Caption = ((dynamic)ctrl.Tag).Caption + ctrl.GetRet();
            }
        }

        /// <summary>
        /// Saves every edited row. History rows for changed fields are written first, the grids'
        /// history lookups are refreshed, and then the details are updated. The snapshot and
        /// _modifiedDict are reset, and a quote can be generated. A success toast is shown even
        /// when nothing was modified.
        /// </summary>
        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (_modifiedDict.Count > 0)
                {
                    // Each edited row's current detail is mapped to an update DTO, paired with its
                    // Id. The list is used both for history and for UpdateManyAsync.
                    var updateList = _dataSource.Where(x => _modifiedDict.ContainsKey(x.OrderItemDetail.Id))
                        .Select(x => new KeyValuePair<Guid, OrderItemDetailUpdateDto>(x.OrderItemDetail.Id, _objectMapper.Map<OrderItemDetailDto, OrderItemDetailUpdateDto>(x.OrderItemDetail))).ToList();



                    //记录审单修改历史
                    //批量保存记录到数据库
                    List<AuditOrderHistoryDto> auditOrderHistoryDtos = new List<AuditOrderHistoryDto>();
                    foreach (var kp in updateList)
                    {
                        var fields = _modifiedDict[kp.Key];
                        // The old values come from the snapshot, which holds the values as of the
                        // last load or save.
                        var oldItem = _oldDataSource.FirstOrDefault(x => x.OrderItemDetail.Id == kp.Key).OrderItemDetail;
                        var tp = typeof(OrderItemDetailUpdateDto);
                        var tp2 = typeof(OrderItemDetailDto);
                        foreach (var field in fields)
                        {
                            // Only names of the form "OrderItemDetail.X" are checked. The property
                            // X is read by reflection from both the update DTO and the old detail
                            // DTO, so it must exist on both types.
                            if (field.Split('.').Length >= 2 && field.Split('.')[0] == "OrderItemDetail")
                            {
                                var prop = field.Split('.')[1];
                                var nv = tp.GetProperty(prop).GetValue(kp.Value)?.ToString();
                                var ov = tp2.GetProperty(prop).GetValue(oldItem)?.ToString();
                                // Values are compared as strings, and two nulls count as equal.
                                // Example: Length edited from 598 to 600 compares "600" with "598"
                                // and writes a row whose FieldValue is the old "598". A field
                                // edited back to its old value writes nothing.
                                if (nv != ov)
                                {
                                    AuditOrderHistoryDto auditOrderHistoryDto = new AuditOrderHistoryDto()
                                    {
                                        OrderId = kp.Value.OrderId,
                                        Barcode = kp.Value.Barcode,
                                        FieldName = field,
                                        FieldValue = ov,
                                        ActionType = ActionType.Update
                                    };
                                    auditOrderHistoryDtos.Add(auditOrderHistoryDto);
                                }
                            }
                        }
                    }
                    if (auditOrderHistoryDtos.Count > 0)
                    {
                        // History is written and re-read before the grids are updated. Each page's
                        // control is given the new lookup so that it can show the change at once.
                        await _auditOrderHistoriesAppService.BulkInsertAsync(auditOrderHistoryDtos);
                        var dic2 = await _auditOrderHistoriesAppService.GetListAsync(new GetAuditOrderHistoriesInput() { OrderId = OrderId });
                        var histories = dic2.Items.ToLookup(l => l.Barcode);
                        foreach (NavigationPage dr in navigationFrame2.Pages)
                        {
                            (dr.Controls[0] as OrderAuditingGridControl)._histories = histories;
                        }
                    }


                    // History rows are inserted before this update runs, so if the update throws
                    // they remain, and the snapshot and dictionary stay unchanged.
                    await _orderItemDetailAppService.UpdateManyAsync(updateList);
                    // After a successful update the new values become the baseline, and the empty
                    // dictionary allows Pass again.
                    _oldDataSource = _dataSource.Copy();
                    _modifiedDict.Clear();
                    var quoteSetting = await _quoteSettingsAppService.GetAsync();
                    // When the quote setting asks for it, a quotation is generated for the order
                    // right after saving.
                    if (quoteSetting != null && quoteSetting.IsOrderAuditSaveLoadQuote)
                    {
                        await _generateQuotationManager.AutoGenerateQuotationAsync(OrderId, _splitOrderSettingDto);
                    }
                }
                SplashScreenManager.CloseOverlayForm(handle);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
            catch (Exception ex)
            {
                // Any failure closes the overlay and shows the exception message; the edits stay
                // in _modifiedDict so the user can save again.
                SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The checks run in order and each can stop the pass: unsaved edits, the error level bar,
        /// the confirmation for PXM check counts, and the confirmation for large package runs.
        /// Then, inside the overlay, come the routing check, the optional package dialog, material
        /// pre-occupancy, the event before admitting, the audit call and the custom action. Setting
        /// DialogResult OK at the end closes the dialog.
        /// </summary>
        private async void btnPass_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_modifiedDict.Count > 0)
            {
                XtraMessageBox.Show(L["SplitOrder::AuditOrderDialog:UnSaveNoPass"]);
                return;
            }

            // A ProhibitPassLevel of -1 or lower turns this rule off. Example: a level of 2 blocks
            // the pass when any row has ErrorLevel 2 or higher.
            if (auditingSettingDto.ProhibitPassLevel > -1 && _dataSource.FirstOrDefault(x => x.OrderItemDetail.ErrorLevel >= auditingSettingDto.ProhibitPassLevel) != null)
            {
                XtraMessageBox.Show(string.Format(L["SplitOrder::AuditOrderDialog:ProhibitPass"], auditingSettingDto.ProhibitPassLevel));
                return;
            }

            // The order's CheckPxmCount is shown in the prompt, and passing goes on only when the
            // user answers Yes.
            if (_dataSource.Count > 0 && _dataSource.First().Order.CheckPxmCount > 0)
            {
                if (XtraMessageBox.Show(String.Format(L["SplitOrder::Audit:ExceptionStillPassMsg"],_dataSource.First().Order.CheckPxmCount),L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }

            if (_splitOrderSettingDto.ImportOrderSettingDto.EnablePackageOptimization)
            {
                // With package optimization on, more than 1000 assembly rows asks for confirmation
                // first; 1000 rows pass without asking.
                if (_dataSource.Where(x => x.OrderItemDetail?.Discriminator == "AssemblyEntity").Count() > 1000)
                {
                    if (XtraMessageBox.Show(L["Package::MaxCntMsg"],L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                }
            }

            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Fetched before the routing check so that the branch below can choose between
                // showing the package dialog and passing at once.
                var orderItemDetailList = await _orderAppService.GetOrderItemDetailForPAAsync(_dataSource.First().Order.OrderId);
                // A null setting falls back to a default DTO. When IsApproveOrderNoRouting is set
                // and details without routing exist, they are listed and the method returns
                // without passing.
                if ((auditingSettingDto ?? new Fentavan.SplitOrder.Settings.AuditingSettingDto()).IsApproveOrderNoRouting)
                {
                    var orderItemDetailDtof = await _orderAppService.GetOrderItemDetailForRoutingAsync(_dataSource.First().Order.OrderId);
                    if (orderItemDetailDtof.Any())
                    {
                        _auditOrderForPackageDialog.orderItemDetail = _objectMapper.Map<List<OrderItemDetailDto>, List<OrderItemDetailViewModel>>(orderItemDetailDtof);
                        _auditOrderForPackageDialog.TitleText = L["Package::OrderItemDetailForRouting"];
                        _auditOrderForPackageDialog.ShowDialog();
                        return;
                    }
                }
                // The custom action key depends on whether the dialog was opened from
                // MyAuditOrderView.
                string actionKey = _parent is MyAuditOrderView ? "AuditOrder.Basic.MyOrders.Check" : "AuditOrder.Basic.OrderAudit.Check";
                // When the package list is not empty, the user must confirm it with OK for the
                // pass to go on. Any other result leaves the order unchanged and the dialog open.
                if (orderItemDetailList.Any())
                {
                    _auditOrderForPackageDialog.orderItemDetail = _objectMapper.Map<List<OrderItemDetailDto>, List<OrderItemDetailViewModel>>(orderItemDetailList);
                    _auditOrderForPackageDialog.TitleText = L["Package::OrderItemDetailForPackage"];
                    if (_auditOrderForPackageDialog.ShowDialog() == DialogResult.OK)
                    {
                        var orderDtos = new List<OrderDto>();
                        orderDtos.Add(_dataSource.First().Order);

                        //预占物料
                        await PreOccupancyOfMaterialsAsync(orderDtos.FirstOrDefault().OrderId);

                        //预填单价等信息
                        await _auditOrderAppService.ExecuteBeforeAdmitOrderCompleteEventAsync(_dataSource.First().Order.OrderId);

                        // The audit call takes a list but is given only this order. The custom
                        // action runs after it, so that it sees the audited order.
                        await _auditOrderAppService.AuditOrderListAsync(new BatchAuditOrderListInput { OrderDtos = orderDtos });

                        //触发择自定义单据处理单据
                        var model = new CustomizeActionModel(actionKey, _dataSource.First().Order.OrderId);
                        await _customizeActionHandler.HandleEventAsync(model);

                        // Setting DialogResult closes this modal dialog with OK, which tells the
                        // caller the order changed.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    var orderDtos = new List<OrderDto>();
                    orderDtos.Add(_dataSource.First().Order);

                    //预占物料
                    await PreOccupancyOfMaterialsAsync(orderDtos.FirstOrDefault().OrderId);

                    //预填单价等信息
                    await _auditOrderAppService.ExecuteBeforeAdmitOrderCompleteEventAsync(_dataSource.First().Order.OrderId);

                    await _auditOrderAppService.AuditOrderListAsync(new BatchAuditOrderListInput { OrderDtos = orderDtos });

                    //触发择自定义单据处理单据
                    var model = new CustomizeActionModel(actionKey, _dataSource.First().Order.OrderId);
                    await _customizeActionHandler.HandleEventAsync(model);

                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on every path, including the early return after the routing dialog.
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Reads the auditing setting again, replacing the field, and requests pre-occupancy for
        /// the single order when the setting enables it. IsThrowError is true, so a calculation
        /// error reaches btnPass and stops the pass.
        /// </summary>
        private async Task PreOccupancyOfMaterialsAsync(string orderId)
        {
            auditingSettingDto = await _orderAuditingSettingsAppService.GetAsync();
            //预占物料
            if (auditingSettingDto != null && auditingSettingDto.IsPreOccupancyOfMaterials && !string.IsNullOrWhiteSpace(orderId))
            {
                await _orderAppService.PreOccupancyCalculationAsync(new GetPreOccupancyCalculationInput()
                {
                    IsCutRiteModel = false,
                    OrderIds = new List<string>() { orderId },
                    IsThrowError = true
                });
            }
        }

        /// <summary>
        /// Rejects the order of the first row, using an update DTO mapped from it, and then closes
        /// the dialog with OK. It does not check for unsaved edits, so the close prompt in
        /// FormClosing appears if any exist.
        /// </summary>
        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dto = _dataSource.First().Order;
            var dto02 = _objectMapper.Map<OrderDto, OrderUpdateDto>(dto);
            await _auditOrderAppService.RejectAsync(dto.Id, dto02);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sends the order back one step and closes with OK. As with Reject, the close prompt
        /// catches unsaved edits.
        /// </summary>
        private async void btnPrevious_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dto = _dataSource.First().Order;
            await _auditOrderAppService.PreviousAsync(dto.Id);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens the order's DWG file. When the latest import log names a database, that name is
        /// first written into the ini file through _judgeVersion. The file is then looked for in
        /// the configured folders, or in the _judgeVersion order path when none are configured.
        /// </summary>
        private async void btnDwg_ItemClick(object sender, ItemClickEventArgs e)
        {
            //1、在导入内部Imos订单时会加入ImportOrderLog表记录，所以先 获取ImportOrderLog表记录的DataBaseName 跟imos.ini(DBName) 对比，如果不一致,就修改imos.ini(DBName)的值为获取到数据库DataBaseName
            var dataBaseName = (await _orderLogAppService.GetListAsync(new GetImportOrderLogsInput() { OrderId = OrderId, Sorting = "ImportEndTime desc" }))?.Items.FirstOrDefault()?.DataBaseName;
            // The import log is sorted by ImportEndTime descending, so the database of the most
            // recent import is used.
            if (!string.IsNullOrEmpty(dataBaseName))
            {
                var infos = _judgeVersion.GetDataBaseInfoList;
                // Entries 0, 2 and 3 of the current database info are kept and only the database
                // name is replaced. Fewer than four entries shows an error that names the ini file
                // and stops.
                if (infos?.Count >= 4)
                {
                    this._judgeVersion.SetDataBaseInfoIntoINI(infos[0], dataBaseName, infos[2], infos[3]);
                }
                else
                {
                    XtraMessageBox.Show(L["SplitOrder::Audit:LoadImosIniError"] + _judgeVersion.GetIMOSINIFile);
                    return;
                }
            }

            //2、在审单窗体打开的dwg文件将_imorderpath 设置imorder文件夹位置对应订单号文件夹下的dwg文件
            if (_imorderPaths.Count > 0)
            {
                //3、将设置事件签集合换位文件路径，按修改日期排序获取最近日期的文件路径，然后打开此文件路径的文件
                var dwgs = _imorderPaths.Select(s => Path.Combine(s, OrderId, OrderId + ".dwg")).Where(w => File.Exists(w));
                string path = "";
                if (dwgs.Count()>1)
                {
                    // When several folders hold the file, the one with the latest LastWriteTime is
                    // opened. Example: copies from two folders, written on different days, open
                    // the newer one.
                    path = dwgs.OrderByDescending(o => new FileInfo(o).LastWriteTime).FirstOrDefault();
                }
                else
                {
                    path = dwgs.FirstOrDefault();
                }

                // With no match, path is null and File.Exists returns false, so the not-found
                // message appears.
                if (File.Exists(path)) 
                { 
                    Process.Start(path);
                }
                else
                {
                    XtraMessageBox.Show("Dwg" + L["SplitOrder::Audit:FileNotFound"]);
                }
            }
            else
            {
                // The fallback needs an order folder from _judgeVersion; an empty one reports the
                // file as missing.
                if (this._judgeVersion.GetImorderPath.IsNullOrEmpty())
                {
                    XtraMessageBox.Show("Dwg" + L["SplitOrder::Audit:FileNotFound"]);
                    return;
                }

                string path = Path.Combine(_judgeVersion.GetImorderPath, this.OrderId, this.OrderId + ".dwg");
                //4、判断设置路径的文件是否存在 存在直接打开 不存在分行提示
                if (File.Exists(path))
                {
                    Process.Start(path);
                }
                else
                {
                    XtraMessageBox.Show("Dwg" + L["SplitOrder::Audit:FileNotFound"]);
                }
            }
        }

        /// <summary>
        /// Asks the grid on the selected page to open MPR variant 1; btnMpr2 passes 2 instead.
        /// </summary>
        private void btnMpr1_ItemClick(object sender, ItemClickEventArgs e)
        {
            var page = navigationFrame2.SelectedPage as DevExpress.XtraBars.Navigation.NavigationPage;
            if (page.HasChildren)
            {
                var ctrl = page.Controls[0] as OrderAuditingGridControl;
                ctrl.OpenMpr(_splitOrderSettingDto, 1);
            }
        }

        private void btnMpr2_ItemClick(object sender, ItemClickEventArgs e)
        {
            var page = navigationFrame2.SelectedPage as DevExpress.XtraBars.Navigation.NavigationPage;
            if (page.HasChildren)
            {
                var ctrl = page.Controls[0] as OrderAuditingGridControl;
                ctrl.OpenMpr(_splitOrderSettingDto, 2);
            }
        }

        /// <summary>
        /// The button is disabled while the model loads, so a second click cannot start another
        /// load, and finally turns it back on.
        /// </summary>
        private async void DisplayModel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnDisplayModel.Enabled = false;
                var page = navigationFrame2.SelectedPage as DevExpress.XtraBars.Navigation.NavigationPage;
                if (page.HasChildren)
                {
                    var ctrl = page.Controls[0] as OrderAuditingGridControl;
                    await ctrl.DisplayModel(_splitOrderSettingDto, _webIxShowModelDialog);
                }
            }
            finally
            {
                btnDisplayModel.Enabled = true;
            }
        }

        /// <summary>
        /// Edits that are still unsaved need a Yes answer before the form may close; any other
        /// answer cancels the close. This also runs when Reject or Previous sets DialogResult.
        /// </summary>
        private void AuditOrderDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_modifiedDict.Count > 0)
            {
                if (XtraMessageBox.Show(L["SplitOrder::AuditOrderDialog:UnSaveCloseTips"],L["iShare::Tips"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Shows the part drawing of the selected row. The part XML is looked up by order and
        /// barcode and shown in the SVG viewer with the row's ErrorUid. The viewer title is
        /// DetailName_barcode.
        /// </summary>
        private async void btnDisplayPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnDisplayPart.Enabled = false;
                var page = navigationFrame2.SelectedPage as DevExpress.XtraBars.Navigation.NavigationPage;
                if (page == null || page.HasChildren==false)
                    return;
                var ctrl = page.Controls[0] as OrderAuditingGridControl;
                var barcode = ctrl.GetBarcode();
                if (string.IsNullOrWhiteSpace(barcode))
                    return;
                var entity = (await _itemDetailTransformsAppService.GetListAsync(new GetItemDetailTransformsInput() { OrderId = OrderId, Barcode = barcode })).Items.FirstOrDefault();
                // A missing transform record or an empty PartXml gives a message instead of the
                // viewer.
                if (entity == null || string.IsNullOrWhiteSpace(entity.PartXml))
                {
                    XtraMessageBox.Show(L["SplitOrder::AuditOrderDialog:NotExistsPartXml"]);
                    return;
                }
                _partXmlSvgViewerDialog.Init(entity.DetailName + "_" + barcode, entity.PartXml, entity.ErrorUid);
                _partXmlSvgViewerDialog.ShowDialog();
            }
            finally
            {
                btnDisplayPart.Enabled = true;
            }
        }

        /// <summary>
        /// The caption switches to a loading text while the result dialog is open. Finally restores
        /// the normal caption and turns the button on again.
        /// </summary>
        private async void btnDisplayJsonCheckResult_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnDisplayJsonCheckResult.InitImageAndLanguage(L: L, languageKey: "SalesOrder::JsonCheckShowModel:LoadingJsonCheckResult");
                btnDisplayJsonCheckResult.Enabled = false;
                // The text shown is what BindJsonCheck read from the zip archive. With no result
                // loaded, a message naming the order appears.
                if (_jsonCheckResultDto != null && !string.IsNullOrEmpty(_jsonCheckResultDto.JsonResult))
                {
                    _webJsonCheckResultDialog.LoadModelAsync(_jsonCheckResultDto.JsonResult);
                    _webJsonCheckResultDialog.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show(string.Format(L["SalesOrder::JsonCheckShowModel:NotExistsResult"], OrderId));
                }
            }
            finally
            {
                btnDisplayJsonCheckResult.InitImageAndLanguage(L: L, languageKey: "SplitOrder::Permission:DisplayJsonCheckResult"); 
                btnDisplayJsonCheckResult.Enabled = true;
            }
        }

        /// <summary>
        /// When the user moves from one page to another, the target page's grid data is refreshed
        /// so that it shows current row values. The first selection, which has no old page, is
        /// skipped.
        /// </summary>
        private void navigationFrame2_SelectedPageChanging(object sender, SelectedPageChangingEventArgs e)
        {
            if (e.OldPage != null)
            {
                var page = (e.Page as DevExpress.XtraBars.Navigation.NavigationPage);
                if (page.HasChildren)
                {
                    var ctrl = page.Controls[0] as OrderAuditingGridControl;
                    ctrl.gridControl.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Attaches one file to the selected row. The file is uploaded first. Then the server
        /// detail and the local row are marked IsUploadPictures, and DrawPic on both the server
        /// information record and the local row is set to the uploaded file's id.
        /// </summary>
        private async void btnUploadPictures_ItemClick(object sender, ItemClickEventArgs e)
        {
            var page = navigationFrame2.SelectedPage as DevExpress.XtraBars.Navigation.NavigationPage;
            if (!page.HasChildren)
                return;
            var ctrl = page.Controls[0] as OrderAuditingGridControl;
            var row = ctrl.GetRow();
            if (row == null)
                return;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                    string contentType = MimeTypeMap.GetMimeType(fileInfo.Extension);
                    System.IO.FileStream stream = System.IO.File.OpenRead(fileInfo.FullName);
                    var uploadResult = await _fileDescriptorAppService.CreateAsync(null, new CreateFileInputWithStream()
                    {
                        File = new Volo.Abp.Content.RemoteStreamContent(stream, fileInfo.Name, contentType),
                        Name = fileInfo.Name,
                    });
                    // A null upload result stops here, before any detail or information record is
                    // changed.
                    if (uploadResult == null)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(L["SplitOrder::UploadFail"]);
                        return;
                    }
                    var detailInfo = await _itemDetailInformationAppService.GetListAsync(new GetItemDetailInformationsInput { OrderId = row.OrderItemDetail.OrderId, OrderItemDetailId = row.OrderItemDetail.Id });
                    // With no information record for the detail, the file stays uploaded but
                    // nothing refers to it, and an error message is shown.
                    if (detailInfo.TotalCount == 0)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(L["SplitOrder::AuditOrderDialog:UploadFail_NotMapData"]);
                        return;
                    }
                    var orderItemDetailDto = detailInfo.Items[0].OrderItemDetail;
                    orderItemDetailDto.IsUploadPictures = true;
                    var dto = _objectMapper.Map<OrderItemDetailDto, OrderItemDetailUpdateDto>(orderItemDetailDto);
                    // The detail is updated before the information record, so if the second update
                    // fails the detail stays marked as having pictures.
                    await _orderItemDetailAppService.UpdateAsync(orderItemDetailDto.Id, dto);
                    row.OrderItemDetail.IsUploadPictures = true;

                    var itemDetailInformationDto = detailInfo.Items[0].ItemDetailInformation;
                    itemDetailInformationDto.DrawPic = uploadResult.Id.ToString();
                    row.ItemDetailInformation.DrawPic = uploadResult.Id.ToString();
                    var itemDetailInformationDto02 = _objectMapper.Map<ItemDetailInformationDto, ItemDetailInformationUpdateDto>(itemDetailInformationDto);

                    await _itemDetailInformationAppService.UpdateAsync(itemDetailInformationDto.Id, itemDetailInformationDto02);

                   
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show(L["iShare::UploadLicenseFileSuccessfulMsg"]);
                }
                catch (Exception ex)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Detaches the selected row's file after a confirmation naming its barcode. Only rows
        /// marked IsUploadPictures are accepted. The flag and DrawPic are cleared on both the
        /// server records and the local row. When no information record matches, nothing changes
        /// but the success message still appears.
        /// </summary>
        private async void btnRemovePictures_ItemClick(object sender, ItemClickEventArgs e)
        {
            var page = navigationFrame2.SelectedPage as DevExpress.XtraBars.Navigation.NavigationPage;
            if (!page.HasChildren)
                return;
            var ctrl = page.Controls[0] as OrderAuditingGridControl;
            var row = ctrl.GetRow();
            if (row == null)
                return;
            if (!row.OrderItemDetail.IsUploadPictures)
            {
                XtraMessageBox.Show(L["SplitOrder::AuditOrderDialog:NotUploadFile"]);
                return;
            }
            if (XtraMessageBox.Show(String.Format(L["SplitOrder::AuditOrderDialog:RemoveFileConfirm"], row.OrderItemDetail.Barcode), L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            var detailInfo = await _itemDetailInformationAppService.GetListAsync(new GetItemDetailInformationsInput { OrderId = row.OrderItemDetail.OrderId, OrderItemDetailId = row.OrderItemDetail.Id });
            if (detailInfo.TotalCount > 0)
            {
                var orderItemDetailDto = detailInfo.Items[0].OrderItemDetail;
                orderItemDetailDto.IsUploadPictures = false;
                row.OrderItemDetail.IsUploadPictures = false;
                var dto = _objectMapper.Map<OrderItemDetailDto, OrderItemDetailUpdateDto>(orderItemDetailDto);
                await _orderItemDetailAppService.UpdateAsync(orderItemDetailDto.Id, dto);

                var itemDetailInformationDto = detailInfo.Items[0].ItemDetailInformation;
                itemDetailInformationDto.DrawPic = null;
                row.ItemDetailInformation.DrawPic = null;

                var itemDetailInformationDto02 = _objectMapper.Map<ItemDetailInformationDto, ItemDetailInformationUpdateDto>(itemDetailInformationDto);

                await _itemDetailInformationAppService.UpdateAsync(itemDetailInformationDto.Id, itemDetailInformationDto02);
            }
            XtraMessageBox.Show(L["SplitOrder::AuditOrderDialog:RemoveSuccessful"]);
        }

        /// <summary>
        /// Only a MyAuditOrderView host can import. After a successful import the whole dialog is
        /// rebound with the stored arguments, which reloads the rows and drops unsaved edits.
        /// </summary>
        private async void btnImportOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_parent is MyAuditOrderView)
            {
                if (await (_parent as MyAuditOrderView).ImportOrder(DataBaseName, OrderId))
                {
                    IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        await Bind(_auditStatus, _judgeVersion, _operMode, _parent);
                    }
                    finally
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                }
            }
        }

        /// <summary>
        /// The check happens before try, so a missing result leaves the caption and enabled state
        /// untouched.
        /// </summary>
        private void btnDisplayIxCheckResult_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_iXCheckResultDto == null || string.IsNullOrEmpty(_iXCheckResultDto.CheckResult))
            {
                XtraMessageBox.Show(string.Format(L["SplitOrder::AuditOrderDialog:IxCheckResultNotExists"], OrderId));
                return;
            }

            try
            {
                btnDisplayIxCheckResult.InitImageAndLanguage(L: L, languageKey: "SplitOrder::AuditOrderDialog:LoadingIxCheckResult");
                btnDisplayIxCheckResult.Enabled = false;
                _webIxCheckResultDialog.LoadModelAsync(_iXCheckResultDto.CheckResult);
                _webIxCheckResultDialog.ShowDialog();
            }
            finally
            {
                btnDisplayIxCheckResult.InitImageAndLanguage(L: L, languageKey: "SplitOrder::AuditOrderDialog:DisplayIxCheckResult");
                btnDisplayIxCheckResult.Enabled = true;
            }
        }

        /// <summary>
        /// Exports every selected row on every page to one DXF document, with one column per part.
        /// Each column has label text, the bottom face, the top face and a bounding rectangle. The
        /// user then picks the save path.
        /// </summary>
        private async void btnBatchExportDxf_ItemClick(object sender, ItemClickEventArgs e)
        {
            string orderId = null;
            List<string> barcodes = new List<string>();
            // Selections are gathered from all pages, not only the visible one. Rows without a
            // barcode are skipped.
            foreach (NavigationPage page in navigationFrame2.Pages)
            {
                if (!page.HasChildren)
                    continue;

                var ctrl = page.Controls[0] as OrderAuditingGridControl;
                if (ctrl.gridView.SelectedRowsCount == 0)
                    continue;

                foreach (var r in ctrl.gridView.GetSelectedRows())
                {
                    if (!(ctrl.gridView.GetRow(r) is OrderItemWithNavigationPropertiesDto item))
                        continue;
                    if (string.IsNullOrWhiteSpace(item.OrderItemDetail?.Barcode))
                        continue;
                    // The order id comes from the last row collected; it names the saved file.
                    orderId = item.OrderItemDetail.OrderId;
                    barcodes.Add(item.OrderItemDetail.Barcode);
                }
            }

            if (barcodes.Count == 0)
            {
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::PleaseSelectDataRow"], L["iShare::Notification"]);
                return;
            }

            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnBatchExportDxf.Enabled = false;

                // One parameter object is shared by all parts. GetSvgDoc changes its
                // DisplayMachingFace before each conversion.
                FileParameter fileParameter = new FileParameter()
                {
                    Width = 2400,
                    Height = 1200,
                    languagesType = _languagesType,
                    IsCutSize = false,
                    AlertUids = new List<string>(),
                    IsSvgCoordinate = false,
                    DrawingColorTheme = DrawingColorTheme.PrintDrawingView
                };

                var dxfDoc = new DxfDocument();
                var itemDetailTransformList = await _itemDetailTransformsAppService.GetListByBarcodesAsync(new GetListByBarcodesInput() { OrderId = orderId, Barcodes = barcodes });
                // spaceWidth is the gap between columns and between blocks within a column. tranX
                // is the left edge where the next column starts.
                double spaceWidth = 180;
                double tranX = 0;
                foreach (var entity in itemDetailTransformList)
                {
                    if (string.IsNullOrWhiteSpace(entity.PartXml))
                        continue;

                    // Each part is converted twice, once per face. The bottom SVG's bounds are the
                    // fallback for part size.
                    var svgDocTop = GetSvgDoc(entity.PartXml, fileParameter, DisplayMachingFace.Top);
                    var svgDocBottom = GetSvgDoc(entity.PartXml, fileParameter, DisplayMachingFace.Bottom);
                    //获取部件的宽度与长度
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(entity.PartXml);
                    var n = doc.SelectSingleNode("/pxmPart/description/dimension");
                    // Depth comes from the dimension node of the part XML, with the bottom SVG
                    // height as fallback; width is taken the same way.
                    var height = n?.Attributes["depth"]?.Value ?? svgDocBottom.Bounds.Size.Height.ToString(CultureInfo.InvariantCulture);
                    // The values are parsed with the invariant culture, matching the decimal point
                    // used in the part XML. Any exception here lands in the catch below and aborts
                    // the whole export.
                    float len = float.Parse(height, CultureInfo.InvariantCulture);
                    var width = n?.Attributes["width"]?.Value ?? svgDocBottom.Bounds.Size.Width.ToString(CultureInfo.InvariantCulture);
                    float width2 = float.Parse(width, CultureInfo.InvariantCulture);

                    // tran keeps the column's left edge for the rectangle. Labels and faces are
                    // drawn spaceWidth to the right of it.
                    var tran = tranX;
                    tranX += spaceWidth;
                    // Worked example for the first part with depth 600 and width 400: labels at y
                    // 25, 40 and 55; bottom face at y 235; top label at 1015; top face at 1210.
                    // tranX then becomes 760, and the rectangle spans x 0 to 760 with height 1990.
                    double tranY = 25;
                    dxfDoc.Entities.Add(GetTextEntity(dxfDoc, entity.Barcode, tranX, tranY));
                    tranY += 15;
                    dxfDoc.Entities.Add(GetTextEntity(dxfDoc, entity.DetailName, tranX, tranY));
                    tranY += 15;
                    dxfDoc.Entities.Add(GetTextEntity(dxfDoc, L["SplitOrder::PartXmlSvgViewerDialog:BottomFace"], tranX, tranY));
                    tranY += spaceWidth;
                    dxfDoc.Entities.Add(SvgToDxf(dxfDoc, svgDocBottom.Children, tranX, tranY));
                    // The bottom face takes len units, so the top face label is placed below that
                    // plus a gap.
                    tranY += len + spaceWidth;
                    dxfDoc.Entities.Add(GetTextEntity(dxfDoc, L["SplitOrder::PartXmlSvgViewerDialog:TopFace"], tranX, tranY));
                    tranY += 15 + spaceWidth;
                    dxfDoc.Entities.Add(SvgToDxf(dxfDoc, svgDocTop.Children, tranX, tranY));
                    // The next column starts after this part's width plus one more gap.
                    tranX += (width2 + spaceWidth);

                    // The rectangle spans from the column's left edge to the next column's start.
                    // Its height covers the top face plus a gap.
                    dxfDoc.Entities.Add(GetRect(tran, 0, tranX - tran, tranY + len + spaceWidth));

                }
                //让用户自行选择保存路径
                using (var fbd = new SaveFileDialog())
                {
                    // The suggested file name is the order id with a .dxf extension; cancelling
                    // the dialog discards the document.
                    fbd.FileName = orderId + ".dxf";
                    fbd.DefaultExt = "dxf";
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        string path = fbd.FileName;
                        dxfDoc.Save(path);
                        // After saving, the user may open the containing folder in Explorer.
                        if (XtraMessageBox.Show(L["SplitOrder::PartXmlSvgViewerDialog:ExportSuccess"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ProcessStartInfo psi = new ProcessStartInfo()
                            {
                                FileName = @"explorer.exe",
                                Arguments = Path.GetDirectoryName(path)
                            };
                            System.Diagnostics.Process.Start(psi);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as an unparsable size, ends the whole export; the message
                // includes the exception text and stack trace.
                XtraMessageBox.Show(string.Format(L["SplitOrder::AuditOrderDialog:BatchExportDxfError"], ex.Message + "," + ex.StackTrace));
            }
            finally
            {
                btnBatchExportDxf.Enabled = true;
                // The button and overlay are restored whether the export succeeds, fails or is
                // cancelled.
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Sets the face on the shared parameter object, converts the part XML to an SVG string,
        /// and parses it into an SvgDocument. It overwrites DisplayMachingFace, so callers must not
        /// rely on the face set by an earlier call.
        /// </summary>
        private Svg.SvgDocument GetSvgDoc(string partXml, FileParameter fileParameter, DisplayMachingFace displayMachingFace)
        {
            fileParameter.DisplayMachingFace = displayMachingFace;
            string svgStr = ProcessFileFactory.ConvertPxmPartStringDrawSVGString(partXml, fileParameter);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(svgStr);
            var svgDoc = SvgDocument.Open(doc);
            return svgDoc;
        }

        /// <summary>
        /// Turns SVG elements into DXF entities, recursing into elements that have children. Each
        /// element's own transform comes from its Transforms matrix: the linear part from the first
        /// four elements and the offset from OffsetX and OffsetY. Every entity made at this level
        /// is then moved by (tranX, tranY).
        /// </summary>
        private List<EntityObject> SvgToDxf(DxfDocument dxfDoc, SvgElementCollection svgElementCollection, double tranX, double tranY)
        {
            var lst = new List<EntityObject>();
            foreach (var item in svgElementCollection)
            {
                var m = item.Transforms?.GetMatrix();
                var ele = m?.Elements;
                // Children are converted at the origin, given 0,0, so the outer translation is
                // applied once only, at the top level. The group's matrix is then applied to each
                // child entity.
                if (item.HasChildren())//如果元素有子级
                {
                    var lst2 = SvgToDxf(dxfDoc, item.Children, 0, 0);
                    if (m != null)
                    {
                        foreach (var l in lst2)
                        {
                            Matrix3 rotation = new Matrix3(ele[0], ele[1], 0, ele[2], ele[3], 0, 0, 0, 0);
                            l.TransformBy(rotation, new netDxf.Vector3(m.OffsetX, m.OffsetY, 0));
                        }
                    }
                    lst.AddRange(lst2);
                    continue;
                }
                EntityObject obj = null;
                var sc = item.Stroke as SvgColourServer;
                // A line keeps its two endpoints. The stroke color is carried over, and the
                // element's transform is applied when present.
                if (item is SvgLine)
                {
                    var si = (SvgLine)item;
                    var points = new PointF[] { new PointF((float)si.StartX, (float)si.StartY), new PointF((float)si.EndX, (float)si.EndY) };
                    obj = new Line() { StartPoint = new netDxf.Vector3(points[0].X, points[0].Y, 0), EndPoint = new netDxf.Vector3(points[1].X, points[1].Y, 0) };
                    obj.Color = ToAciColor(sc.Colour);
                    if (m != null)
                    {
                        Matrix3 rotation = new Matrix3(ele[0], ele[1], 0, ele[2], ele[3], 0, 0, 0, 0);
                        obj.TransformBy(rotation, new netDxf.Vector3(m.OffsetX, m.OffsetY, 0));
                    }

                }
                else if (item is SvgCircle)
                {
                    var si = (SvgCircle)item;
                    // A circle keeps its radius and center; the transform is applied in the same
                    // way as for lines.
                    obj = new Circle() { Radius = si.Radius, Center = new netDxf.Vector3((float)si.CenterX, (float)si.CenterY, 0) };
                    obj.Color = ToAciColor(sc.Colour);
                    if (m != null)
                    {
                        Matrix3 rotation = new Matrix3(ele[0], ele[1], 0, ele[2], ele[3], 0, 0, 0, 0);
                        obj.TransformBy(rotation, new netDxf.Vector3(m.OffsetX, m.OffsetY, 0));
                    }

                }
                else if (item is SvgText)
                {
                    var si = (SvgText)item;
                    // Text with a font size of zero or less is skipped.
                    if (si.FontSize <= 0)
                        continue;
                    var text = new Text();
                    text.Value = si.Text;
                    // DXF text height is 0.7 times the SVG font size; a font size of 20 gives a
                    // height of 14.
                    text.Height = si.FontSize * 0.7f;
                    text.Style = GetTextStyle(dxfDoc);
                    text.Color = ToAciColor(sc.Colour);
                    // Start and middle anchors map to top-left and top-center; any other anchor
                    // keeps netDxf's default alignment.
                    switch (si.TextAnchor)
                    {
                        case SvgTextAnchor.Start:
                            text.Alignment = TextAlignment.TopLeft;
                            break;
                        case SvgTextAnchor.Middle:
                            text.Alignment = TextAlignment.TopCenter;
                            break;
                    }
                    obj = text;
                    // The text is placed at its first X and Y, less 5 on Y. With a transform, that
                    // point is used as the translation instead of the matrix offset.
                    if (m != null)
                    {
                        Matrix3 rotation = new Matrix3(ele[0], ele[1], 0, ele[2], ele[3], 0, 0, 0, 0);
                        obj.TransformBy(rotation, new netDxf.Vector3(si.X.FirstOrDefault().Value, si.Y.FirstOrDefault().Value - 5, 0));
                    }
                    else
                    {
                        text.Position = new netDxf.Vector3(si.X.FirstOrDefault().Value, si.Y.FirstOrDefault().Value - 5, 0);
                    }
                }
                else if (item is SvgPath)
                {
                    var si = (SvgPath)item;
                    // Paths inside markers are skipped.
                    if (si.Parent is SvgMarker)
                        continue;
                    var po = new Polyline2D();
                    po.Color = ToAciColor(sc.Colour);
                    obj = po;
                    // Move and line segments become polyline vertices, and arcs become separate
                    // Arc entities that split the polyline into runs. Curve segments of other kinds
                    // are dropped, so a path made of curves may yield an empty polyline.
                    var pathStart = new netDxf.Vector2(0, 0);
                    foreach (var pathitem in si.PathData)
                    {
                        // A move starts a new path start point and adds a vertex.
                        if (pathitem is SvgMoveToSegment)
                        {
                            var move = (SvgMoveToSegment)pathitem;
                            pathStart = new netDxf.Vector2(move.End.X, move.End.Y);
                            po.Vertexes.Add(new Polyline2DVertex(move.End.X, move.End.Y));
                        }
                        if (pathitem is SvgClosePathSegment)
                        {
                            // A run that starts at the path start closes itself; a run that
                            // begins after an arc is ended at the path start instead.
                            if (po.Vertexes.Count > 0 && po.Vertexes[0].Position.Equals(pathStart))
                            {
                                po.IsClosed = true;
                            }
                            else
                            {
                                po.Vertexes.Add(new Polyline2DVertex(pathStart.X, pathStart.Y));
                            }
                        }
                        // A line segment adds its end point as the next vertex.
                        if (pathitem is SvgLineSegment)
                        {
                            var move = (SvgLineSegment)pathitem;
                            po.Vertexes.Add(new Polyline2DVertex(move.End.X, move.End.Y));
                        }
                        // Each arc becomes its own Arc entity. It starts at the last polyline
                        // vertex, or at 0,0 when there is none. The center comes from the start
                        // point, the end point, RadiusX, the sweep direction and the size flag.
                        if (pathitem is SvgArcSegment)
                        {
                            var move = (SvgArcSegment)pathitem;
                            var point_st = new double[2];
                            if (po.Vertexes.Count > 0)
                            {
                                var ver = po.Vertexes[po.Vertexes.Count - 1];
                                point_st[0] = ver.Position.X;
                                point_st[1] = ver.Position.Y;
                            }
                            var s = move.Sweep == SvgArcSweep.Negative ? "CW" : "CCW"; //划分顺时针
                            var p2 = new double[] { move.End.X, move.End.Y };
                            double[] centerPoint = Fentavan.Drawing.Core.Helpers.AngleHelper.GetCenterPoint(point_st, p2, move.RadiusX, s, (int)move.Size);
                            double[] startAndEndRadian = Fentavan.Drawing.Core.Helpers.AngleHelper.GetStartAndEndRadian(point_st[0], point_st[1], move.End.X, move.End.Y, centerPoint[0], centerPoint[1], s);
                            // The helper returns radians and netDxf takes degrees: π/2 becomes 90.
                            var start = startAndEndRadian[0] * 180 / Math.PI;
                            var end = startAndEndRadian[1] * 180 / Math.PI;
                            var arc1 = new netDxf.Entities.Arc(new netDxf.Vector2(centerPoint[0], centerPoint[1]), move.RadiusX, start, end);
                            if (m != null)
                            {
                                Matrix3 rotation = new Matrix3(ele[0], ele[1], 0, ele[2], ele[3], 0, 0, 0, 0);
                                arc1.TransformBy(rotation, new netDxf.Vector3(m.OffsetX, m.OffsetY, 0));
                            }
                            lst.Add(arc1);
                            // The straight run so far ends at the arc start; a new run begins at
                            // the arc end.
                            if (po.Vertexes.Count > 1)
                            {
                                if (m != null)
                                {
                                    Matrix3 rotation = new Matrix3(ele[0], ele[1], 0, ele[2], ele[3], 0, 0, 0, 0);
                                    po.TransformBy(rotation, new netDxf.Vector3(m.OffsetX, m.OffsetY, 0));
                                }
                                lst.Add(po);
                            }
                            // A fresh polyline starting at the arc end collects the segments that
                            // follow.
                            po = new Polyline2D();
                            po.Color = ToAciColor(sc.Colour);
                            obj = po;
                            po.Vertexes.Add(new Polyline2DVertex(move.End.X, move.End.Y));
                        }
                    }
                    // The last run, held in obj, is transformed here and added below, even if it
                    // has only one vertex.
                    if (m != null)
                    {
                        Matrix3 rotation = new Matrix3(ele[0], ele[1], 0, ele[2], ele[3], 0, 0, 0, 0);
                        obj.TransformBy(rotation, new netDxf.Vector3(m.OffsetX, m.OffsetY, 0));
                    }

                }
                else if (item is SvgPolygon || item is SvgPolyline)
                {
                    var si = (SvgPolygon)item;
                    var po = new Polyline2D();
                    // Polygons are closed and polylines are left open.
                    po.IsClosed = !(item is SvgPolyline);
                    po.Color = ToAciColor(sc.Colour);
                    obj = po;
                    // Points are a flat list of x,y pairs; a trailing odd value is ignored.
                    // Example: [0,0,10,0,10,5] gives three vertices.
                    for (var i = 0; i < si.Points.Count - 1; i += 2)
                    {
                        var x = si.Points[i];
                        var y = si.Points[i + 1];
                        po.Vertexes.Add(new Polyline2DVertex(x, y));
                    }
                    if (m != null)
                    {
                        Matrix3 rotation = new Matrix3(ele[0], ele[1], 0, ele[2], ele[3], 0, 0, 0, 0);
                        obj.TransformBy(rotation, new netDxf.Vector3(m.OffsetX, m.OffsetY, 0));
                    }
                }

                if (obj != null)
                    lst.Add(obj);
            }
            // Applied after all elements are converted, so nested results, already transformed by
            // their groups, are shifted once.
            foreach (var item in lst)
            {
                item.TransformBy(Matrix4.Translation(tranX, tranY, 0));
            }
            return lst;
        }

        /// <summary>
        /// Black strokes take the layer color; any other color is passed to AciColor.
        /// </summary>
        private AciColor ToAciColor(Color color)
        {
            if (color == Color.Black)
            {
                return AciColor.ByLayer;
            }
            return new AciColor(color);
        }

        /// <summary>
        /// Label text in the export: red, height 10, using the shared text style.
        /// </summary>
        private Text GetTextEntity(DxfDocument dxfDoc, string text, double x, double y)
        {
            var t = new Text() { Position = new netDxf.Vector3(x, y, 0), Value = text, Height = 10, Style = GetTextStyle(dxfDoc) };
            t.Color = AciColor.Red;
            return t;
        }

        /// <summary>
        /// Reuses a style with this name when the document already has one; otherwise it creates a
        /// new style under that name.
        /// </summary>
        private netDxf.Tables.TextStyle GetTextStyle(DxfDocument dxfDoc)
        {
            var ts = dxfDoc.TextStyles.FirstOrDefault(x => x.Name == "Fentavan_HoleImg_Text");
            if (ts == null)
            {
                ts = new netDxf.Tables.TextStyle("simsun", netDxf.Tables.FontStyle.Regular);
                ts.Name = "Fentavan_HoleImg_Text";
            }
            return ts;
        }

        /// <summary>
        /// Closed rectangle with corners (x,y), (x+w,y), (x+w,y+h) and (x,y+h). Example: 0, 0, 760,
        /// 1990 outlines the first export column.
        /// </summary>
        private Polyline2D GetRect(double x, double y, double w, double h)
        {
            var po = new Polyline2D();
            po.IsClosed = true;
            po.Color = AciColor.ByLayer;
            po.Vertexes.Add(new Polyline2DVertex(x, y));
            po.Vertexes.Add(new Polyline2DVertex(x + w, y));
            po.Vertexes.Add(new Polyline2DVertex(x + w, y + h));
            po.Vertexes.Add(new Polyline2DVertex(x, y + h));
            return po;
        }

        /// <summary>
        /// Uploads several files for the selected row and records them together. The detail must
        /// still exist on the server. Each file is uploaded in turn, and the records are created in
        /// one call after the loop.
        /// </summary>
        private async void barUploadDrawings_ItemClick(object sender, ItemClickEventArgs e)
        {
            var page = navigationFrame2.SelectedPage as DevExpress.XtraBars.Navigation.NavigationPage;
            if (!page.HasChildren)
                return;
            var ctrl = page.Controls[0] as OrderAuditingGridControl;
            var row = ctrl.GetRow();
            if (row == null)
                return;
            List<OrderItemDetailUploadPicDto> orderItemDetailUploadPicDtos = new List<OrderItemDetailUploadPicDto>();
            System.Windows.Forms.OpenFileDialog sfd = new OpenFileDialog();
            sfd.Multiselect = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    if ((await _orderItemDetailAppService.GetAsync(row.OrderItemDetail.Id)) == null)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(L["SplitOrder::AuditOrderDialog:NotData"]);
                        return;
                    }

                    foreach (var item in sfd.FileNames)
                    {
                        FileInfo fileInfo = new FileInfo(item);
                        string contentType = MimeTypeMap.GetMimeType(fileInfo.Extension);
                        System.IO.FileStream stream = System.IO.File.OpenRead(fileInfo.FullName);

                        var uploadResult = await _fileDescriptorAppService.CreateAsync(null, new CreateFileInputWithStream()
                        {
                            File = new Volo.Abp.Content.RemoteStreamContent(stream, fileInfo.Name, contentType),
                            Name = fileInfo.Name
                        });
                        // A failed upload stops the whole batch. Files uploaded before it stay
                        // uploaded but get no record, because the records are created only after
                        // the loop.
                        if (uploadResult == null)
                        {
                            SplashScreenManager.CloseOverlayForm(handle);
                            XtraMessageBox.Show(L["SplitOrder::UploadFail"]);
                            return;
                        }

                        // Each record links the uploaded file id to the order, the item code, the
                        // name and the detail, and keeps the local file name as DrawPic.
                        OrderItemDetailUploadPicDto orderItemDetailUploadPicDto = new OrderItemDetailUploadPicDto()
                        {
                            OrderId = row.Order.OrderId,
                            ItemCode = row.OrderItemDetail.Cpid,
                            ItemName = row.OrderItemDetail.DetailName,
                            OrderItemDetailId = row.OrderItemDetail.Id,
                            FileUploadId = uploadResult.Id,
                            DrawPic = fileInfo.Name,

                        };

                        orderItemDetailUploadPicDtos.Add(orderItemDetailUploadPicDto);

                    }
                    var input = new CreateOrderItemDetailUploadPicsInput();
                    input.orderItemDetailUploadPicDtos = orderItemDetailUploadPicDtos;
                    
                    await _orderItemDetailUploadPicsAppService.CreateOrderItemDetailUploadPicAsync(input);
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show(L["iShare::UploadLicenseFileSuccessfulMsg"]);
                }
                catch (Exception ex)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Shows the material details from the last saved snapshot. When the dialog returns OK, the
        /// page is rebound, which reloads rows and drops unsaved edits.
        /// </summary>
        private async void barViewInformation_ItemClick(object sender, ItemClickEventArgs e)
        {
            _notStandardMaterialsDialog.OrderId=this.OrderId;
            var items = _oldDataSource.Select(s => s.OrderItemDetail).Where(w => w.DetailType == DetailType.Material).ToList();
            _notStandardMaterialsDialog.orderItemDetailDtos = items;
            if (_notStandardMaterialsDialog.ShowDialog() == DialogResult.OK)
            {
               await this. Bind(_auditStatus, _judgeVersion, _operMode, _parent);
            }
        }

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, the navigation bar and the navigation frame. It wires the button
        /// click handlers, the frame's SelectedPageChanging and the form's FormClosing. InitBind
        /// replaces most of the captions set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditOrderDialog));
            this.navigationFrame2 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgAuditing = new DevExpress.XtraNavBar.NavBarGroup();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnBack = new DevExpress.XtraBars.BarButtonItem();
            this.btnPass = new DevExpress.XtraBars.BarButtonItem();
            this.btnReject = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnDwg = new DevExpress.XtraBars.BarButtonItem();
            this.btnMpr1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisplayModel = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisplayPart = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisplayJsonCheckResult = new DevExpress.XtraBars.BarButtonItem();
            this.btnUploadPictures = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemovePictures = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisplayIxCheckResult = new DevExpress.XtraBars.BarButtonItem();
            this.btnMpr2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnBatchExportDxf = new DevExpress.XtraBars.BarButtonItem();
            this.barUploadDrawings = new DevExpress.XtraBars.BarButtonItem();
            this.barViewInformation = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAuditing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // navigationFrame2
            // 
            this.navigationFrame2.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.navigationFrame2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame2.Location = new System.Drawing.Point(316, 31);
            this.navigationFrame2.Name = "navigationFrame2";
            this.navigationFrame2.SelectedPage = null;
            this.navigationFrame2.Size = new System.Drawing.Size(821, 641);
            this.navigationFrame2.TabIndex = 5;
            this.navigationFrame2.Text = "navigationFrame2";
            this.navigationFrame2.TransitionAnimationProperties.FrameCount = 1500;
            this.navigationFrame2.TransitionAnimationProperties.FrameInterval = 1500;
            this.navigationFrame2.SelectedPageChanging += new DevExpress.XtraBars.Navigation.SelectedPageChangingEventHandler(this.navigationFrame2_SelectedPageChanging);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.nbgAuditing;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgAuditing});
            this.navBarControl1.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInControl;
            this.navBarControl1.Location = new System.Drawing.Point(0, 31);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 316;
            this.navBarControl1.OptionsNavPane.ShowOverflowButton = false;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.OptionsNavPane.ShowSplitter = false;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(316, 641);
            this.navBarControl1.TabIndex = 4;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // nbgAuditing
            // 
            this.nbgAuditing.Caption = "审单类型";
            this.nbgAuditing.Expanded = true;
            this.nbgAuditing.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("nbgAuditing.ImageOptions.SvgImage")));
            this.nbgAuditing.Name = "nbgAuditing";
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.AllowMinimizeRibbon = false;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnBack,
            this.btnPass,
            this.btnReject,
            this.btnSave,
            this.btnDwg,
            this.btnMpr1,
            this.btnDisplayModel,
            this.btnPrevious,
            this.btnDisplayPart,
            this.btnDisplayJsonCheckResult,
            this.btnUploadPictures,
            this.btnRemovePictures,
            this.btnImportOrder,
            this.btnDisplayIxCheckResult,
            this.btnMpr2,
            this.btnBatchExportDxf,
            this.barUploadDrawings,
            this.barViewInformation});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 23;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1137, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnBack
            // 
            this.btnBack.Caption = "返回上页";
            this.btnBack.Id = 1;
            this.btnBack.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBack.ImageOptions.SvgImage")));
            this.btnBack.Name = "btnBack";
            // 
            // btnPass
            // 
            this.btnPass.Caption = "Pass";
            this.btnPass.Id = 2;
            this.btnPass.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPass.ImageOptions.SvgImage")));
            this.btnPass.Name = "btnPass";
            this.btnPass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPass_ItemClick);
            // 
            // btnReject
            // 
            this.btnReject.Caption = "Reject";
            this.btnReject.Id = 3;
            this.btnReject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReject.ImageOptions.SvgImage")));
            this.btnReject.Name = "btnReject";
            this.btnReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReject_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 7;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnDwg
            // 
            this.btnDwg.Caption = "Dwg";
            this.btnDwg.Id = 8;
            this.btnDwg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDwg.ImageOptions.Image")));
            this.btnDwg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDwg.ImageOptions.LargeImage")));
            this.btnDwg.Name = "btnDwg";
            this.btnDwg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDwg_ItemClick);
            // 
            // btnMpr1
            // 
            this.btnMpr1.Caption = "Mpr1";
            this.btnMpr1.Id = 9;
            this.btnMpr1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMpr1.ImageOptions.Image")));
            this.btnMpr1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMpr1.ImageOptions.LargeImage")));
            this.btnMpr1.Name = "btnMpr1";
            this.btnMpr1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMpr1_ItemClick);
            // 
            // btnDisplayModel
            // 
            this.btnDisplayModel.Caption = "DisplayModel";
            this.btnDisplayModel.Id = 10;
            this.btnDisplayModel.ImageOptions.Image = Fentavan.iShare.Client.Properties.Resources.tablelayout_32x32;
            this.btnDisplayModel.Name = "btnDisplayModel";
            this.btnDisplayModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DisplayModel_ItemClick);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Caption = "Previous";
            this.btnPrevious.Id = 11;
            this.btnPrevious.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.ImageOptions.Image")));
            this.btnPrevious.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.ImageOptions.LargeImage")));
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrevious_ItemClick);
            // 
            // btnDisplayPart
            // 
            this.btnDisplayPart.Caption = "DisplayPart";
            this.btnDisplayPart.Id = 12;
            this.btnDisplayPart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDisplayPart.ImageOptions.Image")));
            this.btnDisplayPart.Name = "btnDisplayPart";
            this.btnDisplayPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisplayPart_ItemClick);
            // 
            // btnDisplayJsonCheckResult
            // 
            this.btnDisplayJsonCheckResult.Caption = "DisplayJsonCheckResult";
            this.btnDisplayJsonCheckResult.Id = 13;
            this.btnDisplayJsonCheckResult.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDisplayJsonCheckResult.ImageOptions.Image")));
            this.btnDisplayJsonCheckResult.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDisplayJsonCheckResult.ImageOptions.LargeImage")));
            this.btnDisplayJsonCheckResult.Name = "btnDisplayJsonCheckResult";
            this.btnDisplayJsonCheckResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisplayJsonCheckResult_ItemClick);
            // 
            // btnUploadPictures
            // 
            this.btnUploadPictures.Caption = "btnUploadPictures";
            this.btnUploadPictures.Id = 14;
            this.btnUploadPictures.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUploadPictures.ImageOptions.Image")));
            this.btnUploadPictures.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUploadPictures.ImageOptions.LargeImage")));
            this.btnUploadPictures.Name = "btnUploadPictures";
            this.btnUploadPictures.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUploadPictures_ItemClick);
            // 
            // btnRemovePictures
            // 
            this.btnRemovePictures.Caption = "btnRemovePictures";
            this.btnRemovePictures.Id = 15;
            this.btnRemovePictures.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemovePictures.ImageOptions.Image")));
            this.btnRemovePictures.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRemovePictures.ImageOptions.LargeImage")));
            this.btnRemovePictures.Name = "btnRemovePictures";
            this.btnRemovePictures.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemovePictures_ItemClick);
            // 
            // btnImportOrder
            // 
            this.btnImportOrder.Caption = "ImportOrder";
            this.btnImportOrder.Id = 16;
            this.btnImportOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImportOrder.ImageOptions.SvgImage")));
            this.btnImportOrder.Name = "btnImportOrder";
            this.btnImportOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportOrder_ItemClick);
            // 
            // btnDisplayIxCheckResult
            // 
            this.btnDisplayIxCheckResult.Caption = "DisplayIxCheckResult";
            this.btnDisplayIxCheckResult.Id = 17;
            this.btnDisplayIxCheckResult.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDisplayIxCheckResult.ImageOptions.Image")));
            this.btnDisplayIxCheckResult.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDisplayIxCheckResult.ImageOptions.LargeImage")));
            this.btnDisplayIxCheckResult.Name = "btnDisplayIxCheckResult";
            this.btnDisplayIxCheckResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisplayIxCheckResult_ItemClick);
            // 
            // btnMpr2
            // 
            this.btnMpr2.Caption = "Mpr2";
            this.btnMpr2.Id = 18;
            this.btnMpr2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMpr2.ImageOptions.Image")));
            this.btnMpr2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMpr2.ImageOptions.LargeImage")));
            this.btnMpr2.Name = "btnMpr2";
            this.btnMpr2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMpr2_ItemClick);
            // 
            // btnBatchExportDxf
            // 
            this.btnBatchExportDxf.Caption = "BatchExportDxf";
            this.btnBatchExportDxf.Id = 19;
            this.btnBatchExportDxf.Name = "btnBatchExportDxf";
            this.btnBatchExportDxf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBatchExportDxf_ItemClick);
            // 
            // barUploadDrawings
            // 
            this.barUploadDrawings.Caption = "UploadDrawings";
            this.barUploadDrawings.Id = 20;
            this.barUploadDrawings.Name = "barUploadDrawings";
            this.barUploadDrawings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUploadDrawings_ItemClick);
            // 
            // barViewInformation
            // 
            this.barViewInformation.Caption = "ViewInformation";
            this.barViewInformation.Id = 22;
            this.barViewInformation.Name = "barViewInformation";
            this.barViewInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barViewInformation_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAuditing,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // rpgAuditing
            // 
            this.rpgAuditing.ItemLinks.Add(this.btnPass);
            this.rpgAuditing.ItemLinks.Add(this.btnReject);
            this.rpgAuditing.ItemLinks.Add(this.btnPrevious);
            this.rpgAuditing.ItemLinks.Add(this.btnImportOrder);
            this.rpgAuditing.Name = "rpgAuditing";
            this.rpgAuditing.Text = "数据审核";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDwg);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnMpr1);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnMpr2);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDisplayModel);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDisplayPart);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDisplayJsonCheckResult);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDisplayIxCheckResult);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnBatchExportDxf);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnUploadPictures);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRemovePictures);
            this.ribbonPageGroup2.ItemLinks.Add(this.barUploadDrawings);
            this.ribbonPageGroup2.ItemLinks.Add(this.barViewInformation);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // AuditOrderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 672);
            this.Controls.Add(this.navigationFrame2);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.ribbonControl2);
            this.Name = "AuditOrderDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AuditOrderDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AuditOrderDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shape of one entry in the ImorderPaths JSON of the auditing setting. Only entries with
        /// Enable set become search folders.
        /// </summary>
        private class ImorderPath
        {
            public bool Enable { get; set; }
            public string Path { get; set; }
        }
    }
}
