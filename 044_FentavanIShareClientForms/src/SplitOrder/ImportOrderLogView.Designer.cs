using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    partial class ImportOrderLogView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportOrderLogView));
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnReload = new DevExpress.XtraBars.BarButtonItem();
            btnLayout = new DevExpress.XtraBars.BarButtonItem();
            btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            txtOrderId = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            labOrderId = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            btnFilter = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOrderId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labOrderId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, btnReload, btnLayout, btnLayoutRestore, barSubItemLayout, btnFilter });
            ribbonControl1.Location = new Point(0, 0);
            ribbonControl1.MaxItemId = 13;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new RibbonPage[] { ribbonPage1 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUniversal;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            ribbonControl1.Size = new Size(1171, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 4;
            btnReload.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnReload.ImageOptions.SvgImage");
            btnReload.Name = "btnReload";
            btnReload.ItemClick += btnReload_ItemClick;
            // 
            // btnLayout
            // 
            btnLayout.Caption = "Layout";
            btnLayout.Id = 9;
            btnLayout.ImageOptions.Image = Properties.Resources.tablelayout_16x16;
            btnLayout.Name = "btnLayout";
            btnLayout.ItemClick += btnLayout_ItemClick;
            // 
            // btnLayoutRestore
            // 
            btnLayoutRestore.Caption = "LayoutRestore";
            btnLayoutRestore.Id = 10;
            btnLayoutRestore.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage");
            btnLayoutRestore.Name = "btnLayoutRestore";
            btnLayoutRestore.ItemClick += btnLayoutRestore_ItemClick;
            // 
            // barSubItemLayout
            // 
            barSubItemLayout.Caption = "barSubItemLayout";
            barSubItemLayout.Id = 11;
            barSubItemLayout.ImageOptions.Image = Properties.Resources.flowlayout_16x16;
            barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnLayout), new DevExpress.XtraBars.LinkPersistInfo(btnLayoutRestore) });
            barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup2 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(btnReload);
            ribbonPageGroup2.ItemLinks.Add(btnFilter);
            ribbonPageGroup2.ItemLinks.Add(barSubItemLayout);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnSearch);
            layoutControl1.Controls.Add(gridControl);
            layoutControl1.Controls.Add(txtOrderId);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 31);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1219, 521, 650, 400);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(1171, 780);
            layoutControl1.TabIndex = 15;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnSearch
            // 
            btnSearch.ImageOptions.Image = Properties.Resources.key2;
            btnSearch.Location = new Point(121, 1);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(65, 22);
            btnSearch.StyleController = layoutControl1;
            btnSearch.TabIndex = 17;
            btnSearch.Text = "Search";
            btnSearch.Click += btnSearch_Click;
            // 
            // gridControl
            // 
            gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] { new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", (object)"FirstPage"), new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", (object)"PrevPage"), new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", (object)"NextPage"), new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", (object)"LastPage") });
            gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            gridControl.EmbeddedNavigator.ButtonClick += gridControl_EmbeddedNavigator_ButtonClick;
            gridControl.Location = new Point(1, 25);
            gridControl.MainView = gridView;
            gridControl.MenuManager = ribbonControl1;
            gridControl.Name = "gridControl";
            gridControl.Size = new Size(1169, 754);
            gridControl.TabIndex = 14;
            gridControl.UseEmbeddedNavigator = true;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            gridView.RowStyle += gridView_RowStyle;
            gridView.RowCellStyle += gridView_RowCellStyle;
            gridView.DataSourceChanged += gridControl_DataSourceChanged;
            // 
            // txtOrderId
            // 
            txtOrderId.Location = new Point(1, 1);
            txtOrderId.MenuManager = ribbonControl1;
            txtOrderId.Name = "txtOrderId";
            txtOrderId.Size = new Size(118, 20);
            txtOrderId.StyleController = layoutControl1;
            txtOrderId.TabIndex = 15;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, labOrderId, layoutControlItem3 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(1171, 780);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl;
            layoutControlItem1.Location = new Point(0, 24);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1171, 756);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(187, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(984, 24);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // labOrderId
            // 
            labOrderId.Control = txtOrderId;
            labOrderId.Location = new Point(0, 0);
            labOrderId.Name = "labOrderId";
            labOrderId.Size = new Size(120, 24);
            labOrderId.TextSize = new Size(0, 0);
            labOrderId.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btnSearch;
            layoutControlItem3.Location = new Point(120, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(67, 24);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // btnFilter
            // 
            btnFilter.Caption = "Filter";
            btnFilter.Id = 12;
            btnFilter.Name = "btnFilter";
            btnFilter.ItemClick += btnFilter_ItemClick;
            // 
            // ImportOrderLogView
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Controls.Add(ribbonControl1);
            Name = "ImportOrderLogView";
            Size = new Size(1171, 811);
            Load += ImportOrderLogView_Load;
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOrderId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)labOrderId).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        private RibbonControl ribbonControl1;
        private BarButtonItem btnReload;
        private RibbonPage ribbonPage1;
        private LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private Shared.UI.GridViewEx gridView;
        private TextEdit txtOrderId;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem labOrderId;
        private BarButtonItem btnLayout;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnLayoutRestore;
        private BarSubItem barSubItemLayout;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton btnSearch;
        private BarButtonItem btnFilter;
    }
}
