using Fentavan.iShare.Client.Properties;

namespace Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation
{
    partial class SupplierQuotationView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierQuotationView));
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
            this.SupplierCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxRatePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurchaseProportion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderCycle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MinOrderQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SettlementCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.True;
            // 
            // 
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
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Select;
            this.ribbonControl2.Size = new System.Drawing.Size(1155, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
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
            this.barButtonItem2.Caption = "Search";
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
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LayoutRestore_ItemClick);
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
            this.gridControl1.Size = new System.Drawing.Size(1155, 597);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SupplierCode,
            this.ItemCode,
            this.Price,
            this.TaxRate,
            this.TaxRatePrice,
            this.PurchaseProportion,
            this.OrderCycle,
            this.MinOrderQuantity,
            this.SettlementCode});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // SupplierCode
            // 
            this.SupplierCode.Caption = "SupplierCode";
            this.SupplierCode.FieldName = "SupplierCode";
            this.SupplierCode.Name = "SupplierCode";
            this.SupplierCode.OptionsColumn.AllowEdit = false;
            this.SupplierCode.OptionsColumn.AllowFocus = false;
            this.SupplierCode.OptionsColumn.ReadOnly = true;
            this.SupplierCode.Visible = true;
            this.SupplierCode.VisibleIndex = 0;
            // 
            // ItemCode
            // 
            this.ItemCode.Caption = "ItemCode";
            this.ItemCode.FieldName = "ItemCode";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.OptionsColumn.AllowEdit = false;
            this.ItemCode.OptionsColumn.AllowFocus = false;
            this.ItemCode.OptionsColumn.ReadOnly = true;
            this.ItemCode.Visible = true;
            this.ItemCode.VisibleIndex = 1;
            // 
            // Price
            // 
            this.Price.Caption = "Price";
            this.Price.FieldName = "Price";
            this.Price.Name = "Price";
            this.Price.OptionsColumn.AllowEdit = false;
            this.Price.OptionsColumn.AllowFocus = false;
            this.Price.OptionsColumn.ReadOnly = true;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 2;
            // 
            // TaxRate
            // 
            this.TaxRate.Caption = "TaxRate";
            this.TaxRate.FieldName = "TaxRate";
            this.TaxRate.Name = "TaxRate";
            this.TaxRate.OptionsColumn.AllowEdit = false;
            this.TaxRate.OptionsColumn.AllowFocus = false;
            this.TaxRate.OptionsColumn.ReadOnly = true;
            this.TaxRate.Visible = true;
            this.TaxRate.VisibleIndex = 3;
            // 
            // TaxRatePrice
            // 
            this.TaxRatePrice.Caption = "TaxRatePrice";
            this.TaxRatePrice.FieldName = "TaxRatePrice";
            this.TaxRatePrice.Name = "TaxRatePrice";
            this.TaxRatePrice.OptionsColumn.AllowEdit = false;
            this.TaxRatePrice.OptionsColumn.AllowFocus = false;
            this.TaxRatePrice.OptionsColumn.ReadOnly = true;
            this.TaxRatePrice.Visible = true;
            this.TaxRatePrice.VisibleIndex = 4;
            // 
            // PurchaseProportion
            // 
            this.PurchaseProportion.Caption = "PurchaseProportion";
            this.PurchaseProportion.FieldName = "PurchaseProportion";
            this.PurchaseProportion.Name = "PurchaseProportion";
            this.PurchaseProportion.OptionsColumn.AllowEdit = false;
            this.PurchaseProportion.OptionsColumn.AllowFocus = false;
            this.PurchaseProportion.OptionsColumn.ReadOnly = true;
            this.PurchaseProportion.Visible = true;
            this.PurchaseProportion.VisibleIndex = 5;
            // 
            // OrderCycle
            // 
            this.OrderCycle.Caption = "OrderCycle";
            this.OrderCycle.FieldName = "OrderCycle";
            this.OrderCycle.Name = "OrderCycle";
            this.OrderCycle.OptionsColumn.AllowEdit = false;
            this.OrderCycle.OptionsColumn.AllowFocus = false;
            this.OrderCycle.OptionsColumn.ReadOnly = true;
            this.OrderCycle.Visible = true;
            this.OrderCycle.VisibleIndex = 6;
            // 
            // MinOrderQuantity
            // 
            this.MinOrderQuantity.Caption = "MinOrderQuantity";
            this.MinOrderQuantity.FieldName = "MinOrderQuantity";
            this.MinOrderQuantity.Name = "MinOrderQuantity";
            this.MinOrderQuantity.OptionsColumn.AllowEdit = false;
            this.MinOrderQuantity.OptionsColumn.AllowFocus = false;
            this.MinOrderQuantity.OptionsColumn.ReadOnly = true;
            this.MinOrderQuantity.Visible = true;
            this.MinOrderQuantity.VisibleIndex = 7;
            // 
            // SettlementCode
            // 
            this.SettlementCode.Caption = "SettlementCode";
            this.SettlementCode.FieldName = "SettlementCode";
            this.SettlementCode.Name = "SettlementCode";
            this.SettlementCode.OptionsColumn.AllowEdit = false;
            this.SettlementCode.OptionsColumn.AllowFocus = false;
            this.SettlementCode.OptionsColumn.ReadOnly = true;
            this.SettlementCode.Visible = true;
            this.SettlementCode.VisibleIndex = 8;
            // 
            // SupplierQuotationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ribbonControl2);
            this.Name = "SupplierQuotationView";
            this.Size = new System.Drawing.Size(1155, 628);
            this.Load += new System.EventHandler(this.SupplierQuotationView_Load);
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn SupplierCode;
        private DevExpress.XtraGrid.Columns.GridColumn ItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn TaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn TaxRatePrice;
        private DevExpress.XtraGrid.Columns.GridColumn PurchaseProportion;
        private DevExpress.XtraGrid.Columns.GridColumn OrderCycle;
        private DevExpress.XtraGrid.Columns.GridColumn MinOrderQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn SettlementCode;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
    }
}
