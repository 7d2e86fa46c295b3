namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardWorkOrders
{
    partial class StandardWorkOrderTabDetailsView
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cWono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cScanningDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cScanCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cUpi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cPlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRouting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cCurrentOPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cDetailName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cFleng = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cFwidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cFthk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSalesOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderExtendInfo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderExtendInfo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderExtendInfo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderExtendInfo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOrderExtendInfo5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1234, 758);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cWono,
            this.cOrderId,
            this.cStatus,
            this.cScanningDate,
            this.cTotalCnt,
            this.cScanCnt,
            this.cUpi,
            this.cPlanNo,
            this.cRouting,
            this.cCurrentOPCode,
            this.cDetailName,
            this.cFleng,
            this.cFwidth,
            this.cFthk,
            this.cCustomer,
            this.cSalesOrderNo,
            this.cOrderExtendInfo1,
            this.cOrderExtendInfo2,
            this.cOrderExtendInfo3,
            this.cOrderExtendInfo4,
            this.cOrderExtendInfo5});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // cWono
            // 
            this.cWono.Caption = "gridColumn1";
            this.cWono.FieldName = "Wono";
            this.cWono.MinWidth = 120;
            this.cWono.Name = "cWono";
            this.cWono.Visible = true;
            this.cWono.VisibleIndex = 0;
            this.cWono.Width = 120;
            // 
            // cOrderId
            // 
            this.cOrderId.Caption = "gridColumn1";
            this.cOrderId.FieldName = "OrderId";
            this.cOrderId.MinWidth = 120;
            this.cOrderId.Name = "cOrderId";
            this.cOrderId.Visible = true;
            this.cOrderId.VisibleIndex = 1;
            this.cOrderId.Width = 120;
            // 
            // cStatus
            // 
            this.cStatus.Caption = "gridColumn1";
            this.cStatus.FieldName = "Status";
            this.cStatus.MinWidth = 120;
            this.cStatus.Name = "cStatus";
            this.cStatus.Visible = true;
            this.cStatus.VisibleIndex = 2;
            this.cStatus.Width = 120;
            // 
            // cScanningDate
            // 
            this.cScanningDate.Caption = "gridColumn1";
            this.cScanningDate.FieldName = "ScanningDate";
            this.cScanningDate.MinWidth = 120;
            this.cScanningDate.Name = "cScanningDate";
            this.cScanningDate.Visible = true;
            this.cScanningDate.VisibleIndex = 3;
            this.cScanningDate.Width = 120;
            // 
            // cTotalCnt
            // 
            this.cTotalCnt.Caption = "gridColumn1";
            this.cTotalCnt.FieldName = "TotalCnt";
            this.cTotalCnt.MinWidth = 120;
            this.cTotalCnt.Name = "cTotalCnt";
            this.cTotalCnt.Visible = true;
            this.cTotalCnt.VisibleIndex = 4;
            this.cTotalCnt.Width = 120;
            // 
            // cScanCnt
            // 
            this.cScanCnt.Caption = "gridColumn1";
            this.cScanCnt.FieldName = "ScanCnt";
            this.cScanCnt.MinWidth = 120;
            this.cScanCnt.Name = "cScanCnt";
            this.cScanCnt.Visible = true;
            this.cScanCnt.VisibleIndex = 5;
            this.cScanCnt.Width = 120;
            // 
            // cUpi
            // 
            this.cUpi.Caption = "gridColumn1";
            this.cUpi.FieldName = "Upi";
            this.cUpi.MinWidth = 120;
            this.cUpi.Name = "cUpi";
            this.cUpi.Visible = true;
            this.cUpi.VisibleIndex = 6;
            this.cUpi.Width = 120;
            // 
            // cPlanNo
            // 
            this.cPlanNo.Caption = "gridColumn1";
            this.cPlanNo.FieldName = "PlanNo";
            this.cPlanNo.MinWidth = 120;
            this.cPlanNo.Name = "cPlanNo";
            this.cPlanNo.Visible = true;
            this.cPlanNo.VisibleIndex = 7;
            this.cPlanNo.Width = 120;
            // 
            // cRouting
            // 
            this.cRouting.Caption = "gridColumn1";
            this.cRouting.FieldName = "Routing";
            this.cRouting.MinWidth = 120;
            this.cRouting.Name = "cRouting";
            this.cRouting.Visible = true;
            this.cRouting.VisibleIndex = 8;
            this.cRouting.Width = 120;
            // 
            // cCurrentOPCode
            // 
            this.cCurrentOPCode.Caption = "gridColumn1";
            this.cCurrentOPCode.FieldName = "CurrentOPCode";
            this.cCurrentOPCode.MinWidth = 120;
            this.cCurrentOPCode.Name = "cCurrentOPCode";
            this.cCurrentOPCode.Visible = true;
            this.cCurrentOPCode.VisibleIndex = 9;
            this.cCurrentOPCode.Width = 120;
            // 
            // cDetailName
            // 
            this.cDetailName.Caption = "gridColumn1";
            this.cDetailName.FieldName = "DetailName";
            this.cDetailName.MinWidth = 120;
            this.cDetailName.Name = "cDetailName";
            this.cDetailName.Visible = true;
            this.cDetailName.VisibleIndex = 10;
            this.cDetailName.Width = 120;
            // 
            // cFleng
            // 
            this.cFleng.Caption = "gridColumn1";
            this.cFleng.FieldName = "Fleng";
            this.cFleng.MinWidth = 120;
            this.cFleng.Name = "cFleng";
            this.cFleng.Visible = true;
            this.cFleng.VisibleIndex = 11;
            this.cFleng.Width = 120;
            // 
            // cFwidth
            // 
            this.cFwidth.Caption = "gridColumn1";
            this.cFwidth.FieldName = "Fwidth";
            this.cFwidth.MinWidth = 120;
            this.cFwidth.Name = "cFwidth";
            this.cFwidth.Visible = true;
            this.cFwidth.VisibleIndex = 12;
            this.cFwidth.Width = 120;
            // 
            // cFthk
            // 
            this.cFthk.Caption = "gridColumn1";
            this.cFthk.FieldName = "Fthk";
            this.cFthk.MinWidth = 120;
            this.cFthk.Name = "cFthk";
            this.cFthk.Visible = true;
            this.cFthk.VisibleIndex = 13;
            this.cFthk.Width = 120;
            // 
            // cCustomer
            // 
            this.cCustomer.Caption = "gridColumn1";
            this.cCustomer.FieldName = "Customer";
            this.cCustomer.MinWidth = 120;
            this.cCustomer.Name = "cCustomer";
            this.cCustomer.Visible = true;
            this.cCustomer.VisibleIndex = 14;
            this.cCustomer.Width = 120;
            // 
            // cSalesOrderNo
            // 
            this.cSalesOrderNo.Caption = "gridColumn1";
            this.cSalesOrderNo.FieldName = "SalesOrderNo";
            this.cSalesOrderNo.MinWidth = 120;
            this.cSalesOrderNo.Name = "cSalesOrderNo";
            this.cSalesOrderNo.Visible = true;
            this.cSalesOrderNo.VisibleIndex = 15;
            this.cSalesOrderNo.Width = 120;
            // 
            // cOrderExtendInfo1
            // 
            this.cOrderExtendInfo1.Caption = "gridColumn1";
            this.cOrderExtendInfo1.FieldName = "OrderExtendInfo1";
            this.cOrderExtendInfo1.MinWidth = 120;
            this.cOrderExtendInfo1.Name = "cOrderExtendInfo1";
            this.cOrderExtendInfo1.Visible = true;
            this.cOrderExtendInfo1.VisibleIndex = 16;
            this.cOrderExtendInfo1.Width = 120;
            // 
            // cOrderExtendInfo2
            // 
            this.cOrderExtendInfo2.Caption = "gridColumn1";
            this.cOrderExtendInfo2.FieldName = "OrderExtendInfo2";
            this.cOrderExtendInfo2.MinWidth = 120;
            this.cOrderExtendInfo2.Name = "cOrderExtendInfo2";
            this.cOrderExtendInfo2.Visible = true;
            this.cOrderExtendInfo2.VisibleIndex = 17;
            this.cOrderExtendInfo2.Width = 120;
            // 
            // cOrderExtendInfo3
            // 
            this.cOrderExtendInfo3.Caption = "gridColumn1";
            this.cOrderExtendInfo3.FieldName = "OrderExtendInfo3";
            this.cOrderExtendInfo3.MinWidth = 120;
            this.cOrderExtendInfo3.Name = "cOrderExtendInfo3";
            this.cOrderExtendInfo3.Visible = true;
            this.cOrderExtendInfo3.VisibleIndex = 18;
            this.cOrderExtendInfo3.Width = 120;
            // 
            // cOrderExtendInfo4
            // 
            this.cOrderExtendInfo4.Caption = "gridColumn1";
            this.cOrderExtendInfo4.FieldName = "OrderExtendInfo4";
            this.cOrderExtendInfo4.MinWidth = 120;
            this.cOrderExtendInfo4.Name = "cOrderExtendInfo4";
            this.cOrderExtendInfo4.Visible = true;
            this.cOrderExtendInfo4.VisibleIndex = 19;
            this.cOrderExtendInfo4.Width = 120;
            // 
            // cOrderExtendInfo5
            // 
            this.cOrderExtendInfo5.Caption = "gridColumn1";
            this.cOrderExtendInfo5.FieldName = "OrderExtendInfo5";
            this.cOrderExtendInfo5.MinWidth = 120;
            this.cOrderExtendInfo5.Name = "cOrderExtendInfo5";
            this.cOrderExtendInfo5.Visible = true;
            this.cOrderExtendInfo5.VisibleIndex = 20;
            this.cOrderExtendInfo5.Width = 120;
            // 
            // StandardWorkOrderTabDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "StandardWorkOrderTabDetailsView";
            this.Size = new System.Drawing.Size(1234, 758);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn cWono;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn cStatus;
        private DevExpress.XtraGrid.Columns.GridColumn cScanningDate;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalCnt;
        private DevExpress.XtraGrid.Columns.GridColumn cScanCnt;
        private DevExpress.XtraGrid.Columns.GridColumn cUpi;
        private DevExpress.XtraGrid.Columns.GridColumn cPlanNo;
        private DevExpress.XtraGrid.Columns.GridColumn cRouting;
        private DevExpress.XtraGrid.Columns.GridColumn cCurrentOPCode;
        private DevExpress.XtraGrid.Columns.GridColumn cDetailName;
        private DevExpress.XtraGrid.Columns.GridColumn cFleng;
        private DevExpress.XtraGrid.Columns.GridColumn cFwidth;
        private DevExpress.XtraGrid.Columns.GridColumn cFthk;
        private DevExpress.XtraGrid.Columns.GridColumn cCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn cSalesOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderExtendInfo1;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderExtendInfo2;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderExtendInfo3;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderExtendInfo4;
        private DevExpress.XtraGrid.Columns.GridColumn cOrderExtendInfo5;
        public DevExpress.XtraGrid.GridControl gridControl;
    }
}
