/*
 * Shows a catalog product's details in a DevExpress form with a product header, two data grids and
 * image galleries, and lets the user import production BOM data for that product. The constructor
 * stores the injected services and child dialogs, builds the designer controls, then runs InitBind
 * to localize every caption and prepare both grids. The import handler passes the current product
 * code to the shared import dialog and shows it modally. On OK, it reloads this form and rebinds
 * the header from a fresh product query through bindingSource1, which holds the header's data.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Dialogs;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WebView;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder.CatalogProductAttachments;
using Fentavan.SplitOrder.CatalogProductMaterialStatistics;
using Fentavan.SplitOrder.CatalogProductOrderFileTransfers;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Fentavan.SplitOrder.CatalogProductOrderItemDetailTransforms;
using Fentavan.SplitOrder.CatalogProductOrders;
using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.SplitOrder.CatalogProductPackages;
using Fentavan.SplitOrder.CatalogProducts;
using Fentavan.SplitOrder.Factorys;
using Fentavan.SplitOrder.Settings;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    public partial class ProductDetailDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        #region Fields
        /// <summary>
        /// Starts as an empty attachment object rather than null, so any read before a load sees
        /// default property values instead of failing; partDto below follows the same rule.
        /// </summary>
        private CatalogProductAttachmentDto allDto = new();
        private CatalogProductAttachmentDto partDto = new();
        private readonly IFactoryAppService _factoryAppService;
        private readonly ILogFile _logFile;
        private readonly IApplicationConfigurationProvider _profileAppService;
        private readonly ICatalogProductOrderFileTransfersAppService _catalogProductOrderFileTransfersAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly ICatalogProductsAppService _catalogProductsAppService;
        /// <summary>
        /// Localization lookup indexed by keys of the form "SplitOrder::Area:Name"; every caption
        /// set in InitBind comes from it, so changing a key here changes the text the user sees.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Injected once with this form and reused on every import click, so values set on it, such
        /// as CatalogProductCode, stay there between uses.
        /// </summary>
        private readonly ImportProductionBOMDialog _importProductionBOMDialog;
        private readonly ICatalogProductMaterialStatisticsAppService _catalogProductMaterialStatisticsAppService;
        private readonly ICatalogProductPackagesAppService _catalogProductPackagesAppService;
        private readonly ICatalogProductPackageDetailsAppService _catalogProductPackageDetailsAppService;
        private readonly EditRoutingDialog _editRoutingDialog;
        private readonly MovePackageDialog _movePackageDialog;
        private readonly ICatalogProductAttachmentsAppService _catalogProductAttachmentsAppService;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly Fentavan.DataV.Files.IFileAppService _fileAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly ICatalogProductOrderItemDetailTransformsAppService _itemDetailTransformsAppService;
        /// <summary>
        /// Not readonly, unlike most services here; InitBind gives it its title and sets its
        /// _imgSrc field before any use.
        /// </summary>
        private WebIxShowModelDialog _webIxShowModelDialog;
        private readonly AddEditPackageDetailDialog _addEditPackageDetailDialog;
        private readonly PackagingPreviewDialog _packagingPreviewDialog;
        private readonly ICatalogProductOrdersAppService _catalogProductOrdersAppService;
        private readonly ICatalogProductOrderItemDetailsAppService _catalogProductOrderItemDetailsAppService;
        private readonly ICatalogProductOrderSettingsAppService _catalogProductOrderSettingsAppService;
        private TrayDialog _trayDialog;
        private string packageNo = string.Empty; 
        private int mprcnt;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public binding source for the product header; the import handler replaces its DataSource
        /// with a single view model object, so the header controls bound to it show that one
        /// product.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit txtProductCode;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.TextEdit txtSpecialRouting;
        private DevExpress.XtraEditors.TextEdit txtProductStyle;
        private DevExpress.XtraEditors.TextEdit txtProductMaterial;
        private DevExpress.XtraEditors.TextEdit txtDoorMaterial;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layProductCode;
        private DevExpress.XtraLayout.LayoutControlItem layProductName;
        private DevExpress.XtraLayout.LayoutControlItem laySpecialRouting;
        private DevExpress.XtraLayout.LayoutControlItem layProductStyle;
        private DevExpress.XtraLayout.LayoutControlItem layProductMaterial;
        private DevExpress.XtraLayout.LayoutControlItem layDoorMaterial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layCreator;
        private DevExpress.XtraLayout.LayoutControlItem layLastModifier;
        private DevExpress.XtraLayout.LayoutControlItem layVersion;
        private DevExpress.XtraLayout.LayoutControlItem layRemark;
        private DevExpress.XtraLayout.LayoutControlItem layCreationTime;
        private DevExpress.XtraLayout.LayoutControlItem layLastModificationTime;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layProductSize;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layBatchSize;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Second grid view; InitBind captions its columns with the ProductBom prefix, except for
        /// three fields that use other key prefixes.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// First grid view; all of its column captions come from the ProductBom prefix plus the
        /// column's field name.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.SimpleButton btnImportProductionBOM;
        private DevExpress.XtraEditors.SimpleButton btnEditRouting;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl2;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient2;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl3;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnDisplay3DModel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.SimpleButton btnAddProductAppearanceDiagram;
        private DevExpress.XtraEditors.SimpleButton btnAddProductPackagingDiagram;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addPackageDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editPackageDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem delPackageDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem movePackageToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private System.Windows.Forms.ToolStripMenuItem trayPackageDetailToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnGenerateMPR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnGenerateRouting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit DoorColourTextEdit;
        private DevExpress.XtraEditors.TextEdit CabinetColourTextEdit;
        private DevExpress.XtraEditors.TextEdit DoorTypeTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDoorColour;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCabinetColour;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDoorType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnPackagingPreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.SimpleButton btnEdgeData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.TextEdit txtParentOrderId;
        private DevExpress.XtraLayout.LayoutControlItem layParentOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Assigns every dependency to its field before building the UI, because InitBind writes to
        /// _webIxShowModelDialog and would fail if that field were still unassigned.
        /// </summary>
        public ProductDetailDialog(ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ImportProductionBOMDialog importProductionBOMDialog,
            ICatalogProductMaterialStatisticsAppService catalogProductMaterialStatisticsAppService,
            ICatalogProductPackagesAppService catalogProductPackagesAppService,
            ICatalogProductPackageDetailsAppService catalogProductPackageDetailsAppService,
            EditRoutingDialog editRoutingDialog,
            MovePackageDialog movePackageDialog,
            ICatalogProductAttachmentsAppService catalogProductAttachmentsAppService,
            iShareFileDescriptorAppService iShareFileDescriptorAppService,
            Fentavan.DataV.Files.IFileAppService fileAppService,
            IFileDescriptorAppService fileDescriptorAppService,
            IJsonSerializer jsonSerializer,
            ICatalogProductOrderItemDetailTransformsAppService itemDetailTransformsAppService,
            WebIxShowModelDialog webIxShowModelDialog,
            AddEditPackageDetailDialog addEditPackageDetailDialog,
            TrayDialog trayDialog,
            ICatalogProductOrdersAppService catalogProductOrdersAppService,
            ICatalogProductOrderItemDetailsAppService catalogProductOrderItemDetailsAppService,
            ICatalogProductOrderSettingsAppService catalogProductOrderSettingsAppService,
            ICatalogProductsAppService catalogProductsAppService,
            ICatalogProductOrderFileTransfersAppService catalogProductOrderFileTransfersAppService,
            PackagingPreviewDialog packagingPreviewDialog,
            IReportOutputLocalService reportOutputLocalService,
            IApplicationConfigurationProvider profileAppService,
            ILogFile logFile,
            IFactoryAppService factoryAppService)
        {
            L = l;
            _factoryAppService = factoryAppService;
            _logFile = logFile;
            _profileAppService = profileAppService;
            _catalogProductOrderFileTransfersAppService = catalogProductOrderFileTransfersAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _packagingPreviewDialog = packagingPreviewDialog;
            _objectMapper = objectMapper;
            _trayDialog = trayDialog;
            _importProductionBOMDialog = importProductionBOMDialog;
            _catalogProductMaterialStatisticsAppService = catalogProductMaterialStatisticsAppService;
            _catalogProductPackagesAppService = catalogProductPackagesAppService;
            _catalogProductPackageDetailsAppService = catalogProductPackageDetailsAppService;
            _editRoutingDialog = editRoutingDialog;
            _movePackageDialog = movePackageDialog;
            _catalogProductAttachmentsAppService = catalogProductAttachmentsAppService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _fileAppService = fileAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _jsonSerializer = jsonSerializer;
            _itemDetailTransformsAppService = itemDetailTransformsAppService;
            _webIxShowModelDialog = webIxShowModelDialog;
            _addEditPackageDetailDialog = addEditPackageDetailDialog;
            _catalogProductOrdersAppService = catalogProductOrdersAppService;
            _catalogProductOrderItemDetailsAppService = catalogProductOrderItemDetailsAppService;
            _catalogProductOrderSettingsAppService = catalogProductOrderSettingsAppService;
            _catalogProductsAppService = catalogProductsAppService;
            // Designer code creates all controls here; InitBind must run after it, since it writes
            // to layout items, buttons, galleries and grid columns that do not exist before this
            // call.
            InitializeComponent();
            InitBind();
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Sets all user-visible text from localization keys, then initializes both grids and loads
        /// their layouts; it is called once, from the constructor.
        /// </summary>
        private void InitBind()
        {
            // Applies the shared form styling and sets the form title from the product-detail key,
            // passing fixed flag values defined by the extension.
            FormControlExtension.SetFormControlsStyle(this, L["SplitOrder::Catalog:ProductDetail"], null, "", "", true, true, false, true);
            layProductCode.Text = L["SplitOrder::CatalogProduct:ProductCode"];
            layProductName.Text = L["SplitOrder::CatalogProduct:ProductName"];
            layProductSize.Text = L["SplitOrder::CatalogProduct:ProductSize"];
            layVersion.Text = L["SplitOrder::CatalogProduct:Version"];
            laySpecialRouting.Text = L["SplitOrder::CatalogProduct:SpecialRouting"];
            layProductStyle.Text = L["SplitOrder::CatalogProduct:ProductStyle"];
            layProductMaterial.Text = L["SplitOrder::CatalogProduct:ProductMaterial"];
            layDoorMaterial.Text = L["SplitOrder::CatalogProduct:DoorMaterial"];
            checkEdit2.Text = L["SplitOrder::CatalogProduct:IsEnable"];
            layCreator.Text = L["SplitOrder::CatalogProduct:Creator"];
            layCreationTime.Text = L["SplitOrder::CatalogProduct:CreationTime"];
            layLastModifier.Text = L["SplitOrder::CatalogProduct:LastModifier"];
            layLastModificationTime.Text = L["SplitOrder::CatalogProduct:LastModificationTime"];
            layRemark.Text = L["SplitOrder::CatalogProduct:Remark"];
            layBatchSize.Text = L["SplitOrder::CatalogProduct:BatchSize"];
            btnGenerateMPR.Text = L["SplitOrder::GenerateMPR"];
            btnImportProductionBOM.Text = L["SplitOrder::ProductBom:ImportProductionBOM"];
            btnEditRouting.Text = L["SplitOrder::ProductBom:EditRouting"];
            btnPackagingPreview.Text = L["SplitOrder::PackagingPreview"];
            checkEdit1.Text = L["SplitOrder::PackagingManagement:EditPackage"];
            groupControl1.Text = L["SplitOrder::ImportProductionBOM:ProductAppearanceDiagram"];
            groupControl2.Text = L["SplitOrder::ImportProductionBOM:ProductPackagingDiagram"];
            btnDisplay3DModel.Text = L["SplitOrder::PackagingManagement:Display3DModel"];
            btnEdgeData.Text = L["SplitOrder::ProductBom:EdgeData"];
            // Hides group captions on the first two galleries only; galleryControl3 keeps whatever
            // the designer set.
            galleryControl1.Gallery.ShowGroupCaption = false;
            galleryControl2.Gallery.ShowGroupCaption = false;
            xtraTabPage1.Text = L["SplitOrder::CatalogProduct:ProductBom"];
            xtraTabPage2.Text = L["SplitOrder::CatalogProduct:PackagingManagement"];
            btnAddProductAppearanceDiagram.Text = L["SplitOrder::CatalogProduct:AddProductAppearanceDiagram"];
            btnAddProductPackagingDiagram.Text = L["SplitOrder::CatalogProduct:AddProductPackagingDiagram"];
            // The shared 3D model dialog takes the same caption as the Display3DModel button, so
            // both show one localized text.
            _webIxShowModelDialog.Text = L["SplitOrder::PackagingManagement:Display3DModel"];
            // Sets a fixed source name on the model dialog; the string is passed as written and is
            // not built from product data.
            _webIxShowModelDialog._imgSrc = "CatalogProductOrder";
            addPackageDetailToolStripMenuItem.Text = L["SplitOrder::EditPackage:AddEditPackageDetail"];
            editPackageDetailToolStripMenuItem.Text = L["SplitOrder::EditPackage:EditPackageDetail"];
            delPackageDetailToolStripMenuItem.Text = L["SplitOrder::EditPackage:DeletePackageDetail"];
            movePackageToolStripMenuItem.Text = L["SplitOrder::EditPackage:MovePackageDetail"];
            trayPackageDetailToolStripMenuItem.Text = L["SplitOrder::EditPackage:TrayPackageDetail"];
            btnGenerateRouting.Text = L["SplitOrder::GenerateRouting"];
            layParentOrderId.Text = L["SplitOrder::CatalogProduct:ParentOrderId"];
            ItemForDoorType.Text = L["SplitOrder::CatalogProduct:DoorType"];
            ItemForDoorColour.Text = L["SplitOrder::CatalogProduct:DoorColour"];
            ItemForCabinetColour.Text = L["SplitOrder::CatalogProduct:CabinetColour"];
            // Iterates a snapshot list of the columns and builds each caption key from the field
            // name, so a column with FieldName "PartNo" looks up "SplitOrder::ProductBom:PartNo";
            // a missing key shows whatever the localizer returns for unknown keys.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["SplitOrder::ProductBom:" + column.FieldName];
            }
            // Same default rule as the first grid, but three field names are overridden after the
            // default lookup, so their ProductBom keys are fetched and then discarded.
            foreach (GridColumn column in gridView1.Columns.ToList())
            {
                column.Caption = L["SplitOrder::ProductBom:" + column.FieldName];
                // StackCnt and LayersCnt switch to the Catalog prefix:
                // "SplitOrder::Catalog:StackCnt" replaces "SplitOrder::ProductBom:StackCnt".
                if (column.FieldName == "StackCnt")
                {
                    column.Caption = L["SplitOrder::Catalog:" + column.FieldName];
                }
                else if (column.FieldName == "LayersCnt")
                {
                    column.Caption = L["SplitOrder::Catalog:" + column.FieldName];
                }
                else if (column.FieldName == "PartCnt")
                {
                    // PartCnt uses the bare module prefix, giving the key "SplitOrder::PartCnt"
                    // with no area segment.
                    column.Caption = L["SplitOrder::" + column.FieldName];
                }
            }
            // Forces both grids to build their views now, so the layout loading below acts on
            // fully created views rather than on grids still waiting for first display.
            gridControl.ForceInitialize();
            gridControl1.ForceInitialize();
            // Each grid view gets the same empty layout string; what that produces is decided
            // inside GridViewExtension.LoadLayoutString.
            GridViewExtension.LoadLayoutString(gridView1, "");
            GridViewExtension.LoadLayoutString(gridView, "");
        }
        #endregion Methods

        #region Handlers
        /// <summary>
        /// Async void because WinForms click handlers must return void; each await resumes on the
        /// UI thread, so the control reads and the binding update after the awaits run on the
        /// thread that owns the controls.
        /// </summary>
        private async void btnImportProductionBOM_Click(object sender, EventArgs e)
        {
            // checkEdit2 carries the IsEnable caption; when it is checked the import is refused
            // with a message and nothing else runs, so the import dialog is never opened for such
            // a product.
            if (checkEdit2.Checked)
            {
                XtraMessageBox.Show(L["SplitOrder::Catalog:CannotImportProductionBOMDataRepeatedly"]);
                return;
            }
            // Only overwrites the dialog's product code when the editor holds a value; otherwise
            // the reused dialog keeps the code from its previous use.
            if (txtProductCode.EditValue?.ToString() is not null)
            {
                _importProductionBOMDialog.CatalogProductCode = txtProductCode.EditValue.ToString();
            }
            // The import dialog reloads its own data for the code just set before it is shown, so
            // it never displays data left over from the last product.
            await _importProductionBOMDialog.Reload();
            // Modal; only an OK result refreshes this form, while Cancel or closing the dialog
            // leaves the header and grids as they were.
            if (_importProductionBOMDialog.ShowDialog() == DialogResult.OK)
            {
                // Refreshes this form's own data for the same product code first, so the header
                // below is rebound after the rest of the form is updated.
                await Reload(txtProductCode.EditValue.ToString());
                // Asks the product service for every catalog product matching this code; the
                // result may hold more than one entry, one with navigation properties per product.
                var getCatalogProductWithNavigationPropertiesDto = await _catalogProductsAppService.GetCatalogProductListAsync(new GetCatalogProductsInput { ProductCode = txtProductCode.EditValue.ToString() });
                // Rebinds the header once per returned product, so the last entry wins: with three
                // matching entries the header ends up on the third; with none the binding keeps
                // its previous product.
                foreach (var item in getCatalogProductWithNavigationPropertiesDto)
                {
                    // The ABP object mapper converts the service DTO into the view model type that
                    // the header controls bind to.
                    var catalogProduct = _objectMapper.Map<CatalogProductDto, CatalogProductViewModel>(item.CatalogProduct);
                    // Builds the version label from the numeric version, so ProductVersion 3 gives
                    // "V3".
                    catalogProduct.ProductVersionName = "V" + catalogProduct.ProductVersion.ToString();
                    // Size text is height, width and depth joined by "*" in that order, so height
                    // 720, width 600 and depth 560 give "720*600*560".
                    catalogProduct.ProductSize = catalogProduct.ProductHeight.ToString() + "*" + catalogProduct.ProductWidth.ToString() + "*" + catalogProduct.ProductDepth.ToString();
                    // Assigning a single object rather than a list makes the binding source expose
                    // that one item as its current record.
                    bindingSource1.DataSource = catalogProduct;
                }
            }
        }

        #endregion Handlers

    }
}
