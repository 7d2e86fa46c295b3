/*
 * Builds a three-pane quote-project screen and localizes its toolbar buttons. The left panel has a
 * ribbon with add-project and copy-project buttons. The center panel has a ribbon of record
 * actions, and the right panel has a condition header above a text-mode filter editor. The
 * constructor builds the controls first, then stores the localization source, then calls InitBind,
 * which needs both to be in place.
 */
using DevExpress.Data.Filtering;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Properties;
using DevExpress.XtraBars;

#pragma warning disable 618

namespace Fentavan.iShare.Client.Forms.QuoteType.CrmQuoteProject
{
    /// <summary>
    /// Implementing ITransientDependency lets the ABP container create a new instance each time the
    /// view is resolved.
    /// </summary>
    public class CrmQuoteProjectView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Localization source used by InitBind, both passed to the button extension and indexed by
        /// key for captions.
        /// </summary>
        private ILocalizationConfiguration L;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelCtrl_Left;
        private DevExpress.XtraEditors.PanelControl panelCtrl_Right;
        private DevExpress.XtraEditors.PanelControl panelCtrl_Main;
        private System.Windows.Forms.Splitter splitter_Left;
        private System.Windows.Forms.Splitter splitter_Right;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private BarButtonItem btnAddProject;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnCopyProject;
        private BarHeaderItem lblCondition;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem btnAdd;
        private BarButtonItem btnEdit;
        private BarButtonItem btnDelete;
        private BarButtonItem btnBindDealer;
        private BarButtonItem btnEditQuoteType;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem19;
        private BarButtonItem btnImport;
        private BarButtonItem btnExport;
        /// <summary>
        /// Fills the right panel below ribbonControl3 and opens in text view.
        /// </summary>
        private DevExpress.DataAccess.UI.FilterEditorControl filterEdtCtrl;

        public CrmQuoteProjectView(ILocalizationConfiguration l)
        {
            InitializeComponent();
            // Must be assigned before InitBind, which passes L to every button setup call.
            L = l;
            // Runs after InitializeComponent because the buttons it configures are created there.
            InitBind();

        }

        public void InitBind()
        {
           // Each call takes a permission-style key and L to set that button's caption and image.
           btnAddProject.InitImageAndLanguage("iShare::Permission:Create", L);
           btnCopyProject.InitImageAndLanguage("iShare::Permission:Copy", L);
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnImport.InitImageAndLanguage("iShare::Permission:Import", L);
            btnExport.InitImageAndLanguage("iShare::Permission:Export", L);
            // Uses a Warehouse key rather than an iShare one.
            btnBindDealer.InitImageAndLanguage("Warehouse::Permission:BindSupplier", L);
            // The header label gets only a caption, read straight from L by key.
            lblCondition.Caption = L[$"SplitOrder::MapCondition"];
        }

