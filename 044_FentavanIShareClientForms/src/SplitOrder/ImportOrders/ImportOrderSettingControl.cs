/*
 * A DevExpress settings panel for importing orders, made of check boxes, text boxes and one
 * lookup, each placed in a data layout control by a layout item and backed by a binding source.
 * The constructor builds all of these with InitializeComponent and then runs CustomDrawBottomLine.
 * That method walks the import group and attaches a shared painter that draws a bottom divider
 * under each check-box item. The order matters: the group and its items must exist before the
 * handlers are attached. Many layout items and groups are public, so code outside the class can
 * reach them. Dispose releases the component container when the control is disposed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Properties;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders
{
    public partial class ImportOrderSettingControl : XtraUserControl
    {
        /// <summary>
        /// Holds components that need disposal along with the control; it may be null, so Dispose
        /// checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Each editor here pairs with an ItemFor layout item of the same stem further down;
        /// CustomDrawBottomLine reaches an editor through its item's Control property, not through
        /// this field.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit IsPXMCheckEdit;
        private DevExpress.XtraEditors.TextEdit MPRPathTextEdit;
        private DevExpress.XtraEditors.TextEdit StandardMachineNameTextEdit;
        private DevExpress.XtraEditors.CheckEdit EnableEdgeCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableDwgCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableHoleCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableSlotCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableMachineRotationCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableSameMetalBarcodeUnqiueCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableMetalBarcodeUnqiueCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableImportMetalOrderCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnablePartEdgeCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableTopSurfaceCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableDrawerSizeCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableShowAssemblyDrawingCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableImportMprFileCheckEdit;
        private DevExpress.XtraEditors.TextEdit RowIdFieldTextEdit;
        private DevExpress.XtraEditors.TextEdit CabinetAssemblyFieldTextEdit;
        private DevExpress.XtraEditors.TextEdit ComponentAssemblyFieldTextEdit;
        private DevExpress.XtraEditors.TextEdit HoleBoardTextEdit;
        private DevExpress.XtraEditors.CheckEdit EnableManualAuditCheckEdit;
        private DevExpress.XtraEditors.CheckEdit KeepPXMCheckEdit;
        private DevExpress.XtraEditors.CheckEdit CompareHistoryCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableGenerateNCCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableScplusstaerParaCheckEdit;
        private DevExpress.XtraEditors.TextEdit RemedyOrderFieldTextEdit;
        private DevExpress.XtraEditors.CheckEdit EnableSumMetalByPartCheckEdit;
        private DevExpress.XtraEditors.TextEdit RemedyOrderHeaderFieldTextEdit;
        private DevExpress.XtraEditors.CheckEdit EnableSumMetalByOrderCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableGenerateQuotationCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableLongTimePackageOptimizationCheckEdit;
        private DevExpress.XtraEditors.CheckEdit DisableRegisterCheckCheckEdit;
        private DevExpress.XtraEditors.TextEdit IMOSIniFilePathTextEdit;
        private DevExpress.XtraEditors.TextEdit CMSIniFilePathTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The data layout control is public along with the ItemFor items and several groups, so
        /// outside code can reach them without going through this class.
        /// </summary>
        public DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public DevExpress.XtraLayout.LayoutControlItem ItemForMPRPath;
        public DevExpress.XtraLayout.LayoutControlItem ItemForCabinetAssemblyField;
        public DevExpress.XtraLayout.LayoutControlItem ItemForRemedyOrderField;
        public DevExpress.XtraLayout.LayoutControlItem ItemForStandardMachineName;
        public DevExpress.XtraLayout.LayoutControlItem ItemForRowIdField;
        public DevExpress.XtraLayout.LayoutControlItem ItemForComponentAssemblyField;
        public DevExpress.XtraLayout.LayoutControlItem ItemForHoleBoard;
        public DevExpress.XtraLayout.LayoutControlItem ItemForRemedyOrderHeaderField;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableImportMetalOrder;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableShowAssemblyDrawing;
        public DevExpress.XtraLayout.LayoutControlItem ItemForCompareHistory;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableSumMetalByOrder;
        public DevExpress.XtraLayout.LayoutControlItem ItemForIsPXM;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableEdge;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableDwg;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableHole;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableSlot;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableMachineRotation;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableSameMetalBarcodeUnqiue;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableMetalBarcodeUnqiue;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnablePartEdge;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableTopSurface;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableDrawerSize;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableImportMprFile;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableManualAudit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForKeepPXM;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableGenerateNC;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableScplusstaerPara;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableSumMetalByPart;
        public DevExpress.XtraLayout.LayoutControlItem ItemForDisableRegisterCheck;
        public DevExpress.XtraLayout.LayoutControlItem ItemForIMOSIniFilePath;
        public DevExpress.XtraLayout.LayoutControlItem ItemForCMSIniFilePath;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableLongTimePackageOptimization;
        public DevExpress.XtraLayout.LayoutControlItem ItemForpackageOptimizationSettingType;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableGenerateQuotation;
        /// <summary>
        /// Public, so code outside the class can set or read the data the bound editors show.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator23;
        public DevExpress.XtraLayout.LayoutControlGroup autoGroupForPackage;
        public DevExpress.XtraLayout.LayoutControlGroup autoGroupForQuote;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit RetryTimeIntervalTextEdit;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        public DevExpress.XtraLayout.LayoutControlItem ItemForRetryTimeInterval;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// Only the direct items of this group get the bottom-line painter from
        /// CustomDrawBottomLine; items added later get no divider unless that method runs again.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlGroup autoGroupForImport;
        private DevExpress.XtraEditors.CheckEdit EnableFilterEmptyKernelNameCheckEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableFilterEmptyKernelName;
        private DevExpress.XtraEditors.CheckEdit EnableImportItemDetailMetalsCheckEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableImportItemDetailMetals;
        private DevExpress.XtraEditors.CheckEdit EnableSavePartXmlZipCheckEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableSavePartXmlZip;
        public DevExpress.XtraEditors.CheckEdit UnitOfMeasureConversionCheckEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForUnitOfMeasureConversion;
        private DevExpress.XtraEditors.CheckEdit EnableSavePXMCheckEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableSavePXM;
        private DevExpress.XtraEditors.CheckEdit EnableUPIScanDigitsCheckEdit;
        private DevExpress.XtraEditors.TextEdit UPIScanDigitsTextEdit;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        public DevExpress.XtraLayout.LayoutControlItem ItemForEnableUPIScanDigits;
        public DevExpress.XtraLayout.LayoutControlItem ItemForUPIScanDigits;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        /// <summary>
        /// The package optimisation setting is chosen from a lookup list, so its item never passes
        /// the CheckEdit test in CustomDrawBottomLine and gets no divider.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit packageOptimizationSettingTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit ImportCompletedRouteCheckEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForImportCompletedRoute;
        private DevExpress.XtraEditors.CheckEdit IsShowGrainMatialColorCheckEdit;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        public DevExpress.XtraLayout.LayoutControlItem ItemForIsShowGrainMatialColor;
        public DevExpress.XtraLayout.LayoutControlItem ItemForIsOrderHardwareMergedDistinguished;
        public DevExpress.XtraEditors.CheckEdit IsOrderHardwareMergedDistinguishedCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ImportCompletedSolutionCheckEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForImportCompletedSolution;

        /// <summary>
        /// Builds the panel and then decorates it; the two steps can't swap, since the decoration
        /// reads the group filled in by the first.
        /// </summary>
        public ImportOrderSettingControl()
        {
            // Creates the editors, layout items and groups; before this, autoGroupForImport is
            // null and the loop below would throw.
            InitializeComponent();
            // Runs once per instance here, so each check-box item gets exactly one handler at
            // construction.
            this.CustomDrawBottomLine();
        }

        /// <summary>
        /// 自定义画分组类的分割线
        /// </summary>
        public void CustomDrawBottomLine()
        {
            // Items is the group's own item list, so this only sees entries placed directly in the
            // import group, not ones inside other groups.
            foreach (var item in this.autoGroupForImport.Items)
            {
                // The cast is tested against the hosted control, so text boxes, the lookup and
                // items with no control (null is not a CheckEdit) keep default drawing. Event
                // subscription with += doesn't skip duplicates, so calling this public method a
                // second time attaches the painter twice and each divider is drawn twice per
                // paint.
                if ((item as DevExpress.XtraLayout.LayoutControlItem).Control is CheckEdit)
                {
                    (item as DevExpress.XtraLayout.LayoutControlItem).CustomDraw += LayoutControlExtension.CustomDrawBottomLine; //每组Item分割线
                }
            }
        }

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true when called through Dispose()
        /// and false from a finalizer, in which case managed components are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skipping the container when it is null avoids a NullReferenceException; it is
            // disposed only on the managed path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, even when the container was skipped, so the base control frees its
            // own window and child controls.
            base.Dispose(disposing);
        }
    }
}
