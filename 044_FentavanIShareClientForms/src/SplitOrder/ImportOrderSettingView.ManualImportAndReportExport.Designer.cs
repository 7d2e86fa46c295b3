namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    public partial class ImportOrderSettingView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        #region Designer generated code
        private void InitializeComponentPart3() {
            this.xtraTabPageManualImportOrder.Name = "xtraTabPageManualImportOrder";
            this.xtraTabPageManualImportOrder.Size = new System.Drawing.Size(1310, 810);
            this.xtraTabPageManualImportOrder.Text = "手工导入设置";
            this.dataLayoutControlManualImportOrder.Controls.Add(this.BOMCheckEdit);
            this.dataLayoutControlManualImportOrder.Controls.Add(this.DWGCheckEdit);
            this.dataLayoutControlManualImportOrder.Controls.Add(this.CNCCheckEdit);
            this.dataLayoutControlManualImportOrder.Controls.Add(this.EnableImportOrderReadRegisterCheckEdit);
            this.dataLayoutControlManualImportOrder.Controls.Add(this.EnableImportOrderFailedUpdateStatusCheckEdit);
            this.dataLayoutControlManualImportOrder.Controls.Add(this.EnableCNCCheckCheckEdit);
            this.dataLayoutControlManualImportOrder.Controls.Add(this.EnableReplaceOrderIdFromFileNameCheckEdit);
            this.dataLayoutControlManualImportOrder.Controls.Add(this.CamPostPathTextEdit);
            this.dataLayoutControlManualImportOrder.Controls.Add(this.IsSaveJsonAssemblyDrawingDataCheckEdit);
            this.dataLayoutControlManualImportOrder.Controls.Add(this.XDJsonGenerateTextEdit);
            this.dataLayoutControlManualImportOrder.DataSource = this.bindingSourceManualImportOrder;
            this.dataLayoutControlManualImportOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControlManualImportOrder.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControlManualImportOrder.Name = "dataLayoutControlManualImportOrder";
            this.dataLayoutControlManualImportOrder.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(518, 435, 650, 400);
            this.dataLayoutControlManualImportOrder.Root = this.layoutControlGroup3;
            this.dataLayoutControlManualImportOrder.Size = new System.Drawing.Size(1310, 779);
            this.dataLayoutControlManualImportOrder.TabIndex = 2;
            this.dataLayoutControlManualImportOrder.Text = "dataLayoutControl2";
            this.BOMCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceManualImportOrder, "BOM", true));
            this.BOMCheckEdit.Location = new System.Drawing.Point(239, 7);
            this.BOMCheckEdit.MenuManager = this.ribbonControl;
            this.BOMCheckEdit.Name = "BOMCheckEdit";
            this.BOMCheckEdit.Properties.Caption = "";
            this.BOMCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.BOMCheckEdit.Size = new System.Drawing.Size(91, 18);
            this.BOMCheckEdit.StyleController = this.dataLayoutControlManualImportOrder;
            this.BOMCheckEdit.TabIndex = 5;
            // 
            // bindingSourceManualImportOrder
            // 
            this.bindingSourceManualImportOrder.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.ManualImportOrderSettingViewModel);
            // 
            // DWGCheckEdit
            // 
            this.DWGCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceManualImportOrder, "DWG", true));
            this.DWGCheckEdit.Location = new System.Drawing.Point(579, 7);
            this.DWGCheckEdit.MenuManager = this.ribbonControl;
            this.DWGCheckEdit.Name = "DWGCheckEdit";
            this.DWGCheckEdit.Properties.Caption = "";
            this.DWGCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DWGCheckEdit.Size = new System.Drawing.Size(89, 18);
            this.DWGCheckEdit.StyleController = this.dataLayoutControlManualImportOrder;
            this.DWGCheckEdit.TabIndex = 6;
            // 
            // CNCCheckEdit
            // 
            this.CNCCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceManualImportOrder, "CNC", true));
            this.CNCCheckEdit.Location = new System.Drawing.Point(917, 7);
            this.CNCCheckEdit.MenuManager = this.ribbonControl;
            this.CNCCheckEdit.Name = "CNCCheckEdit";
            this.CNCCheckEdit.Properties.Caption = "";
            this.CNCCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.CNCCheckEdit.Size = new System.Drawing.Size(82, 18);
            this.CNCCheckEdit.StyleController = this.dataLayoutControlManualImportOrder;
            this.CNCCheckEdit.TabIndex = 7;
            // 
            // EnableImportOrderReadRegisterCheckEdit
            // 
            this.EnableImportOrderReadRegisterCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceManualImportOrder, "EnableImportOrderReadRegister", true));
            this.EnableImportOrderReadRegisterCheckEdit.Location = new System.Drawing.Point(239, 35);
            this.EnableImportOrderReadRegisterCheckEdit.MenuManager = this.ribbonControl;
            this.EnableImportOrderReadRegisterCheckEdit.Name = "EnableImportOrderReadRegisterCheckEdit";
            this.EnableImportOrderReadRegisterCheckEdit.Properties.Caption = "";
            this.EnableImportOrderReadRegisterCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.EnableImportOrderReadRegisterCheckEdit.Size = new System.Drawing.Size(91, 18);
            this.EnableImportOrderReadRegisterCheckEdit.StyleController = this.dataLayoutControlManualImportOrder;
            this.EnableImportOrderReadRegisterCheckEdit.TabIndex = 8;
            // 
            // EnableImportOrderFailedUpdateStatusCheckEdit
            // 
            this.EnableImportOrderFailedUpdateStatusCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceManualImportOrder, "EnableImportOrderFailedUpdateStatus", true));
            this.EnableImportOrderFailedUpdateStatusCheckEdit.Location = new System.Drawing.Point(579, 35);
            this.EnableImportOrderFailedUpdateStatusCheckEdit.MenuManager = this.ribbonControl;
            this.EnableImportOrderFailedUpdateStatusCheckEdit.Name = "EnableImportOrderFailedUpdateStatusCheckEdit";
            this.EnableImportOrderFailedUpdateStatusCheckEdit.Properties.Caption = "";
            this.EnableImportOrderFailedUpdateStatusCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EnableImportOrderFailedUpdateStatusCheckEdit.Size = new System.Drawing.Size(89, 18);
            this.EnableImportOrderFailedUpdateStatusCheckEdit.StyleController = this.dataLayoutControlManualImportOrder;
            this.EnableImportOrderFailedUpdateStatusCheckEdit.TabIndex = 9;
            // 
            // EnableCNCCheckCheckEdit
            // 
            this.EnableCNCCheckCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceManualImportOrder, "EnableCNCCheck", true));
            this.EnableCNCCheckCheckEdit.Location = new System.Drawing.Point(917, 35);
            this.EnableCNCCheckCheckEdit.MenuManager = this.ribbonControl;
            this.EnableCNCCheckCheckEdit.Name = "EnableCNCCheckCheckEdit";
            this.EnableCNCCheckCheckEdit.Properties.Caption = "";
            this.EnableCNCCheckCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.EnableCNCCheckCheckEdit.Size = new System.Drawing.Size(82, 18);
            this.EnableCNCCheckCheckEdit.StyleController = this.dataLayoutControlManualImportOrder;
            this.EnableCNCCheckCheckEdit.TabIndex = 10;
            // 
            // EnableReplaceOrderIdFromFileNameCheckEdit
            // 
            this.EnableReplaceOrderIdFromFileNameCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceManualImportOrder, "EnableReplaceOrderIdFromFileName", true));
            this.EnableReplaceOrderIdFromFileNameCheckEdit.Location = new System.Drawing.Point(239, 63);
            this.EnableReplaceOrderIdFromFileNameCheckEdit.Name = "EnableReplaceOrderIdFromFileNameCheckEdit";
            this.EnableReplaceOrderIdFromFileNameCheckEdit.Properties.Caption = "";
            this.EnableReplaceOrderIdFromFileNameCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.EnableReplaceOrderIdFromFileNameCheckEdit.Size = new System.Drawing.Size(91, 18);
            this.EnableReplaceOrderIdFromFileNameCheckEdit.StyleController = this.dataLayoutControlManualImportOrder;
            this.EnableReplaceOrderIdFromFileNameCheckEdit.TabIndex = 8;
            // 
            // CamPostPathTextEdit
            // 
            this.CamPostPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceManualImportOrder, "CamPostRootPath", true));
            this.CamPostPathTextEdit.Location = new System.Drawing.Point(1015, 24);
            this.CamPostPathTextEdit.Name = "CamPostPathTextEdit";
            this.CamPostPathTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CamPostPathTextEdit.Size = new System.Drawing.Size(288, 20);
            this.CamPostPathTextEdit.StyleController = this.dataLayoutControlManualImportOrder;
            this.CamPostPathTextEdit.TabIndex = 6;
            // 
            // IsSaveJsonAssemblyDrawingDataCheckEdit
            // 
            this.IsSaveJsonAssemblyDrawingDataCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceManualImportOrder, "IsSaveJsonAssemblyDrawingData", true));
            this.IsSaveJsonAssemblyDrawingDataCheckEdit.Location = new System.Drawing.Point(579, 63);
            this.IsSaveJsonAssemblyDrawingDataCheckEdit.MenuManager = this.ribbonControl;
            this.IsSaveJsonAssemblyDrawingDataCheckEdit.Name = "IsSaveJsonAssemblyDrawingDataCheckEdit";
            this.IsSaveJsonAssemblyDrawingDataCheckEdit.Properties.Caption = "";
            this.IsSaveJsonAssemblyDrawingDataCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsSaveJsonAssemblyDrawingDataCheckEdit.Size = new System.Drawing.Size(89, 18);
            this.IsSaveJsonAssemblyDrawingDataCheckEdit.StyleController = this.dataLayoutControlManualImportOrder;
            this.IsSaveJsonAssemblyDrawingDataCheckEdit.TabIndex = 8;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1310, 779);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.AllowDrawBackground = false;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBOM,
            this.ItemForEnableImportOrderReadRegister,
            this.ItemForDWG,
            this.ItemForCNC,
            this.ItemForEnableImportOrderFailedUpdateStatus,
            this.ItemForEnableCNCCheck,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.simpleSeparator9,
            this.simpleSeparator10,
            this.simpleSeparator11,
            this.simpleSeparator12,
            this.simpleSeparator13,
            this.simpleSeparator14,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.ItemForEnableReplaceOrderIdFromFileName,
            this.ItemForCAMPostRootPath,
            this.ItemForIsSaveJsonAssemblyDrawingData,
            this.simpleSeparator23,
            this.simpleSeparator24,
            this.emptySpaceItem31,
            this.ItemForXDJsonGenerate});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "autoGeneratedGroup0";
            this.layoutControlGroup8.Size = new System.Drawing.Size(1300, 769);
            // 
            // ItemForBOM
            // 
            this.ItemForBOM.Control = this.BOMCheckEdit;
            this.ItemForBOM.Location = new System.Drawing.Point(0, 0);
            this.ItemForBOM.Name = "ItemForBOM";
            this.ItemForBOM.Size = new System.Drawing.Size(327, 27);
            this.ItemForBOM.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForBOM.Text = "BOM";
            this.ItemForBOM.TextSize = new System.Drawing.Size(229, 14);
            // 
            // ItemForEnableImportOrderReadRegister
            // 
            this.ItemForEnableImportOrderReadRegister.Control = this.EnableImportOrderReadRegisterCheckEdit;
            this.ItemForEnableImportOrderReadRegister.Location = new System.Drawing.Point(0, 28);
            this.ItemForEnableImportOrderReadRegister.Name = "ItemForEnableImportOrderReadRegister";
            this.ItemForEnableImportOrderReadRegister.Size = new System.Drawing.Size(327, 27);
            this.ItemForEnableImportOrderReadRegister.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForEnableImportOrderReadRegister.Text = "Enable Import Order Read Register";
            this.ItemForEnableImportOrderReadRegister.TextSize = new System.Drawing.Size(229, 14);
            // 
            // ItemForDWG
            // 
            this.ItemForDWG.Control = this.DWGCheckEdit;
            this.ItemForDWG.Location = new System.Drawing.Point(340, 0);
            this.ItemForDWG.Name = "ItemForDWG";
            this.ItemForDWG.Size = new System.Drawing.Size(325, 27);
            this.ItemForDWG.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForDWG.Text = "DWG";
            this.ItemForDWG.TextSize = new System.Drawing.Size(229, 14);
            // 
            // ItemForCNC
            // 
            this.ItemForCNC.Control = this.CNCCheckEdit;
            this.ItemForCNC.Location = new System.Drawing.Point(678, 0);
            this.ItemForCNC.Name = "ItemForCNC";
            this.ItemForCNC.Size = new System.Drawing.Size(318, 27);
            this.ItemForCNC.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForCNC.Text = "CNC";
            this.ItemForCNC.TextSize = new System.Drawing.Size(229, 14);
            // 
            // ItemForEnableImportOrderFailedUpdateStatus
            // 
            this.ItemForEnableImportOrderFailedUpdateStatus.Control = this.EnableImportOrderFailedUpdateStatusCheckEdit;
            this.ItemForEnableImportOrderFailedUpdateStatus.Location = new System.Drawing.Point(340, 28);
            this.ItemForEnableImportOrderFailedUpdateStatus.Name = "ItemForEnableImportOrderFailedUpdateStatus";
            this.ItemForEnableImportOrderFailedUpdateStatus.Size = new System.Drawing.Size(325, 27);
            this.ItemForEnableImportOrderFailedUpdateStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForEnableImportOrderFailedUpdateStatus.Text = "Enable Import Order Failed Update Status";
            this.ItemForEnableImportOrderFailedUpdateStatus.TextSize = new System.Drawing.Size(229, 14);
            // 
            // ItemForEnableCNCCheck
            // 
            this.ItemForEnableCNCCheck.Control = this.EnableCNCCheckCheckEdit;
            this.ItemForEnableCNCCheck.Location = new System.Drawing.Point(678, 28);
            this.ItemForEnableCNCCheck.Name = "ItemForEnableCNCCheck";
            this.ItemForEnableCNCCheck.Size = new System.Drawing.Size(318, 27);
            this.ItemForEnableCNCCheck.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForEnableCNCCheck.Text = "Enable CNC Check";
            this.ItemForEnableCNCCheck.TextSize = new System.Drawing.Size(229, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(327, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(13, 769);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(665, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(13, 769);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(1008, 82);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(292, 687);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(327, 1);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(340, 27);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(325, 1);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(678, 27);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(318, 1);
            // 
            // simpleSeparator12
            // 
            this.simpleSeparator12.AllowHotTrack = false;
            this.simpleSeparator12.Location = new System.Drawing.Point(0, 55);
            this.simpleSeparator12.Name = "simpleSeparator12";
            this.simpleSeparator12.Size = new System.Drawing.Size(327, 1);
            // 
            // simpleSeparator13
            // 
            this.simpleSeparator13.AllowHotTrack = false;
            this.simpleSeparator13.Location = new System.Drawing.Point(340, 55);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(325, 1);
            // 
            // simpleSeparator14
            // 
            this.simpleSeparator14.AllowHotTrack = false;
            this.simpleSeparator14.Location = new System.Drawing.Point(678, 55);
            this.simpleSeparator14.Name = "simpleSeparator14";
            this.simpleSeparator14.Size = new System.Drawing.Size(318, 1);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(327, 685);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(340, 84);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(325, 685);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(678, 56);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(318, 713);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForEnableReplaceOrderIdFromFileName
            // 
            this.ItemForEnableReplaceOrderIdFromFileName.Control = this.EnableReplaceOrderIdFromFileNameCheckEdit;
            this.ItemForEnableReplaceOrderIdFromFileName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForEnableReplaceOrderIdFromFileName.CustomizationFormText = "Enable Replace OrderId From FileName";
            this.ItemForEnableReplaceOrderIdFromFileName.Location = new System.Drawing.Point(0, 56);
            this.ItemForEnableReplaceOrderIdFromFileName.Name = "ItemForEnableReplaceOrderIdFromFileName";
            this.ItemForEnableReplaceOrderIdFromFileName.Size = new System.Drawing.Size(327, 27);
            this.ItemForEnableReplaceOrderIdFromFileName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForEnableReplaceOrderIdFromFileName.Text = "Enable Replace OrderId From FileName";
            this.ItemForEnableReplaceOrderIdFromFileName.TextSize = new System.Drawing.Size(229, 14);
            // 
            // ItemForCAMPostRootPath
            // 
            this.ItemForCAMPostRootPath.Control = this.CamPostPathTextEdit;
            this.ItemForCAMPostRootPath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForCAMPostRootPath.CustomizationFormText = "CAMPost Root Path";
            this.ItemForCAMPostRootPath.Location = new System.Drawing.Point(1008, 0);
            this.ItemForCAMPostRootPath.Name = "ItemForCAMPostRootPath";
            this.ItemForCAMPostRootPath.Size = new System.Drawing.Size(292, 41);
            this.ItemForCAMPostRootPath.Text = "CAMPost Root Path";
            this.ItemForCAMPostRootPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCAMPostRootPath.TextSize = new System.Drawing.Size(229, 14);
            // 
            // ItemForIsSaveJsonAssemblyDrawingData
            // 
            this.ItemForIsSaveJsonAssemblyDrawingData.Control = this.IsSaveJsonAssemblyDrawingDataCheckEdit;
            this.ItemForIsSaveJsonAssemblyDrawingData.Location = new System.Drawing.Point(340, 56);
            this.ItemForIsSaveJsonAssemblyDrawingData.Name = "ItemForIsSaveJsonAssemblyDrawingData";
            this.ItemForIsSaveJsonAssemblyDrawingData.Size = new System.Drawing.Size(325, 27);
            this.ItemForIsSaveJsonAssemblyDrawingData.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsSaveJsonAssemblyDrawingData.Text = "Is Save Json Assembly Drawing Data";
            this.ItemForIsSaveJsonAssemblyDrawingData.TextSize = new System.Drawing.Size(229, 14);
            // 
            // simpleSeparator23
            // 
            this.simpleSeparator23.AllowHotTrack = false;
            this.simpleSeparator23.Location = new System.Drawing.Point(340, 83);
            this.simpleSeparator23.Name = "simpleSeparator23";
            this.simpleSeparator23.Size = new System.Drawing.Size(325, 1);
            // 
            // simpleSeparator24
            // 
            this.simpleSeparator24.AllowHotTrack = false;
            this.simpleSeparator24.Location = new System.Drawing.Point(0, 83);
            this.simpleSeparator24.Name = "simpleSeparator24";
            this.simpleSeparator24.Size = new System.Drawing.Size(327, 1);
            // 
            // emptySpaceItem31
            // 
            this.emptySpaceItem31.AllowHotTrack = false;
            this.emptySpaceItem31.Location = new System.Drawing.Point(996, 0);
            this.emptySpaceItem31.Name = "emptySpaceItem31";
            this.emptySpaceItem31.Size = new System.Drawing.Size(12, 769);
            this.emptySpaceItem31.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ribbonControl4
            // 
            this.ribbonControl4.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ExpandCollapseItem.Id = 0;
            this.ribbonControl4.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl4.ExpandCollapseItem,
            this.ribbonControl4.SearchEditItem,
            this.btnManualImportOrder});
            this.ribbonControl4.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl4.MaxItemId = 13;
            this.ribbonControl4.Name = "ribbonControl4";
            this.ribbonControl4.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage5});
            this.ribbonControl4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl4.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl4.Size = new System.Drawing.Size(1310, 31);
            this.ribbonControl4.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnManualImportOrder
            // 
            this.btnManualImportOrder.Caption = "Save";
            this.btnManualImportOrder.Id = 12;
            this.btnManualImportOrder.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnManualImportOrder.ImageOptions.ImageUri.Uri = "Save";
            this.btnManualImportOrder.Name = "btnManualImportOrder";
            this.btnManualImportOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnManualImportOrder_ItemClick);
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.ribbonPage5.Name = "ribbonPage5";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnManualImportOrder);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // xtraTabPageReportExport
            // 
            this.xtraTabPageReportExport.Controls.Add(this.dataLayoutControlReportExport);
            this.xtraTabPageReportExport.Controls.Add(this.ribbonControl3);
            this.xtraTabPageReportExport.Name = "xtraTabPageReportExport";
            this.xtraTabPageReportExport.Size = new System.Drawing.Size(1310, 810);
            this.xtraTabPageReportExport.Text = "导出报表设置";
            this.dataLayoutControlReportExport.Controls.Add(this.ReportExportPathTextEdit);
            this.dataLayoutControlReportExport.Controls.Add(this.CuttingListExportPathTextEdit);
            this.dataLayoutControlReportExport.Controls.Add(this.OrderAuditExportJSONPathTextEdit);
            this.dataLayoutControlReportExport.Controls.Add(this.EnableExportDwgFileCheckEdit);
            this.dataLayoutControlReportExport.Controls.Add(this.ExportDwgFilePathTextEdit);
            this.dataLayoutControlReportExport.Controls.Add(this.ReportOutputCodeLookUpEdit);
            this.dataLayoutControlReportExport.DataSource = this.bindingSourceReportExport;
            this.dataLayoutControlReportExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControlReportExport.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControlReportExport.Name = "dataLayoutControlReportExport";
            this.dataLayoutControlReportExport.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 143, 650, 400);
            this.dataLayoutControlReportExport.Root = this.layoutControlGroup2;
            this.dataLayoutControlReportExport.Size = new System.Drawing.Size(1310, 779);
            this.dataLayoutControlReportExport.TabIndex = 2;
            this.dataLayoutControlReportExport.Text = "dataLayoutControl1";
            // 
            // ReportExportPathTextEdit
            // 
            this.ReportExportPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceReportExport, "ReportExportPath", true));
            this.ReportExportPathTextEdit.Location = new System.Drawing.Point(7, 24);
            this.ReportExportPathTextEdit.MenuManager = this.ribbonControl;
            this.ReportExportPathTextEdit.Name = "ReportExportPathTextEdit";
            this.ReportExportPathTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ReportExportPathTextEdit.Size = new System.Drawing.Size(249, 20);
            this.ReportExportPathTextEdit.StyleController = this.dataLayoutControlReportExport;
            this.ReportExportPathTextEdit.TabIndex = 5;
            // 
            // bindingSourceReportExport
            // 
            this.bindingSourceReportExport.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.ReportExportSettingViewModel);
            // 
            // CuttingListExportPathTextEdit
            // 
            this.CuttingListExportPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceReportExport, "CuttingListExportPath", true));
            this.CuttingListExportPathTextEdit.Location = new System.Drawing.Point(272, 24);
            this.CuttingListExportPathTextEdit.MenuManager = this.ribbonControl;
            this.CuttingListExportPathTextEdit.Name = "CuttingListExportPathTextEdit";
            this.CuttingListExportPathTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CuttingListExportPathTextEdit.Size = new System.Drawing.Size(225, 20);
            this.CuttingListExportPathTextEdit.StyleController = this.dataLayoutControlReportExport;
            this.CuttingListExportPathTextEdit.TabIndex = 6;
            // 
            // OrderAuditExportJSONPathTextEdit
            // 
            this.OrderAuditExportJSONPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceReportExport, "OrderAuditExportJSONPath", true));
            this.OrderAuditExportJSONPathTextEdit.Location = new System.Drawing.Point(7, 65);
            this.OrderAuditExportJSONPathTextEdit.MenuManager = this.ribbonControl;
            this.OrderAuditExportJSONPathTextEdit.Name = "OrderAuditExportJSONPathTextEdit";
            this.OrderAuditExportJSONPathTextEdit.Size = new System.Drawing.Size(249, 20);
            this.OrderAuditExportJSONPathTextEdit.StyleController = this.dataLayoutControlReportExport;
            this.OrderAuditExportJSONPathTextEdit.TabIndex = 7;
            // 
            // EnableExportDwgFileCheckEdit
            // 
            this.EnableExportDwgFileCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceReportExport, "EnableExportDwgFile", true));
            this.EnableExportDwgFileCheckEdit.Location = new System.Drawing.Point(311, 130);
            this.EnableExportDwgFileCheckEdit.MenuManager = this.ribbonControl;
            this.EnableExportDwgFileCheckEdit.Name = "EnableExportDwgFileCheckEdit";
            this.EnableExportDwgFileCheckEdit.Properties.Caption = "";
            this.EnableExportDwgFileCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EnableExportDwgFileCheckEdit.Size = new System.Drawing.Size(186, 18);
            this.EnableExportDwgFileCheckEdit.StyleController = this.dataLayoutControlReportExport;
            this.EnableExportDwgFileCheckEdit.TabIndex = 8;
            // 
            // ExportDwgFilePathTextEdit
            // 
            this.ExportDwgFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceReportExport, "ExportDwgFilePath", true));
            this.ExportDwgFilePathTextEdit.Location = new System.Drawing.Point(272, 65);
            this.ExportDwgFilePathTextEdit.MenuManager = this.ribbonControl;
            this.ExportDwgFilePathTextEdit.Name = "ExportDwgFilePathTextEdit";
            this.ExportDwgFilePathTextEdit.Size = new System.Drawing.Size(225, 20);
            this.ExportDwgFilePathTextEdit.StyleController = this.dataLayoutControlReportExport;
            this.ExportDwgFilePathTextEdit.TabIndex = 9;
            // 
            // ReportOutputCodeLookUpEdit
            // 
            this.ReportOutputCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceReportExport, "ReportOutputCode", true));
            this.ReportOutputCodeLookUpEdit.Location = new System.Drawing.Point(7, 106);
            this.ReportOutputCodeLookUpEdit.MenuManager = this.ribbonControl;
            this.ReportOutputCodeLookUpEdit.Name = "ReportOutputCodeLookUpEdit";
            this.ReportOutputCodeLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ReportOutputCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReportOutputCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.ReportOutputCodeLookUpEdit.Properties.NullText = "";
            this.ReportOutputCodeLookUpEdit.Size = new System.Drawing.Size(249, 20);
            this.ReportOutputCodeLookUpEdit.StyleController = this.dataLayoutControlReportExport;
            this.ReportOutputCodeLookUpEdit.TabIndex = 10;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup9});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1310, 779);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.AllowDrawBackground = false;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForReportExportPath,
            this.ItemForOrderAuditExportJSONPath,
            this.ItemForEnableExportDwgFile,
            this.ItemForCuttingListExportPath,
            this.ItemForExportDwgFilePath,
            this.emptySpaceItem9,
            this.simpleSeparator15,
            this.emptySpaceItem14,
            this.ItemForReportOutputCode,
            this.emptySpaceItem8});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "autoGeneratedGroup0";
            this.layoutControlGroup9.Size = new System.Drawing.Size(1300, 769);
            // 
            // ItemForReportExportPath
            // 
            this.ItemForReportExportPath.Control = this.ReportExportPathTextEdit;
            this.ItemForReportExportPath.Location = new System.Drawing.Point(0, 0);
            this.ItemForReportExportPath.Name = "ItemForReportExportPath";
            this.ItemForReportExportPath.Size = new System.Drawing.Size(253, 41);
            this.ItemForReportExportPath.Text = "Report Export Path";
            this.ItemForReportExportPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReportExportPath.TextSize = new System.Drawing.Size(166, 14);
            // 
            // ItemForOrderAuditExportJSONPath
            // 
            this.ItemForOrderAuditExportJSONPath.Control = this.OrderAuditExportJSONPathTextEdit;
            this.ItemForOrderAuditExportJSONPath.Location = new System.Drawing.Point(0, 41);
            this.ItemForOrderAuditExportJSONPath.Name = "ItemForOrderAuditExportJSONPath";
            this.ItemForOrderAuditExportJSONPath.Size = new System.Drawing.Size(253, 41);
            this.ItemForOrderAuditExportJSONPath.Text = "Order Audit Export JSON Path";
            this.ItemForOrderAuditExportJSONPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderAuditExportJSONPath.TextSize = new System.Drawing.Size(166, 14);
            // 
            // ItemForEnableExportDwgFile
            // 
            this.ItemForEnableExportDwgFile.Control = this.EnableExportDwgFileCheckEdit;
            this.ItemForEnableExportDwgFile.Location = new System.Drawing.Point(0, 123);
            this.ItemForEnableExportDwgFile.Name = "ItemForEnableExportDwgFile";
            this.ItemForEnableExportDwgFile.Size = new System.Drawing.Size(494, 27);
            this.ItemForEnableExportDwgFile.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForEnableExportDwgFile.Text = "Enable Export Dwg File";
            this.ItemForEnableExportDwgFile.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForEnableExportDwgFile.TextSize = new System.Drawing.Size(299, 14);
            this.ItemForEnableExportDwgFile.TextToControlDistance = 5;
            // 
            // ItemForCuttingListExportPath
            // 
            this.ItemForCuttingListExportPath.Control = this.CuttingListExportPathTextEdit;
            this.ItemForCuttingListExportPath.Location = new System.Drawing.Point(265, 0);
            this.ItemForCuttingListExportPath.Name = "ItemForCuttingListExportPath";
            this.ItemForCuttingListExportPath.Size = new System.Drawing.Size(229, 41);
            this.ItemForCuttingListExportPath.Text = "Cutting List Export Path";
            this.ItemForCuttingListExportPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCuttingListExportPath.TextSize = new System.Drawing.Size(166, 14);
            // 
            // ItemForExportDwgFilePath
            // 
            this.ItemForExportDwgFilePath.Control = this.ExportDwgFilePathTextEdit;
            this.ItemForExportDwgFilePath.Location = new System.Drawing.Point(265, 41);
            this.ItemForExportDwgFilePath.Name = "ItemForExportDwgFilePath";
            this.ItemForExportDwgFilePath.Size = new System.Drawing.Size(229, 82);
            this.ItemForExportDwgFilePath.Text = "Export Dwg File Path";
            this.ItemForExportDwgFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForExportDwgFilePath.TextSize = new System.Drawing.Size(166, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(494, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(806, 769);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator15
            // 
            this.simpleSeparator15.AllowHotTrack = false;
            this.simpleSeparator15.Location = new System.Drawing.Point(0, 150);
            this.simpleSeparator15.Name = "simpleSeparator15";
            this.simpleSeparator15.Size = new System.Drawing.Size(494, 1);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 151);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(494, 618);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForReportOutputCode
            // 
            this.ItemForReportOutputCode.Control = this.ReportOutputCodeLookUpEdit;
            this.ItemForReportOutputCode.Location = new System.Drawing.Point(0, 82);
            this.ItemForReportOutputCode.Name = "ItemForReportOutputCode";
            this.ItemForReportOutputCode.Size = new System.Drawing.Size(253, 41);
            this.ItemForReportOutputCode.Text = "Report Output Code";
            this.ItemForReportOutputCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReportOutputCode.TextSize = new System.Drawing.Size(166, 14);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(253, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(12, 123);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.ribbonControl3.SearchEditItem,
            this.btnReportExport});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.MaxItemId = 13;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage4});
            this.ribbonControl3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl3.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl3.Size = new System.Drawing.Size(1310, 31);
            this.ribbonControl3.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnReportExport
            // 
            this.btnReportExport.Caption = "Save";
            this.btnReportExport.Id = 12;
            this.btnReportExport.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnReportExport.ImageOptions.ImageUri.Uri = "Save";
            this.btnReportExport.Name = "btnReportExport";
            this.btnReportExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportExport_ItemClick);
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnReportExport);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // xtraTabPageEdgeProcess
            // 
            this.xtraTabPageEdgeProcess.Controls.Add(this.dataLayoutControlEdgeProcess);
            this.xtraTabPageEdgeProcess.Controls.Add(this.ribbonControl5);
            this.xtraTabPageEdgeProcess.Name = "xtraTabPageEdgeProcess";
            this.xtraTabPageEdgeProcess.PageVisible = false;
            this.xtraTabPageEdgeProcess.Size = new System.Drawing.Size(1310, 810);
            this.xtraTabPageEdgeProcess.Text = "封边程序设置";
            this.dataLayoutControlEdgeProcess.Controls.Add(this.EnableNonRectangularGenerationCheckEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.GrooveXBroadTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.GrooveYBroadTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.ErrorReductionTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.ErrorAddTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.BottomErrorReductionTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.BottomErrorAddTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.HErrorReductionTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.HErrorAddTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.StandardSlotDistancesTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.EdgeProcessMatchErrorRangeValueTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.EnableNoMprGenerateEdgeProgramCheckEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.EnableNonRectangularEdgeProgramCheckEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.NCGrooveKnifeNoTextEdit);
            this.dataLayoutControlEdgeProcess.Controls.Add(this.RemoveMPRKinfieMachineTextEdit);
            this.dataLayoutControlEdgeProcess.DataSource = this.bindingSourceEdgeProcess;
            this.dataLayoutControlEdgeProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControlEdgeProcess.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControlEdgeProcess.Name = "dataLayoutControlEdgeProcess";
            this.dataLayoutControlEdgeProcess.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 543, 650, 400);
            this.dataLayoutControlEdgeProcess.Root = this.layoutControlGroup4;
        }

        #endregion
    }
}