        protected override void Dispose(bool disposing)
        {
            // Skips the container when called from a finalizer, where disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel widths add up to the control's width: 258 left, 713 center and 347 right make
        /// 1318.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrmQuoteProjectView));
            panelCtrl_Left = new DevExpress.XtraEditors.PanelControl();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAddProject = new BarButtonItem();
            btnCopyProject = new BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            panelCtrl_Right = new DevExpress.XtraEditors.PanelControl();
            ribbonControl3 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            lblCondition = new BarHeaderItem();
            ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            panelCtrl_Main = new DevExpress.XtraEditors.PanelControl();
            ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAdd = new BarButtonItem();
            btnEdit = new BarButtonItem();
            btnDelete = new BarButtonItem();
            btnBindDealer = new BarButtonItem();
            btnEditQuoteType = new BarButtonItem();
            btnImport = new BarButtonItem();
            btnExport = new BarButtonItem();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            splitter_Left = new System.Windows.Forms.Splitter();
            splitter_Right = new System.Windows.Forms.Splitter();
            barButtonItem1 = new BarButtonItem();
            barButtonItem2 = new BarButtonItem();
            barButtonItem9 = new BarButtonItem();
            barButtonItem10 = new BarButtonItem();
            barButtonItem11 = new BarButtonItem();
            barButtonItem12 = new BarButtonItem();
            barButtonItem13 = new BarButtonItem();
            barButtonItem14 = new BarButtonItem();
            barButtonItem15 = new BarButtonItem();
            barButtonItem16 = new BarButtonItem();
            barButtonItem17 = new BarButtonItem();
            barButtonItem18 = new BarButtonItem();
            barButtonItem19 = new BarButtonItem();
            filterEdtCtrl = new DevExpress.DataAccess.UI.FilterEditorControl();
            ((System.ComponentModel.ISupportInitialize)panelCtrl_Left).BeginInit();
            panelCtrl_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelCtrl_Right).BeginInit();
            panelCtrl_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ribbonControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelCtrl_Main).BeginInit();
            panelCtrl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ribbonControl2).BeginInit();
            SuspendLayout();
            // 
            // panelCtrl_Left
            // 
            panelCtrl_Left.Controls.Add(ribbonControl1);
            panelCtrl_Left.Dock = System.Windows.Forms.DockStyle.Left;
            panelCtrl_Left.Location = new System.Drawing.Point(0, 0);
            panelCtrl_Left.Name = "panelCtrl_Left";
            panelCtrl_Left.Size = new System.Drawing.Size(258, 605);
            panelCtrl_Left.TabIndex = 0;
            // 
            // ribbonControl1
            // 
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.DrawGroupsBorderMode = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new BarItem[] {
            ribbonControl1.ExpandCollapseItem,
            ribbonControl1.SearchEditItem,
            btnAddProject,
            btnCopyProject});
            ribbonControl1.Location = new System.Drawing.Point(2, 2);
            ribbonControl1.MaxItemId = 38;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPage1});
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl1.Size = new System.Drawing.Size(254, 25);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddProject
            // 
            btnAddProject.Caption = "btnAddProject";
            btnAddProject.Id = 36;
            btnAddProject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddProject.ImageOptions.SvgImage");
            btnAddProject.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnAddProject.Name = "btnAddProject";
            // 
            // btnCopyProject
            // 
            btnCopyProject.Caption = "btnCopyProject";
            btnCopyProject.Id = 37;
            btnCopyProject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCopyProject.ImageOptions.SvgImage");
            btnCopyProject.Name = "btnCopyProject";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnAddProject);
            ribbonPageGroup1.ItemLinks.Add(btnCopyProject);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // panelCtrl_Right
            // 
            panelCtrl_Right.Controls.Add(filterEdtCtrl);
            panelCtrl_Right.Controls.Add(ribbonControl3);
            panelCtrl_Right.Dock = System.Windows.Forms.DockStyle.Right;
            panelCtrl_Right.Location = new System.Drawing.Point(971, 0);
            panelCtrl_Right.Name = "panelCtrl_Right";
            panelCtrl_Right.Size = new System.Drawing.Size(347, 605);
            panelCtrl_Right.TabIndex = 1;
            // 
            // ribbonControl3
            // 
            ribbonControl3.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl3.DrawGroupsBorderMode = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl3.ExpandCollapseItem.Id = 0;
            ribbonControl3.Items.AddRange(new BarItem[] {
            ribbonControl3.ExpandCollapseItem,
            ribbonControl3.SearchEditItem,
            lblCondition});
            ribbonControl3.Location = new System.Drawing.Point(2, 2);
            ribbonControl3.MaxItemId = 38;
            ribbonControl3.Name = "ribbonControl3";
            ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPage3});
            ribbonControl3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl3.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl3.Size = new System.Drawing.Size(343, 25);
            ribbonControl3.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // lblCondition
            // 
            lblCondition.Caption = "lblCondition";
            lblCondition.Id = 37;
            lblCondition.Name = "lblCondition";
            // 
            // ribbonPage3
            // 
            ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup3});
            ribbonPage3.Name = "ribbonPage3";
            ribbonPage3.Text = "OrderImport";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(lblCondition);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // panelCtrl_Main
            // 
            panelCtrl_Main.Controls.Add(ribbonControl2);
            panelCtrl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            panelCtrl_Main.Location = new System.Drawing.Point(258, 0);
            panelCtrl_Main.Name = "panelCtrl_Main";
            panelCtrl_Main.Size = new System.Drawing.Size(713, 605);
            panelCtrl_Main.TabIndex = 2;
            // 
            // ribbonControl2
            // 
            ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl2.DrawGroupsBorderMode = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl2.ExpandCollapseItem.Id = 0;
            ribbonControl2.Items.AddRange(new BarItem[] {
            ribbonControl2.ExpandCollapseItem,
            ribbonControl2.SearchEditItem,
            btnAdd,
            btnEdit,
            btnDelete,
            btnBindDealer,
            btnEditQuoteType,
            btnImport,
            btnExport});
            ribbonControl2.Location = new System.Drawing.Point(2, 2);
            ribbonControl2.MaxItemId = 44;
            ribbonControl2.Name = "ribbonControl2";
            ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPage2});
            ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl2.Size = new System.Drawing.Size(709, 25);
            ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            btnAdd.Caption = "btnAdd";
            btnAdd.Id = 37;
            btnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAdd.ImageOptions.SvgImage");
            btnAdd.Name = "btnAdd";
            // 
            // btnEdit
            // 
            btnEdit.Caption = "btnEdit";
            btnEdit.Id = 38;
            btnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEdit.ImageOptions.SvgImage");
            btnEdit.Name = "btnEdit";
            // 
            // btnDelete
            // 
            btnDelete.Caption = "btnDelete";
            btnDelete.Id = 39;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.Name = "btnDelete";
            // 
            // btnBindDealer
            // 
            btnBindDealer.Caption = "btnBindDealer";
            btnBindDealer.Id = 40;
            btnBindDealer.ImageOptions.SvgImage = Resources.绑定供应商;
            btnBindDealer.Name = "btnBindDealer";
            // 
            // btnEditQuoteType
            // 
            btnEditQuoteType.Caption = "btnEditQuoteType";
            btnEditQuoteType.Id = 41;
            btnEditQuoteType.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEditQuoteType.ImageOptions.SvgImage");
            btnEditQuoteType.Name = "btnEditQuoteType";
            // 
            // btnImport
            // 
            btnImport.Caption = "btnImport";
            btnImport.Id = 42;
            btnImport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnImport.ImageOptions.SvgImage");
            btnImport.Name = "btnImport";
            // 
            // btnExport
            // 
            btnExport.Caption = "btnExport";
            btnExport.Id = 43;
            btnExport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnExport.ImageOptions.SvgImage");
            btnExport.Name = "btnExport";
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup2});
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(btnAdd);
            ribbonPageGroup2.ItemLinks.Add(btnEdit);
            ribbonPageGroup2.ItemLinks.Add(btnDelete);
            ribbonPageGroup2.ItemLinks.Add(btnBindDealer);
            ribbonPageGroup2.ItemLinks.Add(btnEditQuoteType);
            ribbonPageGroup2.ItemLinks.Add(btnImport);
            ribbonPageGroup2.ItemLinks.Add(btnExport);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // splitter_Left
            // 
            splitter_Left.Location = new System.Drawing.Point(258, 0);
            splitter_Left.Name = "splitter_Left";
            splitter_Left.Size = new System.Drawing.Size(3, 605);
            splitter_Left.TabIndex = 0;
            splitter_Left.TabStop = false;
            // 
            // splitter_Right
            // 
            splitter_Right.Dock = System.Windows.Forms.DockStyle.Right;
            splitter_Right.Location = new System.Drawing.Point(968, 0);
            splitter_Right.Name = "splitter_Right";
            splitter_Right.Size = new System.Drawing.Size(3, 605);
            splitter_Right.TabIndex = 0;
            splitter_Right.TabStop = false;
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "btnAddProject";
            barButtonItem1.Id = 36;
            barButtonItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem1.ImageOptions.SvgImage");
            barButtonItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "btnAddProject";
            barButtonItem2.Id = 36;
            barButtonItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem2.ImageOptions.SvgImage");
            barButtonItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem9
            // 
            barButtonItem9.Caption = "btnAddProject";
            barButtonItem9.Id = 36;
            barButtonItem9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem9.ImageOptions.SvgImage");
            barButtonItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            barButtonItem10.Caption = "btnAddProject";
            barButtonItem10.Id = 36;
            barButtonItem10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem10.ImageOptions.SvgImage");
            barButtonItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            barButtonItem11.Caption = "btnAddProject";
            barButtonItem11.Id = 36;
            barButtonItem11.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem11.ImageOptions.SvgImage");
            barButtonItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            barButtonItem12.Caption = "btnAddProject";
            barButtonItem12.Id = 36;
            barButtonItem12.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem12.ImageOptions.SvgImage");
            barButtonItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            barButtonItem13.Caption = "btnAddProject";
            barButtonItem13.Id = 36;
            barButtonItem13.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem13.ImageOptions.SvgImage");
            barButtonItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            barButtonItem14.Caption = "btnAddProject";
            barButtonItem14.Id = 36;
            barButtonItem14.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem14.ImageOptions.SvgImage");
            barButtonItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            barButtonItem15.Caption = "btnAddProject";
            barButtonItem15.Id = 36;
            barButtonItem15.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem15.ImageOptions.SvgImage");
            barButtonItem15.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            barButtonItem16.Caption = "btnAddProject";
            barButtonItem16.Id = 36;
            barButtonItem16.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem16.ImageOptions.SvgImage");
            barButtonItem16.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            barButtonItem17.Caption = "btnAddProject";
            barButtonItem17.Id = 36;
            barButtonItem17.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem17.ImageOptions.SvgImage");
            barButtonItem17.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            barButtonItem18.Caption = "btnAddProject";
            barButtonItem18.Id = 36;
            barButtonItem18.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem18.ImageOptions.SvgImage");
            barButtonItem18.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            barButtonItem19.Caption = "btnAddProject";
            barButtonItem19.Id = 36;
            barButtonItem19.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem19.ImageOptions.SvgImage");
            barButtonItem19.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            barButtonItem19.Name = "barButtonItem19";
            // 
            // filterEdtCtrl
            // 
            filterEdtCtrl.ActiveView = DevExpress.XtraFilterEditor.FilterEditorActiveView.Text;
            filterEdtCtrl.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            filterEdtCtrl.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            filterEdtCtrl.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            filterEdtCtrl.AppearanceOperatorColor = System.Drawing.Color.Empty;
            filterEdtCtrl.AppearanceValueColor = System.Drawing.Color.Empty;
            filterEdtCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            filterEdtCtrl.Location = new System.Drawing.Point(2, 27);
            filterEdtCtrl.Name = "filterEdtCtrl";
            filterEdtCtrl.Size = new System.Drawing.Size(343, 576);
            filterEdtCtrl.TabIndex = 9;
            filterEdtCtrl.Text = "filterEdtCtrl";
            filterEdtCtrl.UseMenuForOperandsAndOperators = false;
            // 
            // CrmQuoteProjectView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splitter_Left);
            Controls.Add(splitter_Right);
            Controls.Add(panelCtrl_Main);
            Controls.Add(panelCtrl_Right);
            Controls.Add(panelCtrl_Left);
            Name = "CrmQuoteProjectView";
            Size = new System.Drawing.Size(1318, 605);
            ((System.ComponentModel.ISupportInitialize)panelCtrl_Left).EndInit();
            panelCtrl_Left.ResumeLayout(false);
            panelCtrl_Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelCtrl_Right).EndInit();
            panelCtrl_Right.ResumeLayout(false);
            panelCtrl_Right.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ribbonControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelCtrl_Main).EndInit();
            panelCtrl_Main.ResumeLayout(false);
            panelCtrl_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ribbonControl2).EndInit();
            ResumeLayout(false);
        }
    }
}
