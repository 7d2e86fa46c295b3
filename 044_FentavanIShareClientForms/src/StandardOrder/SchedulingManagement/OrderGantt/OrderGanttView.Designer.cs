namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.OrderGantt
{
    partial class OrderGanttView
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
            this.ganttControl1 = new DevExpress.XtraGantt.GanttControl();
            this.cOrderId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cWorkShopName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cStartTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cEndTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ganttControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ganttControl1
            // 
            this.ganttControl1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.cOrderId,
            this.cWorkShopName,
            this.cName,
            this.cStartTime,
            this.cEndTime});
            this.ganttControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ganttControl1.Location = new System.Drawing.Point(0, 0);
            this.ganttControl1.Name = "ganttControl1";
            this.ganttControl1.Size = new System.Drawing.Size(973, 730);
            this.ganttControl1.SplitterPosition = 700;
            this.ganttControl1.TabIndex = 0;
            // 
            // cOrderId
            // 
            this.cOrderId.Caption = "订单号";
            this.cOrderId.FieldName = "OrderId";
            this.cOrderId.Name = "cOrderId";
            this.cOrderId.Visible = true;
            this.cOrderId.VisibleIndex = 0;
            this.cOrderId.Width = 98;
            // 
            // cWorkShopName
            // 
            this.cWorkShopName.Caption = "车间";
            this.cWorkShopName.FieldName = "WorkShopName";
            this.cWorkShopName.Name = "cWorkShopName";
            this.cWorkShopName.Visible = true;
            this.cWorkShopName.VisibleIndex = 1;
            this.cWorkShopName.Width = 78;
            // 
            // cName
            // 
            this.cName.Caption = "工序";
            this.cName.FieldName = "Name";
            this.cName.Name = "cName";
            this.cName.Visible = true;
            this.cName.VisibleIndex = 2;
            this.cName.Width = 109;
            // 
            // cStartTime
            // 
            this.cStartTime.Caption = "开始时间";
            this.cStartTime.FieldName = "StartTime";
            this.cStartTime.Format.FormatString = "yyyy-MM-dd HH:mm";
            this.cStartTime.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cStartTime.Name = "cStartTime";
            this.cStartTime.Visible = true;
            this.cStartTime.VisibleIndex = 3;
            this.cStartTime.Width = 95;
            // 
            // cEndTime
            // 
            this.cEndTime.Caption = "结束时间";
            this.cEndTime.FieldName = "EndTime";
            this.cEndTime.Format.FormatString = "yyyy-MM-dd HH:mm";
            this.cEndTime.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cEndTime.Name = "cEndTime";
            this.cEndTime.Visible = true;
            this.cEndTime.VisibleIndex = 4;
            this.cEndTime.Width = 120;
            // 
            // OrderGanttView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ganttControl1);
            this.Name = "OrderGanttView";
            this.Size = new System.Drawing.Size(973, 730);
            ((System.ComponentModel.ISupportInitialize)(this.ganttControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGantt.GanttControl ganttControl1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cStartTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cEndTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cOrderId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cWorkShopName;
    }
}
