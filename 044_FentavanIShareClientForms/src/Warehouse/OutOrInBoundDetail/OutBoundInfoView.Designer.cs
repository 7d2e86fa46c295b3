namespace Fentavan.iShare.Client.Forms.Warehouse.OutOrInBoundDetail
{
    partial class OutBoundInfoView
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
            this.colOutboundOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutboundDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequisitionOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutbounder = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colOutboundOrderNum,
            this.colOutboundDate,
            this.colRequisitionOrder,
            this.colCode,
            this.colName,
            this.colSpecifications,
            this.colUnit,
            this.colCnt,
            this.colUnitPrice,
            this.colWHName,
            this.colSerialNumber,
            this.colBatch,
            this.colOutbounder});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colOutboundOrderNum
            // 
            this.colOutboundOrderNum.Caption = "OutboundOrderNum";
            this.colOutboundOrderNum.FieldName = "OutboundOrderDetail.OutboundOrderNum";
            this.colOutboundOrderNum.Name = "colOutboundOrderNum";
            this.colOutboundOrderNum.Visible = true;
            this.colOutboundOrderNum.VisibleIndex = 0;
            this.colOutboundOrderNum.Width = 120;
            // 
            // colOutboundDate
            // 
            this.colOutboundDate.Caption = "OutboundDate";
            this.colOutboundDate.FieldName = "OutboundOrderDetail.OutboundDate";
            this.colOutboundDate.Name = "colOutboundDate";
            this.colOutboundDate.Visible = true;
            this.colOutboundDate.VisibleIndex = 1;
            this.colOutboundDate.Width = 120;
            // 
            // colRequisitionOrder
            // 
            this.colRequisitionOrder.Caption = "RequisitionOrder";
            this.colRequisitionOrder.FieldName = "OutboundOrderDetail.RequisitionOrder";
            this.colRequisitionOrder.Name = "colRequisitionOrder";
            this.colRequisitionOrder.Visible = true;
            this.colRequisitionOrder.VisibleIndex = 2;
            this.colRequisitionOrder.Width = 120;
            // 
            // colCode
            // 
            this.colCode.Caption = "Code";
            this.colCode.FieldName = "OutboundOrderDetail.Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            this.colCode.Width = 120;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "OutboundOrderDetail.Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 4;
            this.colName.Width = 120;
            // 
            // colSpecifications
            // 
            this.colSpecifications.Caption = "Specifications";
            this.colSpecifications.FieldName = "OutboundOrderDetail.Specifications";
            this.colSpecifications.Name = "colSpecifications";
            this.colSpecifications.Visible = true;
            this.colSpecifications.VisibleIndex = 5;
            this.colSpecifications.Width = 120;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Unit";
            this.colUnit.FieldName = "OutboundOrderDetail.Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
            this.colUnit.Width = 120;
            // 
            // colCnt
            // 
            this.colCnt.Caption = "Cnt";
            this.colCnt.FieldName = "OutboundOrderDetailItem.Cnt";
            this.colCnt.Name = "colCnt";
            this.colCnt.Visible = true;
            this.colCnt.VisibleIndex = 7;
            this.colCnt.Width = 120;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.Caption = "UnitPrice";
            this.colUnitPrice.FieldName = "OutboundOrderDetail.UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 8;
            this.colUnitPrice.Width = 120;
            // 
            // colWHName
            // 
            this.colWHName.Caption = "WHName";
            this.colWHName.FieldName = "OutboundOrderDetailItem.WHName";
            this.colWHName.Name = "colWHName";
            this.colWHName.Visible = true;
            this.colWHName.VisibleIndex = 9;
            this.colWHName.Width = 120;
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.Caption = "SerialNumber";
            this.colSerialNumber.FieldName = "StockDetail.SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.Visible = true;
            this.colSerialNumber.VisibleIndex = 10;
            this.colSerialNumber.Width = 120;
            // 
            // colBatch
            // 
            this.colBatch.Caption = "Batch";
            this.colBatch.FieldName = "Stock.Batch";
            this.colBatch.Name = "colBatch";
            this.colBatch.Visible = true;
            this.colBatch.VisibleIndex = 11;
            this.colBatch.Width = 120;
            // 
            // colOutbounder
            // 
            this.colOutbounder.Caption = "Outbounder";
            this.colOutbounder.FieldName = "OutboundOrderDetail.Outbounder";
            this.colOutbounder.Name = "colOutbounder";
            this.colOutbounder.Visible = true;
            this.colOutbounder.VisibleIndex = 12;
            this.colOutbounder.Width = 120;
            // 
            // OutBoundInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.ribbonControl);
            this.Name = "OutBoundInfoView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.OutBoundInfoView_Load);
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
        private DevExpress.XtraGrid.Columns.GridColumn colOutboundOrderNum;
        private DevExpress.XtraGrid.Columns.GridColumn colOutboundDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRequisitionOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecifications;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colCnt;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWHName;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBatch;
        private DevExpress.XtraGrid.Columns.GridColumn colOutbounder;
    }
}
