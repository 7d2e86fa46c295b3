namespace Fentavan.iShare.Client.Forms.Warehouse.OutOrInBoundDetail
{
    partial class InBoundInfoView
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
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelQuery = new DevExpress.XtraEditors.PanelControl();
            this.lblStart = new DevExpress.XtraEditors.LabelControl();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.lblEnd = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInBoundOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInBoundDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInBoundOrderCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnReload});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 2;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 1;
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            // 
            // ribbonPageGroup
            // 
            this.ribbonPageGroup.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup.Name = "ribbonPageGroup";
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.lblStart);
            this.panelQuery.Controls.Add(this.dateStart);
            this.panelQuery.Controls.Add(this.lblEnd);
            this.panelQuery.Controls.Add(this.dateEnd);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 31);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(884, 36);
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(8, 11);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(60, 14);
            this.lblStart.Text = "Start";
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(74, 8);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(120, 20);
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(204, 11);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(60, 14);
            this.lblEnd.Text = "End";
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(270, 8);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(120, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(400, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 24);
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 67);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(884, 673);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInBoundOrderNo,
            this.colInBoundDate,
            this.colPONumber,
            this.colSupplierName,
            this.colItemCode,
            this.colItemName,
            this.colSpecifications,
            this.colUnit,
            this.colInBoundOrderCnt,
            this.colUnitPrice,
            this.colWHName,
            this.colBatch,
            this.colItemTypeDesc});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colInBoundOrderNo
            // 
            this.colInBoundOrderNo.Caption = "InBoundOrderNo";
            this.colInBoundOrderNo.FieldName = "InBoundOrder.InBoundOrderNo";
            this.colInBoundOrderNo.Name = "colInBoundOrderNo";
            this.colInBoundOrderNo.Visible = true;
            this.colInBoundOrderNo.VisibleIndex = 0;
            this.colInBoundOrderNo.Width = 120;
            // 
            // colInBoundDate
            // 
            this.colInBoundDate.Caption = "InBoundDate";
            this.colInBoundDate.FieldName = "InBoundOrder.InBoundDate";
            this.colInBoundDate.Name = "colInBoundDate";
            this.colInBoundDate.Visible = true;
            this.colInBoundDate.VisibleIndex = 1;
            this.colInBoundDate.Width = 120;
            // 
            // colPONumber
            // 
            this.colPONumber.Caption = "PONumber";
            this.colPONumber.FieldName = "InBoundOrderDetail.PONumber";
            this.colPONumber.Name = "colPONumber";
            this.colPONumber.Visible = true;
            this.colPONumber.VisibleIndex = 2;
            this.colPONumber.Width = 120;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "SupplierName";
            this.colSupplierName.FieldName = "PurchaseOrder.SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 3;
            this.colSupplierName.Width = 120;
            // 
            // colItemCode
            // 
            this.colItemCode.Caption = "ItemCode";
            this.colItemCode.FieldName = "InBoundOrderDetail.ItemCode";
            this.colItemCode.Name = "colItemCode";
            this.colItemCode.Visible = true;
            this.colItemCode.VisibleIndex = 4;
            this.colItemCode.Width = 120;
            // 
            // colItemName
            // 
            this.colItemName.Caption = "ItemName";
            this.colItemName.FieldName = "InBoundOrderDetail.ItemName";
            this.colItemName.Name = "colItemName";
            this.colItemName.Visible = true;
            this.colItemName.VisibleIndex = 5;
            this.colItemName.Width = 120;
            // 
            // colSpecifications
            // 
            this.colSpecifications.Caption = "Specifications";
            this.colSpecifications.FieldName = "InBoundOrderDetail.Specifications";
            this.colSpecifications.Name = "colSpecifications";
            this.colSpecifications.Visible = true;
            this.colSpecifications.VisibleIndex = 6;
            this.colSpecifications.Width = 120;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Unit";
            this.colUnit.FieldName = "InBoundOrderDetail.Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 120;
            // 
            // colInBoundOrderCnt
            // 
            this.colInBoundOrderCnt.Caption = "InBoundOrderCnt";
            this.colInBoundOrderCnt.FieldName = "InBoundOrderDetail.InBoundOrderCnt";
            this.colInBoundOrderCnt.Name = "colInBoundOrderCnt";
            this.colInBoundOrderCnt.Visible = true;
            this.colInBoundOrderCnt.VisibleIndex = 8;
            this.colInBoundOrderCnt.Width = 120;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.Caption = "UnitPrice";
            this.colUnitPrice.FieldName = "InBoundOrderDetail.UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 9;
            this.colUnitPrice.Width = 120;
            // 
            // colWHName
            // 
            this.colWHName.Caption = "WHName";
            this.colWHName.FieldName = "StockDetail.WHName";
            this.colWHName.Name = "colWHName";
            this.colWHName.Visible = true;
            this.colWHName.VisibleIndex = 10;
            this.colWHName.Width = 120;
            // 
            // colBatch
            // 
            this.colBatch.Caption = "Batch";
            this.colBatch.FieldName = "StockDetail.Batch";
            this.colBatch.Name = "colBatch";
            this.colBatch.Visible = true;
            this.colBatch.VisibleIndex = 11;
            this.colBatch.Width = 120;
            // 
            // colItemTypeDesc
            // 
            this.colItemTypeDesc.Caption = "ItemTypeDesc";
            this.colItemTypeDesc.FieldName = "BaseMateriel.ItemTypeDesc";
            this.colItemTypeDesc.Name = "colItemTypeDesc";
            this.colItemTypeDesc.Visible = true;
            this.colItemTypeDesc.VisibleIndex = 12;
            this.colItemTypeDesc.Width = 120;
            // 
            // InBoundInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.ribbonControl);
            this.Name = "InBoundInfoView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.InBoundInfoView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private DevExpress.XtraEditors.PanelControl panelQuery;
        private DevExpress.XtraEditors.LabelControl lblStart;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl lblEnd;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colInBoundOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInBoundDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colItemName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecifications;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colInBoundOrderCnt;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWHName;
        private DevExpress.XtraGrid.Columns.GridColumn colBatch;
        private DevExpress.XtraGrid.Columns.GridColumn colItemTypeDesc;
    }
}
