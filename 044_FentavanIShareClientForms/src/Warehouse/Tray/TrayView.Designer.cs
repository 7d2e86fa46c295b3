namespace Fentavan.iShare.Client.Forms.Warehouse.Tray
{
    partial class TrayView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrayView));
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddMR = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteMR = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddChild = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TrayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TrayCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Width = new DevExpress.XtraGrid.Columns.GridColumn();
            this.High = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Depth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsOccupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TrayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OccupancyInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ribbonControl2.ExpandCollapseItem
            // 
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnAddNew,
            this.btnEdit,
            this.btnDelete,
            this.btnReload,
            this.btnAddMR,
            this.btnDeleteMR,
            this.barButtonItem1,
            this.btnAddChild,
            this.barButtonItem2,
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
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl2.Size = new System.Drawing.Size(932, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Caption = "Add";
            this.btnAddNew.Id = 1;
            this.btnAddNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddNew.ImageOptions.SvgImage")));
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNew_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // btnAddMR
            // 
            this.btnAddMR.Caption = "AddMR";
            this.btnAddMR.Id = 5;
            this.btnAddMR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddMR.ImageOptions.SvgImage")));
            this.btnAddMR.Name = "btnAddMR";
            // 
            // btnDeleteMR
            // 
            this.btnDeleteMR.Caption = "DeleteMR";
            this.btnDeleteMR.Id = 6;
            this.btnDeleteMR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteMR.ImageOptions.SvgImage")));
            this.btnDeleteMR.Name = "btnDeleteMR";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Add";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnAddChild
            // 
            this.btnAddChild.Caption = "AddChild";
            this.btnAddChild.Id = 8;
            this.btnAddChild.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddChild.ImageOptions.Image")));
            this.btnAddChild.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddChild.ImageOptions.LargeImage")));
            this.btnAddChild.Name = "btnAddChild";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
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
            this.ribbonPageGroup8.ItemLinks.Add(this.btnAddNew);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup9.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(932, 463);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TrayName,
            this.TrayCode,
            this.Width,
            this.High,
            this.Depth,
            this.IsEnable,
            this.IsOccupy,
            this.TrayType,
            this.OccupancyInfo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // TrayName
            // 
            this.TrayName.Caption = "TrayName";
            this.TrayName.FieldName = "TrayName";
            this.TrayName.Name = "TrayName";
            this.TrayName.OptionsColumn.ReadOnly = true;
            this.TrayName.Visible = true;
            this.TrayName.VisibleIndex = 0;
            // 
            // TrayCode
            // 
            this.TrayCode.Caption = "TrayCode";
            this.TrayCode.FieldName = "TrayCode";
            this.TrayCode.Name = "TrayCode";
            this.TrayCode.OptionsColumn.ReadOnly = true;
            this.TrayCode.Visible = true;
            this.TrayCode.VisibleIndex = 1;
            // 
            // Width
            // 
            this.Width.Caption = "Width";
            this.Width.FieldName = "Width";
            this.Width.Name = "Width";
            this.Width.Visible = true;
            this.Width.VisibleIndex = 2;
            // 
            // High
            // 
            this.High.Caption = "High";
            this.High.FieldName = "High";
            this.High.Name = "High";
            this.High.Visible = true;
            this.High.VisibleIndex = 3;
            // 
            // Depth
            // 
            this.Depth.Caption = "Depth";
            this.Depth.FieldName = "Depth";
            this.Depth.Name = "Depth";
            this.Depth.Visible = true;
            this.Depth.VisibleIndex = 4;
            // 
            // IsEnable
            // 
            this.IsEnable.Caption = "IsEnable";
            this.IsEnable.FieldName = "IsEnable";
            this.IsEnable.Name = "IsEnable";
            this.IsEnable.OptionsColumn.ReadOnly = true;
            this.IsEnable.Visible = true;
            this.IsEnable.VisibleIndex = 5;
            // 
            // IsOccupy
            // 
            this.IsOccupy.Caption = "IsOccupy";
            this.IsOccupy.FieldName = "IsOccupy";
            this.IsOccupy.Name = "IsOccupy";
            this.IsOccupy.Visible = true;
            this.IsOccupy.VisibleIndex = 7;
            // 
            // TrayType
            // 
            this.TrayType.Caption = "TrayType";
            this.TrayType.FieldName = "TrayType";
            this.TrayType.Name = "TrayType";
            this.TrayType.Visible = true;
            this.TrayType.VisibleIndex = 6;
            // 
            // OccupancyInfo
            // 
            this.OccupancyInfo.Caption = "OccupancyInfo";
            this.OccupancyInfo.FieldName = "OccupancyInfo";
            this.OccupancyInfo.Name = "OccupancyInfo";
            this.OccupancyInfo.Visible = true;
            this.OccupancyInfo.VisibleIndex = 8;
            // 
            // TrayView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ribbonControl2);
            this.Name = "TrayView";
            this.Size = new System.Drawing.Size(932, 494);
            this.Load += new System.EventHandler(this.TrayView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnAddNew;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnAddMR;
        private DevExpress.XtraBars.BarButtonItem btnDeleteMR;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnAddChild;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn TrayName;
        private DevExpress.XtraGrid.Columns.GridColumn TrayCode;
        private DevExpress.XtraGrid.Columns.GridColumn IsEnable;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraGrid.Columns.GridColumn IsOccupy;
        private DevExpress.XtraGrid.Columns.GridColumn TrayType;
        private DevExpress.XtraGrid.Columns.GridColumn OccupancyInfo;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraGrid.Columns.GridColumn Width;
        private DevExpress.XtraGrid.Columns.GridColumn High;
        private DevExpress.XtraGrid.Columns.GridColumn Depth;
    }
}
