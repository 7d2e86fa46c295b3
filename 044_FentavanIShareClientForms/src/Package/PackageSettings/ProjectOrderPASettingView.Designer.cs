using DevExpress.XtraBars;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.Settings;
using Volo.Abp.ObjectMapping;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Volo.Abp.Application.Dtos;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Fentavan.EngineeringOrder.PackageSettings;
using System;
using Fentavan.iShare.Client.Util;

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    partial class ProjectOrderPASettingView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePackageSeting = new DevExpress.XtraTab.XtraTabPage();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnPackageSeting = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.IsMultiStationScan = new DevExpress.XtraEditors.CheckEdit();
            this.PackageClientMachine = new DevExpress.XtraEditors.LookUpEdit();
            this.PackageMachineWorkGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.PackageAutoPrintLabelText = new DevExpress.XtraEditors.CheckEdit();
            this.PackageAutoPrintListText = new DevExpress.XtraEditors.CheckEdit();
            this.PackageAutoPrintSolutionListText = new DevExpress.XtraEditors.CheckEdit();
            this.PackageAutoPrintInBoundListText = new DevExpress.XtraEditors.CheckEdit();
            this.PackageTagTemplateText = new DevExpress.XtraEditors.LookUpEdit();
            this.PackageDetailedTemplateText = new DevExpress.XtraEditors.LookUpEdit();
            this.PackageSchemeDetailedTemplateText = new DevExpress.XtraEditors.LookUpEdit();
            this.InBoundDetailedTemplateText = new DevExpress.XtraEditors.LookUpEdit();
            this.PackageLabelPrinterText = new DevExpress.XtraEditors.LookUpEdit();
            this.PackageListPrinterText = new DevExpress.XtraEditors.LookUpEdit();
            this.PackageSolutionListPrinterText = new DevExpress.XtraEditors.LookUpEdit();
            this.PackageInBoundListPrinterText = new DevExpress.XtraEditors.LookUpEdit();
            this.PASetingPortText = new DevExpress.XtraEditors.LookUpEdit();
            this.PASetingBaudText = new DevExpress.XtraEditors.LookUpEdit();
            this.InBoundBinModeTypeText = new DevExpress.XtraEditors.ComboBoxEdit();
            this.IsPrintRfidLable = new DevExpress.XtraEditors.CheckEdit();
            this.textRfidPath = new DevExpress.XtraEditors.TextEdit();
            this.textRfidSql = new DevExpress.XtraEditors.TextEdit();
            this.BtnRfidPathChoose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRfidSql = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PackagePAMachineText = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPackageClientMachine = new DevExpress.XtraLayout.LayoutControlItem();
            this.PackageSetWorkGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPackageMachineWorkGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PackagePrinterSeting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layPackageAutoPrintLabelText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layPackageAutoPrintListText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layPackageAutoPrintSolutionListText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layPackageInBoundListText = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.PackageTemplateSeting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPackageTagTemplateText = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPackageDetailedTemplateText = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPackageSchemeDetailedTemplateText = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemInBoundDetailedTemplateText = new DevExpress.XtraLayout.LayoutControlItem();
            this.PAScanGun = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPASetingPortText = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPASetingBaudText = new DevExpress.XtraLayout.LayoutControlItem();
            this.RfidGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layIsPrintRfidLable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PackagePrinterSetings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPackageLabelPrinterText = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPackageListPrinterText = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPackageSolutionListPrinterText = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPackageInBoundListPrinterText = new DevExpress.XtraLayout.LayoutControlItem();
            this.PackageInOutBoundsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.InBoundBinModeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsMultiStationScanText = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layIsMultiStationScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabAssmblySettings = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lueComponentAssemblyMachine = new DevExpress.XtraEditors.LookUpEdit();
            this.ComponentAssemblyWorkGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.CabinetAssemblyWorkGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.ProductAssemblyWorkGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCabinetAssemblyMachine = new DevExpress.XtraEditors.LookUpEdit();
            this.lueProductAssemblyMachine = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ProductAssemblyMachine = new DevExpress.XtraLayout.LayoutControlItem();
            this.CabinetAssemblyMachine = new DevExpress.XtraLayout.LayoutControlItem();
            this.ComponentAssemblyMachine = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemProductAssemblyWorkGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCabinetAssemblyWorkGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemComponentAssemblyWorkGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barSaveAssmblysetting = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPagePackageSeting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsMultiStationScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageClientMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageMachineWorkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintLabelText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintListText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintSolutionListText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintInBoundListText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageTagTemplateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageDetailedTemplateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageSchemeDetailedTemplateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InBoundDetailedTemplateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageLabelPrinterText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageListPrinterText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageSolutionListPrinterText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageInBoundListPrinterText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PASetingPortText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PASetingBaudText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InBoundBinModeTypeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPrintRfidLable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRfidPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRfidSql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackagePAMachineText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageClientMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageSetWorkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageMachineWorkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackagePrinterSeting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPackageAutoPrintLabelText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPackageAutoPrintListText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPackageAutoPrintSolutionListText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPackageInBoundListText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageTemplateSeting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageTagTemplateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageDetailedTemplateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageSchemeDetailedTemplateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInBoundDetailedTemplateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PAScanGun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPASetingPortText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPASetingBaudText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfidGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsPrintRfidLable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackagePrinterSetings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageLabelPrinterText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageListPrinterText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageSolutionListPrinterText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageInBoundListPrinterText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageInOutBoundsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InBoundBinModeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMultiStationScanText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsMultiStationScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.xtraTabAssmblySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueComponentAssemblyMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComponentAssemblyWorkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabinetAssemblyWorkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductAssemblyWorkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCabinetAssemblyMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProductAssemblyMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductAssemblyMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabinetAssemblyMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComponentAssemblyMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProductAssemblyWorkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCabinetAssemblyWorkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComponentAssemblyWorkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePackageSeting;
            this.xtraTabControl1.Size = new System.Drawing.Size(1160, 744);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePackageSeting,
            this.xtraTabAssmblySettings});
            // 
            // xtraTabPagePackageSeting
            // 
            this.xtraTabPagePackageSeting.Controls.Add(this.ribbonControl1);
            this.xtraTabPagePackageSeting.Controls.Add(this.layoutControl5);
            this.xtraTabPagePackageSeting.Name = "xtraTabPagePackageSeting";
            this.xtraTabPagePackageSeting.Size = new System.Drawing.Size(1158, 720);
            this.xtraTabPagePackageSeting.Text = "PackageSeting";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnPackageSeting});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1158, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnPackageSeting
            // 
            this.btnPackageSeting.Caption = "Save";
            this.btnPackageSeting.Id = 12;
            this.btnPackageSeting.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnPackageSeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnPackageSeting.Name = "btnPackageSeting";
            this.btnPackageSeting.ItemClick += new  DevExpress.XtraBars.ItemClickEventHandler(this.btnPackageSeting_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPackageSeting);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.IsMultiStationScan);
            this.layoutControl5.Controls.Add(this.PackageClientMachine);
            this.layoutControl5.Controls.Add(this.PackageMachineWorkGroup);
            this.layoutControl5.Controls.Add(this.PackageAutoPrintLabelText);
            this.layoutControl5.Controls.Add(this.PackageAutoPrintListText);
            this.layoutControl5.Controls.Add(this.PackageAutoPrintSolutionListText);
            this.layoutControl5.Controls.Add(this.PackageAutoPrintInBoundListText);
            this.layoutControl5.Controls.Add(this.PackageTagTemplateText);
            this.layoutControl5.Controls.Add(this.PackageDetailedTemplateText);
            this.layoutControl5.Controls.Add(this.PackageSchemeDetailedTemplateText);
            this.layoutControl5.Controls.Add(this.InBoundDetailedTemplateText);
            this.layoutControl5.Controls.Add(this.PackageLabelPrinterText);
            this.layoutControl5.Controls.Add(this.PackageListPrinterText);
            this.layoutControl5.Controls.Add(this.PackageSolutionListPrinterText);
            this.layoutControl5.Controls.Add(this.PackageInBoundListPrinterText);
            this.layoutControl5.Controls.Add(this.PASetingPortText);
            this.layoutControl5.Controls.Add(this.PASetingBaudText);
            this.layoutControl5.Controls.Add(this.InBoundBinModeTypeText);
            this.layoutControl5.Controls.Add(this.IsPrintRfidLable);
            this.layoutControl5.Controls.Add(this.textRfidPath);
            this.layoutControl5.Controls.Add(this.textRfidSql);
            this.layoutControl5.Controls.Add(this.BtnRfidPathChoose);
            this.layoutControl5.Controls.Add(this.BtnRfidSql);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(817, 293, 650, 400);
            this.layoutControl5.Root = this.layoutControlGroup21;
            this.layoutControl5.Size = new System.Drawing.Size(1158, 720);
            this.layoutControl5.TabIndex = 4;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // IsMultiStationScan
            // 
            this.IsMultiStationScan.Location = new System.Drawing.Point(252, 274);
            this.IsMultiStationScan.Name = "IsMultiStationScan";
            this.IsMultiStationScan.Properties.Caption = "";
            this.IsMultiStationScan.Size = new System.Drawing.Size(18, 18);
            this.IsMultiStationScan.StyleController = this.layoutControl5;
            this.IsMultiStationScan.TabIndex = 40;
            // 
            // PackageClientMachine
            // 
            this.PackageClientMachine.Location = new System.Drawing.Point(14, 52);
            this.PackageClientMachine.Name = "PackageClientMachine";
            this.PackageClientMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageClientMachine.Properties.NullText = "";
            this.PackageClientMachine.Properties.PopupSizeable = false;
            this.PackageClientMachine.Size = new System.Drawing.Size(256, 20);
            this.PackageClientMachine.StyleController = this.layoutControl5;
            this.PackageClientMachine.TabIndex = 14;
            // 
            // PackageMachineWorkGroup
            // 
            this.PackageMachineWorkGroup.Location = new System.Drawing.Point(298, 52);
            this.PackageMachineWorkGroup.Name = "PackageMachineWorkGroup";
            this.PackageMachineWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageMachineWorkGroup.Properties.NullText = "";
            this.PackageMachineWorkGroup.Properties.PopupSizeable = false;
            this.PackageMachineWorkGroup.Size = new System.Drawing.Size(407, 20);
            this.PackageMachineWorkGroup.StyleController = this.layoutControl5;
            this.PackageMachineWorkGroup.TabIndex = 15;
            // 
            // PackageAutoPrintLabelText
            // 
            this.PackageAutoPrintLabelText.Location = new System.Drawing.Point(247, 120);
            this.PackageAutoPrintLabelText.Name = "PackageAutoPrintLabelText";
            this.PackageAutoPrintLabelText.Properties.Caption = "";
            this.PackageAutoPrintLabelText.Size = new System.Drawing.Size(28, 18);
            this.PackageAutoPrintLabelText.StyleController = this.layoutControl5;
            this.PackageAutoPrintLabelText.TabIndex = 4;
            // 
            // PackageAutoPrintListText
            // 
            this.PackageAutoPrintListText.Location = new System.Drawing.Point(247, 149);
            this.PackageAutoPrintListText.Name = "PackageAutoPrintListText";
            this.PackageAutoPrintListText.Properties.Caption = "";
            this.PackageAutoPrintListText.Size = new System.Drawing.Size(28, 18);
            this.PackageAutoPrintListText.StyleController = this.layoutControl5;
            this.PackageAutoPrintListText.TabIndex = 17;
            // 
            // PackageAutoPrintSolutionListText
            // 
            this.PackageAutoPrintSolutionListText.Location = new System.Drawing.Point(247, 178);
            this.PackageAutoPrintSolutionListText.Name = "PackageAutoPrintSolutionListText";
            this.PackageAutoPrintSolutionListText.Properties.Caption = "";
            this.PackageAutoPrintSolutionListText.Size = new System.Drawing.Size(28, 18);
            this.PackageAutoPrintSolutionListText.StyleController = this.layoutControl5;
            this.PackageAutoPrintSolutionListText.TabIndex = 18;
            // 
            // PackageAutoPrintInBoundListText
            // 
            this.PackageAutoPrintInBoundListText.Location = new System.Drawing.Point(247, 207);
            this.PackageAutoPrintInBoundListText.Name = "PackageAutoPrintInBoundListText";
            this.PackageAutoPrintInBoundListText.Properties.Caption = "";
            this.PackageAutoPrintInBoundListText.Size = new System.Drawing.Size(28, 18);
            this.PackageAutoPrintInBoundListText.StyleController = this.layoutControl5;
            this.PackageAutoPrintInBoundListText.TabIndex = 37;
            // 
            // PackageTagTemplateText
            // 
            this.PackageTagTemplateText.Location = new System.Drawing.Point(293, 133);
            this.PackageTagTemplateText.Name = "PackageTagTemplateText";
            this.PackageTagTemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageTagTemplateText.Properties.NullText = "";
            this.PackageTagTemplateText.Properties.PopupSizeable = false;
            this.PackageTagTemplateText.Size = new System.Drawing.Size(417, 20);
            this.PackageTagTemplateText.StyleController = this.layoutControl5;
            this.PackageTagTemplateText.TabIndex = 5;
            // 
            // PackageDetailedTemplateText
            // 
            this.PackageDetailedTemplateText.Location = new System.Drawing.Point(293, 172);
            this.PackageDetailedTemplateText.Name = "PackageDetailedTemplateText";
            this.PackageDetailedTemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageDetailedTemplateText.Properties.NullText = "";
            this.PackageDetailedTemplateText.Properties.PopupSizeable = false;
            this.PackageDetailedTemplateText.Size = new System.Drawing.Size(417, 20);
            this.PackageDetailedTemplateText.StyleController = this.layoutControl5;
            this.PackageDetailedTemplateText.TabIndex = 6;
            // 
            // PackageSchemeDetailedTemplateText
            // 
            this.PackageSchemeDetailedTemplateText.Location = new System.Drawing.Point(293, 211);
            this.PackageSchemeDetailedTemplateText.Name = "PackageSchemeDetailedTemplateText";
            this.PackageSchemeDetailedTemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageSchemeDetailedTemplateText.Properties.NullText = "";
            this.PackageSchemeDetailedTemplateText.Properties.PopupSizeable = false;
            this.PackageSchemeDetailedTemplateText.Size = new System.Drawing.Size(417, 20);
            this.PackageSchemeDetailedTemplateText.StyleController = this.layoutControl5;
            this.PackageSchemeDetailedTemplateText.TabIndex = 7;
            // 
            // InBoundDetailedTemplateText
            // 
            this.InBoundDetailedTemplateText.Location = new System.Drawing.Point(293, 250);
            this.InBoundDetailedTemplateText.Name = "InBoundDetailedTemplateText";
            this.InBoundDetailedTemplateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InBoundDetailedTemplateText.Properties.NullText = "";
            this.InBoundDetailedTemplateText.Size = new System.Drawing.Size(417, 20);
            this.InBoundDetailedTemplateText.StyleController = this.layoutControl5;
            this.InBoundDetailedTemplateText.TabIndex = 38;
            // 
            // PackageLabelPrinterText
            // 
            this.PackageLabelPrinterText.Location = new System.Drawing.Point(728, 133);
            this.PackageLabelPrinterText.Name = "PackageLabelPrinterText";
            this.PackageLabelPrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageLabelPrinterText.Properties.NullText = "";
            this.PackageLabelPrinterText.Properties.PopupSizeable = false;
            this.PackageLabelPrinterText.Size = new System.Drawing.Size(421, 20);
            this.PackageLabelPrinterText.StyleController = this.layoutControl5;
            this.PackageLabelPrinterText.TabIndex = 8;
            // 
            // PackageListPrinterText
            // 
            this.PackageListPrinterText.Location = new System.Drawing.Point(728, 172);
            this.PackageListPrinterText.Name = "PackageListPrinterText";
            this.PackageListPrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageListPrinterText.Properties.NullText = "";
            this.PackageListPrinterText.Properties.PopupSizeable = false;
            this.PackageListPrinterText.Size = new System.Drawing.Size(421, 20);
            this.PackageListPrinterText.StyleController = this.layoutControl5;
            this.PackageListPrinterText.TabIndex = 9;
            // 
            // PackageSolutionListPrinterText
            // 
            this.PackageSolutionListPrinterText.Location = new System.Drawing.Point(728, 211);
            this.PackageSolutionListPrinterText.Name = "PackageSolutionListPrinterText";
            this.PackageSolutionListPrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageSolutionListPrinterText.Properties.NullText = "";
            this.PackageSolutionListPrinterText.Properties.PopupSizeable = false;
            this.PackageSolutionListPrinterText.Size = new System.Drawing.Size(421, 20);
            this.PackageSolutionListPrinterText.StyleController = this.layoutControl5;
            this.PackageSolutionListPrinterText.TabIndex = 10;
            // 
            // PackageInBoundListPrinterText
            // 
            this.PackageInBoundListPrinterText.Location = new System.Drawing.Point(728, 250);
            this.PackageInBoundListPrinterText.Name = "PackageInBoundListPrinterText";
            this.PackageInBoundListPrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageInBoundListPrinterText.Properties.NullText = "";
            this.PackageInBoundListPrinterText.Size = new System.Drawing.Size(421, 20);
            this.PackageInBoundListPrinterText.StyleController = this.layoutControl5;
            this.PackageInBoundListPrinterText.TabIndex = 39;
            // 
            // PASetingPortText
            // 
            this.PASetingPortText.Location = new System.Drawing.Point(298, 331);
            this.PASetingPortText.Name = "PASetingPortText";
            this.PASetingPortText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PASetingPortText.Properties.ImmediatePopup = true;
            this.PASetingPortText.Properties.NullText = "";
            this.PASetingPortText.Properties.PopupSizeable = false;
            this.PASetingPortText.Size = new System.Drawing.Size(407, 20);
            this.PASetingPortText.StyleController = this.layoutControl5;
            this.PASetingPortText.TabIndex = 7;
            // 
            // PASetingBaudText
            // 
            this.PASetingBaudText.Location = new System.Drawing.Point(298, 372);
            this.PASetingBaudText.Name = "PASetingBaudText";
            this.PASetingBaudText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PASetingBaudText.Properties.NullText = "";
            this.PASetingBaudText.Properties.PopupSizeable = false;
            this.PASetingBaudText.Size = new System.Drawing.Size(407, 20);
            this.PASetingBaudText.StyleController = this.layoutControl5;
            this.PASetingBaudText.TabIndex = 8;
            // 
            // InBoundBinModeTypeText
            // 
            this.InBoundBinModeTypeText.Location = new System.Drawing.Point(733, 52);
            this.InBoundBinModeTypeText.Name = "InBoundBinModeTypeText";
            this.InBoundBinModeTypeText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InBoundBinModeTypeText.Properties.ImmediatePopup = true;
            this.InBoundBinModeTypeText.Size = new System.Drawing.Size(411, 20);
            this.InBoundBinModeTypeText.StyleController = this.layoutControl5;
            this.InBoundBinModeTypeText.TabIndex = 7;
            // 
            // IsPrintRfidLable
            // 
            this.IsPrintRfidLable.Location = new System.Drawing.Point(252, 345);
            this.IsPrintRfidLable.Name = "IsPrintRfidLable";
            this.IsPrintRfidLable.Properties.Caption = "";
            this.IsPrintRfidLable.Size = new System.Drawing.Size(18, 18);
            this.IsPrintRfidLable.StyleController = this.layoutControl5;
            this.IsPrintRfidLable.TabIndex = 40;
            // 
            // textRfidPath
            // 
            this.textRfidPath.Location = new System.Drawing.Point(14, 371);
            this.textRfidPath.MenuManager = this.ribbonControl1;
            this.textRfidPath.Name = "textRfidPath";
            this.textRfidPath.Properties.ReadOnly = true;
            this.textRfidPath.Size = new System.Drawing.Size(179, 20);
            this.textRfidPath.StyleController = this.layoutControl5;
            this.textRfidPath.TabIndex = 41;
            // 
            // textRfidSql
            // 
            this.textRfidSql.Location = new System.Drawing.Point(14, 397);
            this.textRfidSql.MenuManager = this.ribbonControl1;
            this.textRfidSql.Name = "textRfidSql";
            this.textRfidSql.Properties.ReadOnly = true;
            this.textRfidSql.Size = new System.Drawing.Size(179, 20);
            this.textRfidSql.StyleController = this.layoutControl5;
            this.textRfidSql.TabIndex = 42;
            // 
            // BtnRfidPathChoose
            // 
            this.BtnRfidPathChoose.Location = new System.Drawing.Point(197, 371);
            this.BtnRfidPathChoose.Name = "BtnRfidPathChoose";
            this.BtnRfidPathChoose.Size = new System.Drawing.Size(73, 22);
            this.BtnRfidPathChoose.StyleController = this.layoutControl5;
            this.BtnRfidPathChoose.TabIndex = 43;
            this.BtnRfidPathChoose.Text = "PathChoose";
            this.BtnRfidPathChoose.Click += new System.EventHandler(this.BtnRfidPathChoose_Click);
            // 
            // BtnRfidSql
            // 
            this.BtnRfidSql.Location = new System.Drawing.Point(197, 397);
            this.BtnRfidSql.Name = "BtnRfidSql";
            this.BtnRfidSql.Size = new System.Drawing.Size(73, 22);
            this.BtnRfidSql.StyleController = this.layoutControl5;
            this.BtnRfidSql.TabIndex = 44;
            this.BtnRfidSql.Text = "RfidSqlWrite";
            this.BtnRfidSql.Click += new System.EventHandler(this.BtnRfidSql_Click);
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup21.GroupBordersVisible = false;
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.PackagePAMachineText,
            this.PackageSetWorkGroup,
            this.emptySpaceItem1,
            this.PackagePrinterSeting,
            this.PackageTemplateSeting,
            this.PAScanGun,
            this.RfidGroup,
            this.emptySpaceItem2,
            this.PackagePrinterSetings,
            this.PackageInOutBoundsGroup,
            this.IsMultiStationScanText,
            this.emptySpaceItem3});
            this.layoutControlGroup21.Name = "Root";
            this.layoutControlGroup21.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup21.Size = new System.Drawing.Size(1158, 720);
            this.layoutControlGroup21.TextVisible = false;
            // 
            // PackagePAMachineText
            // 
            this.PackagePAMachineText.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPackageClientMachine});
            this.PackagePAMachineText.Location = new System.Drawing.Point(0, 0);
            this.PackagePAMachineText.Name = "PackagePAMachineText";
            this.PackagePAMachineText.Size = new System.Drawing.Size(284, 86);
            // 
            // itemPackageClientMachine
            // 
            this.itemPackageClientMachine.Control = this.PackageClientMachine;
            this.itemPackageClientMachine.Location = new System.Drawing.Point(0, 0);
            this.itemPackageClientMachine.Name = "itemPackageClientMachine";
            this.itemPackageClientMachine.Size = new System.Drawing.Size(260, 41);
            this.itemPackageClientMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPackageClientMachine.TextSize = new System.Drawing.Size(235, 14);
            // 
            // PackageSetWorkGroup
            // 
            this.PackageSetWorkGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPackageMachineWorkGroup});
            this.PackageSetWorkGroup.Location = new System.Drawing.Point(284, 0);
            this.PackageSetWorkGroup.Name = "PackageSetWorkGroup";
            this.PackageSetWorkGroup.Size = new System.Drawing.Size(435, 86);
            // 
            // itemPackageMachineWorkGroup
            // 
            this.itemPackageMachineWorkGroup.Control = this.PackageMachineWorkGroup;
            this.itemPackageMachineWorkGroup.Location = new System.Drawing.Point(0, 0);
            this.itemPackageMachineWorkGroup.Name = "itemPackageMachineWorkGroup";
            this.itemPackageMachineWorkGroup.Size = new System.Drawing.Size(411, 41);
            this.itemPackageMachineWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPackageMachineWorkGroup.TextSize = new System.Drawing.Size(235, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 433);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1158, 287);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PackagePrinterSeting
            // 
            this.PackagePrinterSeting.CustomizationFormText = "PackagePrinterSeting";
            this.PackagePrinterSeting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layPackageAutoPrintLabelText,
            this.layPackageAutoPrintListText,
            this.layPackageAutoPrintSolutionListText,
            this.layPackageInBoundListText,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.simpleSeparator5});
            this.PackagePrinterSeting.Location = new System.Drawing.Point(0, 86);
            this.PackagePrinterSeting.Name = "PackagePrinterSeting";
            this.PackagePrinterSeting.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.PackagePrinterSeting.Size = new System.Drawing.Size(284, 153);
            this.PackagePrinterSeting.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            // 
            // layPackageAutoPrintLabelText
            // 
            this.layPackageAutoPrintLabelText.Control = this.PackageAutoPrintLabelText;
            this.layPackageAutoPrintLabelText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layPackageAutoPrintLabelText.CustomizationFormText = "layoutControlItem34";
            this.layPackageAutoPrintLabelText.Location = new System.Drawing.Point(0, 0);
            this.layPackageAutoPrintLabelText.Name = "layPackageAutoPrintLabelText";
            this.layPackageAutoPrintLabelText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 5, 5);
            this.layPackageAutoPrintLabelText.Size = new System.Drawing.Size(268, 28);
            this.layPackageAutoPrintLabelText.Text = "PackageAutoPrintLabelText";
            this.layPackageAutoPrintLabelText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // layPackageAutoPrintListText
            // 
            this.layPackageAutoPrintListText.Control = this.PackageAutoPrintListText;
            this.layPackageAutoPrintListText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layPackageAutoPrintListText.CustomizationFormText = "layoutControlItem51";
            this.layPackageAutoPrintListText.Location = new System.Drawing.Point(0, 29);
            this.layPackageAutoPrintListText.Name = "layPackageAutoPrintListText";
            this.layPackageAutoPrintListText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 5, 5);
            this.layPackageAutoPrintListText.Size = new System.Drawing.Size(268, 28);
            this.layPackageAutoPrintListText.Text = "PackageAutoPrintListText";
            this.layPackageAutoPrintListText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // layPackageAutoPrintSolutionListText
            // 
            this.layPackageAutoPrintSolutionListText.Control = this.PackageAutoPrintSolutionListText;
            this.layPackageAutoPrintSolutionListText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layPackageAutoPrintSolutionListText.CustomizationFormText = "layoutControlItem52";
            this.layPackageAutoPrintSolutionListText.Location = new System.Drawing.Point(0, 58);
            this.layPackageAutoPrintSolutionListText.Name = "layPackageAutoPrintSolutionListText";
            this.layPackageAutoPrintSolutionListText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 5, 5);
            this.layPackageAutoPrintSolutionListText.Size = new System.Drawing.Size(268, 28);
            this.layPackageAutoPrintSolutionListText.Text = "PackageAutoPrintSolutionListText";
            this.layPackageAutoPrintSolutionListText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // layPackageInBoundListText
            // 
            this.layPackageInBoundListText.Control = this.PackageAutoPrintInBoundListText;
            this.layPackageInBoundListText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layPackageInBoundListText.CustomizationFormText = "layoutControlItem13";
            this.layPackageInBoundListText.Location = new System.Drawing.Point(0, 87);
            this.layPackageInBoundListText.Name = "layPackageInBoundListText";
            this.layPackageInBoundListText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 5, 5);
            this.layPackageInBoundListText.Size = new System.Drawing.Size(268, 28);
            this.layPackageInBoundListText.Text = "PackageInBoundListText";
            this.layPackageInBoundListText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 28);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(268, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 57);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(268, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 86);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(268, 1);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 115);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(268, 1);
            // 
            // PackageTemplateSeting
            // 
            this.PackageTemplateSeting.CustomizationFormText = "PackageTemplateSeting";
            this.PackageTemplateSeting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPackageTagTemplateText,
            this.itemPackageDetailedTemplateText,
            this.itemPackageSchemeDetailedTemplateText,
            this.itemInBoundDetailedTemplateText});
            this.PackageTemplateSeting.Location = new System.Drawing.Point(284, 86);
            this.PackageTemplateSeting.Name = "PackageTemplateSeting";
            this.PackageTemplateSeting.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.PackageTemplateSeting.Size = new System.Drawing.Size(435, 193);
            this.PackageTemplateSeting.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            // 
            // itemPackageTagTemplateText
            // 
            this.itemPackageTagTemplateText.Control = this.PackageTagTemplateText;
            this.itemPackageTagTemplateText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackageTagTemplateText.CustomizationFormText = "itemPackageTagTemplateText";
            this.itemPackageTagTemplateText.Location = new System.Drawing.Point(0, 0);
            this.itemPackageTagTemplateText.Name = "itemPackageTagTemplateText";
            this.itemPackageTagTemplateText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.itemPackageTagTemplateText.Size = new System.Drawing.Size(419, 39);
            this.itemPackageTagTemplateText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPackageTagTemplateText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackageDetailedTemplateText
            // 
            this.itemPackageDetailedTemplateText.Control = this.PackageDetailedTemplateText;
            this.itemPackageDetailedTemplateText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackageDetailedTemplateText.CustomizationFormText = "itemPackageDetailedTemplateText";
            this.itemPackageDetailedTemplateText.Location = new System.Drawing.Point(0, 39);
            this.itemPackageDetailedTemplateText.Name = "itemPackageDetailedTemplateText";
            this.itemPackageDetailedTemplateText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.itemPackageDetailedTemplateText.Size = new System.Drawing.Size(419, 39);
            this.itemPackageDetailedTemplateText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPackageDetailedTemplateText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackageSchemeDetailedTemplateText
            // 
            this.itemPackageSchemeDetailedTemplateText.Control = this.PackageSchemeDetailedTemplateText;
            this.itemPackageSchemeDetailedTemplateText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackageSchemeDetailedTemplateText.CustomizationFormText = "itemPackageSchemeDetailedTemplateText";
            this.itemPackageSchemeDetailedTemplateText.Location = new System.Drawing.Point(0, 78);
            this.itemPackageSchemeDetailedTemplateText.Name = "itemPackageSchemeDetailedTemplateText";
            this.itemPackageSchemeDetailedTemplateText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.itemPackageSchemeDetailedTemplateText.Size = new System.Drawing.Size(419, 39);
            this.itemPackageSchemeDetailedTemplateText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPackageSchemeDetailedTemplateText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemInBoundDetailedTemplateText
            // 
            this.itemInBoundDetailedTemplateText.Control = this.InBoundDetailedTemplateText;
            this.itemInBoundDetailedTemplateText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemInBoundDetailedTemplateText.CustomizationFormText = "itemInBoundDetailedTemplateText";
            this.itemInBoundDetailedTemplateText.Location = new System.Drawing.Point(0, 117);
            this.itemInBoundDetailedTemplateText.Name = "itemInBoundDetailedTemplateText";
            this.itemInBoundDetailedTemplateText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.itemInBoundDetailedTemplateText.Size = new System.Drawing.Size(419, 39);
            this.itemInBoundDetailedTemplateText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemInBoundDetailedTemplateText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // PAScanGun
            // 
            this.PAScanGun.CustomizationFormText = "CUScanGun";
            this.PAScanGun.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPASetingPortText,
            this.itemPASetingBaudText});
            this.PAScanGun.Location = new System.Drawing.Point(284, 279);
            this.PAScanGun.Name = "PAScanGun";
            this.PAScanGun.Size = new System.Drawing.Size(435, 127);
            // 
            // itemPASetingPortText
            // 
            this.itemPASetingPortText.Control = this.PASetingPortText;
            this.itemPASetingPortText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPASetingPortText.CustomizationFormText = "itemCUSetingPortText";
            this.itemPASetingPortText.Location = new System.Drawing.Point(0, 0);
            this.itemPASetingPortText.Name = "itemPASetingPortText";
            this.itemPASetingPortText.Size = new System.Drawing.Size(411, 41);
            this.itemPASetingPortText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPASetingPortText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPASetingBaudText
            // 
            this.itemPASetingBaudText.Control = this.PASetingBaudText;
            this.itemPASetingBaudText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPASetingBaudText.CustomizationFormText = "itemCUSetingBaudText";
            this.itemPASetingBaudText.Location = new System.Drawing.Point(0, 41);
            this.itemPASetingBaudText.Name = "itemPASetingBaudText";
            this.itemPASetingBaudText.Size = new System.Drawing.Size(411, 41);
            this.itemPASetingBaudText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPASetingBaudText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // RfidGroup
            // 
            this.RfidGroup.CustomizationFormText = "IsMultiStationScanText";
            this.RfidGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layIsPrintRfidLable,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.simpleSeparator6});
            this.RfidGroup.Location = new System.Drawing.Point(0, 310);
            this.RfidGroup.Name = "RfidGroup";
            this.RfidGroup.Size = new System.Drawing.Size(284, 123);
            this.RfidGroup.Text = "RfidSettingGroup";
            // 
            // layIsPrintRfidLable
            // 
            this.layIsPrintRfidLable.Control = this.IsPrintRfidLable;
            this.layIsPrintRfidLable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layIsPrintRfidLable.CustomizationFormText = "layoutControlItem2";
            this.layIsPrintRfidLable.Location = new System.Drawing.Point(0, 0);
            this.layIsPrintRfidLable.Name = "layIsPrintRfidLable";
            this.layIsPrintRfidLable.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layIsPrintRfidLable.Size = new System.Drawing.Size(260, 25);
            this.layIsPrintRfidLable.Text = "IsPrintRfidLable";
            this.layIsPrintRfidLable.TextSize = new System.Drawing.Size(235, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textRfidPath;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(183, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textRfidSql;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(183, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.BtnRfidSql;
            this.layoutControlItem7.Location = new System.Drawing.Point(183, 52);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(77, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.BtnRfidPathChoose;
            this.layoutControlItem6.Location = new System.Drawing.Point(183, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(77, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 25);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(260, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(284, 406);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(435, 27);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PackagePrinterSetings
            // 
            this.PackagePrinterSetings.CustomizationFormText = "PackagePrinterSetings";
            this.PackagePrinterSetings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPackageLabelPrinterText,
            this.itemPackageListPrinterText,
            this.itemPackageSolutionListPrinterText,
            this.itemPackageInBoundListPrinterText});
            this.PackagePrinterSetings.Location = new System.Drawing.Point(719, 86);
            this.PackagePrinterSetings.Name = "PackagePrinterSetings";
            this.PackagePrinterSetings.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.PackagePrinterSetings.Size = new System.Drawing.Size(439, 193);
            this.PackagePrinterSetings.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            // 
            // itemPackageLabelPrinterText
            // 
            this.itemPackageLabelPrinterText.Control = this.PackageLabelPrinterText;
            this.itemPackageLabelPrinterText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackageLabelPrinterText.CustomizationFormText = "itemPackageLabelPrinterText";
            this.itemPackageLabelPrinterText.Location = new System.Drawing.Point(0, 0);
            this.itemPackageLabelPrinterText.Name = "itemPackageLabelPrinterText";
            this.itemPackageLabelPrinterText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.itemPackageLabelPrinterText.Size = new System.Drawing.Size(423, 39);
            this.itemPackageLabelPrinterText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPackageLabelPrinterText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackageListPrinterText
            // 
            this.itemPackageListPrinterText.Control = this.PackageListPrinterText;
            this.itemPackageListPrinterText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackageListPrinterText.CustomizationFormText = "itemPackageListPrinterText";
            this.itemPackageListPrinterText.Location = new System.Drawing.Point(0, 39);
            this.itemPackageListPrinterText.Name = "itemPackageListPrinterText";
            this.itemPackageListPrinterText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.itemPackageListPrinterText.Size = new System.Drawing.Size(423, 39);
            this.itemPackageListPrinterText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPackageListPrinterText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackageSolutionListPrinterText
            // 
            this.itemPackageSolutionListPrinterText.Control = this.PackageSolutionListPrinterText;
            this.itemPackageSolutionListPrinterText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackageSolutionListPrinterText.CustomizationFormText = "itemPackageSolutionListPrinterText";
            this.itemPackageSolutionListPrinterText.Location = new System.Drawing.Point(0, 78);
            this.itemPackageSolutionListPrinterText.Name = "itemPackageSolutionListPrinterText";
            this.itemPackageSolutionListPrinterText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.itemPackageSolutionListPrinterText.Size = new System.Drawing.Size(423, 39);
            this.itemPackageSolutionListPrinterText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPackageSolutionListPrinterText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // itemPackageInBoundListPrinterText
            // 
            this.itemPackageInBoundListPrinterText.Control = this.PackageInBoundListPrinterText;
            this.itemPackageInBoundListPrinterText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPackageInBoundListPrinterText.CustomizationFormText = "itemPackageInBoundListPrinterText";
            this.itemPackageInBoundListPrinterText.Location = new System.Drawing.Point(0, 117);
            this.itemPackageInBoundListPrinterText.Name = "itemPackageInBoundListPrinterText";
            this.itemPackageInBoundListPrinterText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.itemPackageInBoundListPrinterText.Size = new System.Drawing.Size(423, 39);
            this.itemPackageInBoundListPrinterText.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPackageInBoundListPrinterText.TextSize = new System.Drawing.Size(235, 14);
            // 
            // PackageInOutBoundsGroup
            // 
            this.PackageInOutBoundsGroup.CustomizationFormText = "CUScanGun";
            this.PackageInOutBoundsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.InBoundBinModeType});
            this.PackageInOutBoundsGroup.Location = new System.Drawing.Point(719, 0);
            this.PackageInOutBoundsGroup.Name = "PackageInOutBoundsGroup";
            this.PackageInOutBoundsGroup.Size = new System.Drawing.Size(439, 86);
            // 
            // InBoundBinModeType
            // 
            this.InBoundBinModeType.Control = this.InBoundBinModeTypeText;
            this.InBoundBinModeType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.InBoundBinModeType.CustomizationFormText = "itemCUSetingPortText";
            this.InBoundBinModeType.Location = new System.Drawing.Point(0, 0);
            this.InBoundBinModeType.Name = "InBoundBinModeType";
            this.InBoundBinModeType.Size = new System.Drawing.Size(415, 41);
            this.InBoundBinModeType.TextLocation = DevExpress.Utils.Locations.Top;
            this.InBoundBinModeType.TextSize = new System.Drawing.Size(235, 14);
            // 
            // IsMultiStationScanText
            // 
            this.IsMultiStationScanText.CustomizationFormText = "IsMultiStationScanText";
            this.IsMultiStationScanText.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layIsMultiStationScan,
            this.simpleSeparator1});
            this.IsMultiStationScanText.Location = new System.Drawing.Point(0, 239);
            this.IsMultiStationScanText.Name = "IsMultiStationScanText";
            this.IsMultiStationScanText.Size = new System.Drawing.Size(284, 71);
            this.IsMultiStationScanText.Text = "IsMultiStationScan";
            // 
            // layIsMultiStationScan
            // 
            this.layIsMultiStationScan.Control = this.IsMultiStationScan;
            this.layIsMultiStationScan.Location = new System.Drawing.Point(0, 0);
            this.layIsMultiStationScan.Name = "layIsMultiStationScan";
            this.layIsMultiStationScan.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layIsMultiStationScan.Size = new System.Drawing.Size(260, 25);
            this.layIsMultiStationScan.Text = "IsMultiStationScan";
            this.layIsMultiStationScan.TextLocation = DevExpress.Utils.Locations.Left;
            this.layIsMultiStationScan.TextSize = new System.Drawing.Size(235, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 25);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(260, 1);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(719, 279);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(439, 154);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabAssmblySettings
            // 
            this.xtraTabAssmblySettings.Controls.Add(this.layoutControl3);
            this.xtraTabAssmblySettings.Controls.Add(this.ribbonControl2);
            this.xtraTabAssmblySettings.Name = "xtraTabAssmblySettings";
            this.xtraTabAssmblySettings.PageVisible = false;
            this.xtraTabAssmblySettings.Size = new System.Drawing.Size(1158, 720);
            this.xtraTabAssmblySettings.Text = "AssmblySettings";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.lueComponentAssemblyMachine);
            this.layoutControl3.Controls.Add(this.ComponentAssemblyWorkGroup);
            this.layoutControl3.Controls.Add(this.CabinetAssemblyWorkGroup);
            this.layoutControl3.Controls.Add(this.ProductAssemblyWorkGroup);
            this.layoutControl3.Controls.Add(this.lueCabinetAssemblyMachine);
            this.layoutControl3.Controls.Add(this.lueProductAssemblyMachine);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 31);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(369, 320, 650, 400);
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(1158, 689);
            this.layoutControl3.TabIndex = 3;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // lueComponentAssemblyMachine
            // 
            this.lueComponentAssemblyMachine.Location = new System.Drawing.Point(24, 144);
            this.lueComponentAssemblyMachine.MenuManager = this.ribbonControl1;
            this.lueComponentAssemblyMachine.Name = "lueComponentAssemblyMachine";
            this.lueComponentAssemblyMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueComponentAssemblyMachine.Properties.NullText = "";
            this.lueComponentAssemblyMachine.Properties.PopupSizeable = false;
            this.lueComponentAssemblyMachine.Size = new System.Drawing.Size(373, 20);
            this.lueComponentAssemblyMachine.StyleController = this.layoutControl3;
            this.lueComponentAssemblyMachine.TabIndex = 6;
            // 
            // ComponentAssemblyWorkGroup
            // 
            this.ComponentAssemblyWorkGroup.Location = new System.Drawing.Point(425, 144);
            this.ComponentAssemblyWorkGroup.MenuManager = this.ribbonControl1;
            this.ComponentAssemblyWorkGroup.Name = "ComponentAssemblyWorkGroup";
            this.ComponentAssemblyWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComponentAssemblyWorkGroup.Properties.NullText = "";
            this.ComponentAssemblyWorkGroup.Properties.PopupSizeable = false;
            this.ComponentAssemblyWorkGroup.Size = new System.Drawing.Size(377, 20);
            this.ComponentAssemblyWorkGroup.StyleController = this.layoutControl3;
            this.ComponentAssemblyWorkGroup.TabIndex = 9;
            // 
            // CabinetAssemblyWorkGroup
            // 
            this.CabinetAssemblyWorkGroup.Location = new System.Drawing.Point(425, 103);
            this.CabinetAssemblyWorkGroup.MenuManager = this.ribbonControl1;
            this.CabinetAssemblyWorkGroup.Name = "CabinetAssemblyWorkGroup";
            this.CabinetAssemblyWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CabinetAssemblyWorkGroup.Properties.NullText = "";
            this.CabinetAssemblyWorkGroup.Properties.PopupSizeable = false;
            this.CabinetAssemblyWorkGroup.Size = new System.Drawing.Size(377, 20);
            this.CabinetAssemblyWorkGroup.StyleController = this.layoutControl3;
            this.CabinetAssemblyWorkGroup.TabIndex = 8;
            // 
            // ProductAssemblyWorkGroup
            // 
            this.ProductAssemblyWorkGroup.Location = new System.Drawing.Point(425, 62);
            this.ProductAssemblyWorkGroup.MenuManager = this.ribbonControl1;
            this.ProductAssemblyWorkGroup.Name = "ProductAssemblyWorkGroup";
            this.ProductAssemblyWorkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductAssemblyWorkGroup.Properties.NullText = "";
            this.ProductAssemblyWorkGroup.Properties.PopupSizeable = false;
            this.ProductAssemblyWorkGroup.Size = new System.Drawing.Size(377, 20);
            this.ProductAssemblyWorkGroup.StyleController = this.layoutControl3;
            this.ProductAssemblyWorkGroup.TabIndex = 7;
            // 
            // lueCabinetAssemblyMachine
            // 
            this.lueCabinetAssemblyMachine.Location = new System.Drawing.Point(24, 103);
            this.lueCabinetAssemblyMachine.MenuManager = this.ribbonControl1;
            this.lueCabinetAssemblyMachine.Name = "lueCabinetAssemblyMachine";
            this.lueCabinetAssemblyMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCabinetAssemblyMachine.Properties.NullText = "";
            this.lueCabinetAssemblyMachine.Properties.PopupSizeable = false;
            this.lueCabinetAssemblyMachine.Size = new System.Drawing.Size(373, 20);
            this.lueCabinetAssemblyMachine.StyleController = this.layoutControl3;
            this.lueCabinetAssemblyMachine.TabIndex = 5;
            // 
            // lueProductAssemblyMachine
            // 
            this.lueProductAssemblyMachine.Location = new System.Drawing.Point(24, 62);
            this.lueProductAssemblyMachine.MenuManager = this.ribbonControl1;
            this.lueProductAssemblyMachine.Name = "lueProductAssemblyMachine";
            this.lueProductAssemblyMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueProductAssemblyMachine.Properties.NullText = "";
            this.lueProductAssemblyMachine.Properties.PopupSizeable = false;
            this.lueProductAssemblyMachine.Size = new System.Drawing.Size(373, 20);
            this.lueProductAssemblyMachine.StyleController = this.layoutControl3;
            this.lueProductAssemblyMachine.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem7,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.emptySpaceItem4});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1158, 689);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 178);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(1138, 491);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.ProductAssemblyMachine,
            this.CabinetAssemblyMachine,
            this.ComponentAssemblyMachine});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(401, 178);
            this.layoutControlGroup5.Text = "AssmblySettingText";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 123);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(377, 10);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ProductAssemblyMachine
            // 
            this.ProductAssemblyMachine.Control = this.lueProductAssemblyMachine;
            this.ProductAssemblyMachine.Location = new System.Drawing.Point(0, 0);
            this.ProductAssemblyMachine.Name = "ProductAssemblyMachine";
            this.ProductAssemblyMachine.Size = new System.Drawing.Size(377, 41);
            this.ProductAssemblyMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.ProductAssemblyMachine.TextSize = new System.Drawing.Size(200, 14);
            // 
            // CabinetAssemblyMachine
            // 
            this.CabinetAssemblyMachine.Control = this.lueCabinetAssemblyMachine;
            this.CabinetAssemblyMachine.Location = new System.Drawing.Point(0, 41);
            this.CabinetAssemblyMachine.Name = "CabinetAssemblyMachine";
            this.CabinetAssemblyMachine.Size = new System.Drawing.Size(377, 41);
            this.CabinetAssemblyMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.CabinetAssemblyMachine.TextSize = new System.Drawing.Size(200, 14);
            // 
            // ComponentAssemblyMachine
            // 
            this.ComponentAssemblyMachine.Control = this.lueComponentAssemblyMachine;
            this.ComponentAssemblyMachine.Location = new System.Drawing.Point(0, 82);
            this.ComponentAssemblyMachine.Name = "ComponentAssemblyMachine";
            this.ComponentAssemblyMachine.Size = new System.Drawing.Size(377, 41);
            this.ComponentAssemblyMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.ComponentAssemblyMachine.TextSize = new System.Drawing.Size(200, 14);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.itemProductAssemblyWorkGroup,
            this.itemCabinetAssemblyWorkGroup,
            this.itemComponentAssemblyWorkGroup});
            this.layoutControlGroup6.Location = new System.Drawing.Point(401, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(405, 178);
            this.layoutControlGroup6.Text = "AssmblySettingWorkGroup";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 123);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(381, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemProductAssemblyWorkGroup
            // 
            this.itemProductAssemblyWorkGroup.Control = this.ProductAssemblyWorkGroup;
            this.itemProductAssemblyWorkGroup.Location = new System.Drawing.Point(0, 0);
            this.itemProductAssemblyWorkGroup.Name = "itemProductAssemblyWorkGroup";
            this.itemProductAssemblyWorkGroup.Size = new System.Drawing.Size(381, 41);
            this.itemProductAssemblyWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemProductAssemblyWorkGroup.TextSize = new System.Drawing.Size(200, 14);
            // 
            // itemCabinetAssemblyWorkGroup
            // 
            this.itemCabinetAssemblyWorkGroup.Control = this.CabinetAssemblyWorkGroup;
            this.itemCabinetAssemblyWorkGroup.Location = new System.Drawing.Point(0, 41);
            this.itemCabinetAssemblyWorkGroup.Name = "itemCabinetAssemblyWorkGroup";
            this.itemCabinetAssemblyWorkGroup.Size = new System.Drawing.Size(381, 41);
            this.itemCabinetAssemblyWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCabinetAssemblyWorkGroup.TextSize = new System.Drawing.Size(200, 14);
            // 
            // itemComponentAssemblyWorkGroup
            // 
            this.itemComponentAssemblyWorkGroup.Control = this.ComponentAssemblyWorkGroup;
            this.itemComponentAssemblyWorkGroup.Location = new System.Drawing.Point(0, 82);
            this.itemComponentAssemblyWorkGroup.Name = "itemComponentAssemblyWorkGroup";
            this.itemComponentAssemblyWorkGroup.Size = new System.Drawing.Size(381, 41);
            this.itemComponentAssemblyWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemComponentAssemblyWorkGroup.TextSize = new System.Drawing.Size(200, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(806, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(332, 178);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            // 
            // 
            // 
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.barSaveAssmblysetting});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 13;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1158, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barSaveAssmblysetting
            // 
            this.barSaveAssmblysetting.Caption = "Save";
            this.barSaveAssmblysetting.Id = 12;
            this.barSaveAssmblysetting.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.barSaveAssmblysetting.ImageOptions.ImageUri.Uri = "Save";
            this.barSaveAssmblysetting.Name = "barSaveAssmblysetting";
            this.barSaveAssmblysetting.ItemClick += new  DevExpress.XtraBars.ItemClickEventHandler(this.barSaveAssmblysetting_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barSaveAssmblysetting);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // Root
            // 
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(50, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ProjectOrderPASettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ProjectOrderPASettingView";
            this.Size = new System.Drawing.Size(1160, 744);
            this.Load += new System.EventHandler(this.ProjectOrderPASettingView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPagePackageSeting.ResumeLayout(false);
            this.xtraTabPagePackageSeting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsMultiStationScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageClientMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageMachineWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintLabelText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintListText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintSolutionListText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageAutoPrintInBoundListText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageTagTemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageDetailedTemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageSchemeDetailedTemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InBoundDetailedTemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageLabelPrinterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageListPrinterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageSolutionListPrinterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageInBoundListPrinterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PASetingPortText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PASetingBaudText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InBoundBinModeTypeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPrintRfidLable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRfidPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRfidSql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackagePAMachineText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageClientMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageSetWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageMachineWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackagePrinterSeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPackageAutoPrintLabelText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPackageAutoPrintListText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPackageAutoPrintSolutionListText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPackageInBoundListText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageTemplateSeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageTagTemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageDetailedTemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageSchemeDetailedTemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInBoundDetailedTemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PAScanGun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPASetingPortText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPASetingBaudText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RfidGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsPrintRfidLable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackagePrinterSetings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageLabelPrinterText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageListPrinterText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageSolutionListPrinterText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPackageInBoundListPrinterText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackageInOutBoundsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InBoundBinModeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMultiStationScanText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layIsMultiStationScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.xtraTabAssmblySettings.ResumeLayout(false);
            this.xtraTabAssmblySettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueComponentAssemblyMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComponentAssemblyWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabinetAssemblyWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductAssemblyWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCabinetAssemblyMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProductAssemblyMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductAssemblyMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabinetAssemblyMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComponentAssemblyMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProductAssemblyWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCabinetAssemblyWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComponentAssemblyWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePackageSeting;
        private DevExpress.XtraTab.XtraTabPage xtraTabAssmblySettings;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnPackageSeting;
        private DevExpress.XtraBars.BarButtonItem barSaveAssmblysetting;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private LookUpEdit PackageClientMachine;
        private LookUpEdit PackageMachineWorkGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlGroup PackageSetWorkGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemPackageMachineWorkGroup;
        private DevExpress.XtraLayout.LayoutControlGroup PackagePAMachineText;
        private DevExpress.XtraLayout.LayoutControlItem itemPackageClientMachine;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private CheckEdit PackageAutoPrintLabelText;
        private CheckEdit PackageAutoPrintListText;
        private CheckEdit PackageAutoPrintSolutionListText;
        private CheckEdit PackageAutoPrintInBoundListText;
        private DevExpress.XtraLayout.LayoutControlGroup PackagePrinterSeting;
        private DevExpress.XtraLayout.LayoutControlItem layPackageAutoPrintLabelText;
        private DevExpress.XtraLayout.LayoutControlItem layPackageAutoPrintListText;
        private DevExpress.XtraLayout.LayoutControlItem layPackageAutoPrintSolutionListText;
        private DevExpress.XtraLayout.LayoutControlItem layPackageInBoundListText;
        private LookUpEdit PackageTagTemplateText;
        private LookUpEdit PackageDetailedTemplateText;
        private LookUpEdit PackageSchemeDetailedTemplateText;
        private DevExpress.XtraLayout.LayoutControlGroup PackageTemplateSeting;
        private DevExpress.XtraLayout.LayoutControlItem itemPackageTagTemplateText;
        private DevExpress.XtraLayout.LayoutControlItem itemPackageDetailedTemplateText;
        private DevExpress.XtraLayout.LayoutControlItem itemPackageSchemeDetailedTemplateText;
        private LookUpEdit PackageLabelPrinterText;
        private LookUpEdit PackageListPrinterText;
        private LookUpEdit PackageSolutionListPrinterText;
        private LookUpEdit PackageInBoundListPrinterText;
        private DevExpress.XtraLayout.LayoutControlGroup PackagePrinterSetings;
        private DevExpress.XtraLayout.LayoutControlItem itemPackageLabelPrinterText;
        private DevExpress.XtraLayout.LayoutControlItem itemPackageListPrinterText;
        private DevExpress.XtraLayout.LayoutControlItem itemPackageSolutionListPrinterText;
        private DevExpress.XtraLayout.LayoutControlItem itemPackageInBoundListPrinterText;
        private LookUpEdit InBoundDetailedTemplateText;
        private DevExpress.XtraLayout.LayoutControlItem itemInBoundDetailedTemplateText;
        private LookUpEdit PASetingPortText;
        private LookUpEdit PASetingBaudText;
        private DevExpress.XtraLayout.LayoutControlGroup PAScanGun;
        private DevExpress.XtraLayout.LayoutControlItem itemPASetingPortText;
        private DevExpress.XtraLayout.LayoutControlItem itemPASetingBaudText;
        private DevExpress.XtraLayout.LayoutControlGroup PackageInOutBoundsGroup;
        private DevExpress.XtraLayout.LayoutControlItem InBoundBinModeType;
        private ComboBoxEdit InBoundBinModeTypeText;
        private CheckEdit IsMultiStationScan;
        private DevExpress.XtraLayout.LayoutControlGroup IsMultiStationScanText;
        private DevExpress.XtraLayout.LayoutControlItem layIsMultiStationScan;
        private CheckEdit IsPrintRfidLable;
        private TextEdit textRfidPath;
        private TextEdit textRfidSql;
        private SimpleButton BtnRfidPathChoose;
        private SimpleButton BtnRfidSql;
        private DevExpress.XtraLayout.LayoutControlGroup RfidGroup;
        private DevExpress.XtraLayout.LayoutControlItem layIsPrintRfidLable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private LookUpEdit lueProductAssemblyMachine;
        private LookUpEdit lueCabinetAssemblyMachine;
        private LookUpEdit lueComponentAssemblyMachine;
        private LookUpEdit ProductAssemblyWorkGroup;
        private LookUpEdit CabinetAssemblyWorkGroup;
        private LookUpEdit ComponentAssemblyWorkGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ProductAssemblyMachine;
        private DevExpress.XtraLayout.LayoutControlItem CabinetAssemblyMachine;
        private DevExpress.XtraLayout.LayoutControlItem ComponentAssemblyMachine;
        private DevExpress.XtraLayout.LayoutControlItem itemProductAssemblyWorkGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemCabinetAssemblyWorkGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemComponentAssemblyWorkGroup;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
