using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders
{
    public partial class ImportOrderSettingControl : XtraUserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            IsPXMCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            MPRPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            StandardMachineNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            EnableEdgeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableDwgCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableHoleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableSlotCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableMachineRotationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableSameMetalBarcodeUnqiueCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableMetalBarcodeUnqiueCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableImportMetalOrderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnablePartEdgeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableTopSurfaceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableDrawerSizeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableShowAssemblyDrawingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableImportMprFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            RowIdFieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            CabinetAssemblyFieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            ComponentAssemblyFieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            HoleBoardTextEdit = new DevExpress.XtraEditors.TextEdit();
            EnableManualAuditCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            KeepPXMCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            CompareHistoryCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableGenerateNCCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableScplusstaerParaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            RemedyOrderFieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            EnableSumMetalByPartCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            RemedyOrderHeaderFieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            EnableSumMetalByOrderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableGenerateQuotationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableLongTimePackageOptimizationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            DisableRegisterCheckCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            IMOSIniFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            CMSIniFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            RetryTimeIntervalTextEdit = new DevExpress.XtraEditors.TextEdit();
            EnableFilterEmptyKernelNameCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableImportItemDetailMetalsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableSavePartXmlZipCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            UnitOfMeasureConversionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableSavePXMCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            EnableUPIScanDigitsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            UPIScanDigitsTextEdit = new DevExpress.XtraEditors.TextEdit();
            packageOptimizationSettingTypeImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            ImportCompletedRouteCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            IsShowGrainMatialColorCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            IsOrderHardwareMergedDistinguishedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ImportCompletedSolutionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            autoGroupForQuote = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForEnableGenerateQuotation = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleSeparator22 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForIMOSIniFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForDisableRegisterCheck = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForCMSIniFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleSeparator24 = new DevExpress.XtraLayout.SimpleSeparator();
            emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            autoGroupForPackage = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForpackageOptimizationSettingType = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableLongTimePackageOptimization = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleSeparator23 = new DevExpress.XtraLayout.SimpleSeparator();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForEnableUPIScanDigits = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForUPIScanDigits = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            ItemForIsShowGrainMatialColor = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            autoGroupForImport = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForStandardMachineName = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForMPRPath = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForRemedyOrderField = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForComponentAssemblyField = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForRowIdField = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForHoleBoard = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForCabinetAssemblyField = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForRemedyOrderHeaderField = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ItemForEnableDwg = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableEdge = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsPXM = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForRetryTimeInterval = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableHole = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableSlot = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableMachineRotation = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableMetalBarcodeUnqiue = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableSameMetalBarcodeUnqiue = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableImportMetalOrder = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnablePartEdge = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableTopSurface = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableDrawerSize = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableShowAssemblyDrawing = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableImportMprFile = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableManualAudit = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForKeepPXM = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForCompareHistory = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableGenerateNC = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableScplusstaerPara = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableSumMetalByPart = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableSumMetalByOrder = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableFilterEmptyKernelName = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableImportItemDetailMetals = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableSavePartXmlZip = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForUnitOfMeasureConversion = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEnableSavePXM = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForImportCompletedRoute = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsOrderHardwareMergedDistinguished = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForImportCompletedSolution = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)IsPXMCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MPRPathTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StandardMachineNameTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableEdgeCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableDwgCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableHoleCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableSlotCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableMachineRotationCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableSameMetalBarcodeUnqiueCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableMetalBarcodeUnqiueCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableImportMetalOrderCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnablePartEdgeCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableTopSurfaceCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableDrawerSizeCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableShowAssemblyDrawingCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableImportMprFileCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RowIdFieldTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CabinetAssemblyFieldTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ComponentAssemblyFieldTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)HoleBoardTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableManualAuditCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)KeepPXMCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CompareHistoryCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableGenerateNCCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableScplusstaerParaCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RemedyOrderFieldTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableSumMetalByPartCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RemedyOrderHeaderFieldTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableSumMetalByOrderCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableGenerateQuotationCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableLongTimePackageOptimizationCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DisableRegisterCheckCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)IMOSIniFilePathTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CMSIniFilePathTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RetryTimeIntervalTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableFilterEmptyKernelNameCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableImportItemDetailMetalsCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableSavePartXmlZipCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UnitOfMeasureConversionCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableSavePXMCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EnableUPIScanDigitsCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UPIScanDigitsTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)packageOptimizationSettingTypeImageComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImportCompletedRouteCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)IsShowGrainMatialColorCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)IsOrderHardwareMergedDistinguishedCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImportCompletedSolutionCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)autoGroupForQuote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableGenerateQuotation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIMOSIniFilePath).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDisableRegisterCheck).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForCMSIniFilePath).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)autoGroupForPackage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForpackageOptimizationSettingType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableLongTimePackageOptimization).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableUPIScanDigits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForUPIScanDigits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsShowGrainMatialColor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)autoGroupForImport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForStandardMachineName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForMPRPath).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRemedyOrderField).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForComponentAssemblyField).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRowIdField).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForHoleBoard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForCabinetAssemblyField).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRemedyOrderHeaderField).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableDwg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableEdge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsPXM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRetryTimeInterval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableHole).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSlot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableMachineRotation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableMetalBarcodeUnqiue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSameMetalBarcodeUnqiue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableImportMetalOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnablePartEdge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableTopSurface).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableDrawerSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableShowAssemblyDrawing).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableImportMprFile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableManualAudit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForKeepPXM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForCompareHistory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableGenerateNC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableScplusstaerPara).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSumMetalByPart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSumMetalByOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableFilterEmptyKernelName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableImportItemDetailMetals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSavePartXmlZip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForUnitOfMeasureConversion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSavePXM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForImportCompletedRoute).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsOrderHardwareMergedDistinguished).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForImportCompletedSolution).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(IsPXMCheckEdit);
            dataLayoutControl1.Controls.Add(MPRPathTextEdit);
            dataLayoutControl1.Controls.Add(StandardMachineNameTextEdit);
            dataLayoutControl1.Controls.Add(EnableEdgeCheckEdit);
            dataLayoutControl1.Controls.Add(EnableDwgCheckEdit);
            dataLayoutControl1.Controls.Add(EnableHoleCheckEdit);
            dataLayoutControl1.Controls.Add(EnableSlotCheckEdit);
            dataLayoutControl1.Controls.Add(EnableMachineRotationCheckEdit);
            dataLayoutControl1.Controls.Add(EnableSameMetalBarcodeUnqiueCheckEdit);
            dataLayoutControl1.Controls.Add(EnableMetalBarcodeUnqiueCheckEdit);
            dataLayoutControl1.Controls.Add(EnableImportMetalOrderCheckEdit);
            dataLayoutControl1.Controls.Add(EnablePartEdgeCheckEdit);
            dataLayoutControl1.Controls.Add(EnableTopSurfaceCheckEdit);
            dataLayoutControl1.Controls.Add(EnableDrawerSizeCheckEdit);
            dataLayoutControl1.Controls.Add(EnableShowAssemblyDrawingCheckEdit);
            dataLayoutControl1.Controls.Add(EnableImportMprFileCheckEdit);
            dataLayoutControl1.Controls.Add(RowIdFieldTextEdit);
            dataLayoutControl1.Controls.Add(CabinetAssemblyFieldTextEdit);
            dataLayoutControl1.Controls.Add(ComponentAssemblyFieldTextEdit);
            dataLayoutControl1.Controls.Add(HoleBoardTextEdit);
            dataLayoutControl1.Controls.Add(EnableManualAuditCheckEdit);
            dataLayoutControl1.Controls.Add(KeepPXMCheckEdit);
            dataLayoutControl1.Controls.Add(CompareHistoryCheckEdit);
            dataLayoutControl1.Controls.Add(EnableGenerateNCCheckEdit);
            dataLayoutControl1.Controls.Add(EnableScplusstaerParaCheckEdit);
            dataLayoutControl1.Controls.Add(RemedyOrderFieldTextEdit);
            dataLayoutControl1.Controls.Add(EnableSumMetalByPartCheckEdit);
            dataLayoutControl1.Controls.Add(RemedyOrderHeaderFieldTextEdit);
            dataLayoutControl1.Controls.Add(EnableSumMetalByOrderCheckEdit);
            dataLayoutControl1.Controls.Add(EnableGenerateQuotationCheckEdit);
            dataLayoutControl1.Controls.Add(EnableLongTimePackageOptimizationCheckEdit);
            dataLayoutControl1.Controls.Add(DisableRegisterCheckCheckEdit);
            dataLayoutControl1.Controls.Add(IMOSIniFilePathTextEdit);
            dataLayoutControl1.Controls.Add(CMSIniFilePathTextEdit);
            dataLayoutControl1.Controls.Add(RetryTimeIntervalTextEdit);
            dataLayoutControl1.Controls.Add(EnableFilterEmptyKernelNameCheckEdit);
            dataLayoutControl1.Controls.Add(EnableImportItemDetailMetalsCheckEdit);
            dataLayoutControl1.Controls.Add(EnableSavePartXmlZipCheckEdit);
            dataLayoutControl1.Controls.Add(UnitOfMeasureConversionCheckEdit);
            dataLayoutControl1.Controls.Add(EnableSavePXMCheckEdit);
            dataLayoutControl1.Controls.Add(EnableUPIScanDigitsCheckEdit);
            dataLayoutControl1.Controls.Add(UPIScanDigitsTextEdit);
            dataLayoutControl1.Controls.Add(packageOptimizationSettingTypeImageComboBoxEdit);
            dataLayoutControl1.Controls.Add(ImportCompletedRouteCheckEdit);
            dataLayoutControl1.Controls.Add(IsShowGrainMatialColorCheckEdit);
            dataLayoutControl1.Controls.Add(IsOrderHardwareMergedDistinguishedCheckEdit);
            dataLayoutControl1.Controls.Add(ImportCompletedSolutionCheckEdit);
            dataLayoutControl1.DataSource = bindingSource1;
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 483, 650, 400);
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(1359, 773);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IsPXMCheckEdit
            // 
            IsPXMCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "IsPXM", true));
            IsPXMCheckEdit.Location = new System.Drawing.Point(506, 117);
            IsPXMCheckEdit.Name = "IsPXMCheckEdit";
            IsPXMCheckEdit.Properties.Caption = "";
            IsPXMCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            IsPXMCheckEdit.Size = new System.Drawing.Size(32, 18);
            IsPXMCheckEdit.StyleController = dataLayoutControl1;
            IsPXMCheckEdit.TabIndex = 5;
            // 
            // MPRPathTextEdit
            // 
            MPRPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "MPRPath", true));
            MPRPathTextEdit.Location = new System.Drawing.Point(14, 52);
            MPRPathTextEdit.Name = "MPRPathTextEdit";
            MPRPathTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            MPRPathTextEdit.Size = new System.Drawing.Size(255, 20);
            MPRPathTextEdit.StyleController = dataLayoutControl1;
            MPRPathTextEdit.TabIndex = 6;
            // 
            // StandardMachineNameTextEdit
            // 
            StandardMachineNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "StandardMachineName", true));
            StandardMachineNameTextEdit.Location = new System.Drawing.Point(283, 52);
            StandardMachineNameTextEdit.Name = "StandardMachineNameTextEdit";
            StandardMachineNameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            StandardMachineNameTextEdit.Size = new System.Drawing.Size(255, 20);
            StandardMachineNameTextEdit.StyleController = dataLayoutControl1;
            StandardMachineNameTextEdit.TabIndex = 7;
            // 
            // EnableEdgeCheckEdit
            // 
            EnableEdgeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableEdge", true));
            EnableEdgeCheckEdit.Location = new System.Drawing.Point(775, 117);
            EnableEdgeCheckEdit.Name = "EnableEdgeCheckEdit";
            EnableEdgeCheckEdit.Properties.Caption = "";
            EnableEdgeCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableEdgeCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableEdgeCheckEdit.StyleController = dataLayoutControl1;
            EnableEdgeCheckEdit.TabIndex = 8;
            // 
            // EnableDwgCheckEdit
            // 
            EnableDwgCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableDwg", true));
            EnableDwgCheckEdit.Location = new System.Drawing.Point(1044, 117);
            EnableDwgCheckEdit.Name = "EnableDwgCheckEdit";
            EnableDwgCheckEdit.Properties.Caption = "";
            EnableDwgCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableDwgCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableDwgCheckEdit.StyleController = dataLayoutControl1;
            EnableDwgCheckEdit.TabIndex = 9;
            // 
            // EnableHoleCheckEdit
            // 
            EnableHoleCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableHole", true));
            EnableHoleCheckEdit.Location = new System.Drawing.Point(506, 139);
            EnableHoleCheckEdit.Name = "EnableHoleCheckEdit";
            EnableHoleCheckEdit.Properties.Caption = "";
            EnableHoleCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableHoleCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableHoleCheckEdit.StyleController = dataLayoutControl1;
            EnableHoleCheckEdit.TabIndex = 10;
            // 
            // EnableSlotCheckEdit
            // 
            EnableSlotCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableSlot", true));
            EnableSlotCheckEdit.Location = new System.Drawing.Point(775, 139);
            EnableSlotCheckEdit.Name = "EnableSlotCheckEdit";
            EnableSlotCheckEdit.Properties.Caption = "";
            EnableSlotCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableSlotCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableSlotCheckEdit.StyleController = dataLayoutControl1;
            EnableSlotCheckEdit.TabIndex = 11;
            // 
            // EnableMachineRotationCheckEdit
            // 
            EnableMachineRotationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableMachineRotation", true));
            EnableMachineRotationCheckEdit.Location = new System.Drawing.Point(1044, 139);
            EnableMachineRotationCheckEdit.Name = "EnableMachineRotationCheckEdit";
            EnableMachineRotationCheckEdit.Properties.Caption = "";
            EnableMachineRotationCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableMachineRotationCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableMachineRotationCheckEdit.StyleController = dataLayoutControl1;
            EnableMachineRotationCheckEdit.TabIndex = 12;
            // 
            // EnableSameMetalBarcodeUnqiueCheckEdit
            // 
            EnableSameMetalBarcodeUnqiueCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableSameMetalBarcodeUnqiue", true));
            EnableSameMetalBarcodeUnqiueCheckEdit.Location = new System.Drawing.Point(506, 161);
            EnableSameMetalBarcodeUnqiueCheckEdit.Name = "EnableSameMetalBarcodeUnqiueCheckEdit";
            EnableSameMetalBarcodeUnqiueCheckEdit.Properties.Caption = "";
            EnableSameMetalBarcodeUnqiueCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableSameMetalBarcodeUnqiueCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableSameMetalBarcodeUnqiueCheckEdit.StyleController = dataLayoutControl1;
            EnableSameMetalBarcodeUnqiueCheckEdit.TabIndex = 13;
            // 
            // EnableMetalBarcodeUnqiueCheckEdit
            // 
            EnableMetalBarcodeUnqiueCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableMetalBarcodeUnqiue", true));
            EnableMetalBarcodeUnqiueCheckEdit.Location = new System.Drawing.Point(237, 161);
            EnableMetalBarcodeUnqiueCheckEdit.Name = "EnableMetalBarcodeUnqiueCheckEdit";
            EnableMetalBarcodeUnqiueCheckEdit.Properties.Caption = "";
            EnableMetalBarcodeUnqiueCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableMetalBarcodeUnqiueCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableMetalBarcodeUnqiueCheckEdit.StyleController = dataLayoutControl1;
            EnableMetalBarcodeUnqiueCheckEdit.TabIndex = 14;
            // 
            // EnableImportMetalOrderCheckEdit
            // 
            EnableImportMetalOrderCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableImportMetalOrder", true));
            EnableImportMetalOrderCheckEdit.Location = new System.Drawing.Point(775, 161);
            EnableImportMetalOrderCheckEdit.Name = "EnableImportMetalOrderCheckEdit";
            EnableImportMetalOrderCheckEdit.Properties.Caption = "";
            EnableImportMetalOrderCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableImportMetalOrderCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableImportMetalOrderCheckEdit.StyleController = dataLayoutControl1;
            EnableImportMetalOrderCheckEdit.TabIndex = 15;
            // 
            // EnablePartEdgeCheckEdit
            // 
            EnablePartEdgeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnablePartEdge", true));
            EnablePartEdgeCheckEdit.Location = new System.Drawing.Point(1044, 161);
            EnablePartEdgeCheckEdit.Name = "EnablePartEdgeCheckEdit";
            EnablePartEdgeCheckEdit.Properties.Caption = "";
            EnablePartEdgeCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnablePartEdgeCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnablePartEdgeCheckEdit.StyleController = dataLayoutControl1;
            EnablePartEdgeCheckEdit.TabIndex = 16;
            // 
            // EnableTopSurfaceCheckEdit
            // 
            EnableTopSurfaceCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableTopSurface", true));
            EnableTopSurfaceCheckEdit.Location = new System.Drawing.Point(237, 183);
            EnableTopSurfaceCheckEdit.Name = "EnableTopSurfaceCheckEdit";
            EnableTopSurfaceCheckEdit.Properties.Caption = "";
            EnableTopSurfaceCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableTopSurfaceCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableTopSurfaceCheckEdit.StyleController = dataLayoutControl1;
            EnableTopSurfaceCheckEdit.TabIndex = 17;
            // 
            // EnableDrawerSizeCheckEdit
            // 
            EnableDrawerSizeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableDrawerSize", true));
            EnableDrawerSizeCheckEdit.Location = new System.Drawing.Point(506, 183);
            EnableDrawerSizeCheckEdit.Name = "EnableDrawerSizeCheckEdit";
            EnableDrawerSizeCheckEdit.Properties.Caption = "";
            EnableDrawerSizeCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableDrawerSizeCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableDrawerSizeCheckEdit.StyleController = dataLayoutControl1;
            EnableDrawerSizeCheckEdit.TabIndex = 18;
            // 
            // EnableShowAssemblyDrawingCheckEdit
            // 
            EnableShowAssemblyDrawingCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableShowAssemblyDrawing", true));
            EnableShowAssemblyDrawingCheckEdit.Location = new System.Drawing.Point(775, 183);
            EnableShowAssemblyDrawingCheckEdit.Name = "EnableShowAssemblyDrawingCheckEdit";
            EnableShowAssemblyDrawingCheckEdit.Properties.Caption = "";
            EnableShowAssemblyDrawingCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableShowAssemblyDrawingCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableShowAssemblyDrawingCheckEdit.StyleController = dataLayoutControl1;
            EnableShowAssemblyDrawingCheckEdit.TabIndex = 19;
            // 
            // EnableImportMprFileCheckEdit
            // 
            EnableImportMprFileCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableImportMprFile", true));
            EnableImportMprFileCheckEdit.Location = new System.Drawing.Point(1044, 183);
            EnableImportMprFileCheckEdit.Name = "EnableImportMprFileCheckEdit";
            EnableImportMprFileCheckEdit.Properties.Caption = "";
            EnableImportMprFileCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableImportMprFileCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableImportMprFileCheckEdit.StyleController = dataLayoutControl1;
            EnableImportMprFileCheckEdit.TabIndex = 20;
            // 
            // RowIdFieldTextEdit
            // 
            RowIdFieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "RowIdField", true));
            RowIdFieldTextEdit.Location = new System.Drawing.Point(552, 52);
            RowIdFieldTextEdit.Name = "RowIdFieldTextEdit";
            RowIdFieldTextEdit.Size = new System.Drawing.Size(255, 20);
            RowIdFieldTextEdit.StyleController = dataLayoutControl1;
            RowIdFieldTextEdit.TabIndex = 21;
            // 
            // CabinetAssemblyFieldTextEdit
            // 
            CabinetAssemblyFieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "CabinetAssemblyField", true));
            CabinetAssemblyFieldTextEdit.Location = new System.Drawing.Point(821, 52);
            CabinetAssemblyFieldTextEdit.Name = "CabinetAssemblyFieldTextEdit";
            CabinetAssemblyFieldTextEdit.Size = new System.Drawing.Size(255, 20);
            CabinetAssemblyFieldTextEdit.StyleController = dataLayoutControl1;
            CabinetAssemblyFieldTextEdit.TabIndex = 22;
            // 
            // ComponentAssemblyFieldTextEdit
            // 
            ComponentAssemblyFieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "ComponentAssemblyField", true));
            ComponentAssemblyFieldTextEdit.Location = new System.Drawing.Point(283, 93);
            ComponentAssemblyFieldTextEdit.Name = "ComponentAssemblyFieldTextEdit";
            ComponentAssemblyFieldTextEdit.Size = new System.Drawing.Size(255, 20);
            ComponentAssemblyFieldTextEdit.StyleController = dataLayoutControl1;
            ComponentAssemblyFieldTextEdit.TabIndex = 23;
            // 
            // HoleBoardTextEdit
            // 
            HoleBoardTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "HoleBoard", true));
            HoleBoardTextEdit.Location = new System.Drawing.Point(552, 93);
            HoleBoardTextEdit.Name = "HoleBoardTextEdit";
            HoleBoardTextEdit.Size = new System.Drawing.Size(255, 20);
            HoleBoardTextEdit.StyleController = dataLayoutControl1;
            HoleBoardTextEdit.TabIndex = 24;
            // 
            // EnableManualAuditCheckEdit
            // 
            EnableManualAuditCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableManualAudit", true));
            EnableManualAuditCheckEdit.Location = new System.Drawing.Point(237, 205);
            EnableManualAuditCheckEdit.Name = "EnableManualAuditCheckEdit";
            EnableManualAuditCheckEdit.Properties.Caption = "";
            EnableManualAuditCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableManualAuditCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableManualAuditCheckEdit.StyleController = dataLayoutControl1;
            EnableManualAuditCheckEdit.TabIndex = 25;
            // 
            // KeepPXMCheckEdit
            // 
            KeepPXMCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "KeepPXM", true));
            KeepPXMCheckEdit.Location = new System.Drawing.Point(506, 205);
            KeepPXMCheckEdit.Name = "KeepPXMCheckEdit";
            KeepPXMCheckEdit.Properties.Caption = "";
            KeepPXMCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            KeepPXMCheckEdit.Size = new System.Drawing.Size(32, 18);
            KeepPXMCheckEdit.StyleController = dataLayoutControl1;
            KeepPXMCheckEdit.TabIndex = 26;
            // 
            // CompareHistoryCheckEdit
            // 
            CompareHistoryCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "CompareHistory", true));
            CompareHistoryCheckEdit.Location = new System.Drawing.Point(775, 205);
            CompareHistoryCheckEdit.Name = "CompareHistoryCheckEdit";
            CompareHistoryCheckEdit.Properties.Caption = "";
            CompareHistoryCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            CompareHistoryCheckEdit.Size = new System.Drawing.Size(32, 18);
            CompareHistoryCheckEdit.StyleController = dataLayoutControl1;
            CompareHistoryCheckEdit.TabIndex = 27;
            // 
            // EnableGenerateNCCheckEdit
            // 
            EnableGenerateNCCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableGenerateNC", true));
            EnableGenerateNCCheckEdit.Location = new System.Drawing.Point(1044, 205);
            EnableGenerateNCCheckEdit.Name = "EnableGenerateNCCheckEdit";
            EnableGenerateNCCheckEdit.Properties.Caption = "";
            EnableGenerateNCCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableGenerateNCCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableGenerateNCCheckEdit.StyleController = dataLayoutControl1;
            EnableGenerateNCCheckEdit.TabIndex = 28;
            // 
            // EnableScplusstaerParaCheckEdit
            // 
            EnableScplusstaerParaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableScplusstaerPara", true));
            EnableScplusstaerParaCheckEdit.Location = new System.Drawing.Point(237, 227);
            EnableScplusstaerParaCheckEdit.Name = "EnableScplusstaerParaCheckEdit";
            EnableScplusstaerParaCheckEdit.Properties.Caption = "";
            EnableScplusstaerParaCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableScplusstaerParaCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableScplusstaerParaCheckEdit.StyleController = dataLayoutControl1;
            EnableScplusstaerParaCheckEdit.TabIndex = 29;
            // 
            // RemedyOrderFieldTextEdit
            // 
            RemedyOrderFieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "RemedyOrderField", true));
            RemedyOrderFieldTextEdit.Location = new System.Drawing.Point(14, 93);
            RemedyOrderFieldTextEdit.Name = "RemedyOrderFieldTextEdit";
            RemedyOrderFieldTextEdit.Size = new System.Drawing.Size(255, 20);
            RemedyOrderFieldTextEdit.StyleController = dataLayoutControl1;
            RemedyOrderFieldTextEdit.TabIndex = 30;
            // 
            // EnableSumMetalByPartCheckEdit
            // 
            EnableSumMetalByPartCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableSumMetalByPart", true));
            EnableSumMetalByPartCheckEdit.Location = new System.Drawing.Point(506, 227);
            EnableSumMetalByPartCheckEdit.Name = "EnableSumMetalByPartCheckEdit";
            EnableSumMetalByPartCheckEdit.Properties.Caption = "";
            EnableSumMetalByPartCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableSumMetalByPartCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableSumMetalByPartCheckEdit.StyleController = dataLayoutControl1;
            EnableSumMetalByPartCheckEdit.TabIndex = 31;
            // 
            // RemedyOrderHeaderFieldTextEdit
            // 
            RemedyOrderHeaderFieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "RemedyOrderHeaderField", true));
            RemedyOrderHeaderFieldTextEdit.Location = new System.Drawing.Point(821, 93);
            RemedyOrderHeaderFieldTextEdit.Name = "RemedyOrderHeaderFieldTextEdit";
            RemedyOrderHeaderFieldTextEdit.Size = new System.Drawing.Size(255, 20);
            RemedyOrderHeaderFieldTextEdit.StyleController = dataLayoutControl1;
            RemedyOrderHeaderFieldTextEdit.TabIndex = 32;
            // 
            // EnableSumMetalByOrderCheckEdit
            // 
            EnableSumMetalByOrderCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableSumMetalByOrder", true));
            EnableSumMetalByOrderCheckEdit.Location = new System.Drawing.Point(775, 227);
            EnableSumMetalByOrderCheckEdit.Name = "EnableSumMetalByOrderCheckEdit";
            EnableSumMetalByOrderCheckEdit.Properties.Caption = "";
            EnableSumMetalByOrderCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableSumMetalByOrderCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableSumMetalByOrderCheckEdit.StyleController = dataLayoutControl1;
            EnableSumMetalByOrderCheckEdit.TabIndex = 33;
            // 
            // EnableGenerateQuotationCheckEdit
            // 
            EnableGenerateQuotationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableGenerateQuotation", true));
            EnableGenerateQuotationCheckEdit.Location = new System.Drawing.Point(237, 316);
            EnableGenerateQuotationCheckEdit.Name = "EnableGenerateQuotationCheckEdit";
            EnableGenerateQuotationCheckEdit.Properties.Caption = "";
            EnableGenerateQuotationCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableGenerateQuotationCheckEdit.Size = new System.Drawing.Size(18, 18);
            EnableGenerateQuotationCheckEdit.StyleController = dataLayoutControl1;
            EnableGenerateQuotationCheckEdit.TabIndex = 34;
            // 
            // EnableLongTimePackageOptimizationCheckEdit
            // 
            EnableLongTimePackageOptimizationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableLongTimePackageOptimization", true));
            EnableLongTimePackageOptimizationCheckEdit.Location = new System.Drawing.Point(237, 430);
            EnableLongTimePackageOptimizationCheckEdit.Name = "EnableLongTimePackageOptimizationCheckEdit";
            EnableLongTimePackageOptimizationCheckEdit.Properties.Caption = "";
            EnableLongTimePackageOptimizationCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableLongTimePackageOptimizationCheckEdit.Size = new System.Drawing.Size(18, 18);
            EnableLongTimePackageOptimizationCheckEdit.StyleController = dataLayoutControl1;
            EnableLongTimePackageOptimizationCheckEdit.TabIndex = 36;
            // 
            // DisableRegisterCheckCheckEdit
            // 
            DisableRegisterCheckCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "DisableRegisterCheck", true));
            DisableRegisterCheckCheckEdit.Location = new System.Drawing.Point(516, 398);
            DisableRegisterCheckCheckEdit.Name = "DisableRegisterCheckCheckEdit";
            DisableRegisterCheckCheckEdit.Properties.Caption = "";
            DisableRegisterCheckCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            DisableRegisterCheckCheckEdit.Size = new System.Drawing.Size(434, 18);
            DisableRegisterCheckCheckEdit.StyleController = dataLayoutControl1;
            DisableRegisterCheckCheckEdit.TabIndex = 37;
            // 
            // IMOSIniFilePathTextEdit
            // 
            IMOSIniFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "IMOSIniFilePath", true));
            IMOSIniFilePathTextEdit.Location = new System.Drawing.Point(293, 333);
            IMOSIniFilePathTextEdit.Name = "IMOSIniFilePathTextEdit";
            IMOSIniFilePathTextEdit.Size = new System.Drawing.Size(657, 20);
            IMOSIniFilePathTextEdit.StyleController = dataLayoutControl1;
            IMOSIniFilePathTextEdit.TabIndex = 38;
            // 
            // CMSIniFilePathTextEdit
            // 
            CMSIniFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "CMSIniFilePath", true));
            CMSIniFilePathTextEdit.Location = new System.Drawing.Point(293, 374);
            CMSIniFilePathTextEdit.Name = "CMSIniFilePathTextEdit";
            CMSIniFilePathTextEdit.Size = new System.Drawing.Size(657, 20);
            CMSIniFilePathTextEdit.StyleController = dataLayoutControl1;
            CMSIniFilePathTextEdit.TabIndex = 39;
            // 
            // RetryTimeIntervalTextEdit
            // 
            RetryTimeIntervalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "RetryTimeInterval", true));
            RetryTimeIntervalTextEdit.Location = new System.Drawing.Point(14, 134);
            RetryTimeIntervalTextEdit.Name = "RetryTimeIntervalTextEdit";
            RetryTimeIntervalTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            RetryTimeIntervalTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            RetryTimeIntervalTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            RetryTimeIntervalTextEdit.Properties.Mask.EditMask = "N0";
            RetryTimeIntervalTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            RetryTimeIntervalTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            RetryTimeIntervalTextEdit.Size = new System.Drawing.Size(255, 20);
            RetryTimeIntervalTextEdit.StyleController = dataLayoutControl1;
            RetryTimeIntervalTextEdit.TabIndex = 6;
            // 
            // EnableFilterEmptyKernelNameCheckEdit
            // 
            EnableFilterEmptyKernelNameCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableFilterEmptyKernelName", true));
            EnableFilterEmptyKernelNameCheckEdit.Location = new System.Drawing.Point(1044, 227);
            EnableFilterEmptyKernelNameCheckEdit.Name = "EnableFilterEmptyKernelNameCheckEdit";
            EnableFilterEmptyKernelNameCheckEdit.Properties.Caption = "";
            EnableFilterEmptyKernelNameCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableFilterEmptyKernelNameCheckEdit.StyleController = dataLayoutControl1;
            EnableFilterEmptyKernelNameCheckEdit.TabIndex = 40;
            // 
            // EnableImportItemDetailMetalsCheckEdit
            // 
            EnableImportItemDetailMetalsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableImportItemDetailMetals", true));
            EnableImportItemDetailMetalsCheckEdit.Location = new System.Drawing.Point(237, 249);
            EnableImportItemDetailMetalsCheckEdit.Name = "EnableImportItemDetailMetalsCheckEdit";
            EnableImportItemDetailMetalsCheckEdit.Properties.Caption = "";
            EnableImportItemDetailMetalsCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableImportItemDetailMetalsCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableImportItemDetailMetalsCheckEdit.StyleController = dataLayoutControl1;
            EnableImportItemDetailMetalsCheckEdit.TabIndex = 41;
            // 
            // EnableSavePartXmlZipCheckEdit
            // 
            EnableSavePartXmlZipCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableSavePartXmlZip", true));
            EnableSavePartXmlZipCheckEdit.Location = new System.Drawing.Point(506, 249);
            EnableSavePartXmlZipCheckEdit.Name = "EnableSavePartXmlZipCheckEdit";
            EnableSavePartXmlZipCheckEdit.Properties.Caption = "";
            EnableSavePartXmlZipCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableSavePartXmlZipCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableSavePartXmlZipCheckEdit.StyleController = dataLayoutControl1;
            EnableSavePartXmlZipCheckEdit.TabIndex = 42;
            // 
            // UnitOfMeasureConversionCheckEdit
            // 
            UnitOfMeasureConversionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "UnitOfMeasureConversion", true));
            UnitOfMeasureConversionCheckEdit.Location = new System.Drawing.Point(775, 249);
            UnitOfMeasureConversionCheckEdit.Name = "UnitOfMeasureConversionCheckEdit";
            UnitOfMeasureConversionCheckEdit.Properties.Caption = "";
            UnitOfMeasureConversionCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            UnitOfMeasureConversionCheckEdit.Size = new System.Drawing.Size(32, 18);
            UnitOfMeasureConversionCheckEdit.StyleController = dataLayoutControl1;
            UnitOfMeasureConversionCheckEdit.TabIndex = 43;
            // 
            // EnableSavePXMCheckEdit
            // 
            EnableSavePXMCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableSavePXM", true));
            EnableSavePXMCheckEdit.Location = new System.Drawing.Point(1044, 249);
            EnableSavePXMCheckEdit.Name = "EnableSavePXMCheckEdit";
            EnableSavePXMCheckEdit.Properties.Caption = "";
            EnableSavePXMCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableSavePXMCheckEdit.Size = new System.Drawing.Size(32, 18);
            EnableSavePXMCheckEdit.StyleController = dataLayoutControl1;
            EnableSavePXMCheckEdit.TabIndex = 43;
            // 
            // EnableUPIScanDigitsCheckEdit
            // 
            EnableUPIScanDigitsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "EnableUPIScanDigits", true));
            EnableUPIScanDigitsCheckEdit.Location = new System.Drawing.Point(1294, 316);
            EnableUPIScanDigitsCheckEdit.Name = "EnableUPIScanDigitsCheckEdit";
            EnableUPIScanDigitsCheckEdit.Properties.Caption = "";
            EnableUPIScanDigitsCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            EnableUPIScanDigitsCheckEdit.Size = new System.Drawing.Size(18, 18);
            EnableUPIScanDigitsCheckEdit.StyleController = dataLayoutControl1;
            EnableUPIScanDigitsCheckEdit.TabIndex = 44;
            // 
            // UPIScanDigitsTextEdit
            // 
            UPIScanDigitsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "UPIScanDigits", true));
            UPIScanDigitsTextEdit.Location = new System.Drawing.Point(1071, 356);
            UPIScanDigitsTextEdit.Name = "UPIScanDigitsTextEdit";
            UPIScanDigitsTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            UPIScanDigitsTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            UPIScanDigitsTextEdit.Properties.Mask.EditMask = "N0";
            UPIScanDigitsTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            UPIScanDigitsTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            UPIScanDigitsTextEdit.Size = new System.Drawing.Size(241, 20);
            UPIScanDigitsTextEdit.StyleController = dataLayoutControl1;
            UPIScanDigitsTextEdit.TabIndex = 45;
            // 
            // packageOptimizationSettingTypeImageComboBoxEdit
            // 
            packageOptimizationSettingTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "packageOptimizationSettingType", true));
            packageOptimizationSettingTypeImageComboBoxEdit.Location = new System.Drawing.Point(14, 406);
            packageOptimizationSettingTypeImageComboBoxEdit.Name = "packageOptimizationSettingTypeImageComboBoxEdit";
            packageOptimizationSettingTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            packageOptimizationSettingTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            packageOptimizationSettingTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            packageOptimizationSettingTypeImageComboBoxEdit.Properties.NullText = "";
            packageOptimizationSettingTypeImageComboBoxEdit.Properties.PopupSizeable = false;
            packageOptimizationSettingTypeImageComboBoxEdit.Size = new System.Drawing.Size(241, 20);
            packageOptimizationSettingTypeImageComboBoxEdit.StyleController = dataLayoutControl1;
            packageOptimizationSettingTypeImageComboBoxEdit.TabIndex = 35;
            // 
            // ImportCompletedRouteCheckEdit
            // 
            ImportCompletedRouteCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "ImportCompletedRoute", true));
            ImportCompletedRouteCheckEdit.Location = new System.Drawing.Point(1313, 117);
            ImportCompletedRouteCheckEdit.Name = "ImportCompletedRouteCheckEdit";
            ImportCompletedRouteCheckEdit.Properties.Caption = "";
            ImportCompletedRouteCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            ImportCompletedRouteCheckEdit.Size = new System.Drawing.Size(32, 18);
            ImportCompletedRouteCheckEdit.StyleController = dataLayoutControl1;
            ImportCompletedRouteCheckEdit.TabIndex = 46;
            // 
            // IsShowGrainMatialColorCheckEdit
            // 
            IsShowGrainMatialColorCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "IsShowGrainMatialColor", true));
            IsShowGrainMatialColorCheckEdit.Location = new System.Drawing.Point(1294, 380);
            IsShowGrainMatialColorCheckEdit.Name = "IsShowGrainMatialColorCheckEdit";
            IsShowGrainMatialColorCheckEdit.Properties.Caption = "";
            IsShowGrainMatialColorCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            IsShowGrainMatialColorCheckEdit.Size = new System.Drawing.Size(18, 18);
            IsShowGrainMatialColorCheckEdit.StyleController = dataLayoutControl1;
            IsShowGrainMatialColorCheckEdit.TabIndex = 47;
            // 
            // IsOrderHardwareMergedDistinguishedCheckEdit
            // 
            IsOrderHardwareMergedDistinguishedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "IsOrderHardwareMergedDistinguished", true));
            IsOrderHardwareMergedDistinguishedCheckEdit.Location = new System.Drawing.Point(1313, 139);
            IsOrderHardwareMergedDistinguishedCheckEdit.Name = "IsOrderHardwareMergedDistinguishedCheckEdit";
            IsOrderHardwareMergedDistinguishedCheckEdit.Properties.Caption = "";
            IsOrderHardwareMergedDistinguishedCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            IsOrderHardwareMergedDistinguishedCheckEdit.Size = new System.Drawing.Size(32, 18);
            IsOrderHardwareMergedDistinguishedCheckEdit.StyleController = dataLayoutControl1;
            IsOrderHardwareMergedDistinguishedCheckEdit.TabIndex = 48;
            // 
            // ImportCompletedSolutionCheckEdit
            // 
            ImportCompletedSolutionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "ImportCompletedSolution", true));
            ImportCompletedSolutionCheckEdit.Location = new System.Drawing.Point(1313, 161);
            ImportCompletedSolutionCheckEdit.Name = "ImportCompletedSolutionCheckEdit";
            ImportCompletedSolutionCheckEdit.Properties.Caption = "";
            ImportCompletedSolutionCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            ImportCompletedSolutionCheckEdit.Size = new System.Drawing.Size(32, 18);
            ImportCompletedSolutionCheckEdit.StyleController = dataLayoutControl1;
            ImportCompletedSolutionCheckEdit.TabIndex = 49;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1, autoGroupForImport });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1359, 773);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AllowDrawBackground = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { autoGroupForQuote, layoutControlGroup5, autoGroupForPackage, emptySpaceItem2, layoutControlGroup2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 281);
            layoutControlGroup1.Name = "autoGeneratedGroup0";
            layoutControlGroup1.Size = new System.Drawing.Size(1359, 492);
            // 
            // autoGroupForQuote
            // 
            autoGroupForQuote.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Vertical;
            autoGroupForQuote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForEnableGenerateQuotation, emptySpaceItem8, simpleSeparator22 });
            autoGroupForQuote.Location = new System.Drawing.Point(0, 0);
            autoGroupForQuote.Name = "autoGroupForQuote";
            autoGroupForQuote.Size = new System.Drawing.Size(279, 73);
            autoGroupForQuote.Text = "Quote";
            // 
            // ItemForEnableGenerateQuotation
            // 
            ItemForEnableGenerateQuotation.Control = EnableGenerateQuotationCheckEdit;
            ItemForEnableGenerateQuotation.Location = new System.Drawing.Point(0, 0);
            ItemForEnableGenerateQuotation.Name = "ItemForEnableGenerateQuotation";
            ItemForEnableGenerateQuotation.Size = new System.Drawing.Size(245, 27);
            ItemForEnableGenerateQuotation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableGenerateQuotation.Text = "Enable Generate Quotation";
            ItemForEnableGenerateQuotation.TextSize = new System.Drawing.Size(220, 14);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(245, 0);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(10, 28);
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator22
            // 
            simpleSeparator22.AllowHotTrack = false;
            simpleSeparator22.Location = new System.Drawing.Point(0, 27);
            simpleSeparator22.Name = "simpleSeparator22";
            simpleSeparator22.Size = new System.Drawing.Size(245, 1);
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Vertical;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForIMOSIniFilePath, ItemForDisableRegisterCheck, ItemForCMSIniFilePath, emptySpaceItem11, emptySpaceItem10, emptySpaceItem12, simpleSeparator24, emptySpaceItem13 });
            layoutControlGroup5.Location = new System.Drawing.Point(279, 0);
            layoutControlGroup5.Name = "autoGroupForWCC";
            layoutControlGroup5.Size = new System.Drawing.Size(778, 187);
            layoutControlGroup5.Text = "WCC";
            // 
            // ItemForIMOSIniFilePath
            // 
            ItemForIMOSIniFilePath.Control = IMOSIniFilePathTextEdit;
            ItemForIMOSIniFilePath.Location = new System.Drawing.Point(0, 0);
            ItemForIMOSIniFilePath.Name = "ItemForIMOSIniFilePath";
            ItemForIMOSIniFilePath.Size = new System.Drawing.Size(661, 41);
            ItemForIMOSIniFilePath.Text = "IMOS Ini File Path";
            ItemForIMOSIniFilePath.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForIMOSIniFilePath.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForDisableRegisterCheck
            // 
            ItemForDisableRegisterCheck.Control = DisableRegisterCheckCheckEdit;
            ItemForDisableRegisterCheck.Location = new System.Drawing.Point(0, 82);
            ItemForDisableRegisterCheck.Name = "ItemForDisableRegisterCheck";
            ItemForDisableRegisterCheck.Size = new System.Drawing.Size(661, 27);
            ItemForDisableRegisterCheck.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForDisableRegisterCheck.Text = "Disable Register Check";
            ItemForDisableRegisterCheck.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForCMSIniFilePath
            // 
            ItemForCMSIniFilePath.Control = CMSIniFilePathTextEdit;
            ItemForCMSIniFilePath.Location = new System.Drawing.Point(0, 41);
            ItemForCMSIniFilePath.Name = "ItemForCMSIniFilePath";
            ItemForCMSIniFilePath.Size = new System.Drawing.Size(661, 41);
            ItemForCMSIniFilePath.Text = "CMS Ini File Path";
            ItemForCMSIniFilePath.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForCMSIniFilePath.TextSize = new System.Drawing.Size(220, 14);
            // 
            // emptySpaceItem11
            // 
            emptySpaceItem11.AllowHotTrack = false;
            emptySpaceItem11.Location = new System.Drawing.Point(661, 0);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new System.Drawing.Size(93, 41);
            emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            emptySpaceItem10.AllowHotTrack = false;
            emptySpaceItem10.Location = new System.Drawing.Point(661, 41);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new System.Drawing.Size(93, 41);
            emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            emptySpaceItem12.AllowHotTrack = false;
            emptySpaceItem12.Location = new System.Drawing.Point(661, 82);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new System.Drawing.Size(93, 60);
            emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator24
            // 
            simpleSeparator24.AllowHotTrack = false;
            simpleSeparator24.Location = new System.Drawing.Point(0, 109);
            simpleSeparator24.Name = "simpleSeparator24";
            simpleSeparator24.Size = new System.Drawing.Size(661, 1);
            // 
            // emptySpaceItem13
            // 
            emptySpaceItem13.AllowHotTrack = false;
            emptySpaceItem13.Location = new System.Drawing.Point(0, 110);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new System.Drawing.Size(661, 32);
            emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // autoGroupForPackage
            // 
            autoGroupForPackage.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Vertical;
            autoGroupForPackage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForpackageOptimizationSettingType, ItemForEnableLongTimePackageOptimization, emptySpaceItem7, emptySpaceItem9, simpleSeparator23 });
            autoGroupForPackage.Location = new System.Drawing.Point(0, 73);
            autoGroupForPackage.Name = "autoGroupForPackage";
            autoGroupForPackage.Size = new System.Drawing.Size(279, 114);
            autoGroupForPackage.Text = "Package";
            // 
            // ItemForpackageOptimizationSettingType
            // 
            ItemForpackageOptimizationSettingType.Control = packageOptimizationSettingTypeImageComboBoxEdit;
            ItemForpackageOptimizationSettingType.Location = new System.Drawing.Point(0, 0);
            ItemForpackageOptimizationSettingType.Name = "ItemForpackageOptimizationSettingType";
            ItemForpackageOptimizationSettingType.Size = new System.Drawing.Size(245, 41);
            ItemForpackageOptimizationSettingType.Text = "package Optimization Setting Type";
            ItemForpackageOptimizationSettingType.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForpackageOptimizationSettingType.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableLongTimePackageOptimization
            // 
            ItemForEnableLongTimePackageOptimization.Control = EnableLongTimePackageOptimizationCheckEdit;
            ItemForEnableLongTimePackageOptimization.Location = new System.Drawing.Point(0, 41);
            ItemForEnableLongTimePackageOptimization.Name = "ItemForEnableLongTimePackageOptimization";
            ItemForEnableLongTimePackageOptimization.Size = new System.Drawing.Size(245, 27);
            ItemForEnableLongTimePackageOptimization.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableLongTimePackageOptimization.Text = "Enable Long Time Package Optimization";
            ItemForEnableLongTimePackageOptimization.TextSize = new System.Drawing.Size(220, 14);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(245, 0);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(10, 41);
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.Location = new System.Drawing.Point(245, 41);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(10, 28);
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator23
            // 
            simpleSeparator23.AllowHotTrack = false;
            simpleSeparator23.Location = new System.Drawing.Point(0, 68);
            simpleSeparator23.Name = "simpleSeparator23";
            simpleSeparator23.Size = new System.Drawing.Size(245, 1);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 187);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(1359, 305);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Scan";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForEnableUPIScanDigits, ItemForUPIScanDigits, emptySpaceItem3, emptySpaceItem4, simpleSeparator2, ItemForIsShowGrainMatialColor, simpleSeparator3, emptySpaceItem5 });
            layoutControlGroup2.Location = new System.Drawing.Point(1057, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(302, 187);
            layoutControlGroup2.Text = "UPIScan";
            // 
            // ItemForEnableUPIScanDigits
            // 
            ItemForEnableUPIScanDigits.Control = EnableUPIScanDigitsCheckEdit;
            ItemForEnableUPIScanDigits.CustomizationFormText = "Enable UPI Scan";
            ItemForEnableUPIScanDigits.Location = new System.Drawing.Point(0, 0);
            ItemForEnableUPIScanDigits.Name = "ItemForEnableUPIScanDigits";
            ItemForEnableUPIScanDigits.Size = new System.Drawing.Size(245, 22);
            ItemForEnableUPIScanDigits.Text = "Enable UPI Scan";
            ItemForEnableUPIScanDigits.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ItemForEnableUPIScanDigits.TextSize = new System.Drawing.Size(218, 14);
            ItemForEnableUPIScanDigits.TextToControlDistance = 5;
            // 
            // ItemForUPIScanDigits
            // 
            ItemForUPIScanDigits.Control = UPIScanDigitsTextEdit;
            ItemForUPIScanDigits.Location = new System.Drawing.Point(0, 23);
            ItemForUPIScanDigits.Name = "ItemForUPIScanDigits";
            ItemForUPIScanDigits.OptionsTableLayoutItem.ColumnIndex = 1;
            ItemForUPIScanDigits.Size = new System.Drawing.Size(245, 41);
            ItemForUPIScanDigits.Text = "UPI Scan Digits";
            ItemForUPIScanDigits.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForUPIScanDigits.TextSize = new System.Drawing.Size(220, 14);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(245, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(33, 71);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(245, 71);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(33, 71);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.Location = new System.Drawing.Point(0, 22);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new System.Drawing.Size(245, 1);
            // 
            // ItemForIsShowGrainMatialColor
            // 
            ItemForIsShowGrainMatialColor.Control = IsShowGrainMatialColorCheckEdit;
            ItemForIsShowGrainMatialColor.Location = new System.Drawing.Point(0, 64);
            ItemForIsShowGrainMatialColor.Name = "ItemForIsShowGrainMatialColor";
            ItemForIsShowGrainMatialColor.Size = new System.Drawing.Size(245, 22);
            ItemForIsShowGrainMatialColor.Text = "Is Show Grain Matial Color";
            ItemForIsShowGrainMatialColor.TextSize = new System.Drawing.Size(220, 14);
            // 
            // simpleSeparator3
            // 
            simpleSeparator3.AllowHotTrack = false;
            simpleSeparator3.Location = new System.Drawing.Point(0, 86);
            simpleSeparator3.Name = "simpleSeparator3";
            simpleSeparator3.Size = new System.Drawing.Size(245, 1);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 87);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(245, 55);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // autoGroupForImport
            // 
            autoGroupForImport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForStandardMachineName, ItemForMPRPath, ItemForRemedyOrderField, ItemForComponentAssemblyField, ItemForRowIdField, ItemForHoleBoard, ItemForCabinetAssemblyField, ItemForRemedyOrderHeaderField, emptySpaceItem1, ItemForEnableDwg, ItemForEnableEdge, ItemForIsPXM, ItemForRetryTimeInterval, ItemForEnableHole, ItemForEnableSlot, ItemForEnableMachineRotation, ItemForEnableMetalBarcodeUnqiue, ItemForEnableSameMetalBarcodeUnqiue, ItemForEnableImportMetalOrder, ItemForEnablePartEdge, ItemForEnableTopSurface, ItemForEnableDrawerSize, ItemForEnableShowAssemblyDrawing, ItemForEnableImportMprFile, ItemForEnableManualAudit, ItemForKeepPXM, ItemForCompareHistory, ItemForEnableGenerateNC, ItemForEnableScplusstaerPara, ItemForEnableSumMetalByPart, ItemForEnableSumMetalByOrder, ItemForEnableFilterEmptyKernelName, ItemForEnableImportItemDetailMetals, ItemForEnableSavePartXmlZip, ItemForUnitOfMeasureConversion, ItemForEnableSavePXM, ItemForImportCompletedRoute, ItemForIsOrderHardwareMergedDistinguished, ItemForImportCompletedSolution });
            autoGroupForImport.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            autoGroupForImport.Location = new System.Drawing.Point(0, 0);
            autoGroupForImport.Name = "item0";
            autoGroupForImport.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 20D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 20D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 20D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 20D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 20D } });
            autoGroupForImport.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { new DevExpress.XtraLayout.RowDefinition() { Height = 41D, SizeType = System.Windows.Forms.SizeType.Absolute }, new DevExpress.XtraLayout.RowDefinition() { Height = 41D, SizeType = System.Windows.Forms.SizeType.Absolute }, new DevExpress.XtraLayout.RowDefinition() { Height = 22D, SizeType = System.Windows.Forms.SizeType.Absolute }, new DevExpress.XtraLayout.RowDefinition() { Height = 22D, SizeType = System.Windows.Forms.SizeType.Absolute }, new DevExpress.XtraLayout.RowDefinition() { Height = 22D, SizeType = System.Windows.Forms.SizeType.Absolute }, new DevExpress.XtraLayout.RowDefinition() { Height = 22D, SizeType = System.Windows.Forms.SizeType.Absolute }, new DevExpress.XtraLayout.RowDefinition() { Height = 22D, SizeType = System.Windows.Forms.SizeType.Absolute }, new DevExpress.XtraLayout.RowDefinition() { Height = 22D, SizeType = System.Windows.Forms.SizeType.Absolute }, new DevExpress.XtraLayout.RowDefinition() { Height = 22D, SizeType = System.Windows.Forms.SizeType.Absolute } });
            autoGroupForImport.Size = new System.Drawing.Size(1359, 281);
            autoGroupForImport.Text = "Import";
            // 
            // ItemForStandardMachineName
            // 
            ItemForStandardMachineName.Control = StandardMachineNameTextEdit;
            ItemForStandardMachineName.Location = new System.Drawing.Point(269, 0);
            ItemForStandardMachineName.Name = "ItemForStandardMachineName";
            ItemForStandardMachineName.OptionsTableLayoutItem.ColumnIndex = 2;
            ItemForStandardMachineName.Size = new System.Drawing.Size(259, 41);
            ItemForStandardMachineName.Text = "Standard Machine Name";
            ItemForStandardMachineName.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForStandardMachineName.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForMPRPath
            // 
            ItemForMPRPath.Control = MPRPathTextEdit;
            ItemForMPRPath.Location = new System.Drawing.Point(0, 0);
            ItemForMPRPath.Name = "ItemForMPRPath";
            ItemForMPRPath.Size = new System.Drawing.Size(259, 41);
            ItemForMPRPath.Text = "MPR Path";
            ItemForMPRPath.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForMPRPath.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForRemedyOrderField
            // 
            ItemForRemedyOrderField.Control = RemedyOrderFieldTextEdit;
            ItemForRemedyOrderField.Location = new System.Drawing.Point(0, 41);
            ItemForRemedyOrderField.Name = "ItemForRemedyOrderField";
            ItemForRemedyOrderField.OptionsTableLayoutItem.RowIndex = 1;
            ItemForRemedyOrderField.Size = new System.Drawing.Size(259, 41);
            ItemForRemedyOrderField.Text = "Remedy Order Field";
            ItemForRemedyOrderField.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForRemedyOrderField.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForComponentAssemblyField
            // 
            ItemForComponentAssemblyField.Control = ComponentAssemblyFieldTextEdit;
            ItemForComponentAssemblyField.Location = new System.Drawing.Point(269, 41);
            ItemForComponentAssemblyField.Name = "ItemForComponentAssemblyField";
            ItemForComponentAssemblyField.OptionsTableLayoutItem.ColumnIndex = 2;
            ItemForComponentAssemblyField.OptionsTableLayoutItem.RowIndex = 1;
            ItemForComponentAssemblyField.Size = new System.Drawing.Size(259, 41);
            ItemForComponentAssemblyField.Text = "Component Assembly Field";
            ItemForComponentAssemblyField.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForComponentAssemblyField.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForRowIdField
            // 
            ItemForRowIdField.Control = RowIdFieldTextEdit;
            ItemForRowIdField.Location = new System.Drawing.Point(538, 0);
            ItemForRowIdField.Name = "ItemForRowIdField";
            ItemForRowIdField.OptionsTableLayoutItem.ColumnIndex = 4;
            ItemForRowIdField.Size = new System.Drawing.Size(259, 41);
            ItemForRowIdField.Text = "Row Id Field";
            ItemForRowIdField.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForRowIdField.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForHoleBoard
            // 
            ItemForHoleBoard.Control = HoleBoardTextEdit;
            ItemForHoleBoard.Location = new System.Drawing.Point(538, 41);
            ItemForHoleBoard.Name = "ItemForHoleBoard";
            ItemForHoleBoard.OptionsTableLayoutItem.ColumnIndex = 4;
            ItemForHoleBoard.OptionsTableLayoutItem.RowIndex = 1;
            ItemForHoleBoard.Size = new System.Drawing.Size(259, 41);
            ItemForHoleBoard.Text = "Hole Board";
            ItemForHoleBoard.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForHoleBoard.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForCabinetAssemblyField
            // 
            ItemForCabinetAssemblyField.Control = CabinetAssemblyFieldTextEdit;
            ItemForCabinetAssemblyField.Location = new System.Drawing.Point(807, 0);
            ItemForCabinetAssemblyField.Name = "ItemForCabinetAssemblyField";
            ItemForCabinetAssemblyField.OptionsTableLayoutItem.ColumnIndex = 6;
            ItemForCabinetAssemblyField.Size = new System.Drawing.Size(259, 41);
            ItemForCabinetAssemblyField.Text = "Cabinet Assembly Field";
            ItemForCabinetAssemblyField.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForCabinetAssemblyField.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForRemedyOrderHeaderField
            // 
            ItemForRemedyOrderHeaderField.Control = RemedyOrderHeaderFieldTextEdit;
            ItemForRemedyOrderHeaderField.Location = new System.Drawing.Point(807, 41);
            ItemForRemedyOrderHeaderField.Name = "ItemForRemedyOrderHeaderField";
            ItemForRemedyOrderHeaderField.OptionsTableLayoutItem.ColumnIndex = 6;
            ItemForRemedyOrderHeaderField.OptionsTableLayoutItem.RowIndex = 1;
            ItemForRemedyOrderHeaderField.Size = new System.Drawing.Size(259, 41);
            ItemForRemedyOrderHeaderField.Text = "Remedy Order Header Field";
            ItemForRemedyOrderHeaderField.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForRemedyOrderHeaderField.TextSize = new System.Drawing.Size(220, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(259, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            emptySpaceItem1.OptionsTableLayoutItem.RowSpan = 7;
            emptySpaceItem1.Size = new System.Drawing.Size(10, 192);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForEnableDwg
            // 
            ItemForEnableDwg.Control = EnableDwgCheckEdit;
            ItemForEnableDwg.Location = new System.Drawing.Point(807, 82);
            ItemForEnableDwg.Name = "ItemForEnableDwg";
            ItemForEnableDwg.OptionsTableLayoutItem.ColumnIndex = 6;
            ItemForEnableDwg.OptionsTableLayoutItem.RowIndex = 2;
            ItemForEnableDwg.Size = new System.Drawing.Size(259, 22);
            ItemForEnableDwg.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableDwg.Text = "Enable Dwg";
            ItemForEnableDwg.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableEdge
            // 
            ItemForEnableEdge.Control = EnableEdgeCheckEdit;
            ItemForEnableEdge.Location = new System.Drawing.Point(538, 82);
            ItemForEnableEdge.Name = "ItemForEnableEdge";
            ItemForEnableEdge.OptionsTableLayoutItem.ColumnIndex = 4;
            ItemForEnableEdge.OptionsTableLayoutItem.RowIndex = 2;
            ItemForEnableEdge.Size = new System.Drawing.Size(259, 22);
            ItemForEnableEdge.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableEdge.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForIsPXM
            // 
            ItemForIsPXM.Control = IsPXMCheckEdit;
            ItemForIsPXM.Location = new System.Drawing.Point(269, 82);
            ItemForIsPXM.Name = "ItemForIsPXM";
            ItemForIsPXM.OptionsTableLayoutItem.ColumnIndex = 2;
            ItemForIsPXM.OptionsTableLayoutItem.RowIndex = 2;
            ItemForIsPXM.Size = new System.Drawing.Size(259, 22);
            ItemForIsPXM.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForIsPXM.Text = "Is PXM";
            ItemForIsPXM.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForRetryTimeInterval
            // 
            ItemForRetryTimeInterval.Control = RetryTimeIntervalTextEdit;
            ItemForRetryTimeInterval.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ItemForRetryTimeInterval.CustomizationFormText = "Time Interval";
            ItemForRetryTimeInterval.Location = new System.Drawing.Point(0, 82);
            ItemForRetryTimeInterval.Name = "ItemForRetryTimeInterval";
            ItemForRetryTimeInterval.OptionsTableLayoutItem.RowIndex = 2;
            ItemForRetryTimeInterval.OptionsTableLayoutItem.RowSpan = 2;
            ItemForRetryTimeInterval.Size = new System.Drawing.Size(259, 44);
            ItemForRetryTimeInterval.Text = "Time Interval";
            ItemForRetryTimeInterval.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForRetryTimeInterval.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableHole
            // 
            ItemForEnableHole.Control = EnableHoleCheckEdit;
            ItemForEnableHole.Location = new System.Drawing.Point(269, 104);
            ItemForEnableHole.Name = "ItemForEnableHole";
            ItemForEnableHole.OptionsTableLayoutItem.ColumnIndex = 2;
            ItemForEnableHole.OptionsTableLayoutItem.RowIndex = 3;
            ItemForEnableHole.Size = new System.Drawing.Size(259, 22);
            ItemForEnableHole.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableHole.Text = "Enable Hole";
            ItemForEnableHole.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableSlot
            // 
            ItemForEnableSlot.Control = EnableSlotCheckEdit;
            ItemForEnableSlot.Location = new System.Drawing.Point(538, 104);
            ItemForEnableSlot.Name = "ItemForEnableSlot";
            ItemForEnableSlot.OptionsTableLayoutItem.ColumnIndex = 4;
            ItemForEnableSlot.OptionsTableLayoutItem.RowIndex = 3;
            ItemForEnableSlot.Size = new System.Drawing.Size(259, 22);
            ItemForEnableSlot.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableSlot.Text = "Enable Slot";
            ItemForEnableSlot.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableMachineRotation
            // 
            ItemForEnableMachineRotation.Control = EnableMachineRotationCheckEdit;
            ItemForEnableMachineRotation.Location = new System.Drawing.Point(807, 104);
            ItemForEnableMachineRotation.Name = "ItemForEnableMachineRotation";
            ItemForEnableMachineRotation.OptionsTableLayoutItem.ColumnIndex = 6;
            ItemForEnableMachineRotation.OptionsTableLayoutItem.RowIndex = 3;
            ItemForEnableMachineRotation.Size = new System.Drawing.Size(259, 22);
            ItemForEnableMachineRotation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableMachineRotation.Text = "Enable Machine Rotation";
            ItemForEnableMachineRotation.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableMetalBarcodeUnqiue
            // 
            ItemForEnableMetalBarcodeUnqiue.Control = EnableMetalBarcodeUnqiueCheckEdit;
            ItemForEnableMetalBarcodeUnqiue.Location = new System.Drawing.Point(0, 126);
            ItemForEnableMetalBarcodeUnqiue.Name = "ItemForEnableMetalBarcodeUnqiue";
            ItemForEnableMetalBarcodeUnqiue.OptionsTableLayoutItem.RowIndex = 4;
            ItemForEnableMetalBarcodeUnqiue.Size = new System.Drawing.Size(259, 22);
            ItemForEnableMetalBarcodeUnqiue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableMetalBarcodeUnqiue.Text = "Enable Metal Barcode Unqiue";
            ItemForEnableMetalBarcodeUnqiue.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableSameMetalBarcodeUnqiue
            // 
            ItemForEnableSameMetalBarcodeUnqiue.Control = EnableSameMetalBarcodeUnqiueCheckEdit;
            ItemForEnableSameMetalBarcodeUnqiue.Location = new System.Drawing.Point(269, 126);
            ItemForEnableSameMetalBarcodeUnqiue.Name = "ItemForEnableSameMetalBarcodeUnqiue";
            ItemForEnableSameMetalBarcodeUnqiue.OptionsTableLayoutItem.ColumnIndex = 2;
            ItemForEnableSameMetalBarcodeUnqiue.OptionsTableLayoutItem.RowIndex = 4;
            ItemForEnableSameMetalBarcodeUnqiue.Size = new System.Drawing.Size(259, 22);
            ItemForEnableSameMetalBarcodeUnqiue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableSameMetalBarcodeUnqiue.Text = "Enable Same Metal Barcode Unqiue";
            ItemForEnableSameMetalBarcodeUnqiue.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableImportMetalOrder
            // 
            ItemForEnableImportMetalOrder.Control = EnableImportMetalOrderCheckEdit;
            ItemForEnableImportMetalOrder.Location = new System.Drawing.Point(538, 126);
            ItemForEnableImportMetalOrder.Name = "ItemForEnableImportMetalOrder";
            ItemForEnableImportMetalOrder.OptionsTableLayoutItem.ColumnIndex = 4;
            ItemForEnableImportMetalOrder.OptionsTableLayoutItem.RowIndex = 4;
            ItemForEnableImportMetalOrder.Size = new System.Drawing.Size(259, 22);
            ItemForEnableImportMetalOrder.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableImportMetalOrder.Text = "Enable Import Metal Order";
            ItemForEnableImportMetalOrder.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnablePartEdge
            // 
            ItemForEnablePartEdge.Control = EnablePartEdgeCheckEdit;
            ItemForEnablePartEdge.Location = new System.Drawing.Point(807, 126);
            ItemForEnablePartEdge.Name = "ItemForEnablePartEdge";
            ItemForEnablePartEdge.OptionsTableLayoutItem.ColumnIndex = 6;
            ItemForEnablePartEdge.OptionsTableLayoutItem.RowIndex = 4;
            ItemForEnablePartEdge.Size = new System.Drawing.Size(259, 22);
            ItemForEnablePartEdge.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnablePartEdge.Text = "Enable Part Edge";
            ItemForEnablePartEdge.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableTopSurface
            // 
            ItemForEnableTopSurface.Control = EnableTopSurfaceCheckEdit;
            ItemForEnableTopSurface.Location = new System.Drawing.Point(0, 148);
            ItemForEnableTopSurface.Name = "ItemForEnableTopSurface";
            ItemForEnableTopSurface.OptionsTableLayoutItem.RowIndex = 5;
            ItemForEnableTopSurface.Size = new System.Drawing.Size(259, 22);
            ItemForEnableTopSurface.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableTopSurface.Text = "Enable Top Surface";
            ItemForEnableTopSurface.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableDrawerSize
            // 
            ItemForEnableDrawerSize.Control = EnableDrawerSizeCheckEdit;
            ItemForEnableDrawerSize.Location = new System.Drawing.Point(269, 148);
            ItemForEnableDrawerSize.Name = "ItemForEnableDrawerSize";
            ItemForEnableDrawerSize.OptionsTableLayoutItem.ColumnIndex = 2;
            ItemForEnableDrawerSize.OptionsTableLayoutItem.RowIndex = 5;
            ItemForEnableDrawerSize.Size = new System.Drawing.Size(259, 22);
            ItemForEnableDrawerSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableDrawerSize.Text = "Enable Drawer Size";
            ItemForEnableDrawerSize.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableShowAssemblyDrawing
            // 
            ItemForEnableShowAssemblyDrawing.Control = EnableShowAssemblyDrawingCheckEdit;
            ItemForEnableShowAssemblyDrawing.Location = new System.Drawing.Point(538, 148);
            ItemForEnableShowAssemblyDrawing.Name = "ItemForEnableShowAssemblyDrawing";
            ItemForEnableShowAssemblyDrawing.OptionsTableLayoutItem.ColumnIndex = 4;
            ItemForEnableShowAssemblyDrawing.OptionsTableLayoutItem.RowIndex = 5;
            ItemForEnableShowAssemblyDrawing.Size = new System.Drawing.Size(259, 22);
            ItemForEnableShowAssemblyDrawing.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableShowAssemblyDrawing.Text = "Enable Show Assembly Drawing";
            ItemForEnableShowAssemblyDrawing.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableImportMprFile
            // 
            ItemForEnableImportMprFile.Control = EnableImportMprFileCheckEdit;
            ItemForEnableImportMprFile.Location = new System.Drawing.Point(807, 148);
            ItemForEnableImportMprFile.Name = "ItemForEnableImportMprFile";
            ItemForEnableImportMprFile.OptionsTableLayoutItem.ColumnIndex = 6;
            ItemForEnableImportMprFile.OptionsTableLayoutItem.RowIndex = 5;
            ItemForEnableImportMprFile.Size = new System.Drawing.Size(259, 22);
            ItemForEnableImportMprFile.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableImportMprFile.Text = "Enable Import Mpr File";
            ItemForEnableImportMprFile.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableManualAudit
            // 
            ItemForEnableManualAudit.Control = EnableManualAuditCheckEdit;
            ItemForEnableManualAudit.Location = new System.Drawing.Point(0, 170);
            ItemForEnableManualAudit.Name = "ItemForEnableManualAudit";
            ItemForEnableManualAudit.OptionsTableLayoutItem.RowIndex = 6;
            ItemForEnableManualAudit.Size = new System.Drawing.Size(259, 22);
            ItemForEnableManualAudit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableManualAudit.Text = "Enable Manual Audit";
            ItemForEnableManualAudit.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForKeepPXM
            // 
            ItemForKeepPXM.Control = KeepPXMCheckEdit;
            ItemForKeepPXM.Location = new System.Drawing.Point(269, 170);
            ItemForKeepPXM.Name = "ItemForKeepPXM";
            ItemForKeepPXM.OptionsTableLayoutItem.ColumnIndex = 2;
            ItemForKeepPXM.OptionsTableLayoutItem.RowIndex = 6;
            ItemForKeepPXM.Size = new System.Drawing.Size(259, 22);
            ItemForKeepPXM.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForKeepPXM.Text = "Keep PXM";
            ItemForKeepPXM.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForCompareHistory
            // 
            ItemForCompareHistory.Control = CompareHistoryCheckEdit;
            ItemForCompareHistory.Location = new System.Drawing.Point(538, 170);
            ItemForCompareHistory.Name = "ItemForCompareHistory";
            ItemForCompareHistory.OptionsTableLayoutItem.ColumnIndex = 4;
            ItemForCompareHistory.OptionsTableLayoutItem.RowIndex = 6;
            ItemForCompareHistory.Size = new System.Drawing.Size(259, 22);
            ItemForCompareHistory.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForCompareHistory.Text = "Compare History";
            ItemForCompareHistory.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableGenerateNC
            // 
            ItemForEnableGenerateNC.Control = EnableGenerateNCCheckEdit;
            ItemForEnableGenerateNC.Location = new System.Drawing.Point(807, 170);
            ItemForEnableGenerateNC.Name = "ItemForEnableGenerateNC";
            ItemForEnableGenerateNC.OptionsTableLayoutItem.ColumnIndex = 6;
            ItemForEnableGenerateNC.OptionsTableLayoutItem.RowIndex = 6;
            ItemForEnableGenerateNC.Size = new System.Drawing.Size(259, 22);
            ItemForEnableGenerateNC.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableGenerateNC.Text = "Enable Generate NC";
            ItemForEnableGenerateNC.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableScplusstaerPara
            // 
            ItemForEnableScplusstaerPara.Control = EnableScplusstaerParaCheckEdit;
            ItemForEnableScplusstaerPara.Location = new System.Drawing.Point(0, 192);
            ItemForEnableScplusstaerPara.Name = "ItemForEnableScplusstaerPara";
            ItemForEnableScplusstaerPara.OptionsTableLayoutItem.RowIndex = 7;
            ItemForEnableScplusstaerPara.Size = new System.Drawing.Size(259, 22);
            ItemForEnableScplusstaerPara.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableScplusstaerPara.Text = "Enable Scplusstaer Para";
            ItemForEnableScplusstaerPara.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableSumMetalByPart
            // 
            ItemForEnableSumMetalByPart.Control = EnableSumMetalByPartCheckEdit;
            ItemForEnableSumMetalByPart.Location = new System.Drawing.Point(269, 192);
            ItemForEnableSumMetalByPart.Name = "ItemForEnableSumMetalByPart";
            ItemForEnableSumMetalByPart.OptionsTableLayoutItem.ColumnIndex = 2;
            ItemForEnableSumMetalByPart.OptionsTableLayoutItem.RowIndex = 7;
            ItemForEnableSumMetalByPart.Size = new System.Drawing.Size(259, 22);
            ItemForEnableSumMetalByPart.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableSumMetalByPart.Text = "Enable Sum Metal By Part";
            ItemForEnableSumMetalByPart.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableSumMetalByOrder
            // 
            ItemForEnableSumMetalByOrder.Control = EnableSumMetalByOrderCheckEdit;
            ItemForEnableSumMetalByOrder.Location = new System.Drawing.Point(538, 192);
            ItemForEnableSumMetalByOrder.Name = "ItemForEnableSumMetalByOrder";
            ItemForEnableSumMetalByOrder.OptionsTableLayoutItem.ColumnIndex = 4;
            ItemForEnableSumMetalByOrder.OptionsTableLayoutItem.RowIndex = 7;
            ItemForEnableSumMetalByOrder.Size = new System.Drawing.Size(259, 22);
            ItemForEnableSumMetalByOrder.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForEnableSumMetalByOrder.Text = "Enable Sum Metal By Order";
            ItemForEnableSumMetalByOrder.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableFilterEmptyKernelName
            // 
            ItemForEnableFilterEmptyKernelName.Control = EnableFilterEmptyKernelNameCheckEdit;
            ItemForEnableFilterEmptyKernelName.Location = new System.Drawing.Point(807, 192);
            ItemForEnableFilterEmptyKernelName.Name = "ItemForEnableFilterEmptyKernelName";
            ItemForEnableFilterEmptyKernelName.OptionsTableLayoutItem.ColumnIndex = 6;
            ItemForEnableFilterEmptyKernelName.OptionsTableLayoutItem.RowIndex = 7;
            ItemForEnableFilterEmptyKernelName.Size = new System.Drawing.Size(259, 22);
            ItemForEnableFilterEmptyKernelName.Text = "Enable Filter Empty Kernel Name";
            ItemForEnableFilterEmptyKernelName.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableImportItemDetailMetals
            // 
            ItemForEnableImportItemDetailMetals.Control = EnableImportItemDetailMetalsCheckEdit;
            ItemForEnableImportItemDetailMetals.Location = new System.Drawing.Point(0, 214);
            ItemForEnableImportItemDetailMetals.Name = "ItemForEnableImportItemDetailMetals";
            ItemForEnableImportItemDetailMetals.OptionsTableLayoutItem.RowIndex = 8;
            ItemForEnableImportItemDetailMetals.Size = new System.Drawing.Size(259, 22);
            ItemForEnableImportItemDetailMetals.Text = "Enable Import Item Detail Metals";
            ItemForEnableImportItemDetailMetals.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableSavePartXmlZip
            // 
            ItemForEnableSavePartXmlZip.Control = EnableSavePartXmlZipCheckEdit;
            ItemForEnableSavePartXmlZip.Location = new System.Drawing.Point(269, 214);
            ItemForEnableSavePartXmlZip.Name = "ItemForEnableSavePartXmlZip";
            ItemForEnableSavePartXmlZip.OptionsTableLayoutItem.ColumnIndex = 2;
            ItemForEnableSavePartXmlZip.OptionsTableLayoutItem.RowIndex = 8;
            ItemForEnableSavePartXmlZip.Size = new System.Drawing.Size(259, 22);
            ItemForEnableSavePartXmlZip.Text = "Enable Save Part Xml Zip";
            ItemForEnableSavePartXmlZip.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForUnitOfMeasureConversion
            // 
            ItemForUnitOfMeasureConversion.Control = UnitOfMeasureConversionCheckEdit;
            ItemForUnitOfMeasureConversion.Location = new System.Drawing.Point(538, 214);
            ItemForUnitOfMeasureConversion.Name = "ItemForUnitOfMeasureConversion";
            ItemForUnitOfMeasureConversion.OptionsTableLayoutItem.ColumnIndex = 4;
            ItemForUnitOfMeasureConversion.OptionsTableLayoutItem.RowIndex = 8;
            ItemForUnitOfMeasureConversion.Size = new System.Drawing.Size(259, 22);
            ItemForUnitOfMeasureConversion.Text = "Unit Of Measure Conversion";
            ItemForUnitOfMeasureConversion.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForEnableSavePXM
            // 
            ItemForEnableSavePXM.Control = EnableSavePXMCheckEdit;
            ItemForEnableSavePXM.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ItemForEnableSavePXM.CustomizationFormText = "Enable Save PXM";
            ItemForEnableSavePXM.Location = new System.Drawing.Point(807, 214);
            ItemForEnableSavePXM.Name = "ItemForEnableSavePXM";
            ItemForEnableSavePXM.OptionsTableLayoutItem.ColumnIndex = 6;
            ItemForEnableSavePXM.OptionsTableLayoutItem.RowIndex = 8;
            ItemForEnableSavePXM.Size = new System.Drawing.Size(259, 22);
            ItemForEnableSavePXM.Text = "EnableSavePXM";
            ItemForEnableSavePXM.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForImportCompletedRoute
            // 
            ItemForImportCompletedRoute.Control = ImportCompletedRouteCheckEdit;
            ItemForImportCompletedRoute.Location = new System.Drawing.Point(1076, 82);
            ItemForImportCompletedRoute.Name = "ItemForImportCompletedRoute";
            ItemForImportCompletedRoute.OptionsTableLayoutItem.ColumnIndex = 8;
            ItemForImportCompletedRoute.OptionsTableLayoutItem.RowIndex = 2;
            ItemForImportCompletedRoute.Size = new System.Drawing.Size(259, 22);
            ItemForImportCompletedRoute.Text = "Import Completed Route";
            ItemForImportCompletedRoute.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForIsOrderHardwareMergedDistinguished
            // 
            ItemForIsOrderHardwareMergedDistinguished.Control = IsOrderHardwareMergedDistinguishedCheckEdit;
            ItemForIsOrderHardwareMergedDistinguished.Location = new System.Drawing.Point(1076, 104);
            ItemForIsOrderHardwareMergedDistinguished.Name = "ItemForIsOrderHardwareMergedDistinguished";
            ItemForIsOrderHardwareMergedDistinguished.OptionsTableLayoutItem.ColumnIndex = 8;
            ItemForIsOrderHardwareMergedDistinguished.OptionsTableLayoutItem.RowIndex = 3;
            ItemForIsOrderHardwareMergedDistinguished.Size = new System.Drawing.Size(259, 22);
            ItemForIsOrderHardwareMergedDistinguished.Text = "Is Order Hardware Merged Distinguished";
            ItemForIsOrderHardwareMergedDistinguished.TextSize = new System.Drawing.Size(220, 14);
            // 
            // ItemForImportCompletedSolution
            // 
            ItemForImportCompletedSolution.Control = ImportCompletedSolutionCheckEdit;
            ItemForImportCompletedSolution.Location = new System.Drawing.Point(1076, 126);
            ItemForImportCompletedSolution.Name = "ItemForImportCompletedSolution";
            ItemForImportCompletedSolution.OptionsTableLayoutItem.ColumnIndex = 8;
            ItemForImportCompletedSolution.OptionsTableLayoutItem.RowIndex = 4;
            ItemForImportCompletedSolution.Size = new System.Drawing.Size(259, 22);
            ItemForImportCompletedSolution.Text = "Import Completed Solution";
            ItemForImportCompletedSolution.TextSize = new System.Drawing.Size(220, 14);
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new System.Drawing.Point(271, 82);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.OptionsTableLayoutItem.ColumnIndex = 2;
            simpleSeparator1.OptionsTableLayoutItem.RowIndex = 2;
            simpleSeparator1.Size = new System.Drawing.Size(261, 22);
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(Forms.SplitOrder.ViewModels.ImportOrderSettingViewModel);
            // 
            // ImportOrderSettingControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Name = "ImportOrderSettingControl";
            Size = new System.Drawing.Size(1359, 773);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)IsPXMCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)MPRPathTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)StandardMachineNameTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableEdgeCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableDwgCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableHoleCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableSlotCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableMachineRotationCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableSameMetalBarcodeUnqiueCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableMetalBarcodeUnqiueCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableImportMetalOrderCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnablePartEdgeCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableTopSurfaceCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableDrawerSizeCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableShowAssemblyDrawingCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableImportMprFileCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)RowIdFieldTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CabinetAssemblyFieldTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ComponentAssemblyFieldTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)HoleBoardTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableManualAuditCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)KeepPXMCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CompareHistoryCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableGenerateNCCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableScplusstaerParaCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)RemedyOrderFieldTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableSumMetalByPartCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)RemedyOrderHeaderFieldTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableSumMetalByOrderCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableGenerateQuotationCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableLongTimePackageOptimizationCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DisableRegisterCheckCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)IMOSIniFilePathTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CMSIniFilePathTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)RetryTimeIntervalTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableFilterEmptyKernelNameCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableImportItemDetailMetalsCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableSavePartXmlZipCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)UnitOfMeasureConversionCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableSavePXMCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EnableUPIScanDigitsCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)UPIScanDigitsTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)packageOptimizationSettingTypeImageComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImportCompletedRouteCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)IsShowGrainMatialColorCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)IsOrderHardwareMergedDistinguishedCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImportCompletedSolutionCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)autoGroupForQuote).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableGenerateQuotation).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator22).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIMOSIniFilePath).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDisableRegisterCheck).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForCMSIniFilePath).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator24).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)autoGroupForPackage).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForpackageOptimizationSettingType).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableLongTimePackageOptimization).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator23).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableUPIScanDigits).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForUPIScanDigits).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsShowGrainMatialColor).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)autoGroupForImport).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForStandardMachineName).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForMPRPath).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRemedyOrderField).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForComponentAssemblyField).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRowIdField).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForHoleBoard).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForCabinetAssemblyField).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRemedyOrderHeaderField).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableDwg).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableEdge).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsPXM).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRetryTimeInterval).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableHole).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSlot).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableMachineRotation).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableMetalBarcodeUnqiue).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSameMetalBarcodeUnqiue).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableImportMetalOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnablePartEdge).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableTopSurface).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableDrawerSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableShowAssemblyDrawing).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableImportMprFile).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableManualAudit).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForKeepPXM).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForCompareHistory).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableGenerateNC).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableScplusstaerPara).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSumMetalByPart).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSumMetalByOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableFilterEmptyKernelName).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableImportItemDetailMetals).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSavePartXmlZip).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForUnitOfMeasureConversion).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEnableSavePXM).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForImportCompletedRoute).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsOrderHardwareMergedDistinguished).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForImportCompletedSolution).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ResumeLayout(false);
        }
    }
}
