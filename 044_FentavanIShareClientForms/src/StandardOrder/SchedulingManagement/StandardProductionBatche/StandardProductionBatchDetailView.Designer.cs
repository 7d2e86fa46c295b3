namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche
{
    partial class StandardProductionBatchDetailView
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
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cPlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSingle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderPartCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderPartArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchOrderColour1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchOrderColour2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchOrderColour3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchOrderColour4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchOrderColour5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchOrderColourArea1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchOrderColourArea2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchOrderColourArea3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchOrderColourArea4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchOrderColourArea5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cIsOrderUrgent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSalesOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderExtendInfo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderExtendInfo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderExtendInfo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderExtendInfo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderExtendInfo5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1001, 31);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1001, 704);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cPlanNo,
            this.cSingle,
            this.cOrderPartCnt,
            this.cOrderPartArea,
            this.cBatchOrderColour1,
            this.cBatchOrderColour2,
            this.cBatchOrderColour3,
            this.cBatchOrderColour4,
            this.cBatchOrderColour5,
            this.cOrderId,
            this.cBatchOrderColourArea1,
            this.cBatchOrderColourArea2,
            this.cBatchOrderColourArea3,
            this.cBatchOrderColourArea4,
            this.cBatchOrderColourArea5,
            this.cIsOrderUrgent,
            this.cCustomer,
            this.cSalesOrderNo,
            this.cOrderExtendInfo1,
            this.cOrderExtendInfo2,
            this.cOrderExtendInfo3,
            this.cOrderExtendInfo4,
            this.cOrderExtendInfo5});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // cPlanNo
            // 
            this.cPlanNo.Caption = "gridColumn1";
            this.cPlanNo.FieldName = "PlanNo";
            this.cPlanNo.Name = "cPlanNo";
            this.cPlanNo.Visible = true;
            this.cPlanNo.VisibleIndex = 0;
            // 
            // cSingle
            // 
            this.cSingle.Caption = "gridColumn1";
            this.cSingle.FieldName = "Single";
            this.cSingle.Name = "cSingle";
            this.cSingle.Visible = true;
            this.cSingle.VisibleIndex = 1;
            // 
            // cOrderPartCnt
            // 
            this.cOrderPartCnt.Caption = "gridColumn1";
            this.cOrderPartCnt.FieldName = "OrderPartCnt";
            this.cOrderPartCnt.Name = "cOrderPartCnt";
            this.cOrderPartCnt.Visible = true;
            this.cOrderPartCnt.VisibleIndex = 2;
            // 
            // cOrderPartArea
            // 
            this.cOrderPartArea.Caption = "gridColumn1";
            this.cOrderPartArea.FieldName = "OrderPartArea";
            this.cOrderPartArea.Name = "cOrderPartArea";
            this.cOrderPartArea.Visible = true;
            this.cOrderPartArea.VisibleIndex = 3;
            // 
            // cBatchOrderColour1
            // 
            this.cBatchOrderColour1.Caption = "gridColumn1";
            this.cBatchOrderColour1.FieldName = "BatchOrderColour1";
            this.cBatchOrderColour1.Name = "cBatchOrderColour1";
            this.cBatchOrderColour1.Visible = true;
            this.cBatchOrderColour1.VisibleIndex = 4;
            // 
            // cBatchOrderColour2
            // 
            this.cBatchOrderColour2.Caption = "gridColumn1";
            this.cBatchOrderColour2.FieldName = "BatchOrderColour2";
            this.cBatchOrderColour2.Name = "cBatchOrderColour2";
            this.cBatchOrderColour2.Visible = true;
            this.cBatchOrderColour2.VisibleIndex = 5;
            // 
            // cBatchOrderColour3
            // 
            this.cBatchOrderColour3.Caption = "gridColumn1";
            this.cBatchOrderColour3.FieldName = "BatchOrderColour3";
            this.cBatchOrderColour3.Name = "cBatchOrderColour3";
            this.cBatchOrderColour3.Visible = true;
            this.cBatchOrderColour3.VisibleIndex = 6;
            // 
            // cBatchOrderColour4
            // 
            this.cBatchOrderColour4.Caption = "gridColumn1";
            this.cBatchOrderColour4.FieldName = "BatchOrderColour4";
            this.cBatchOrderColour4.Name = "cBatchOrderColour4";
            this.cBatchOrderColour4.Visible = true;
            this.cBatchOrderColour4.VisibleIndex = 7;
            // 
            // cBatchOrderColour5
            // 
            this.cBatchOrderColour5.Caption = "gridColumn1";
            this.cBatchOrderColour5.FieldName = "BatchOrderColour5";
            this.cBatchOrderColour5.Name = "cBatchOrderColour5";
            this.cBatchOrderColour5.Visible = true;
            this.cBatchOrderColour5.VisibleIndex = 8;
            // 
            // cOrderId
            // 
            this.cOrderId.Caption = "gridColumn1";
            this.cOrderId.FieldName = "OrderId";
            this.cOrderId.Name = "cOrderId";
            this.cOrderId.Visible = true;
            this.cOrderId.VisibleIndex = 9;
            // 
            // cBatchOrderColourArea1
            // 
            this.cBatchOrderColourArea1.Caption = "gridColumn1";
            this.cBatchOrderColourArea1.FieldName = "BatchOrderColourArea1";
            this.cBatchOrderColourArea1.Name = "cBatchOrderColourArea1";
            this.cBatchOrderColourArea1.Visible = true;
            this.cBatchOrderColourArea1.VisibleIndex = 10;
            // 
            // cBatchOrderColourArea2
            // 
            this.cBatchOrderColourArea2.Caption = "gridColumn1";
            this.cBatchOrderColourArea2.FieldName = "BatchOrderColourArea2";
            this.cBatchOrderColourArea2.Name = "cBatchOrderColourArea2";
            this.cBatchOrderColourArea2.Visible = true;
            this.cBatchOrderColourArea2.VisibleIndex = 11;
            // 
            // cBatchOrderColourArea3
            // 
            this.cBatchOrderColourArea3.Caption = "gridColumn1";
            this.cBatchOrderColourArea3.FieldName = "BatchOrderColourArea3";
            this.cBatchOrderColourArea3.Name = "cBatchOrderColourArea3";
            this.cBatchOrderColourArea3.Visible = true;
            this.cBatchOrderColourArea3.VisibleIndex = 12;
            // 
            // cBatchOrderColourArea4
            // 
            this.cBatchOrderColourArea4.Caption = "gridColumn1";
            this.cBatchOrderColourArea4.FieldName = "BatchOrderColourArea4";
            this.cBatchOrderColourArea4.Name = "cBatchOrderColourArea4";
            this.cBatchOrderColourArea4.Visible = true;
            this.cBatchOrderColourArea4.VisibleIndex = 13;
            // 
            // cBatchOrderColourArea5
            // 
            this.cBatchOrderColourArea5.Caption = "gridColumn1";
            this.cBatchOrderColourArea5.FieldName = "BatchOrderColourArea5";
            this.cBatchOrderColourArea5.Name = "cBatchOrderColourArea5";
            this.cBatchOrderColourArea5.Visible = true;
            this.cBatchOrderColourArea5.VisibleIndex = 14;
            // 
            // cIsOrderUrgent
            // 
            this.cIsOrderUrgent.Caption = "gridColumn1";
            this.cIsOrderUrgent.FieldName = "IsOrderUrgent";
            this.cIsOrderUrgent.Name = "cIsOrderUrgent";
            this.cIsOrderUrgent.Visible = true;
            this.cIsOrderUrgent.VisibleIndex = 15;
            // 
            // cCustomer
            // 
            this.cCustomer.Caption = "gridColumn1";
            this.cCustomer.FieldName = "Customer";
            this.cCustomer.Name = "cCustomer";
            this.cCustomer.Visible = true;
            this.cCustomer.VisibleIndex = 16;
            // 
            // cSalesOrderNo
            // 
            this.cSalesOrderNo.Caption = "gridColumn1";
            this.cSalesOrderNo.FieldName = "SalesOrderNo";
            this.cSalesOrderNo.Name = "cSalesOrderNo";
            this.cSalesOrderNo.Visible = true;
            this.cSalesOrderNo.VisibleIndex = 17;
            // 
            // cOrderExtendInfo1
            // 
            this.cOrderExtendInfo1.Caption = "gridColumn1";
            this.cOrderExtendInfo1.FieldName = "OrderExtendInfo1";
            this.cOrderExtendInfo1.Name = "cOrderExtendInfo1";
            this.cOrderExtendInfo1.Visible = true;
            this.cOrderExtendInfo1.VisibleIndex = 18;
            // 
            // cOrderExtendInfo2
            // 
            this.cOrderExtendInfo2.Caption = "gridColumn1";
            this.cOrderExtendInfo2.FieldName = "OrderExtendInfo2";
            this.cOrderExtendInfo2.Name = "cOrderExtendInfo2";
            this.cOrderExtendInfo2.Visible = true;
            this.cOrderExtendInfo2.VisibleIndex = 19;
            // 
            // cOrderExtendInfo3
            // 
            this.cOrderExtendInfo3.Caption = "gridColumn1";
            this.cOrderExtendInfo3.FieldName = "OrderExtendInfo3";
            this.cOrderExtendInfo3.Name = "cOrderExtendInfo3";
            this.cOrderExtendInfo3.Visible = true;
            this.cOrderExtendInfo3.VisibleIndex = 20;
            // 
            // cOrderExtendInfo4
            // 
            this.cOrderExtendInfo4.Caption = "gridColumn1";
            this.cOrderExtendInfo4.FieldName = "OrderExtendInfo4";
            this.cOrderExtendInfo4.Name = "cOrderExtendInfo4";
            this.cOrderExtendInfo4.Visible = true;
            this.cOrderExtendInfo4.VisibleIndex = 21;
            // 
            // cOrderExtendInfo5
            // 
            this.cOrderExtendInfo5.Caption = "gridColumn1";
            this.cOrderExtendInfo5.FieldName = "OrderExtendInfo5";
            this.cOrderExtendInfo5.Name = "cOrderExtendInfo5";
            this.cOrderExtendInfo5.Visible = true;
            this.cOrderExtendInfo5.VisibleIndex = 22;
            // 
            // StandardProductionBatchDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "StandardProductionBatchDetailView";
            this.Size = new System.Drawing.Size(1001, 735);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        public DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn cPlanNo;
        private DevExpress.XtraGrid.Columns.GridColumn cSingle;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderPartCnt;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderPartArea;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchOrderColour1;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchOrderColour2;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchOrderColour3;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchOrderColour4;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchOrderColour5;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchOrderColourArea1;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchOrderColourArea2;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchOrderColourArea3;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchOrderColourArea4;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchOrderColourArea5;
        private DevExpress.XtraGrid.Columns.GridColumn cIsOrderUrgent;
        private DevExpress.XtraGrid.Columns.GridColumn cCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn cSalesOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderExtendInfo1;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderExtendInfo2;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderExtendInfo3;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderExtendInfo4;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderExtendInfo5;
    }
}
