namespace Fentavan.iShare.Client.Forms.Warehouse.Materiel
{
    partial class MaterielView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterielView));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.materielBigKindGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ItemType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnMBigAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnMBigEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnMBigDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnMBigReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnMBig_Filter = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.materielMSKind = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SmallItemType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SmallItemTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MaterielBigKindName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnMS_Add = new DevExpress.XtraBars.BarButtonItem();
            this.btnMS_Edit = new DevExpress.XtraBars.BarButtonItem();
            this.btnMS_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.btnMS_Reload = new DevExpress.XtraBars.BarButtonItem();
            this.btnMS_Filter = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materielBigKindGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materielMSKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainer1.Panel1.Controls.Add(this.ribbonControl2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainer1.Panel2.Controls.Add(this.ribbonControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1159, 632);
            this.splitContainer1.SplitterDistance = 286;
            this.splitContainer1.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.materielBigKindGV;
            this.gridControl1.MenuManager = this.ribbonControl2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1159, 255);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.materielBigKindGV});
            // 
            // materielBigKindGV
            // 
            this.materielBigKindGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ItemType,
            this.ItemTypeDesc});
            this.materielBigKindGV.GridControl = this.gridControl1;
            this.materielBigKindGV.Name = "materielBigKindGV";
            this.materielBigKindGV.OptionsBehavior.Editable = false;
            this.materielBigKindGV.OptionsView.ShowGroupPanel = false;
            // 
            // ItemType
            // 
            this.ItemType.Caption = "ItemType";
            this.ItemType.FieldName = "ItemType";
            this.ItemType.Name = "ItemType";
            this.ItemType.OptionsColumn.AllowEdit = false;
            this.ItemType.OptionsColumn.AllowFocus = false;
            this.ItemType.Visible = true;
            this.ItemType.VisibleIndex = 0;
            // 
            // ItemTypeDesc
            // 
            this.ItemTypeDesc.Caption = "ItemTypeDesc";
            this.ItemTypeDesc.FieldName = "ItemTypeDesc";
            this.ItemTypeDesc.Name = "ItemTypeDesc";
            this.ItemTypeDesc.OptionsColumn.AllowEdit = false;
            this.ItemTypeDesc.OptionsColumn.AllowFocus = false;
            this.ItemTypeDesc.Visible = true;
            this.ItemTypeDesc.VisibleIndex = 1;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnMBigAddNew,
            this.btnMBigEdit,
            this.btnMBigDelete,
            this.btnMBigReload,
            this.btnMBig_Filter,
            this.btnLayout,
            this.btnLayoutRestore,
            this.barSubItemLayout});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 13;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1159, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnMBigAddNew
            // 
            this.btnMBigAddNew.Caption = "Add";
            this.btnMBigAddNew.Id = 1;
            this.btnMBigAddNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMBigAddNew.ImageOptions.SvgImage")));
            this.btnMBigAddNew.Name = "btnMBigAddNew";
            this.btnMBigAddNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMBigAddNew_ItemClick);
            // 
            // btnMBigEdit
            // 
            this.btnMBigEdit.Caption = "Edit";
            this.btnMBigEdit.Id = 2;
            this.btnMBigEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMBigEdit.ImageOptions.SvgImage")));
            this.btnMBigEdit.Name = "btnMBigEdit";
            this.btnMBigEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMBigEdit_ItemClick);
            // 
            // btnMBigDelete
            // 
            this.btnMBigDelete.Caption = "Delete";
            this.btnMBigDelete.Id = 3;
            this.btnMBigDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMBigDelete.ImageOptions.SvgImage")));
            this.btnMBigDelete.Name = "btnMBigDelete";
            this.btnMBigDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMBigDelete_ItemClick);
            // 
            // btnMBigReload
            // 
            this.btnMBigReload.Caption = "Reload";
            this.btnMBigReload.Id = 4;
            this.btnMBigReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMBigReload.ImageOptions.SvgImage")));
            this.btnMBigReload.Name = "btnMBigReload";
            // 
            // btnMBig_Filter
            // 
            this.btnMBig_Filter.Caption = "Filter";
            this.btnMBig_Filter.Id = 9;
            this.btnMBig_Filter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMBig_Filter.ImageOptions.Image")));
            this.btnMBig_Filter.Name = "btnMBig_Filter";
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 10;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 11;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 12;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup9});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnMBigAddNew);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnMBigEdit);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnMBigDelete);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnMBigReload);
            this.ribbonPageGroup9.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 31);
            this.gridControl2.MainView = this.materielMSKind;
            this.gridControl2.MenuManager = this.ribbonControl2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1159, 311);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.materielMSKind});
            // 
            // materielMSKind
            // 
            this.materielMSKind.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SmallItemType,
            this.SmallItemTypeDesc,
            this.MaterielBigKindName});
            this.materielMSKind.GridControl = this.gridControl2;
            this.materielMSKind.Name = "materielMSKind";
            this.materielMSKind.OptionsBehavior.Editable = false;
            this.materielMSKind.OptionsView.ShowGroupPanel = false;
            // 
            // SmallItemType
            // 
            this.SmallItemType.Caption = "SmallItemType";
            this.SmallItemType.FieldName = "SmallItemType";
            this.SmallItemType.Name = "SmallItemType";
            this.SmallItemType.OptionsColumn.AllowEdit = false;
            this.SmallItemType.OptionsColumn.AllowFocus = false;
            this.SmallItemType.OptionsColumn.ReadOnly = true;
            this.SmallItemType.Visible = true;
            this.SmallItemType.VisibleIndex = 0;
            // 
            // SmallItemTypeDesc
            // 
            this.SmallItemTypeDesc.Caption = "SmallItemTypeDesc";
            this.SmallItemTypeDesc.FieldName = "SmallItemTypeDesc";
            this.SmallItemTypeDesc.Name = "SmallItemTypeDesc";
            this.SmallItemTypeDesc.OptionsColumn.AllowEdit = false;
            this.SmallItemTypeDesc.OptionsColumn.AllowFocus = false;
            this.SmallItemTypeDesc.OptionsColumn.ReadOnly = true;
            this.SmallItemTypeDesc.Visible = true;
            this.SmallItemTypeDesc.VisibleIndex = 1;
            // 
            // MaterielBigKindName
            // 
            this.MaterielBigKindName.Caption = "MaterielBigKindName";
            this.MaterielBigKindName.FieldName = "MaterielBigKindName";
            this.MaterielBigKindName.Name = "MaterielBigKindName";
            this.MaterielBigKindName.OptionsColumn.AllowEdit = false;
            this.MaterielBigKindName.OptionsColumn.AllowFocus = false;
            this.MaterielBigKindName.OptionsColumn.ReadOnly = true;
            this.MaterielBigKindName.Visible = true;
            this.MaterielBigKindName.VisibleIndex = 2;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnMS_Add,
            this.btnMS_Edit,
            this.btnMS_Delete,
            this.btnMS_Reload,
            this.btnMS_Filter});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 10;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1159, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnMS_Add
            // 
            this.btnMS_Add.Caption = "Add";
            this.btnMS_Add.Id = 1;
            this.btnMS_Add.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMS_Add.ImageOptions.SvgImage")));
            this.btnMS_Add.Name = "btnMS_Add";
            this.btnMS_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMS_Add_ItemClick);
            // 
            // btnMS_Edit
            // 
            this.btnMS_Edit.Caption = "Edit";
            this.btnMS_Edit.Id = 2;
            this.btnMS_Edit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMS_Edit.ImageOptions.SvgImage")));
            this.btnMS_Edit.Name = "btnMS_Edit";
            this.btnMS_Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMS_Edit_ItemClick);
            // 
            // btnMS_Delete
            // 
            this.btnMS_Delete.Caption = "Delete";
            this.btnMS_Delete.Id = 3;
            this.btnMS_Delete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMS_Delete.ImageOptions.SvgImage")));
            this.btnMS_Delete.Name = "btnMS_Delete";
            this.btnMS_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMS_Delete_ItemClick);
            // 
            // btnMS_Reload
            // 
            this.btnMS_Reload.Caption = "Reload";
            this.btnMS_Reload.Id = 4;
            this.btnMS_Reload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMS_Reload.ImageOptions.SvgImage")));
            this.btnMS_Reload.Name = "btnMS_Reload";
            // 
            // btnMS_Filter
            // 
            this.btnMS_Filter.Caption = "Filter";
            this.btnMS_Filter.Id = 9;
            this.btnMS_Filter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMS_Filter.ImageOptions.Image")));
            this.btnMS_Filter.Name = "btnMS_Filter";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMS_Add);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMS_Edit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMS_Delete);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnMS_Reload);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // MaterielView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MaterielView";
            this.Size = new System.Drawing.Size(1159, 632);
            this.Load += new System.EventHandler(this.MaterielView_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materielBigKindGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materielMSKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView materielBigKindGV;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnMBigAddNew;
        private DevExpress.XtraBars.BarButtonItem btnMBigEdit;
        private DevExpress.XtraBars.BarButtonItem btnMBigDelete;
        private DevExpress.XtraBars.BarButtonItem btnMBigReload;
        private DevExpress.XtraBars.BarButtonItem btnMBig_Filter;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView materielMSKind;
        private DevExpress.XtraGrid.Columns.GridColumn ItemType;
        private DevExpress.XtraGrid.Columns.GridColumn ItemTypeDesc;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnMS_Add;
        private DevExpress.XtraBars.BarButtonItem btnMS_Edit;
        private DevExpress.XtraBars.BarButtonItem btnMS_Delete;
        private DevExpress.XtraBars.BarButtonItem btnMS_Reload;
        private DevExpress.XtraBars.BarButtonItem btnMS_Filter;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn SmallItemType;
        private DevExpress.XtraGrid.Columns.GridColumn SmallItemTypeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn MaterielBigKindName;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
    }
}
