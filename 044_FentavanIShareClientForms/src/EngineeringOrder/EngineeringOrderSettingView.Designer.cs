namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    partial class EngineeringOrderSettingView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceImportOrder = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceEdgeProcess = new System.Windows.Forms.BindingSource(this.components);
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnSaveManualImport = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.xtraTabControlAutomaticSplitOrder = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageImportOrder = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControlImportSetting = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.IsSalesOrderPackage = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.EnableLongTimePackageOptimizationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ImportSettingsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layIsPXM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layMPRPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layRowIdField = new DevExpress.XtraLayout.LayoutControlItem();
            this.layIsEngineeringOrderProcess = new DevExpress.XtraLayout.LayoutControlItem();
            this.layStandardMachineName = new DevExpress.XtraLayout.LayoutControlItem();
            this.laySalesOrderAssociationSetting = new DevExpress.XtraLayout.LayoutControlItem();
            this.layServerNetworkPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layStandardOrderNetworkPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layProductionOrderNetworkPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layHoleBoard = new DevExpress.XtraLayout.LayoutControlItem();
            this.layUPISerialNumberDigits = new DevExpress.XtraLayout.LayoutControlItem();
            this.layEnableHole = new DevExpress.XtraLayout.LayoutControlItem();
            this.layEnableEdge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layEnableSlot = new DevExpress.XtraLayout.LayoutControlItem();
            this.layEnableMachineRotation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layEnableMetalBarcodeUnqiue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layEnableSameMetalBarcodeUnqiue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layEnableImportMetalOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layIsComputePartCapacity = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layIsCopyProcessingFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator13 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator14 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator15 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator16 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForComponentAssemblyField = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCabinetAssemblyField = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemEnableShowAssemblyDrawing = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PathSettingsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layDisableRegisterCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.layIMOSIniFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layCMSIniFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.autoGroupForPackage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEnableLongTimePackageOptimization = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemEnablePackageOptimization = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImportOrder = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabPageEdgeProcess = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControlEdgeProcess = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.EnableNonRectangularGenerationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit21 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit31 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit41 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit51 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit61 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit81 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit91 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layGrooveXBroad = new DevExpress.XtraLayout.LayoutControlItem();
            this.layGrooveYBroad = new DevExpress.XtraLayout.LayoutControlItem();
            this.layErrorReduction = new DevExpress.XtraLayout.LayoutControlItem();
            this.layErrorAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layBottomErrorReduction = new DevExpress.XtraLayout.LayoutControlItem();
            this.layBottomErrorAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layHErrorReduction = new DevExpress.XtraLayout.LayoutControlItem();
            this.layHErrorAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layStandardSlotDistances = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layEdgeProcessMatchErrorRangeValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForEnableNonRectangularGeneration = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonControl5 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImportEdgeProcess = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.EnableAutomaticPackaging = new DevExpress.XtraEditors.CheckEdit();
            this.LabEnableAutomaticPackaging = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator12 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceImportOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEdgeProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAutomaticSplitOrder)).BeginInit();
            this.xtraTabControlAutomaticSplitOrder.SuspendLayout();
            this.xtraTabPageImportOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlImportSetting)).BeginInit();
            this.dataLayoutControlImportSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsSalesOrderPackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableLongTimePackageOptimizationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportSettingsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsPXM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layMPRPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layRowIdField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsEngineeringOrderProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layStandardMachineName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laySalesOrderAssociationSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layServerNetworkPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layStandardOrderNetworkPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductionOrderNetworkPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layHoleBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layUPISerialNumberDigits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableHole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableMachineRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableMetalBarcodeUnqiue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableSameMetalBarcodeUnqiue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableImportMetalOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsComputePartCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsCopyProcessingFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComponentAssemblyField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCabinetAssemblyField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEnableShowAssemblyDrawing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PathSettingsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layDisableRegisterCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIMOSIniFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCMSIniFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGroupForPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableLongTimePackageOptimization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEnablePackageOptimization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            this.xtraTabPageEdgeProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlEdgeProcess)).BeginInit();
            this.dataLayoutControlEdgeProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EnableNonRectangularGenerationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit61.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit81.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit91.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGrooveXBroad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGrooveYBroad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layErrorReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layErrorAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBottomErrorReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBottomErrorAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layHErrorReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layHErrorAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layStandardSlotDistances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEdgeProcessMatchErrorRangeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableNonRectangularGeneration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableAutomaticPackaging.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabEnableAutomaticPackaging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceImportOrder
            // 
            this.bindingSourceImportOrder.DataSource = typeof(Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels.ImportOrderSettingViewModel);
            // 
            // bindingSourceEdgeProcess
            // 
            this.bindingSourceEdgeProcess.DataSource = typeof(Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels.ImportOrderEdgeProcessSettingViewModel);
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage3.Name = "ribbonPage3";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSaveManualImport);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // btnSaveManualImport
            // 
            this.btnSaveManualImport.Caption = "Save";
            this.btnSaveManualImport.Id = 12;
            this.btnSaveManualImport.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnSaveManualImport.ImageOptions.ImageUri.Uri = "Save";
            this.btnSaveManualImport.Name = "btnSaveManualImport";
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnSaveManualImport});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 13;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(985, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // xtraTabControlAutomaticSplitOrder
            // 
            this.xtraTabControlAutomaticSplitOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlAutomaticSplitOrder.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlAutomaticSplitOrder.Name = "xtraTabControlAutomaticSplitOrder";
            this.xtraTabControlAutomaticSplitOrder.SelectedTabPage = this.xtraTabPageImportOrder;
            this.xtraTabControlAutomaticSplitOrder.Size = new System.Drawing.Size(1112, 583);
            this.xtraTabControlAutomaticSplitOrder.TabIndex = 1;
            this.xtraTabControlAutomaticSplitOrder.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageImportOrder,
            this.xtraTabPageEdgeProcess});
            // 
            // xtraTabPageImportOrder
            // 
            this.xtraTabPageImportOrder.Controls.Add(this.dataLayoutControlImportSetting);
            this.xtraTabPageImportOrder.Controls.Add(this.ribbonControl);
            this.xtraTabPageImportOrder.Name = "xtraTabPageImportOrder";
            this.xtraTabPageImportOrder.Size = new System.Drawing.Size(1110, 559);
            this.xtraTabPageImportOrder.Text = "导入订单设置";
            // 
            // dataLayoutControlImportSetting
            // 
            this.dataLayoutControlImportSetting.Controls.Add(this.IsSalesOrderPackage);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit1);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit2);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit4);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit5);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit6);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit8);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit9);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit10);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit11);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit1);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit2);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit3);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit4);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit5);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit6);
            this.dataLayoutControlImportSetting.Controls.Add(this.spinEdit1);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit7);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit8);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit9);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit10);
            this.dataLayoutControlImportSetting.Controls.Add(this.comboBoxEdit1);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit11);
            this.dataLayoutControlImportSetting.Controls.Add(this.EnableLongTimePackageOptimizationCheckEdit);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit13);
            this.dataLayoutControlImportSetting.Controls.Add(this.textEdit14);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit12);
            this.dataLayoutControlImportSetting.Controls.Add(this.checkEdit13);
            this.dataLayoutControlImportSetting.Controls.Add(this.EnableAutomaticPackaging);
            this.dataLayoutControlImportSetting.DataSource = this.bindingSourceImportOrder;
            this.dataLayoutControlImportSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControlImportSetting.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControlImportSetting.Name = "dataLayoutControlImportSetting";
            this.dataLayoutControlImportSetting.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(957, 388, 650, 400);
            this.dataLayoutControlImportSetting.Root = this.Root;
            this.dataLayoutControlImportSetting.Size = new System.Drawing.Size(1110, 528);
            this.dataLayoutControlImportSetting.TabIndex = 2;
            // 
            // IsSalesOrderPackage
            // 
            this.IsSalesOrderPackage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "IsPXM", true));
            this.IsSalesOrderPackage.Location = new System.Drawing.Point(222, 38);
            this.IsSalesOrderPackage.Name = "IsSalesOrderPackage";
            this.IsSalesOrderPackage.Properties.Caption = "";
            this.IsSalesOrderPackage.Size = new System.Drawing.Size(50, 18);
            this.IsSalesOrderPackage.StyleController = this.dataLayoutControlImportSetting;
            this.IsSalesOrderPackage.TabIndex = 47;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "IMOSIniFilePath", true));
            this.textEdit1.Location = new System.Drawing.Point(806, 76);
            this.textEdit1.MenuManager = this.ribbonControl2;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(292, 20);
            this.textEdit1.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit1.TabIndex = 54;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "CMSIniFilePath", true));
            this.textEdit2.Location = new System.Drawing.Point(806, 117);
            this.textEdit2.MenuManager = this.ribbonControl2;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(292, 20);
            this.textEdit2.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit2.TabIndex = 55;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "MPRPath", true));
            this.textEdit4.Location = new System.Drawing.Point(17, 81);
            this.textEdit4.MenuManager = this.ribbonControl2;
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(255, 20);
            this.textEdit4.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit4.TabIndex = 57;
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "StandardMachineName", true));
            this.textEdit5.Location = new System.Drawing.Point(286, 81);
            this.textEdit5.MenuManager = this.ribbonControl2;
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(260, 20);
            this.textEdit5.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit5.TabIndex = 58;
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "ServerNetworkPath", true));
            this.textEdit6.Location = new System.Drawing.Point(17, 122);
            this.textEdit6.MenuManager = this.ribbonControl2;
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(255, 20);
            this.textEdit6.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit6.TabIndex = 59;
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "RowIdField", true));
            this.textEdit8.Location = new System.Drawing.Point(17, 165);
            this.textEdit8.MenuManager = this.ribbonControl2;
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(255, 20);
            this.textEdit8.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit8.TabIndex = 61;
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "HoleBoard", true));
            this.textEdit9.Location = new System.Drawing.Point(286, 165);
            this.textEdit9.MenuManager = this.ribbonControl2;
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(260, 20);
            this.textEdit9.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit9.TabIndex = 62;
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "StandardOrderNetworkPath", true));
            this.textEdit10.Location = new System.Drawing.Point(286, 122);
            this.textEdit10.MenuManager = this.ribbonControl2;
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(260, 20);
            this.textEdit10.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit10.TabIndex = 63;
            // 
            // textEdit11
            // 
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "ProductionOrderNetworkPath", true));
            this.textEdit11.Location = new System.Drawing.Point(560, 122);
            this.textEdit11.MenuManager = this.ribbonControl2;
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(223, 20);
            this.textEdit11.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit11.TabIndex = 64;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnableHole", true));
            this.checkEdit1.Location = new System.Drawing.Point(222, 192);
            this.checkEdit1.MenuManager = this.ribbonControl2;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(50, 18);
            this.checkEdit1.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit1.TabIndex = 65;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnableEdge", true));
            this.checkEdit2.Location = new System.Drawing.Point(491, 192);
            this.checkEdit2.MenuManager = this.ribbonControl2;
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Size = new System.Drawing.Size(55, 18);
            this.checkEdit2.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit2.TabIndex = 66;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnableSlot", true));
            this.checkEdit3.Location = new System.Drawing.Point(765, 192);
            this.checkEdit3.MenuManager = this.ribbonControl2;
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "";
            this.checkEdit3.Size = new System.Drawing.Size(18, 18);
            this.checkEdit3.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit3.TabIndex = 67;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnableMachineRotation", true));
            this.checkEdit4.Location = new System.Drawing.Point(222, 218);
            this.checkEdit4.MenuManager = this.ribbonControl2;
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "";
            this.checkEdit4.Size = new System.Drawing.Size(50, 18);
            this.checkEdit4.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit4.TabIndex = 68;
            // 
            // checkEdit5
            // 
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnableSameMetalBarcodeUnqiue", true));
            this.checkEdit5.Location = new System.Drawing.Point(765, 218);
            this.checkEdit5.MenuManager = this.ribbonControl2;
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "";
            this.checkEdit5.Size = new System.Drawing.Size(18, 18);
            this.checkEdit5.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit5.TabIndex = 69;
            // 
            // checkEdit6
            // 
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnableMetalBarcodeUnqiue", true));
            this.checkEdit6.Location = new System.Drawing.Point(491, 218);
            this.checkEdit6.MenuManager = this.ribbonControl2;
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "";
            this.checkEdit6.Size = new System.Drawing.Size(55, 18);
            this.checkEdit6.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit6.TabIndex = 70;
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "UPISerialNumberDigits", true));
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(560, 165);
            this.spinEdit1.MenuManager = this.ribbonControl2;
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Size = new System.Drawing.Size(223, 20);
            this.spinEdit1.StyleController = this.dataLayoutControlImportSetting;
            this.spinEdit1.TabIndex = 71;
            // 
            // checkEdit7
            // 
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "DisableRegisterCheck", true));
            this.checkEdit7.Location = new System.Drawing.Point(1011, 33);
            this.checkEdit7.MenuManager = this.ribbonControl2;
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "";
            this.checkEdit7.Size = new System.Drawing.Size(87, 18);
            this.checkEdit7.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit7.TabIndex = 72;
            // 
            // checkEdit8
            // 
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "IsEngineeringOrderProcess", true));
            this.checkEdit8.Location = new System.Drawing.Point(222, 247);
            this.checkEdit8.MenuManager = this.ribbonControl2;
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "";
            this.checkEdit8.Size = new System.Drawing.Size(50, 18);
            this.checkEdit8.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit8.TabIndex = 74;
            // 
            // checkEdit9
            // 
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "IsComputePartCapacity", true));
            this.checkEdit9.Location = new System.Drawing.Point(765, 247);
            this.checkEdit9.MenuManager = this.ribbonControl2;
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "";
            this.checkEdit9.Size = new System.Drawing.Size(18, 18);
            this.checkEdit9.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit9.TabIndex = 75;
            // 
            // checkEdit10
            // 
            this.checkEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnableImportMetalOrder", true));
            this.checkEdit10.Location = new System.Drawing.Point(491, 247);
            this.checkEdit10.MenuManager = this.ribbonControl2;
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "";
            this.checkEdit10.Size = new System.Drawing.Size(55, 18);
            this.checkEdit10.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit10.TabIndex = 76;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "SalesOrderAssociationSetting", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(560, 81);
            this.comboBoxEdit1.MenuManager = this.ribbonControl2;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.NullText = "";
            this.comboBoxEdit1.Properties.PopupSizeable = false;
            this.comboBoxEdit1.Size = new System.Drawing.Size(223, 20);
            this.comboBoxEdit1.StyleController = this.dataLayoutControlImportSetting;
            this.comboBoxEdit1.TabIndex = 73;
            // 
            // checkEdit11
            // 
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "IsCopyProcessingFile", true));
            this.checkEdit11.Location = new System.Drawing.Point(491, 38);
            this.checkEdit11.MenuManager = this.ribbonControl2;
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "";
            this.checkEdit11.Size = new System.Drawing.Size(55, 18);
            this.checkEdit11.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit11.TabIndex = 77;
            // 
            // EnableLongTimePackageOptimizationCheckEdit
            // 
            this.EnableLongTimePackageOptimizationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnableLongTimePackageOptimization", true));
            this.EnableLongTimePackageOptimizationCheckEdit.Location = new System.Drawing.Point(222, 379);
            this.EnableLongTimePackageOptimizationCheckEdit.MenuManager = this.ribbonControl2;
            this.EnableLongTimePackageOptimizationCheckEdit.Name = "EnableLongTimePackageOptimizationCheckEdit";
            this.EnableLongTimePackageOptimizationCheckEdit.Properties.Caption = "";
            this.EnableLongTimePackageOptimizationCheckEdit.Size = new System.Drawing.Size(88, 18);
            this.EnableLongTimePackageOptimizationCheckEdit.StyleController = this.dataLayoutControlImportSetting;
            this.EnableLongTimePackageOptimizationCheckEdit.TabIndex = 79;
            // 
            // textEdit13
            // 
            this.textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "ComponentAssemblyField", true));
            this.textEdit13.Location = new System.Drawing.Point(17, 287);
            this.textEdit13.MenuManager = this.ribbonControl2;
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Size = new System.Drawing.Size(255, 20);
            this.textEdit13.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit13.TabIndex = 80;
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "CabinetAssemblyField", true));
            this.textEdit14.Location = new System.Drawing.Point(286, 287);
            this.textEdit14.MenuManager = this.ribbonControl2;
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Size = new System.Drawing.Size(260, 20);
            this.textEdit14.StyleController = this.dataLayoutControlImportSetting;
            this.textEdit14.TabIndex = 81;
            // 
            // checkEdit12
            // 
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnableShowAssemblyDrawing", true));
            this.checkEdit12.Location = new System.Drawing.Point(765, 38);
            this.checkEdit12.MenuManager = this.ribbonControl2;
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "";
            this.checkEdit12.Size = new System.Drawing.Size(18, 18);
            this.checkEdit12.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit12.TabIndex = 82;
            // 
            // checkEdit13
            // 
            this.checkEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnablePackageOptimization", true));
            this.checkEdit13.Location = new System.Drawing.Point(222, 356);
            this.checkEdit13.MenuManager = this.ribbonControl2;
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = "";
            this.checkEdit13.Size = new System.Drawing.Size(88, 18);
            this.checkEdit13.StyleController = this.dataLayoutControlImportSetting;
            this.checkEdit13.TabIndex = 83;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ImportSettingsGroup,
            this.emptySpaceItem1,
            this.PathSettingsGroup,
            this.emptySpaceItem4,
            this.autoGroupForPackage});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(1110, 528);
            this.Root.TextVisible = false;
            // 
            // ImportSettingsGroup
            // 
            this.ImportSettingsGroup.CustomizationFormText = "PackageInOutBoundsGroup";
            this.ImportSettingsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layIsPXM,
            this.layMPRPath,
            this.layRowIdField,
            this.layIsEngineeringOrderProcess,
            this.layStandardMachineName,
            this.laySalesOrderAssociationSetting,
            this.layServerNetworkPath,
            this.layStandardOrderNetworkPath,
            this.layProductionOrderNetworkPath,
            this.layHoleBoard,
            this.layUPISerialNumberDigits,
            this.layEnableHole,
            this.layEnableEdge,
            this.layEnableSlot,
            this.layEnableMachineRotation,
            this.layEnableMetalBarcodeUnqiue,
            this.layEnableSameMetalBarcodeUnqiue,
            this.layEnableImportMetalOrder,
            this.layIsComputePartCapacity,
            this.simpleSeparator1,
            this.emptySpaceItem7,
            this.layIsCopyProcessingFile,
            this.simpleSeparator7,
            this.simpleSeparator8,
            this.simpleSeparator9,
            this.simpleSeparator13,
            this.simpleSeparator14,
            this.simpleSeparator15,
            this.simpleSeparator16,
            this.emptySpaceItem2,
            this.emptySpaceItem11,
            this.ItemForComponentAssemblyField,
            this.ItemForCabinetAssemblyField,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.ItemEnableShowAssemblyDrawing,
            this.simpleSeparator6});
            this.ImportSettingsGroup.Location = new System.Drawing.Point(0, 0);
            this.ImportSettingsGroup.Name = "ImportSettingsGroup";
            this.ImportSettingsGroup.Size = new System.Drawing.Size(794, 318);
            // 
            // layIsPXM
            // 
            this.layIsPXM.Control = this.IsSalesOrderPackage;
            this.layIsPXM.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layIsPXM.CustomizationFormText = "layoutControlItem21";
            this.layIsPXM.Location = new System.Drawing.Point(0, 0);
            this.layIsPXM.Name = "layIsPXM";
            this.layIsPXM.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layIsPXM.Size = new System.Drawing.Size(259, 25);
            this.layIsPXM.Text = "IsPXM";
            this.layIsPXM.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layMPRPath
            // 
            this.layMPRPath.Control = this.textEdit4;
            this.layMPRPath.Location = new System.Drawing.Point(0, 26);
            this.layMPRPath.Name = "layMPRPath";
            this.layMPRPath.Size = new System.Drawing.Size(259, 41);
            this.layMPRPath.Text = "MPRPath";
            this.layMPRPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.layMPRPath.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layRowIdField
            // 
            this.layRowIdField.Control = this.textEdit8;
            this.layRowIdField.Location = new System.Drawing.Point(0, 108);
            this.layRowIdField.Name = "layRowIdField";
            this.layRowIdField.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layRowIdField.Size = new System.Drawing.Size(259, 43);
            this.layRowIdField.Text = "RowIdField";
            this.layRowIdField.TextLocation = DevExpress.Utils.Locations.Top;
            this.layRowIdField.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layIsEngineeringOrderProcess
            // 
            this.layIsEngineeringOrderProcess.Control = this.checkEdit8;
            this.layIsEngineeringOrderProcess.Location = new System.Drawing.Point(0, 206);
            this.layIsEngineeringOrderProcess.Name = "layIsEngineeringOrderProcess";
            this.layIsEngineeringOrderProcess.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layIsEngineeringOrderProcess.Size = new System.Drawing.Size(259, 25);
            this.layIsEngineeringOrderProcess.Text = "IsEngineeringOrderProcess";
            this.layIsEngineeringOrderProcess.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layStandardMachineName
            // 
            this.layStandardMachineName.Control = this.textEdit5;
            this.layStandardMachineName.Location = new System.Drawing.Point(269, 26);
            this.layStandardMachineName.Name = "layStandardMachineName";
            this.layStandardMachineName.Size = new System.Drawing.Size(264, 41);
            this.layStandardMachineName.Text = "StandardMachineName";
            this.layStandardMachineName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layStandardMachineName.TextSize = new System.Drawing.Size(202, 14);
            // 
            // laySalesOrderAssociationSetting
            // 
            this.laySalesOrderAssociationSetting.Control = this.comboBoxEdit1;
            this.laySalesOrderAssociationSetting.Location = new System.Drawing.Point(543, 26);
            this.laySalesOrderAssociationSetting.Name = "laySalesOrderAssociationSetting";
            this.laySalesOrderAssociationSetting.Size = new System.Drawing.Size(227, 41);
            this.laySalesOrderAssociationSetting.Text = "SalesOrderAssociationSetting";
            this.laySalesOrderAssociationSetting.TextLocation = DevExpress.Utils.Locations.Top;
            this.laySalesOrderAssociationSetting.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layServerNetworkPath
            // 
            this.layServerNetworkPath.Control = this.textEdit6;
            this.layServerNetworkPath.Location = new System.Drawing.Point(0, 67);
            this.layServerNetworkPath.Name = "layServerNetworkPath";
            this.layServerNetworkPath.Size = new System.Drawing.Size(259, 41);
            this.layServerNetworkPath.Text = "ServerNetworkPath";
            this.layServerNetworkPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.layServerNetworkPath.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layStandardOrderNetworkPath
            // 
            this.layStandardOrderNetworkPath.Control = this.textEdit10;
            this.layStandardOrderNetworkPath.Location = new System.Drawing.Point(269, 67);
            this.layStandardOrderNetworkPath.Name = "layStandardOrderNetworkPath";
            this.layStandardOrderNetworkPath.Size = new System.Drawing.Size(264, 41);
            this.layStandardOrderNetworkPath.Text = "StandardOrderNetworkPath";
            this.layStandardOrderNetworkPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.layStandardOrderNetworkPath.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layProductionOrderNetworkPath
            // 
            this.layProductionOrderNetworkPath.Control = this.textEdit11;
            this.layProductionOrderNetworkPath.Location = new System.Drawing.Point(543, 67);
            this.layProductionOrderNetworkPath.Name = "layProductionOrderNetworkPath";
            this.layProductionOrderNetworkPath.Size = new System.Drawing.Size(227, 41);
            this.layProductionOrderNetworkPath.Text = "ProductionOrderNetworkPath";
            this.layProductionOrderNetworkPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.layProductionOrderNetworkPath.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layHoleBoard
            // 
            this.layHoleBoard.Control = this.textEdit9;
            this.layHoleBoard.Location = new System.Drawing.Point(269, 108);
            this.layHoleBoard.Name = "layHoleBoard";
            this.layHoleBoard.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layHoleBoard.Size = new System.Drawing.Size(264, 43);
            this.layHoleBoard.Text = "HoleBoard";
            this.layHoleBoard.TextLocation = DevExpress.Utils.Locations.Top;
            this.layHoleBoard.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layUPISerialNumberDigits
            // 
            this.layUPISerialNumberDigits.Control = this.spinEdit1;
            this.layUPISerialNumberDigits.Location = new System.Drawing.Point(543, 108);
            this.layUPISerialNumberDigits.Name = "layUPISerialNumberDigits";
            this.layUPISerialNumberDigits.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layUPISerialNumberDigits.Size = new System.Drawing.Size(227, 43);
            this.layUPISerialNumberDigits.Text = "UPISerialNumberDigits";
            this.layUPISerialNumberDigits.TextLocation = DevExpress.Utils.Locations.Top;
            this.layUPISerialNumberDigits.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layEnableHole
            // 
            this.layEnableHole.Control = this.checkEdit1;
            this.layEnableHole.Location = new System.Drawing.Point(0, 151);
            this.layEnableHole.Name = "layEnableHole";
            this.layEnableHole.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layEnableHole.Size = new System.Drawing.Size(259, 28);
            this.layEnableHole.Text = "EnableHole";
            this.layEnableHole.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layEnableEdge
            // 
            this.layEnableEdge.Control = this.checkEdit2;
            this.layEnableEdge.Location = new System.Drawing.Point(269, 151);
            this.layEnableEdge.Name = "layEnableEdge";
            this.layEnableEdge.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layEnableEdge.Size = new System.Drawing.Size(264, 28);
            this.layEnableEdge.Text = "EnableEdge";
            this.layEnableEdge.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layEnableSlot
            // 
            this.layEnableSlot.Control = this.checkEdit3;
            this.layEnableSlot.Location = new System.Drawing.Point(543, 151);
            this.layEnableSlot.Name = "layEnableSlot";
            this.layEnableSlot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layEnableSlot.Size = new System.Drawing.Size(227, 28);
            this.layEnableSlot.Text = "EnableSlot";
            this.layEnableSlot.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layEnableMachineRotation
            // 
            this.layEnableMachineRotation.Control = this.checkEdit4;
            this.layEnableMachineRotation.Location = new System.Drawing.Point(0, 180);
            this.layEnableMachineRotation.Name = "layEnableMachineRotation";
            this.layEnableMachineRotation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layEnableMachineRotation.Size = new System.Drawing.Size(259, 25);
            this.layEnableMachineRotation.Text = "EnableMachineRotation";
            this.layEnableMachineRotation.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layEnableMetalBarcodeUnqiue
            // 
            this.layEnableMetalBarcodeUnqiue.Control = this.checkEdit6;
            this.layEnableMetalBarcodeUnqiue.Location = new System.Drawing.Point(269, 180);
            this.layEnableMetalBarcodeUnqiue.Name = "layEnableMetalBarcodeUnqiue";
            this.layEnableMetalBarcodeUnqiue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layEnableMetalBarcodeUnqiue.Size = new System.Drawing.Size(264, 25);
            this.layEnableMetalBarcodeUnqiue.Text = "EnableMetalBarcodeUnqiue";
            this.layEnableMetalBarcodeUnqiue.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layEnableSameMetalBarcodeUnqiue
            // 
            this.layEnableSameMetalBarcodeUnqiue.Control = this.checkEdit5;
            this.layEnableSameMetalBarcodeUnqiue.Location = new System.Drawing.Point(543, 180);
            this.layEnableSameMetalBarcodeUnqiue.Name = "layEnableSameMetalBarcodeUnqiue";
            this.layEnableSameMetalBarcodeUnqiue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layEnableSameMetalBarcodeUnqiue.Size = new System.Drawing.Size(227, 25);
            this.layEnableSameMetalBarcodeUnqiue.Text = "EnableSameMetalBarcodeUnqiue";
            this.layEnableSameMetalBarcodeUnqiue.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layEnableImportMetalOrder
            // 
            this.layEnableImportMetalOrder.Control = this.checkEdit10;
            this.layEnableImportMetalOrder.Location = new System.Drawing.Point(269, 206);
            this.layEnableImportMetalOrder.Name = "layEnableImportMetalOrder";
            this.layEnableImportMetalOrder.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layEnableImportMetalOrder.Size = new System.Drawing.Size(264, 25);
            this.layEnableImportMetalOrder.Text = "EnableImportMetalOrder";
            this.layEnableImportMetalOrder.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layIsComputePartCapacity
            // 
            this.layIsComputePartCapacity.Control = this.checkEdit9;
            this.layIsComputePartCapacity.Location = new System.Drawing.Point(543, 206);
            this.layIsComputePartCapacity.Name = "layIsComputePartCapacity";
            this.layIsComputePartCapacity.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layIsComputePartCapacity.Size = new System.Drawing.Size(227, 25);
            this.layIsComputePartCapacity.Text = "IsComputePartCapacity";
            this.layIsComputePartCapacity.TextSize = new System.Drawing.Size(202, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 25);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(259, 1);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(259, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 273);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layIsCopyProcessingFile
            // 
            this.layIsCopyProcessingFile.Control = this.checkEdit11;
            this.layIsCopyProcessingFile.Location = new System.Drawing.Point(269, 0);
            this.layIsCopyProcessingFile.Name = "layIsCopyProcessingFile";
            this.layIsCopyProcessingFile.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layIsCopyProcessingFile.Size = new System.Drawing.Size(264, 25);
            this.layIsCopyProcessingFile.Text = "IsCopyProcessingFile";
            this.layIsCopyProcessingFile.TextSize = new System.Drawing.Size(202, 14);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(269, 25);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(264, 1);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(543, 205);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(227, 1);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(543, 179);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(227, 1);
            // 
            // simpleSeparator13
            // 
            this.simpleSeparator13.AllowHotTrack = false;
            this.simpleSeparator13.Location = new System.Drawing.Point(269, 205);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(264, 1);
            // 
            // simpleSeparator14
            // 
            this.simpleSeparator14.AllowHotTrack = false;
            this.simpleSeparator14.Location = new System.Drawing.Point(269, 179);
            this.simpleSeparator14.Name = "simpleSeparator14";
            this.simpleSeparator14.Size = new System.Drawing.Size(264, 1);
            // 
            // simpleSeparator15
            // 
            this.simpleSeparator15.AllowHotTrack = false;
            this.simpleSeparator15.Location = new System.Drawing.Point(0, 179);
            this.simpleSeparator15.Name = "simpleSeparator15";
            this.simpleSeparator15.Size = new System.Drawing.Size(259, 1);
            // 
            // simpleSeparator16
            // 
            this.simpleSeparator16.AllowHotTrack = false;
            this.simpleSeparator16.Location = new System.Drawing.Point(0, 205);
            this.simpleSeparator16.Name = "simpleSeparator16";
            this.simpleSeparator16.Size = new System.Drawing.Size(259, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(533, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 273);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(543, 232);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(227, 41);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForComponentAssemblyField
            // 
            this.ItemForComponentAssemblyField.Control = this.textEdit13;
            this.ItemForComponentAssemblyField.Location = new System.Drawing.Point(0, 232);
            this.ItemForComponentAssemblyField.Name = "ItemForComponentAssemblyField";
            this.ItemForComponentAssemblyField.Size = new System.Drawing.Size(259, 41);
            this.ItemForComponentAssemblyField.Text = "ComponentAssemblyField";
            this.ItemForComponentAssemblyField.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForComponentAssemblyField.TextSize = new System.Drawing.Size(202, 14);
            // 
            // ItemForCabinetAssemblyField
            // 
            this.ItemForCabinetAssemblyField.Control = this.textEdit14;
            this.ItemForCabinetAssemblyField.Location = new System.Drawing.Point(269, 232);
            this.ItemForCabinetAssemblyField.Name = "ItemForCabinetAssemblyField";
            this.ItemForCabinetAssemblyField.Size = new System.Drawing.Size(264, 41);
            this.ItemForCabinetAssemblyField.Text = "CabinetAssemblyField";
            this.ItemForCabinetAssemblyField.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCabinetAssemblyField.TextSize = new System.Drawing.Size(202, 14);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 231);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(259, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(269, 231);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(264, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(543, 231);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(227, 1);
            // 
            // ItemEnableShowAssemblyDrawing
            // 
            this.ItemEnableShowAssemblyDrawing.Control = this.checkEdit12;
            this.ItemEnableShowAssemblyDrawing.Location = new System.Drawing.Point(543, 0);
            this.ItemEnableShowAssemblyDrawing.Name = "ItemEnableShowAssemblyDrawing";
            this.ItemEnableShowAssemblyDrawing.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.ItemEnableShowAssemblyDrawing.Size = new System.Drawing.Size(227, 25);
            this.ItemEnableShowAssemblyDrawing.Text = "EnableShowAssemblyDrawing";
            this.ItemEnableShowAssemblyDrawing.TextSize = new System.Drawing.Size(202, 14);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(543, 25);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(227, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(321, 318);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(783, 204);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PathSettingsGroup
            // 
            this.PathSettingsGroup.CustomizationFormText = "PackageInOutBoundsGroup";
            this.PathSettingsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layDisableRegisterCheck,
            this.layIMOSIniFilePath,
            this.simpleSeparator11,
            this.layCMSIniFilePath});
            this.PathSettingsGroup.Location = new System.Drawing.Point(794, 0);
            this.PathSettingsGroup.Name = "PathSettingsGroup";
            this.PathSettingsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.PathSettingsGroup.Size = new System.Drawing.Size(310, 318);
            // 
            // layDisableRegisterCheck
            // 
            this.layDisableRegisterCheck.Control = this.checkEdit7;
            this.layDisableRegisterCheck.Location = new System.Drawing.Point(0, 0);
            this.layDisableRegisterCheck.Name = "layDisableRegisterCheck";
            this.layDisableRegisterCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layDisableRegisterCheck.Size = new System.Drawing.Size(296, 25);
            this.layDisableRegisterCheck.Text = "DisableRegisterCheck";
            this.layDisableRegisterCheck.TextSize = new System.Drawing.Size(202, 14);
            // 
            // layIMOSIniFilePath
            // 
            this.layIMOSIniFilePath.Control = this.textEdit1;
            this.layIMOSIniFilePath.Location = new System.Drawing.Point(0, 26);
            this.layIMOSIniFilePath.Name = "layIMOSIniFilePath";
            this.layIMOSIniFilePath.Size = new System.Drawing.Size(296, 41);
            this.layIMOSIniFilePath.Text = "IMOSIniFilePath";
            this.layIMOSIniFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.layIMOSIniFilePath.TextSize = new System.Drawing.Size(202, 14);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 25);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(296, 1);
            // 
            // layCMSIniFilePath
            // 
            this.layCMSIniFilePath.Control = this.textEdit2;
            this.layCMSIniFilePath.Location = new System.Drawing.Point(0, 67);
            this.layCMSIniFilePath.Name = "layCMSIniFilePath";
            this.layCMSIniFilePath.Size = new System.Drawing.Size(296, 216);
            this.layCMSIniFilePath.Text = "CMSIniFilePath";
            this.layCMSIniFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.layCMSIniFilePath.TextSize = new System.Drawing.Size(202, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 432);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(321, 90);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // autoGroupForPackage
            // 
            this.autoGroupForPackage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEnableLongTimePackageOptimization,
            this.simpleSeparator5,
            this.ItemEnablePackageOptimization,
            this.simpleSeparator10,
            this.LabEnableAutomaticPackaging,
            this.simpleSeparator12});
            this.autoGroupForPackage.Location = new System.Drawing.Point(0, 318);
            this.autoGroupForPackage.Name = "autoGroupForPackage";
            this.autoGroupForPackage.Size = new System.Drawing.Size(321, 114);
            this.autoGroupForPackage.Text = "Package";
            // 
            // ItemForEnableLongTimePackageOptimization
            // 
            this.ItemForEnableLongTimePackageOptimization.Control = this.EnableLongTimePackageOptimizationCheckEdit;
            this.ItemForEnableLongTimePackageOptimization.Location = new System.Drawing.Point(0, 23);
            this.ItemForEnableLongTimePackageOptimization.Name = "ItemForEnableLongTimePackageOptimization";
            this.ItemForEnableLongTimePackageOptimization.Size = new System.Drawing.Size(297, 22);
            this.ItemForEnableLongTimePackageOptimization.Text = "EnableLongTimePackageOptimization";
            this.ItemForEnableLongTimePackageOptimization.TextSize = new System.Drawing.Size(202, 14);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 45);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(297, 1);
            // 
            // ItemEnablePackageOptimization
            // 
            this.ItemEnablePackageOptimization.Control = this.checkEdit13;
            this.ItemEnablePackageOptimization.Location = new System.Drawing.Point(0, 0);
            this.ItemEnablePackageOptimization.Name = "ItemEnablePackageOptimization";
            this.ItemEnablePackageOptimization.Size = new System.Drawing.Size(297, 22);
            this.ItemEnablePackageOptimization.Text = "EnablePackageOptimization";
            this.ItemEnablePackageOptimization.TextSize = new System.Drawing.Size(202, 14);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(297, 1);
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnImportOrder});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 13;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(1110, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnImportOrder
            // 
            this.btnImportOrder.Caption = "Save";
            this.btnImportOrder.Id = 12;
            this.btnImportOrder.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnImportOrder.ImageOptions.ImageUri.Uri = "Save";
            this.btnImportOrder.Name = "btnImportOrder";
            this.btnImportOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportOrder_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImportOrder);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // xtraTabPageEdgeProcess
            // 
            this.xtraTabPageEdgeProcess.Controls.Add(this.dataLayoutControlEdgeProcess);
            this.xtraTabPageEdgeProcess.Controls.Add(this.ribbonControl5);
            this.xtraTabPageEdgeProcess.Name = "xtraTabPageEdgeProcess";
            this.xtraTabPageEdgeProcess.Size = new System.Drawing.Size(1110, 559);
            this.xtraTabPageEdgeProcess.Text = "封边程序设置";
            // 
            // dataLayoutControlEdgeProcess
            // 
            this.dataLayoutControlEdgeProcess.Controls.Add(this.EnableNonRectangularGenerationCheckEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.textEdit12);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.textEdit21);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.textEdit31);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.textEdit41);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.textEdit51);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.textEdit61);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.textEdit7);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.textEdit81);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.textEdit91);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.textEdit3);
            this.dataLayoutControlEdgeProcess.DataSource = this.bindingSourceEdgeProcess;
            this.dataLayoutControlEdgeProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControlEdgeProcess.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControlEdgeProcess.Name = "dataLayoutControlEdgeProcess";
            this.dataLayoutControlEdgeProcess.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1144, 752, 650, 400);
            this.dataLayoutControlEdgeProcess.Root = this.layoutControlGroup4;
            this.dataLayoutControlEdgeProcess.Size = new System.Drawing.Size(1110, 528);
            this.dataLayoutControlEdgeProcess.TabIndex = 2;
            // 
            // EnableNonRectangularGenerationCheckEdit
            // 
            this.EnableNonRectangularGenerationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "EnableNonRectangularGeneration", true));
            this.EnableNonRectangularGenerationCheckEdit.Location = new System.Drawing.Point(673, 135);
            this.EnableNonRectangularGenerationCheckEdit.MenuManager = this.ribbonControl;
            this.EnableNonRectangularGenerationCheckEdit.Name = "EnableNonRectangularGenerationCheckEdit";
            this.EnableNonRectangularGenerationCheckEdit.Properties.Caption = "";
            this.EnableNonRectangularGenerationCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EnableNonRectangularGenerationCheckEdit.Size = new System.Drawing.Size(52, 18);
            this.EnableNonRectangularGenerationCheckEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.EnableNonRectangularGenerationCheckEdit.TabIndex = 17;
            // 
            // textEdit12
            // 
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "GrooveXBroad", true));
            this.textEdit12.Location = new System.Drawing.Point(12, 29);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Size = new System.Drawing.Size(327, 20);
            this.textEdit12.StyleController = this.dataLayoutControlEdgeProcess;
            this.textEdit12.TabIndex = 4;
            // 
            // textEdit21
            // 
            this.textEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "GrooveYBroad", true));
            this.textEdit21.Location = new System.Drawing.Point(343, 29);
            this.textEdit21.Name = "textEdit21";
            this.textEdit21.Size = new System.Drawing.Size(382, 20);
            this.textEdit21.StyleController = this.dataLayoutControlEdgeProcess;
            this.textEdit21.TabIndex = 5;
            // 
            // textEdit31
            // 
            this.textEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "ErrorReduction", true));
            this.textEdit31.Location = new System.Drawing.Point(729, 29);
            this.textEdit31.Name = "textEdit31";
            this.textEdit31.Size = new System.Drawing.Size(369, 20);
            this.textEdit31.StyleController = this.dataLayoutControlEdgeProcess;
            this.textEdit31.TabIndex = 6;
            // 
            // textEdit41
            // 
            this.textEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "ErrorAdd", true));
            this.textEdit41.Location = new System.Drawing.Point(12, 70);
            this.textEdit41.Name = "textEdit41";
            this.textEdit41.Size = new System.Drawing.Size(327, 20);
            this.textEdit41.StyleController = this.dataLayoutControlEdgeProcess;
            this.textEdit41.TabIndex = 7;
            // 
            // textEdit51
            // 
            this.textEdit51.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "BottomErrorReduction", true));
            this.textEdit51.Location = new System.Drawing.Point(343, 70);
            this.textEdit51.Name = "textEdit51";
            this.textEdit51.Size = new System.Drawing.Size(382, 20);
            this.textEdit51.StyleController = this.dataLayoutControlEdgeProcess;
            this.textEdit51.TabIndex = 8;
            // 
            // textEdit61
            // 
            this.textEdit61.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "BottomErrorAdd", true));
            this.textEdit61.Location = new System.Drawing.Point(729, 70);
            this.textEdit61.Name = "textEdit61";
            this.textEdit61.Size = new System.Drawing.Size(369, 20);
            this.textEdit61.StyleController = this.dataLayoutControlEdgeProcess;
            this.textEdit61.TabIndex = 9;
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "HErrorReduction", true));
            this.textEdit7.Location = new System.Drawing.Point(12, 111);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(327, 20);
            this.textEdit7.StyleController = this.dataLayoutControlEdgeProcess;
            this.textEdit7.TabIndex = 10;
            // 
            // textEdit81
            // 
            this.textEdit81.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "HErrorAdd", true));
            this.textEdit81.Location = new System.Drawing.Point(343, 111);
            this.textEdit81.Name = "textEdit81";
            this.textEdit81.Size = new System.Drawing.Size(382, 20);
            this.textEdit81.StyleController = this.dataLayoutControlEdgeProcess;
            this.textEdit81.TabIndex = 11;
            // 
            // textEdit91
            // 
            this.textEdit91.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "StandardSlotDistances", true));
            this.textEdit91.Location = new System.Drawing.Point(729, 111);
            this.textEdit91.Name = "textEdit91";
            this.textEdit91.Size = new System.Drawing.Size(369, 20);
            this.textEdit91.StyleController = this.dataLayoutControlEdgeProcess;
            this.textEdit91.TabIndex = 12;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "EdgeProcessMatchErrorRangeValue", true));
            this.textEdit3.Location = new System.Drawing.Point(12, 152);
            this.textEdit3.MenuManager = this.ribbonControl2;
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(327, 20);
            this.textEdit3.StyleController = this.dataLayoutControlEdgeProcess;
            this.textEdit3.TabIndex = 13;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layGrooveXBroad,
            this.layGrooveYBroad,
            this.layErrorReduction,
            this.layErrorAdd,
            this.layBottomErrorReduction,
            this.layBottomErrorAdd,
            this.layHErrorReduction,
            this.layHErrorAdd,
            this.layStandardSlotDistances,
            this.emptySpaceItem9,
            this.layEdgeProcessMatchErrorRangeValue,
            this.emptySpaceItem10,
            this.ItemForEnableNonRectangularGeneration});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1110, 528);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layGrooveXBroad
            // 
            this.layGrooveXBroad.Control = this.textEdit12;
            this.layGrooveXBroad.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layGrooveXBroad.CustomizationFormText = "layoutControlItem1";
            this.layGrooveXBroad.Location = new System.Drawing.Point(0, 0);
            this.layGrooveXBroad.Name = "layGrooveXBroad";
            this.layGrooveXBroad.Size = new System.Drawing.Size(331, 41);
            this.layGrooveXBroad.Text = "GrooveXBroad";
            this.layGrooveXBroad.TextLocation = DevExpress.Utils.Locations.Top;
            this.layGrooveXBroad.TextSize = new System.Drawing.Size(327, 14);
            // 
            // layGrooveYBroad
            // 
            this.layGrooveYBroad.Control = this.textEdit21;
            this.layGrooveYBroad.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layGrooveYBroad.CustomizationFormText = "layoutControlItem2";
            this.layGrooveYBroad.Location = new System.Drawing.Point(331, 0);
            this.layGrooveYBroad.Name = "layGrooveYBroad";
            this.layGrooveYBroad.Size = new System.Drawing.Size(386, 41);
            this.layGrooveYBroad.Text = "GrooveYBroad";
            this.layGrooveYBroad.TextLocation = DevExpress.Utils.Locations.Top;
            this.layGrooveYBroad.TextSize = new System.Drawing.Size(327, 14);
            // 
            // layErrorReduction
            // 
            this.layErrorReduction.Control = this.textEdit31;
            this.layErrorReduction.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layErrorReduction.CustomizationFormText = "layoutControlItem3";
            this.layErrorReduction.Location = new System.Drawing.Point(717, 0);
            this.layErrorReduction.Name = "layErrorReduction";
            this.layErrorReduction.Size = new System.Drawing.Size(373, 41);
            this.layErrorReduction.Text = "ErrorReduction";
            this.layErrorReduction.TextLocation = DevExpress.Utils.Locations.Top;
            this.layErrorReduction.TextSize = new System.Drawing.Size(327, 14);
            // 
            // layErrorAdd
            // 
            this.layErrorAdd.Control = this.textEdit41;
            this.layErrorAdd.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layErrorAdd.CustomizationFormText = "layoutControlItem4";
            this.layErrorAdd.Location = new System.Drawing.Point(0, 41);
            this.layErrorAdd.Name = "layErrorAdd";
            this.layErrorAdd.Size = new System.Drawing.Size(331, 41);
            this.layErrorAdd.Text = "ErrorAdd";
            this.layErrorAdd.TextLocation = DevExpress.Utils.Locations.Top;
            this.layErrorAdd.TextSize = new System.Drawing.Size(327, 14);
            // 
            // layBottomErrorReduction
            // 
            this.layBottomErrorReduction.Control = this.textEdit51;
            this.layBottomErrorReduction.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layBottomErrorReduction.CustomizationFormText = "layoutControlItem5";
            this.layBottomErrorReduction.Location = new System.Drawing.Point(331, 41);
            this.layBottomErrorReduction.Name = "layBottomErrorReduction";
            this.layBottomErrorReduction.Size = new System.Drawing.Size(386, 41);
            this.layBottomErrorReduction.Text = "BottomErrorReduction";
            this.layBottomErrorReduction.TextLocation = DevExpress.Utils.Locations.Top;
            this.layBottomErrorReduction.TextSize = new System.Drawing.Size(327, 14);
            // 
            // layBottomErrorAdd
            // 
            this.layBottomErrorAdd.Control = this.textEdit61;
            this.layBottomErrorAdd.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layBottomErrorAdd.CustomizationFormText = "layoutControlItem6";
            this.layBottomErrorAdd.Location = new System.Drawing.Point(717, 41);
            this.layBottomErrorAdd.Name = "layBottomErrorAdd";
            this.layBottomErrorAdd.Size = new System.Drawing.Size(373, 41);
            this.layBottomErrorAdd.Text = "BottomErrorAdd";
            this.layBottomErrorAdd.TextLocation = DevExpress.Utils.Locations.Top;
            this.layBottomErrorAdd.TextSize = new System.Drawing.Size(327, 14);
            // 
            // layHErrorReduction
            // 
            this.layHErrorReduction.Control = this.textEdit7;
            this.layHErrorReduction.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layHErrorReduction.CustomizationFormText = "layoutControlItem7";
            this.layHErrorReduction.Location = new System.Drawing.Point(0, 82);
            this.layHErrorReduction.Name = "layHErrorReduction";
            this.layHErrorReduction.Size = new System.Drawing.Size(331, 41);
            this.layHErrorReduction.Text = "HErrorReduction";
            this.layHErrorReduction.TextLocation = DevExpress.Utils.Locations.Top;
            this.layHErrorReduction.TextSize = new System.Drawing.Size(327, 14);
            // 
            // layHErrorAdd
            // 
            this.layHErrorAdd.Control = this.textEdit81;
            this.layHErrorAdd.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layHErrorAdd.CustomizationFormText = "layoutControlItem8";
            this.layHErrorAdd.Location = new System.Drawing.Point(331, 82);
            this.layHErrorAdd.Name = "layHErrorAdd";
            this.layHErrorAdd.Size = new System.Drawing.Size(386, 41);
            this.layHErrorAdd.Text = "HErrorAdd";
            this.layHErrorAdd.TextLocation = DevExpress.Utils.Locations.Top;
            this.layHErrorAdd.TextSize = new System.Drawing.Size(327, 14);
            // 
            // layStandardSlotDistances
            // 
            this.layStandardSlotDistances.Control = this.textEdit91;
            this.layStandardSlotDistances.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layStandardSlotDistances.CustomizationFormText = "layoutControlItem9";
            this.layStandardSlotDistances.Location = new System.Drawing.Point(717, 82);
            this.layStandardSlotDistances.Name = "layStandardSlotDistances";
            this.layStandardSlotDistances.Size = new System.Drawing.Size(373, 41);
            this.layStandardSlotDistances.Text = "StandardSlotDistances";
            this.layStandardSlotDistances.TextLocation = DevExpress.Utils.Locations.Top;
            this.layStandardSlotDistances.TextSize = new System.Drawing.Size(327, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 164);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(1090, 344);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layEdgeProcessMatchErrorRangeValue
            // 
            this.layEdgeProcessMatchErrorRangeValue.Control = this.textEdit3;
            this.layEdgeProcessMatchErrorRangeValue.Location = new System.Drawing.Point(0, 123);
            this.layEdgeProcessMatchErrorRangeValue.Name = "layEdgeProcessMatchErrorRangeValue";
            this.layEdgeProcessMatchErrorRangeValue.Size = new System.Drawing.Size(331, 41);
            this.layEdgeProcessMatchErrorRangeValue.Text = "EdgeProcessMatchErrorRangeValue";
            this.layEdgeProcessMatchErrorRangeValue.TextLocation = DevExpress.Utils.Locations.Top;
            this.layEdgeProcessMatchErrorRangeValue.TextSize = new System.Drawing.Size(327, 14);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(717, 123);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(373, 41);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForEnableNonRectangularGeneration
            // 
            this.ItemForEnableNonRectangularGeneration.Control = this.EnableNonRectangularGenerationCheckEdit;
            this.ItemForEnableNonRectangularGeneration.Location = new System.Drawing.Point(331, 123);
            this.ItemForEnableNonRectangularGeneration.Name = "ItemForEnableNonRectangularGeneration";
            this.ItemForEnableNonRectangularGeneration.Size = new System.Drawing.Size(386, 41);
            this.ItemForEnableNonRectangularGeneration.Text = "Enable the profiled panel generation edge banding program";
            this.ItemForEnableNonRectangularGeneration.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ribbonControl5
            // 
            this.ribbonControl5.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl5.ExpandCollapseItem.Id = 0;
            this.ribbonControl5.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl5.ExpandCollapseItem,
            this.ribbonControl5.SearchEditItem,
            this.btnImportEdgeProcess});
            this.ribbonControl5.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl5.MaxItemId = 13;
            this.ribbonControl5.Name = "ribbonControl5";
            this.ribbonControl5.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage6});
            this.ribbonControl5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl5.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl5.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl5.Size = new System.Drawing.Size(1110, 31);
            this.ribbonControl5.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnImportEdgeProcess
            // 
            this.btnImportEdgeProcess.Caption = "Save";
            this.btnImportEdgeProcess.Id = 12;
            this.btnImportEdgeProcess.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnImportEdgeProcess.ImageOptions.ImageUri.Uri = "Save";
            this.btnImportEdgeProcess.Name = "btnImportEdgeProcess";
            this.btnImportEdgeProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportEdgeProcess_ItemClick);
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.ribbonPage6.Name = "ribbonPage6";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnImportEdgeProcess);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // EnableAutomaticPackaging
            // 
            this.EnableAutomaticPackaging.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceImportOrder, "EnableAutomaticPackaging", true));
            this.EnableAutomaticPackaging.Location = new System.Drawing.Point(222, 402);
            this.EnableAutomaticPackaging.MenuManager = this.ribbonControl2;
            this.EnableAutomaticPackaging.Name = "EnableAutomaticPackaging";
            this.EnableAutomaticPackaging.Properties.Caption = "";
            this.EnableAutomaticPackaging.Size = new System.Drawing.Size(88, 18);
            this.EnableAutomaticPackaging.StyleController = this.dataLayoutControlImportSetting;
            this.EnableAutomaticPackaging.TabIndex = 84;
            // 
            // LabEnableAutomaticPackaging
            // 
            this.LabEnableAutomaticPackaging.Control = this.EnableAutomaticPackaging;
            this.LabEnableAutomaticPackaging.CustomizationFormText = "EnableAutomaticPackaging";
            this.LabEnableAutomaticPackaging.Location = new System.Drawing.Point(0, 46);
            this.LabEnableAutomaticPackaging.Name = "LabEnableAutomaticPackaging";
            this.LabEnableAutomaticPackaging.Size = new System.Drawing.Size(297, 22);
            this.LabEnableAutomaticPackaging.Text = "EnableAutomaticPackaging";
            this.LabEnableAutomaticPackaging.TextSize = new System.Drawing.Size(202, 14);
            // 
            // simpleSeparator12
            // 
            this.simpleSeparator12.AllowHotTrack = false;
            this.simpleSeparator12.Location = new System.Drawing.Point(0, 68);
            this.simpleSeparator12.Name = "simpleSeparator12";
            this.simpleSeparator12.Size = new System.Drawing.Size(297, 1);
            // 
            // EngineeringOrderSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlAutomaticSplitOrder);
            this.Name = "EngineeringOrderSettingView";
            this.Size = new System.Drawing.Size(1112, 583);
            this.Load += new System.EventHandler(this.EngineeringOrderSettingView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceImportOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEdgeProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAutomaticSplitOrder)).EndInit();
            this.xtraTabControlAutomaticSplitOrder.ResumeLayout(false);
            this.xtraTabPageImportOrder.ResumeLayout(false);
            this.xtraTabPageImportOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlImportSetting)).EndInit();
            this.dataLayoutControlImportSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsSalesOrderPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableLongTimePackageOptimizationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportSettingsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsPXM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layMPRPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layRowIdField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsEngineeringOrderProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layStandardMachineName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laySalesOrderAssociationSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layServerNetworkPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layStandardOrderNetworkPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductionOrderNetworkPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layHoleBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layUPISerialNumberDigits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableHole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableMachineRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableMetalBarcodeUnqiue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableSameMetalBarcodeUnqiue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEnableImportMetalOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsComputePartCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsCopyProcessingFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComponentAssemblyField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCabinetAssemblyField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEnableShowAssemblyDrawing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PathSettingsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layDisableRegisterCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIMOSIniFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCMSIniFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGroupForPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableLongTimePackageOptimization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEnablePackageOptimization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            this.xtraTabPageEdgeProcess.ResumeLayout(false);
            this.xtraTabPageEdgeProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlEdgeProcess)).EndInit();
            this.dataLayoutControlEdgeProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EnableNonRectangularGenerationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit61.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit81.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit91.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGrooveXBroad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGrooveYBroad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layErrorReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layErrorAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBottomErrorReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBottomErrorAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layHErrorReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layHErrorAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layStandardSlotDistances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layEdgeProcessMatchErrorRangeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableNonRectangularGeneration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableAutomaticPackaging.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabEnableAutomaticPackaging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bindingSourceImportOrder;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnSaveManualImport;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private System.Windows.Forms.BindingSource bindingSourceEdgeProcess;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlAutomaticSplitOrder;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImportOrder;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlImportSetting;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnImportOrder;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEdgeProcess;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlEdgeProcess;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl5;
        private DevExpress.XtraBars.BarButtonItem btnImportEdgeProcess;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraEditors.CheckEdit IsSalesOrderPackage;
        private DevExpress.XtraLayout.LayoutControlGroup ImportSettingsGroup;
        private DevExpress.XtraLayout.LayoutControlItem layIsPXM;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup PathSettingsGroup;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layIMOSIniFilePath;
        private DevExpress.XtraLayout.LayoutControlItem layCMSIniFilePath;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layMPRPath;
        private DevExpress.XtraLayout.LayoutControlItem layStandardMachineName;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraLayout.LayoutControlItem layServerNetworkPath;
        private DevExpress.XtraLayout.LayoutControlItem layRowIdField;
        private DevExpress.XtraLayout.LayoutControlItem layHoleBoard;
        private DevExpress.XtraLayout.LayoutControlItem layStandardOrderNetworkPath;
        private DevExpress.XtraLayout.LayoutControlItem layProductionOrderNetworkPath;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layEnableHole;
        private DevExpress.XtraLayout.LayoutControlItem layEnableEdge;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layEnableSlot;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layEnableMachineRotation;
        private DevExpress.XtraLayout.LayoutControlItem layEnableSameMetalBarcodeUnqiue;
        private DevExpress.XtraLayout.LayoutControlItem layEnableMetalBarcodeUnqiue;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layUPISerialNumberDigits;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layDisableRegisterCheck;
        private DevExpress.XtraLayout.LayoutControlItem laySalesOrderAssociationSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layIsEngineeringOrderProcess;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layIsComputePartCapacity;
        private DevExpress.XtraLayout.LayoutControlItem layEnableImportMetalOrder;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private DevExpress.XtraEditors.TextEdit textEdit41;
        private DevExpress.XtraEditors.TextEdit textEdit51;
        private DevExpress.XtraEditors.TextEdit textEdit61;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit81;
        private DevExpress.XtraEditors.TextEdit textEdit91;
        private DevExpress.XtraLayout.LayoutControlItem layGrooveXBroad;
        private DevExpress.XtraLayout.LayoutControlItem layGrooveYBroad;
        private DevExpress.XtraLayout.LayoutControlItem layErrorReduction;
        private DevExpress.XtraLayout.LayoutControlItem layErrorAdd;
        private DevExpress.XtraLayout.LayoutControlItem layBottomErrorReduction;
        private DevExpress.XtraLayout.LayoutControlItem layBottomErrorAdd;
        private DevExpress.XtraLayout.LayoutControlItem layHErrorReduction;
        private DevExpress.XtraLayout.LayoutControlItem layHErrorAdd;
        private DevExpress.XtraLayout.LayoutControlItem layStandardSlotDistances;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layEdgeProcessMatchErrorRangeValue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.LookUpEdit comboBoxEdit1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraLayout.LayoutControlItem layIsCopyProcessingFile;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator13;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator14;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator15;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraEditors.CheckEdit EnableNonRectangularGenerationCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableNonRectangularGeneration;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup autoGroupForPackage;
        private DevExpress.XtraEditors.CheckEdit EnableLongTimePackageOptimizationCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableLongTimePackageOptimization;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem ItemForComponentAssemblyField;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCabinetAssemblyField;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraLayout.LayoutControlItem ItemEnableShowAssemblyDrawing;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraLayout.LayoutControlItem ItemEnablePackageOptimization;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraEditors.CheckEdit EnableAutomaticPackaging;
        private DevExpress.XtraLayout.LayoutControlItem LabEnableAutomaticPackaging;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator12;
    }
}
