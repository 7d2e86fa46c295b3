/*
 * Places the assembly and in/out-bound setting editors, hooks both Save buttons' click handlers,
 * then calls EndInit and ResumeLayout on the control's components.
 */
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    public partial class PackageSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private void InitializeComponentPart5()
        {
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layAssmblyWorkGroupSetting,
            this.layAssmblySetting,
            this.emptySpaceItem3,
            this.emptySpaceItem23});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1513, 655);
            this.layoutControlGroup3.TextVisible = false;
            // layAssmblyWorkGroupSetting
            this.layAssmblyWorkGroupSetting.CustomizationFormText = "AssmblySettingWorkGroup";
            this.layAssmblyWorkGroupSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemProductAssemblyWorkGroup,
            this.itemCabinetAssemblyWorkGroup,
            this.itemComponentAssemblyWorkGroup});
            this.layAssmblyWorkGroupSetting.Location = new System.Drawing.Point(259, 0);
            this.layAssmblyWorkGroupSetting.Name = "layAssmblyWorkGroupSetting";
            this.layAssmblyWorkGroupSetting.Size = new System.Drawing.Size(273, 168);
            this.layAssmblyWorkGroupSetting.Text = "AssmblySettingWorkGroup";
            // itemProductAssemblyWorkGroup
            this.itemProductAssemblyWorkGroup.Control = this.ProductAssemblyWorkGroup;
            this.itemProductAssemblyWorkGroup.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemProductAssemblyWorkGroup.CustomizationFormText = "itemPackageMachineWorkGroup";
            this.itemProductAssemblyWorkGroup.Location = new System.Drawing.Point(0, 0);
            this.itemProductAssemblyWorkGroup.Name = "itemProductAssemblyWorkGroup";
            this.itemProductAssemblyWorkGroup.Size = new System.Drawing.Size(249, 41);
            this.itemProductAssemblyWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemProductAssemblyWorkGroup.TextSize = new System.Drawing.Size(200, 14);
            // itemCabinetAssemblyWorkGroup
            this.itemCabinetAssemblyWorkGroup.Control = this.CabinetAssemblyWorkGroup;
            this.itemCabinetAssemblyWorkGroup.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemCabinetAssemblyWorkGroup.CustomizationFormText = "itemPackageMachineWorkGroup";
            this.itemCabinetAssemblyWorkGroup.Location = new System.Drawing.Point(0, 41);
            this.itemCabinetAssemblyWorkGroup.Name = "itemCabinetAssemblyWorkGroup";
            this.itemCabinetAssemblyWorkGroup.Size = new System.Drawing.Size(249, 41);
            this.itemCabinetAssemblyWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCabinetAssemblyWorkGroup.TextSize = new System.Drawing.Size(200, 14);
            // itemComponentAssemblyWorkGroup
            this.itemComponentAssemblyWorkGroup.Control = this.ComponentAssemblyWorkGroup;
            this.itemComponentAssemblyWorkGroup.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemComponentAssemblyWorkGroup.CustomizationFormText = "itemPackageMachineWorkGroup";
            this.itemComponentAssemblyWorkGroup.Location = new System.Drawing.Point(0, 82);
            this.itemComponentAssemblyWorkGroup.Name = "itemComponentAssemblyWorkGroup";
            this.itemComponentAssemblyWorkGroup.Size = new System.Drawing.Size(249, 41);
            this.itemComponentAssemblyWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemComponentAssemblyWorkGroup.TextSize = new System.Drawing.Size(200, 14);
            // layAssmblySetting
            this.layAssmblySetting.CustomizationFormText = "AssmblySetting";
            this.layAssmblySetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ProductAssemblyMachine,
            this.CabinetAssemblyMachine,
            this.ComponentAssemblyMachine});
            this.layAssmblySetting.Location = new System.Drawing.Point(0, 0);
            this.layAssmblySetting.Name = "layAssmblySetting";
            this.layAssmblySetting.Size = new System.Drawing.Size(259, 168);
            this.layAssmblySetting.Text = "AssmblySettingText";
            // ProductAssemblyMachine
            this.ProductAssemblyMachine.Control = this.lueProductAssemblyMachine;
            this.ProductAssemblyMachine.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ProductAssemblyMachine.CustomizationFormText = "itemProductAssemblyMachine";
            this.ProductAssemblyMachine.Location = new System.Drawing.Point(0, 0);
            this.ProductAssemblyMachine.Name = "ProductAssemblyMachine";
            this.ProductAssemblyMachine.Size = new System.Drawing.Size(235, 41);
            this.ProductAssemblyMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.ProductAssemblyMachine.TextSize = new System.Drawing.Size(200, 14);
            // CabinetAssemblyMachine
            this.CabinetAssemblyMachine.Control = this.lueCabinetAssemblyMachine;
            this.CabinetAssemblyMachine.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CabinetAssemblyMachine.CustomizationFormText = "itemCabinetAssemblyMachine";
            this.CabinetAssemblyMachine.Location = new System.Drawing.Point(0, 41);
            this.CabinetAssemblyMachine.Name = "CabinetAssemblyMachine";
            this.CabinetAssemblyMachine.Size = new System.Drawing.Size(235, 41);
            this.CabinetAssemblyMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.CabinetAssemblyMachine.TextSize = new System.Drawing.Size(200, 14);
            // ComponentAssemblyMachine
            this.ComponentAssemblyMachine.Control = this.lueComponentAssemblyMachine;
            this.ComponentAssemblyMachine.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ComponentAssemblyMachine.CustomizationFormText = "itemComponentAssemblyMachine";
            this.ComponentAssemblyMachine.Location = new System.Drawing.Point(0, 82);
            this.ComponentAssemblyMachine.Name = "ComponentAssemblyMachine";
            this.ComponentAssemblyMachine.Size = new System.Drawing.Size(235, 41);
            this.ComponentAssemblyMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.ComponentAssemblyMachine.TextSize = new System.Drawing.Size(200, 14);
            // emptySpaceItem3
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1493, 467);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem23
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.Location = new System.Drawing.Point(532, 0);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(961, 168);
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // ribbonControl3
            this.ribbonControl3.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.ribbonControl3.SearchEditItem,
            this.barSaveAssmblysetting});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.MaxItemId = 13;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3});
            this.ribbonControl3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl3.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl3.Size = new System.Drawing.Size(1513, 31);
            this.ribbonControl3.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // barSaveAssmblysetting
            this.barSaveAssmblysetting.Caption = "Save";
            this.barSaveAssmblysetting.Id = 12;
            this.barSaveAssmblysetting.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.barSaveAssmblysetting.ImageOptions.ImageUri.Uri = "Save";
            this.barSaveAssmblysetting.Name = "barSaveAssmblysetting";
            this.barSaveAssmblysetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSaveAssmblysetting_ItemClick);
            // ribbonPage3
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage3.Name = "ribbonPage3";
            // ribbonPageGroup3
            this.ribbonPageGroup3.ItemLinks.Add(this.barSaveAssmblysetting);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // xtraTabPageInOutBoundSeting
            this.xtraTabPageInOutBoundSeting.Controls.Add(this.dataLayoutControl1);
            this.xtraTabPageInOutBoundSeting.Controls.Add(this.ribbonControl4);
            this.xtraTabPageInOutBoundSeting.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPageInOutBoundSeting.Name = "xtraTabPageInOutBoundSeting";
            this.xtraTabPageInOutBoundSeting.Size = new System.Drawing.Size(1513, 686);
            this.xtraTabPageInOutBoundSeting.Text = "InOutBoundSeting";
            // dataLayoutControl1
            this.dataLayoutControl1.Controls.Add(this.ckInBoundPackageProductionSolutionConfig);
            this.dataLayoutControl1.Controls.Add(this.InBoundModeTypeText);
            this.dataLayoutControl1.Controls.Add(this.OutBoundModeTypeText);
            this.dataLayoutControl1.Controls.Add(this.WarehousingCheckTypeText);
            this.dataLayoutControl1.Controls.Add(this.IsRepeatableWarehousing);
            this.dataLayoutControl1.Controls.Add(this.IsSalesOrderPackage);
            this.dataLayoutControl1.Controls.Add(this.InBoundBinModeTypeText);
            this.dataLayoutControl1.Controls.Add(this.IsSalesOrderShippingAppointment);
            this.dataLayoutControl1.Controls.Add(this.OutboundCheckTypeText);
            this.dataLayoutControl1.Controls.Add(this.chkWarehouseScanSalesOrderShowsStorage);
            this.dataLayoutControl1.Controls.Add(this.TrayInboundOrderConstraintText);
            this.dataLayoutControl1.Controls.Add(this.TrayDataSendTemplateText);
            this.dataLayoutControl1.Controls.Add(this.TrayDataSendLabelPrinterText);
            this.dataLayoutControl1.Controls.Add(this.checkEdit1);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(945, 432, 975, 600);
            this.dataLayoutControl1.Root = this.layoutControlGroup5;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1513, 655);
            this.dataLayoutControl1.TabIndex = 3;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // ckInBoundPackageProductionSolutionConfig
            this.ckInBoundPackageProductionSolutionConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ckInBoundPackageProductionSolutionConfig.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "(Select All)")});
            this.ckInBoundPackageProductionSolutionConfig.Location = new System.Drawing.Point(344, 46);
            this.ckInBoundPackageProductionSolutionConfig.Margin = new System.Windows.Forms.Padding(2);
            this.ckInBoundPackageProductionSolutionConfig.Name = "ckInBoundPackageProductionSolutionConfig";
            this.ckInBoundPackageProductionSolutionConfig.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ckInBoundPackageProductionSolutionConfig.Size = new System.Drawing.Size(389, 396);
            this.ckInBoundPackageProductionSolutionConfig.StyleController = this.dataLayoutControl1;
            this.ckInBoundPackageProductionSolutionConfig.TabIndex = 63;
            this.ckInBoundPackageProductionSolutionConfig.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.ckInBoundPackageProductionSolutionConfig_ItemCheck);
            // InBoundModeTypeText
            this.InBoundModeTypeText.Location = new System.Drawing.Point(24, 178);
            this.InBoundModeTypeText.Name = "InBoundModeTypeText";
            this.InBoundModeTypeText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InBoundModeTypeText.Size = new System.Drawing.Size(292, 20);
            this.InBoundModeTypeText.StyleController = this.dataLayoutControl1;
            this.InBoundModeTypeText.TabIndex = 19;
            // OutBoundModeTypeText
            this.OutBoundModeTypeText.Location = new System.Drawing.Point(24, 227);
            this.OutBoundModeTypeText.Name = "OutBoundModeTypeText";
            this.OutBoundModeTypeText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OutBoundModeTypeText.Size = new System.Drawing.Size(292, 20);
            this.OutBoundModeTypeText.StyleController = this.dataLayoutControl1;
            this.OutBoundModeTypeText.TabIndex = 20;
            // WarehousingCheckTypeText
            this.WarehousingCheckTypeText.Location = new System.Drawing.Point(24, 276);
            this.WarehousingCheckTypeText.Name = "WarehousingCheckTypeText";
            this.WarehousingCheckTypeText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WarehousingCheckTypeText.Size = new System.Drawing.Size(292, 20);
            this.WarehousingCheckTypeText.StyleController = this.dataLayoutControl1;
            this.WarehousingCheckTypeText.TabIndex = 36;
            // IsRepeatableWarehousing
            this.IsRepeatableWarehousing.Location = new System.Drawing.Point(231, 73);
            this.IsRepeatableWarehousing.Margin = new System.Windows.Forms.Padding(2);
            this.IsRepeatableWarehousing.Name = "IsRepeatableWarehousing";
            this.IsRepeatableWarehousing.Properties.Caption = "";
            this.IsRepeatableWarehousing.Size = new System.Drawing.Size(85, 18);
            this.IsRepeatableWarehousing.StyleController = this.dataLayoutControl1;
            this.IsRepeatableWarehousing.TabIndex = 42;
            // IsSalesOrderPackage
            this.IsSalesOrderPackage.Location = new System.Drawing.Point(231, 45);
            this.IsSalesOrderPackage.Name = "IsSalesOrderPackage";
            this.IsSalesOrderPackage.Properties.Caption = "";
            this.IsSalesOrderPackage.Size = new System.Drawing.Size(85, 18);
            this.IsSalesOrderPackage.StyleController = this.dataLayoutControl1;
            this.IsSalesOrderPackage.TabIndex = 47;
            // InBoundBinModeTypeText
            this.InBoundBinModeTypeText.Location = new System.Drawing.Point(24, 374);
            this.InBoundBinModeTypeText.Name = "InBoundBinModeTypeText";
            this.InBoundBinModeTypeText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InBoundBinModeTypeText.Size = new System.Drawing.Size(292, 20);
            this.InBoundBinModeTypeText.StyleController = this.dataLayoutControl1;
            this.InBoundBinModeTypeText.TabIndex = 53;
            // IsSalesOrderShippingAppointment
            this.IsSalesOrderShippingAppointment.Location = new System.Drawing.Point(226, 487);
            this.IsSalesOrderShippingAppointment.Name = "IsSalesOrderShippingAppointment";
            this.IsSalesOrderShippingAppointment.Properties.Caption = "";
            this.IsSalesOrderShippingAppointment.Size = new System.Drawing.Size(95, 18);
            this.IsSalesOrderShippingAppointment.StyleController = this.dataLayoutControl1;
            this.IsSalesOrderShippingAppointment.TabIndex = 47;
            // OutboundCheckTypeText
            this.OutboundCheckTypeText.Location = new System.Drawing.Point(24, 325);
            this.OutboundCheckTypeText.Name = "OutboundCheckTypeText";
            this.OutboundCheckTypeText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OutboundCheckTypeText.Size = new System.Drawing.Size(292, 20);
            this.OutboundCheckTypeText.StyleController = this.dataLayoutControl1;
            this.OutboundCheckTypeText.TabIndex = 36;
            // chkWarehouseScanSalesOrderShowsStorage
            this.chkWarehouseScanSalesOrderShowsStorage.Location = new System.Drawing.Point(231, 101);
            this.chkWarehouseScanSalesOrderShowsStorage.Margin = new System.Windows.Forms.Padding(2);
            this.chkWarehouseScanSalesOrderShowsStorage.Name = "chkWarehouseScanSalesOrderShowsStorage";
            this.chkWarehouseScanSalesOrderShowsStorage.Properties.Caption = "";
            this.chkWarehouseScanSalesOrderShowsStorage.Size = new System.Drawing.Size(85, 18);
            this.chkWarehouseScanSalesOrderShowsStorage.StyleController = this.dataLayoutControl1;
            this.chkWarehouseScanSalesOrderShowsStorage.TabIndex = 42;
            // TrayInboundOrderConstraintText
            this.TrayInboundOrderConstraintText.Location = new System.Drawing.Point(24, 423);
            this.TrayInboundOrderConstraintText.MenuManager = this.ribbonControl1;
            this.TrayInboundOrderConstraintText.Name = "TrayInboundOrderConstraintText";
            this.TrayInboundOrderConstraintText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrayInboundOrderConstraintText.Size = new System.Drawing.Size(292, 20);
            this.TrayInboundOrderConstraintText.StyleController = this.dataLayoutControl1;
            this.TrayInboundOrderConstraintText.TabIndex = 64;
            // TrayDataSendTemplateText
            this.TrayDataSendTemplateText.Location = new System.Drawing.Point(24, 572);
            this.TrayDataSendTemplateText.MenuManager = this.ribbonControl1;
            this.TrayDataSendTemplateText.Name = "TrayDataSendTemplateText";
            this.TrayDataSendTemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrayDataSendTemplateText.Properties.NullText = "";
            this.TrayDataSendTemplateText.Properties.PopupSizeable = false;
            this.TrayDataSendTemplateText.Size = new System.Drawing.Size(314, 20);
            this.TrayDataSendTemplateText.StyleController = this.dataLayoutControl1;
            this.TrayDataSendTemplateText.TabIndex = 65;
            // TrayDataSendLabelPrinterText
            this.TrayDataSendLabelPrinterText.Location = new System.Drawing.Point(342, 572);
            this.TrayDataSendLabelPrinterText.MenuManager = this.ribbonControl1;
            this.TrayDataSendLabelPrinterText.Name = "TrayDataSendLabelPrinterText";
            this.TrayDataSendLabelPrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrayDataSendLabelPrinterText.Properties.NullText = "";
            this.TrayDataSendLabelPrinterText.Properties.PopupSizeable = false;
            this.TrayDataSendLabelPrinterText.Size = new System.Drawing.Size(391, 20);
            this.TrayDataSendLabelPrinterText.StyleController = this.dataLayoutControl1;
            this.TrayDataSendLabelPrinterText.TabIndex = 66;
            // checkEdit1
            this.checkEdit1.Location = new System.Drawing.Point(231, 128);
            this.checkEdit1.MenuManager = this.ribbonControl1;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(85, 18);
            this.checkEdit1.StyleController = this.dataLayoutControl1;
            this.checkEdit1.TabIndex = 67;
            // layoutControlGroup5
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.PackageInOutBoundsGroup,
            this.InBoundPackageProductionSolutionConfigText,
            this.ShippingAppointmentsGroup,
            this.emptySpaceItem26,
            this.layoutControlGroup4,
            this.emptySpaceItem33});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1513, 655);
            this.layoutControlGroup5.TextVisible = false;
            // emptySpaceItem4
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 606);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(737, 29);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // PackageInOutBoundsGroup
            this.PackageInOutBoundsGroup.CustomizationFormText = "PackageInOutBoundsGroup";
            this.PackageInOutBoundsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemInBoundModeType,
            this.itemOutBoundModeType,
            this.itemWarehousingCheckType,
            this.LabIsRepeatableWarehousing,
            this.LabIsSalesOrderPackage,
            this.InBoundBinModeType,
            this.itemOutboundCheckType,
            this.simpleSeparator26,
            this.simpleSeparator27,
            this.labWarehouseScanSalesOrderShowsStorage,
            this.simpleSeparator32,
            this.TrayInboundOrderConstraint,
            this.layoutControlItem3});
            this.PackageInOutBoundsGroup.Location = new System.Drawing.Point(0, 0);
            this.PackageInOutBoundsGroup.Name = "PackageInOutBoundsGroup";
            this.PackageInOutBoundsGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocalToChildren;
            this.PackageInOutBoundsGroup.Size = new System.Drawing.Size(320, 447);
            // itemInBoundModeType
            this.itemInBoundModeType.Control = this.InBoundModeTypeText;
            this.itemInBoundModeType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemInBoundModeType.CustomizationFormText = "itemInBoundModeType";
            this.itemInBoundModeType.Location = new System.Drawing.Point(0, 108);
            this.itemInBoundModeType.Name = "itemInBoundModeType";
            this.itemInBoundModeType.Size = new System.Drawing.Size(296, 49);
            this.itemInBoundModeType.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemInBoundModeType.TextSize = new System.Drawing.Size(204, 22);
            // itemOutBoundModeType
            this.itemOutBoundModeType.Control = this.OutBoundModeTypeText;
            this.itemOutBoundModeType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemOutBoundModeType.CustomizationFormText = "itemOutBoundModeType";
            this.itemOutBoundModeType.Location = new System.Drawing.Point(0, 157);
            this.itemOutBoundModeType.Name = "itemOutBoundModeType";
            this.itemOutBoundModeType.Size = new System.Drawing.Size(296, 49);
            this.itemOutBoundModeType.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemOutBoundModeType.TextSize = new System.Drawing.Size(204, 22);
            // itemWarehousingCheckType
            this.itemWarehousingCheckType.Control = this.WarehousingCheckTypeText;
            this.itemWarehousingCheckType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemWarehousingCheckType.CustomizationFormText = "itemWarehousingCheckType";
            this.itemWarehousingCheckType.Location = new System.Drawing.Point(0, 206);
            this.itemWarehousingCheckType.Name = "itemWarehousingCheckType";
            this.itemWarehousingCheckType.Size = new System.Drawing.Size(296, 49);
            this.itemWarehousingCheckType.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemWarehousingCheckType.TextSize = new System.Drawing.Size(204, 22);
            // LabIsRepeatableWarehousing
            this.LabIsRepeatableWarehousing.Control = this.IsRepeatableWarehousing;
            this.LabIsRepeatableWarehousing.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabIsRepeatableWarehousing.CustomizationFormText = "layoutControlItem14";
            this.LabIsRepeatableWarehousing.Location = new System.Drawing.Point(0, 28);
            this.LabIsRepeatableWarehousing.Name = "LabIsRepeatableWarehousing";
            this.LabIsRepeatableWarehousing.Size = new System.Drawing.Size(296, 27);
            this.LabIsRepeatableWarehousing.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsRepeatableWarehousing.Text = "layoutControlItem14";
            this.LabIsRepeatableWarehousing.TextSize = new System.Drawing.Size(204, 14);
            // LabIsSalesOrderPackage
            this.LabIsSalesOrderPackage.Control = this.IsSalesOrderPackage;
            this.LabIsSalesOrderPackage.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabIsSalesOrderPackage.CustomizationFormText = "layoutControlItem21";
            this.LabIsSalesOrderPackage.Location = new System.Drawing.Point(0, 0);
            this.LabIsSalesOrderPackage.Name = "LabIsSalesOrderPackage";
            this.LabIsSalesOrderPackage.Size = new System.Drawing.Size(296, 27);
            this.LabIsSalesOrderPackage.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsSalesOrderPackage.Text = "layoutControlItem21";
            this.LabIsSalesOrderPackage.TextSize = new System.Drawing.Size(204, 14);
            // InBoundBinModeType
            this.InBoundBinModeType.Control = this.InBoundBinModeTypeText;
            this.InBoundBinModeType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.InBoundBinModeType.CustomizationFormText = "InBoundBinModeType";
            this.InBoundBinModeType.Location = new System.Drawing.Point(0, 304);
            this.InBoundBinModeType.Name = "InBoundBinModeType";
            this.InBoundBinModeType.Size = new System.Drawing.Size(296, 49);
            this.InBoundBinModeType.TextLocation = DevExpress.Utils.Locations.Top;
            this.InBoundBinModeType.TextSize = new System.Drawing.Size(204, 22);
            // itemOutboundCheckType
            this.itemOutboundCheckType.Control = this.OutboundCheckTypeText;
            this.itemOutboundCheckType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemOutboundCheckType.CustomizationFormText = "itemWarehousingCheckType";
            this.itemOutboundCheckType.Location = new System.Drawing.Point(0, 255);
            this.itemOutboundCheckType.Name = "itemOutboundCheckType";
            this.itemOutboundCheckType.Size = new System.Drawing.Size(296, 49);
            this.itemOutboundCheckType.Text = "itemWarehousingCheckType";
            this.itemOutboundCheckType.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemOutboundCheckType.TextSize = new System.Drawing.Size(156, 22);
            // simpleSeparator26
            this.simpleSeparator26.AllowHotTrack = false;
            this.simpleSeparator26.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator26.Name = "simpleSeparator26";
            this.simpleSeparator26.Size = new System.Drawing.Size(296, 1);
            // simpleSeparator27
            this.simpleSeparator27.AllowHotTrack = false;
            this.simpleSeparator27.Location = new System.Drawing.Point(0, 55);
            this.simpleSeparator27.Name = "simpleSeparator27";
            this.simpleSeparator27.Size = new System.Drawing.Size(296, 1);
            // labWarehouseScanSalesOrderShowsStorage
            this.labWarehouseScanSalesOrderShowsStorage.Control = this.chkWarehouseScanSalesOrderShowsStorage;
            this.labWarehouseScanSalesOrderShowsStorage.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labWarehouseScanSalesOrderShowsStorage.CustomizationFormText = "layoutControlItem14";
            this.labWarehouseScanSalesOrderShowsStorage.Location = new System.Drawing.Point(0, 56);
            this.labWarehouseScanSalesOrderShowsStorage.Name = "labWarehouseScanSalesOrderShowsStorage";
            this.labWarehouseScanSalesOrderShowsStorage.Size = new System.Drawing.Size(296, 27);
            this.labWarehouseScanSalesOrderShowsStorage.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.labWarehouseScanSalesOrderShowsStorage.Text = "layoutControlItem14";
            this.labWarehouseScanSalesOrderShowsStorage.TextSize = new System.Drawing.Size(204, 14);
            // simpleSeparator32
            this.simpleSeparator32.AllowHotTrack = false;
            this.simpleSeparator32.Location = new System.Drawing.Point(0, 107);
            this.simpleSeparator32.Name = "simpleSeparator32";
            this.simpleSeparator32.Size = new System.Drawing.Size(296, 1);
            // TrayInboundOrderConstraint
            this.TrayInboundOrderConstraint.Control = this.TrayInboundOrderConstraintText;
            this.TrayInboundOrderConstraint.Location = new System.Drawing.Point(0, 353);
            this.TrayInboundOrderConstraint.Name = "TrayInboundOrderConstraint";
            this.TrayInboundOrderConstraint.Size = new System.Drawing.Size(296, 49);
            this.TrayInboundOrderConstraint.TextLocation = DevExpress.Utils.Locations.Top;
            this.TrayInboundOrderConstraint.TextSize = new System.Drawing.Size(50, 22);
            // layoutControlItem3
            this.layoutControlItem3.Control = this.checkEdit1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(204, 20);
            // InBoundPackageProductionSolutionConfigText
            this.InBoundPackageProductionSolutionConfigText.CustomizationFormText = "InBoundPackageProductionSolutionConfigText";
            this.InBoundPackageProductionSolutionConfigText.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36});
            this.InBoundPackageProductionSolutionConfigText.Location = new System.Drawing.Point(320, 0);
            this.InBoundPackageProductionSolutionConfigText.Name = "InBoundPackageProductionSolutionConfigText";
            this.InBoundPackageProductionSolutionConfigText.Size = new System.Drawing.Size(417, 447);
            this.InBoundPackageProductionSolutionConfigText.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            // layoutControlItem36
            this.layoutControlItem36.Control = this.ckInBoundPackageProductionSolutionConfig;
            this.layoutControlItem36.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(393, 400);
            this.layoutControlItem36.Text = "layoutControlItem35";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // ShippingAppointmentsGroup
            this.ShippingAppointmentsGroup.CustomizationFormText = "PackageInOutBoundsGroup";
            this.ShippingAppointmentsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabIsSalesOrderShippingAppointment,
            this.simpleSeparator28});
            this.ShippingAppointmentsGroup.Location = new System.Drawing.Point(0, 447);
            this.ShippingAppointmentsGroup.Name = "ShippingAppointmentsGroup";
            this.ShippingAppointmentsGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocalToChildren;
            this.ShippingAppointmentsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ShippingAppointmentsGroup.Size = new System.Drawing.Size(320, 63);
            // LabIsSalesOrderShippingAppointment
            this.LabIsSalesOrderShippingAppointment.Control = this.IsSalesOrderShippingAppointment;
            this.LabIsSalesOrderShippingAppointment.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabIsSalesOrderShippingAppointment.CustomizationFormText = "layoutControlItem21";
            this.LabIsSalesOrderShippingAppointment.Location = new System.Drawing.Point(0, 0);
            this.LabIsSalesOrderShippingAppointment.Name = "LabIsSalesOrderShippingAppointment";
            this.LabIsSalesOrderShippingAppointment.Size = new System.Drawing.Size(306, 27);
            this.LabIsSalesOrderShippingAppointment.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsSalesOrderShippingAppointment.TextSize = new System.Drawing.Size(204, 14);
            // simpleSeparator28
            this.simpleSeparator28.AllowHotTrack = false;
            this.simpleSeparator28.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator28.Name = "simpleSeparator28";
            this.simpleSeparator28.Size = new System.Drawing.Size(306, 1);
            // emptySpaceItem26
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.Location = new System.Drawing.Point(737, 0);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(756, 635);
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup4
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.itemTrayDataSendTemplateText,
            this.layoutControlItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 510);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(737, 96);
            // emptySpaceItem1
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 41);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(713, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // itemTrayDataSendTemplateText
            this.itemTrayDataSendTemplateText.Control = this.TrayDataSendTemplateText;
            this.itemTrayDataSendTemplateText.Location = new System.Drawing.Point(0, 0);
            this.itemTrayDataSendTemplateText.Name = "itemTrayDataSendTemplateText";
            this.itemTrayDataSendTemplateText.Size = new System.Drawing.Size(318, 41);
            this.itemTrayDataSendTemplateText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemTrayDataSendTemplateText.TextSize = new System.Drawing.Size(191, 14);
            // layoutControlItem4
            this.layoutControlItem4.Control = this.TrayDataSendLabelPrinterText;
            this.layoutControlItem4.Location = new System.Drawing.Point(318, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(395, 41);
            this.layoutControlItem4.Text = "itemTrayDataSendLabelPrinterText";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(191, 14);
            // emptySpaceItem33
            this.emptySpaceItem33.AllowHotTrack = false;
            this.emptySpaceItem33.Location = new System.Drawing.Point(320, 447);
            this.emptySpaceItem33.Name = "emptySpaceItem33";
            this.emptySpaceItem33.Size = new System.Drawing.Size(417, 63);
            this.emptySpaceItem33.TextSize = new System.Drawing.Size(0, 0);
            // ribbonControl4
            this.ribbonControl4.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ExpandCollapseItem.Id = 0;
            this.ribbonControl4.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl4.ExpandCollapseItem,
            this.ribbonControl4.SearchEditItem,
            this.btnInOutBoundSaveSeting});
            this.ribbonControl4.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl4.MaxItemId = 13;
            this.ribbonControl4.Name = "ribbonControl4";
            this.ribbonControl4.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage4});
            this.ribbonControl4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl4.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl4.Size = new System.Drawing.Size(1513, 31);
            this.ribbonControl4.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // btnInOutBoundSaveSeting
            this.btnInOutBoundSaveSeting.Caption = "Save";
            this.btnInOutBoundSaveSeting.Id = 12;
            this.btnInOutBoundSaveSeting.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnInOutBoundSaveSeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnInOutBoundSaveSeting.Name = "btnInOutBoundSaveSeting";
            this.btnInOutBoundSaveSeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInOutBoundSaveSeting_ItemClick);
            // ribbonPage4
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            // ribbonPageGroup4
            this.ribbonPageGroup4.ItemLinks.Add(this.btnInOutBoundSaveSeting);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // tabbedControlGroup1
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 144);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(351, 70);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            // layoutControlGroup2
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(327, 24);
            // IsRemoveNotDeleted
            this.IsRemoveNotDeleted.Location = new System.Drawing.Point(496, 195);
            this.IsRemoveNotDeleted.MenuManager = this.ribbonControl1;
            this.IsRemoveNotDeleted.Name = "IsRemoveNotDeleted";
            this.IsRemoveNotDeleted.Properties.Caption = "";
            this.IsRemoveNotDeleted.Size = new System.Drawing.Size(111, 18);
            this.IsRemoveNotDeleted.StyleController = this.layoutControl2;
            this.IsRemoveNotDeleted.TabIndex = 44;
            // LabIsRemoveNotDeleted
            this.LabIsRemoveNotDeleted.Control = this.IsRemoveNotDeleted;
            this.LabIsRemoveNotDeleted.Location = new System.Drawing.Point(0, 150);
            this.LabIsRemoveNotDeleted.Name = "LabIsRemoveNotDeleted";
            this.LabIsRemoveNotDeleted.Size = new System.Drawing.Size(280, 27);
            this.LabIsRemoveNotDeleted.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsRemoveNotDeleted.TextSize = new System.Drawing.Size(162, 14);

            AutoScaleMode = AutoScaleMode.None;
            AutoSize = true;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PackageSettingView";
            this.Size = new System.Drawing.Size(1515, 710);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPagePackageSeting.ResumeLayout(false);
            this.xtraTabPagePackageSeting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InBoundScanReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsShowAllocationChart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAutoPrintCarton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardMachineName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPXM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageInBoundListPrinterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InBoundDetailedTemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HolebitmapUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingOrdersortcancelpackagescanverificationText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPackageProductionSolutionConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintLabelText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintListText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintSolutionListText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageTagTemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageDetailedTemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageSchemeDetailedTemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageLabelPrinterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageListPrinterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageSolutionListPrinterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageClientMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageMachineWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScanSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAllPackageRevocationPackageText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRfidForPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtwUrlTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtwDatabaseUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsHolebitmapText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintInBoundListText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackagePortText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageBaudText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CartonMachineReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CartonMachineReportRouting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutsourcingPackingText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MissingPartLabelReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MissingPartsListReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MissingPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MissingListPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWccGrainNonRotationSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestrictedSameScheme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProhibitMovingToEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProhibitScanSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsShowScanned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsSwitchOrderFirstTips.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsReOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupNameField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsVerifyMixedPackagingChk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackagingSchemePrinterText.Properties)).EndInit();
        }
    }
}
