namespace Fentavan.iShare.Client.Forms.ProductionScheduling
{
    partial class WorkGroupsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkGroupsView));
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAdd = new DevExpress.XtraBars.BarButtonItem();
            btnEdit = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnReload = new DevExpress.XtraBars.BarButtonItem();
            btnLayout = new DevExpress.XtraBars.BarButtonItem();
            btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, btnAdd, btnEdit, btnDelete, btnReload, btnLayout, btnLayoutRestore, barSubItemLayout });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 8;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl1.Size = new System.Drawing.Size(1168, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // btnAdd
            // 
            btnAdd.Caption = "AddFactory";
            btnAdd.Id = 1;
            btnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAdd.ImageOptions.SvgImage");
            btnAdd.Name = "btnAdd";
            btnAdd.ItemClick += btnAdd_ItemClick;
            // 
            // btnEdit
            // 
            btnEdit.Caption = "EditFactory";
            btnEdit.Id = 2;
            btnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEdit.ImageOptions.SvgImage");
            btnEdit.Name = "btnEdit";
            btnEdit.ItemClick += btnEdit_ItemClick;
            // 
            // btnDelete
            // 
            btnDelete.Caption = "DeleteFactory";
            btnDelete.Id = 3;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.Name = "btnDelete";
            btnDelete.ItemClick += btnDelete_ItemClick;
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 4;
            btnReload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReload.ImageOptions.SvgImage");
            btnReload.Name = "btnReload";
            btnReload.ItemClick += btnReload_ItemClick;
            // 
            // btnLayout
            // 
            btnLayout.Caption = "Layout";
            btnLayout.Id = 5;
            btnLayout.ImageOptions.Image = Client.Properties.Resources.tablelayout_16x16;
            btnLayout.Name = "btnLayout";
            btnLayout.ItemClick += btnLayout_ItemClick;
            // 
            // btnLayoutRestore
            // 
            btnLayoutRestore.Caption = "LayoutRestore";
            btnLayoutRestore.Id = 6;
            btnLayoutRestore.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage");
            btnLayoutRestore.Name = "btnLayoutRestore";
            btnLayoutRestore.ItemClick += btnLayoutRestore_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup3 });
            ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnAdd);
            ribbonPageGroup1.ItemLinks.Add(btnEdit);
            ribbonPageGroup1.ItemLinks.Add(btnDelete);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(btnReload);
            ribbonPageGroup3.ItemLinks.Add(barSubItemLayout);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            // 
            // 
            // 
            gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] { new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"), new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"), new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"), new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage") });
            gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            gridControl.EmbeddedNavigator.ButtonClick += gridControl_EmbeddedNavigator_ButtonClick;
            gridControl.Location = new System.Drawing.Point(0, 31);
            gridControl.MainView = gridView;
            gridControl.MenuManager = ribbonControl1;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(1168, 576);
            gridControl.TabIndex = 14;
            gridControl.UseEmbeddedNavigator = true;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.DataSourceChanged += gridView_DataSourceChanged;
            // 
            // barSubItemLayout
            // 
            barSubItemLayout.Caption = "barSubItemLayout";
            barSubItemLayout.Id = 7;
            barSubItemLayout.ImageOptions.Image = Client.Properties.Resources.flowlayout_16x16;
            barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnLayout), new DevExpress.XtraBars.LinkPersistInfo(btnLayoutRestore) });
            barSubItemLayout.Name = "barSubItemLayout";
            // 
            // WorkGroupsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridControl);
            Controls.Add(ribbonControl1);
            Name = "WorkGroupsView";
            Size = new System.Drawing.Size(1168, 607);
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
    }
}
