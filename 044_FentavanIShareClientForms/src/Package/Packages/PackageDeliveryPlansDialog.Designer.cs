namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    partial class PackageDeliveryPlansDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PackageDeliveryPlansDialog));
            this.btnScan = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Customer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DeliveryPlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbldeliveryPlanTotalPackCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtdeliveryPlanTotalPackCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbldeliveryPlanScanPackCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtdeliveryPlanScanPackCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblSalesOrderTotalPackCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtSalesOrderTotalPackCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblSalesOrderScanPackCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtSalesOrderScanPackCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbldeliveryPlanStore = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblSalesOrderStore = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbldeliveryPlanTotalPackCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeliveryPlanTotalPackCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbldeliveryPlanScanPackCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeliveryPlanScanPackCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSalesOrderTotalPackCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderTotalPackCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSalesOrderScanPackCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderScanPackCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbldeliveryPlanStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSalesOrderStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(308, 3);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(59, 22);
            this.btnScan.StyleController = this.layoutControl1;
            this.btnScan.TabIndex = 7;
            this.btnScan.Text = "Scan";
            this.btnScan.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl3);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.btnScan);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1013, 217, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(1241, 677);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl3
            // 
            this.gridControl3.Location = new System.Drawing.Point(329, 101);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(909, 573);
            this.gridControl3.TabIndex = 4;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.colSalesOrderId,
            this.colOrderId,
            this.colPackageCode,
            this.colStorehouse,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.Customer});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView3_RowStyle);
            this.gridView3.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView3_FocusedRowObjectChanged);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "check";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // colSalesOrderId
            // 
            this.colSalesOrderId.FieldName = "SalesOrderId";
            this.colSalesOrderId.MinWidth = 21;
            this.colSalesOrderId.Name = "colSalesOrderId";
            this.colSalesOrderId.Visible = true;
            this.colSalesOrderId.VisibleIndex = 1;
            // 
            // colOrderId
            // 
            this.colOrderId.FieldName = "OrderId";
            this.colOrderId.MinWidth = 21;
            this.colOrderId.Name = "colOrderId";
            this.colOrderId.Visible = true;
            this.colOrderId.VisibleIndex = 2;
            // 
            // colPackageCode
            // 
            this.colPackageCode.FieldName = "PackageCode";
            this.colPackageCode.MinWidth = 21;
            this.colPackageCode.Name = "colPackageCode";
            this.colPackageCode.Visible = true;
            this.colPackageCode.VisibleIndex = 3;
            // 
            // colStorehouse
            // 
            this.colStorehouse.FieldName = "Code";
            this.colStorehouse.Name = "colStorehouse";
            this.colStorehouse.Visible = true;
            this.colStorehouse.VisibleIndex = 4;
            this.colStorehouse.Width = 52;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "IsScanned";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Scanner";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "ScanTime";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // Customer
            // 
            this.Customer.Caption = "Customer";
            this.Customer.FieldName = "Customer";
            this.Customer.Name = "Customer";
            this.Customer.Visible = true;
            this.Customer.VisibleIndex = 8;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(3, 101);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(322, 573);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DeliveryPlanNo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView1_FocusedRowObjectChanged);
            this.gridView1.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridView1_BeforeLeaveRow);
            // 
            // DeliveryPlanNo
            // 
            this.DeliveryPlanNo.Caption = "DeliveryPlanNo";
            this.DeliveryPlanNo.FieldName = "DeliveryPlanNo";
            this.DeliveryPlanNo.Name = "DeliveryPlanNo";
            this.DeliveryPlanNo.Visible = true;
            this.DeliveryPlanNo.VisibleIndex = 0;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(3, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(301, 20);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 6;
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.emptySpaceItem15,
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem9,
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1241, 677);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbldeliveryPlanTotalPackCnt,
            this.txtdeliveryPlanTotalPackCnt});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(171, 72);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lbldeliveryPlanTotalPackCnt
            // 
            this.lbldeliveryPlanTotalPackCnt.AllowHotTrack = false;
            this.lbldeliveryPlanTotalPackCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldeliveryPlanTotalPackCnt.AppearanceItemCaption.Options.UseFont = true;
            this.lbldeliveryPlanTotalPackCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbldeliveryPlanTotalPackCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbldeliveryPlanTotalPackCnt.Location = new System.Drawing.Point(0, 0);
            this.lbldeliveryPlanTotalPackCnt.Name = "lbldeliveryPlanTotalPackCnt";
            this.lbldeliveryPlanTotalPackCnt.Size = new System.Drawing.Size(147, 24);
            this.lbldeliveryPlanTotalPackCnt.Text = " ";
            this.lbldeliveryPlanTotalPackCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbldeliveryPlanTotalPackCnt.TextSize = new System.Drawing.Size(4, 20);
            // 
            // txtdeliveryPlanTotalPackCnt
            // 
            this.txtdeliveryPlanTotalPackCnt.AllowHotTrack = false;
            this.txtdeliveryPlanTotalPackCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdeliveryPlanTotalPackCnt.AppearanceItemCaption.Options.UseFont = true;
            this.txtdeliveryPlanTotalPackCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtdeliveryPlanTotalPackCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtdeliveryPlanTotalPackCnt.Location = new System.Drawing.Point(0, 24);
            this.txtdeliveryPlanTotalPackCnt.Name = "txtdeliveryPlanTotalPackCnt";
            this.txtdeliveryPlanTotalPackCnt.Size = new System.Drawing.Size(147, 24);
            this.txtdeliveryPlanTotalPackCnt.Text = " ";
            this.txtdeliveryPlanTotalPackCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.txtdeliveryPlanTotalPackCnt.TextSize = new System.Drawing.Size(4, 20);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbldeliveryPlanScanPackCnt,
            this.txtdeliveryPlanScanPackCnt});
            this.layoutControlGroup5.Location = new System.Drawing.Point(171, 26);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(171, 72);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // lbldeliveryPlanScanPackCnt
            // 
            this.lbldeliveryPlanScanPackCnt.AllowHotTrack = false;
            this.lbldeliveryPlanScanPackCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldeliveryPlanScanPackCnt.AppearanceItemCaption.Options.UseFont = true;
            this.lbldeliveryPlanScanPackCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbldeliveryPlanScanPackCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbldeliveryPlanScanPackCnt.Location = new System.Drawing.Point(0, 0);
            this.lbldeliveryPlanScanPackCnt.Name = "lbldeliveryPlanScanPackCnt";
            this.lbldeliveryPlanScanPackCnt.Size = new System.Drawing.Size(147, 24);
            this.lbldeliveryPlanScanPackCnt.Text = " ";
            this.lbldeliveryPlanScanPackCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbldeliveryPlanScanPackCnt.TextSize = new System.Drawing.Size(4, 20);
            // 
            // txtdeliveryPlanScanPackCnt
            // 
            this.txtdeliveryPlanScanPackCnt.AllowHotTrack = false;
            this.txtdeliveryPlanScanPackCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdeliveryPlanScanPackCnt.AppearanceItemCaption.Options.UseFont = true;
            this.txtdeliveryPlanScanPackCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtdeliveryPlanScanPackCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtdeliveryPlanScanPackCnt.Location = new System.Drawing.Point(0, 24);
            this.txtdeliveryPlanScanPackCnt.Name = "txtdeliveryPlanScanPackCnt";
            this.txtdeliveryPlanScanPackCnt.Size = new System.Drawing.Size(147, 24);
            this.txtdeliveryPlanScanPackCnt.Text = " ";
            this.txtdeliveryPlanScanPackCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.txtdeliveryPlanScanPackCnt.TextSize = new System.Drawing.Size(4, 20);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblSalesOrderTotalPackCnt,
            this.txtSalesOrderTotalPackCnt});
            this.layoutControlGroup6.Location = new System.Drawing.Point(342, 26);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(171, 72);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // lblSalesOrderTotalPackCnt
            // 
            this.lblSalesOrderTotalPackCnt.AllowHotTrack = false;
            this.lblSalesOrderTotalPackCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesOrderTotalPackCnt.AppearanceItemCaption.Options.UseFont = true;
            this.lblSalesOrderTotalPackCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblSalesOrderTotalPackCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSalesOrderTotalPackCnt.Location = new System.Drawing.Point(0, 0);
            this.lblSalesOrderTotalPackCnt.Name = "lblSalesOrderTotalPackCnt";
            this.lblSalesOrderTotalPackCnt.Size = new System.Drawing.Size(147, 24);
            this.lblSalesOrderTotalPackCnt.Text = " ";
            this.lblSalesOrderTotalPackCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lblSalesOrderTotalPackCnt.TextSize = new System.Drawing.Size(4, 20);
            // 
            // txtSalesOrderTotalPackCnt
            // 
            this.txtSalesOrderTotalPackCnt.AllowHotTrack = false;
            this.txtSalesOrderTotalPackCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalesOrderTotalPackCnt.AppearanceItemCaption.Options.UseFont = true;
            this.txtSalesOrderTotalPackCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtSalesOrderTotalPackCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSalesOrderTotalPackCnt.Location = new System.Drawing.Point(0, 24);
            this.txtSalesOrderTotalPackCnt.Name = "txtSalesOrderTotalPackCnt";
            this.txtSalesOrderTotalPackCnt.Size = new System.Drawing.Size(147, 24);
            this.txtSalesOrderTotalPackCnt.Text = " ";
            this.txtSalesOrderTotalPackCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.txtSalesOrderTotalPackCnt.TextSize = new System.Drawing.Size(4, 20);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(684, 26);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(341, 72);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblSalesOrderScanPackCnt,
            this.txtSalesOrderScanPackCnt});
            this.layoutControlGroup7.Location = new System.Drawing.Point(513, 26);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(171, 72);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // lblSalesOrderScanPackCnt
            // 
            this.lblSalesOrderScanPackCnt.AllowHotTrack = false;
            this.lblSalesOrderScanPackCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesOrderScanPackCnt.AppearanceItemCaption.Options.UseFont = true;
            this.lblSalesOrderScanPackCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblSalesOrderScanPackCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSalesOrderScanPackCnt.Location = new System.Drawing.Point(0, 0);
            this.lblSalesOrderScanPackCnt.Name = "lblSalesOrderScanPackCnt";
            this.lblSalesOrderScanPackCnt.Size = new System.Drawing.Size(147, 24);
            this.lblSalesOrderScanPackCnt.Text = " ";
            this.lblSalesOrderScanPackCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lblSalesOrderScanPackCnt.TextSize = new System.Drawing.Size(4, 20);
            // 
            // txtSalesOrderScanPackCnt
            // 
            this.txtSalesOrderScanPackCnt.AllowHotTrack = false;
            this.txtSalesOrderScanPackCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalesOrderScanPackCnt.AppearanceItemCaption.Options.UseFont = true;
            this.txtSalesOrderScanPackCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtSalesOrderScanPackCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSalesOrderScanPackCnt.Location = new System.Drawing.Point(0, 24);
            this.txtSalesOrderScanPackCnt.Name = "txtSalesOrderScanPackCnt";
            this.txtSalesOrderScanPackCnt.Size = new System.Drawing.Size(147, 24);
            this.txtSalesOrderScanPackCnt.Text = " ";
            this.txtSalesOrderScanPackCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.txtSalesOrderScanPackCnt.TextSize = new System.Drawing.Size(4, 20);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbldeliveryPlanStore,
            this.lblSalesOrderStore});
            this.layoutControlGroup8.Location = new System.Drawing.Point(1025, 26);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(214, 72);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // lbldeliveryPlanStore
            // 
            this.lbldeliveryPlanStore.AllowHotTrack = false;
            this.lbldeliveryPlanStore.Location = new System.Drawing.Point(0, 0);
            this.lbldeliveryPlanStore.Name = "lbldeliveryPlanStore";
            this.lbldeliveryPlanStore.Size = new System.Drawing.Size(190, 18);
            this.lbldeliveryPlanStore.Text = " ";
            this.lbldeliveryPlanStore.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbldeliveryPlanStore.TextSize = new System.Drawing.Size(4, 14);
            // 
            // lblSalesOrderStore
            // 
            this.lblSalesOrderStore.AllowHotTrack = false;
            this.lblSalesOrderStore.Location = new System.Drawing.Point(0, 18);
            this.lblSalesOrderStore.Name = "lblSalesOrderStore";
            this.lblSalesOrderStore.Size = new System.Drawing.Size(190, 30);
            this.lblSalesOrderStore.Text = " ";
            this.lblSalesOrderStore.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lblSalesOrderStore.TextSize = new System.Drawing.Size(4, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnScan;
            this.layoutControlItem5.Location = new System.Drawing.Point(305, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(63, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtCode;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(305, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(368, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(871, 26);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(326, 577);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl3;
            this.layoutControlItem3.Location = new System.Drawing.Point(326, 98);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(913, 577);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.barConfirm});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 35;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1241, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barConfirm
            // 
            this.barConfirm.Caption = "Confirm";
            this.barConfirm.Id = 34;
            this.barConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barConfirm.ImageOptions.Image")));
            this.barConfirm.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barConfirm.ImageOptions.LargeImage")));
            this.barConfirm.Name = "barConfirm";
            this.barConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barConfirm_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.barConfirm);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // PackageDeliveryPlansDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 708);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "PackageDeliveryPlansDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PackageDeliveryPlansDialog_FormClosing);
            this.Load += new System.EventHandler(this.PackageDeliveryPlansDialog_Load);
            this.Leave += new System.EventHandler(this.PackageDeliveryPlansDialog_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbldeliveryPlanTotalPackCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeliveryPlanTotalPackCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbldeliveryPlanScanPackCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeliveryPlanScanPackCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSalesOrderTotalPackCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderTotalPackCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSalesOrderScanPackCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderScanPackCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbldeliveryPlanStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSalesOrderStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DeliveryPlanNo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageCode;
        public DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colStorehouse;
        private DevExpress.XtraEditors.SimpleButton btnScan;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn Customer;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem barConfirm;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SimpleLabelItem lbldeliveryPlanTotalPackCnt;
        private DevExpress.XtraLayout.SimpleLabelItem txtdeliveryPlanTotalPackCnt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.SimpleLabelItem lbldeliveryPlanScanPackCnt;
        private DevExpress.XtraLayout.SimpleLabelItem txtdeliveryPlanScanPackCnt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.SimpleLabelItem lblSalesOrderTotalPackCnt;
        private DevExpress.XtraLayout.SimpleLabelItem txtSalesOrderTotalPackCnt;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.SimpleLabelItem lblSalesOrderScanPackCnt;
        private DevExpress.XtraLayout.SimpleLabelItem txtSalesOrderScanPackCnt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.SimpleLabelItem lbldeliveryPlanStore;
        private DevExpress.XtraLayout.SimpleLabelItem lblSalesOrderStore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
