namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardWorkOrders
{
    partial class StandardWorkOrderListView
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
            this.cSolutionNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cPlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cWono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cScanCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSolutionConfigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOperatePeople = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridControl.Size = new System.Drawing.Size(1064, 705);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cSolutionNo,
            this.cPlanNo,
            this.cWono,
            this.cStatus,
            this.cTotalCnt,
            this.cScanCnt,
            this.cTotalArea,
            this.cSolutionConfigName,
            this.cOperatePeople,
            this.cOPCode,
            this.cTypeName});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_FocusedRowObjectChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // cSolutionNo
            // 
            this.cSolutionNo.Caption = "gridColumn1";
            this.cSolutionNo.FieldName = "SolutionNo";
            this.cSolutionNo.MinWidth = 120;
            this.cSolutionNo.Name = "cSolutionNo";
            this.cSolutionNo.Visible = true;
            this.cSolutionNo.VisibleIndex = 0;
            this.cSolutionNo.Width = 120;
            // 
            // cPlanNo
            // 
            this.cPlanNo.Caption = "gridColumn1";
            this.cPlanNo.FieldName = "PlanNo";
            this.cPlanNo.MinWidth = 120;
            this.cPlanNo.Name = "cPlanNo";
            this.cPlanNo.Visible = true;
            this.cPlanNo.VisibleIndex = 1;
            this.cPlanNo.Width = 120;
            // 
            // cWono
            // 
            this.cWono.Caption = "gridColumn1";
            this.cWono.FieldName = "Wono";
            this.cWono.MinWidth = 120;
            this.cWono.Name = "cWono";
            this.cWono.Visible = true;
            this.cWono.VisibleIndex = 2;
            this.cWono.Width = 120;
            // 
            // cStatus
            // 
            this.cStatus.Caption = "gridColumn1";
            this.cStatus.FieldName = "Status";
            this.cStatus.MinWidth = 120;
            this.cStatus.Name = "cStatus";
            this.cStatus.Visible = true;
            this.cStatus.VisibleIndex = 3;
            this.cStatus.Width = 120;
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
            // cTotalArea
            // 
            this.cTotalArea.Caption = "gridColumn1";
            this.cTotalArea.FieldName = "TotalArea";
            this.cTotalArea.MinWidth = 120;
            this.cTotalArea.Name = "cTotalArea";
            this.cTotalArea.Visible = true;
            this.cTotalArea.VisibleIndex = 6;
            this.cTotalArea.Width = 120;
            // 
            // cSolutionConfigName
            // 
            this.cSolutionConfigName.Caption = "gridColumn1";
            this.cSolutionConfigName.FieldName = "SolutionConfigName";
            this.cSolutionConfigName.MinWidth = 120;
            this.cSolutionConfigName.Name = "cSolutionConfigName";
            this.cSolutionConfigName.Visible = true;
            this.cSolutionConfigName.VisibleIndex = 7;
            this.cSolutionConfigName.Width = 120;
            // 
            // cOperatePeople
            // 
            this.cOperatePeople.Caption = "gridColumn1";
            this.cOperatePeople.FieldName = "OperatePeople";
            this.cOperatePeople.MinWidth = 120;
            this.cOperatePeople.Name = "cOperatePeople";
            this.cOperatePeople.Visible = true;
            this.cOperatePeople.VisibleIndex = 8;
            this.cOperatePeople.Width = 120;
            // 
            // cOPCode
            // 
            this.cOPCode.Caption = "gridColumn1";
            this.cOPCode.FieldName = "OPCode";
            this.cOPCode.MinWidth = 120;
            this.cOPCode.Name = "cOPCode";
            this.cOPCode.Visible = true;
            this.cOPCode.VisibleIndex = 9;
            this.cOPCode.Width = 120;
            // 
            // cTypeName
            // 
            this.cTypeName.Caption = "gridColumn1";
            this.cTypeName.FieldName = "TypeName";
            this.cTypeName.MinWidth = 120;
            this.cTypeName.Name = "cTypeName";
            this.cTypeName.Visible = true;
            this.cTypeName.VisibleIndex = 10;
            this.cTypeName.Width = 120;
            // 
            // StandardWorkOrderListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "StandardWorkOrderListView";
            this.Size = new System.Drawing.Size(1064, 705);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn cSolutionNo;
        private DevExpress.XtraGrid.Columns.GridColumn cPlanNo;
        private DevExpress.XtraGrid.Columns.GridColumn cWono;
        private DevExpress.XtraGrid.Columns.GridColumn cStatus;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalCnt;
        private DevExpress.XtraGrid.Columns.GridColumn cScanCnt;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalArea;
        private DevExpress.XtraGrid.Columns.GridColumn cSolutionConfigName;
        private DevExpress.XtraGrid.Columns.GridColumn cOperatePeople;
        private DevExpress.XtraGrid.Columns.GridColumn cOPCode;
        private DevExpress.XtraGrid.Columns.GridColumn cTypeName;
        public DevExpress.XtraGrid.GridControl gridControl;
    }
}
