namespace Fentavan.iShare.Client.Forms.Shipment
{
    partial class DeliverySettingPartSawParamDialog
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
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.DSNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource_deliverySetting = new System.Windows.Forms.BindingSource(this.components);
            this.DeliverySqlMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.DevlieryPlanDetailSqlMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DeliveryTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDSName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDeliveryType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDeliverySql = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDevlieryPlanDetailSql = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeliverySql = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeliverySqlDetail = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DSNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_deliverySetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliverySqlMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DevlieryPlanDetailSqlMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDSName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliverySql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDevlieryPlanDetailSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.DSNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DeliverySqlMemoEdit);
            this.dataLayoutControl1.Controls.Add(this.DevlieryPlanDetailSqlMemoEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.DeliveryTypeImageComboBoxEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_deliverySetting;
            this.dataLayoutControl1.Location = new System.Drawing.Point(36, 21);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(654, 411);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // DSNameTextEdit
            // 
            this.DSNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliverySetting, "DSName", true));
            this.DSNameTextEdit.Location = new System.Drawing.Point(123, 11);
            this.DSNameTextEdit.Name = "DSNameTextEdit";
            this.DSNameTextEdit.Size = new System.Drawing.Size(520, 20);
            this.DSNameTextEdit.StyleController = this.dataLayoutControl1;
            this.DSNameTextEdit.TabIndex = 4;
            // 
            // DeliverySqlMemoEdit
            // 
            this.DeliverySqlMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliverySetting, "DeliverySql", true));
            this.DeliverySqlMemoEdit.Location = new System.Drawing.Point(123, 59);
            this.DeliverySqlMemoEdit.Name = "DeliverySqlMemoEdit";
            this.DeliverySqlMemoEdit.Size = new System.Drawing.Size(520, 150);
            this.DeliverySqlMemoEdit.StyleController = this.dataLayoutControl1;
            this.DeliverySqlMemoEdit.TabIndex = 6;
            // 
            // DevlieryPlanDetailSqlMemoEdit
            // 
            this.DevlieryPlanDetailSqlMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliverySetting, "DevlieryPlanDetailSql", true));
            this.DevlieryPlanDetailSqlMemoEdit.Location = new System.Drawing.Point(123, 213);
            this.DevlieryPlanDetailSqlMemoEdit.Name = "DevlieryPlanDetailSqlMemoEdit";
            this.DevlieryPlanDetailSqlMemoEdit.Size = new System.Drawing.Size(520, 165);
            this.DevlieryPlanDetailSqlMemoEdit.StyleController = this.dataLayoutControl1;
            this.DevlieryPlanDetailSqlMemoEdit.TabIndex = 7;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliverySetting, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(123, 382);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(520, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 8;
            // 
            // DeliveryTypeImageComboBoxEdit
            // 
            this.DeliveryTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliverySetting, "DeliveryType", true));
            this.DeliveryTypeImageComboBoxEdit.Location = new System.Drawing.Point(123, 35);
            this.DeliveryTypeImageComboBoxEdit.Name = "DeliveryTypeImageComboBoxEdit";
            this.DeliveryTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DeliveryTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DeliveryTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DeliveryTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SalesOrderComplete", Fentavan.Shipment.DeliverySettings.DeliveryType.SalesOrderComplete, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OrderComplete", Fentavan.Shipment.DeliverySettings.DeliveryType.OrderComplete, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ProductionSolutionComplete", Fentavan.Shipment.DeliverySettings.DeliveryType.ProductionSolutionComplete, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PackageComplete", Fentavan.Shipment.DeliverySettings.DeliveryType.PackageComplete, 3)});
            this.DeliveryTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.DeliveryTypeImageComboBoxEdit.Size = new System.Drawing.Size(520, 20);
            this.DeliveryTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.DeliveryTypeImageComboBoxEdit.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(654, 411);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDSName,
            this.ItemForDeliveryType,
            this.ItemForDeliverySql,
            this.ItemForDevlieryPlanDetailSql,
            this.ItemForIsEnable});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(636, 393);
            // 
            // ItemForDSName
            // 
            this.ItemForDSName.Control = this.DSNameTextEdit;
            this.ItemForDSName.Location = new System.Drawing.Point(0, 0);
            this.ItemForDSName.Name = "ItemForDSName";
            this.ItemForDSName.Size = new System.Drawing.Size(636, 24);
            this.ItemForDSName.Text = "DS Name";
            this.ItemForDSName.TextSize = new System.Drawing.Size(109, 13);
            // 
            // ItemForDeliveryType
            // 
            this.ItemForDeliveryType.Control = this.DeliveryTypeImageComboBoxEdit;
            this.ItemForDeliveryType.Location = new System.Drawing.Point(0, 24);
            this.ItemForDeliveryType.Name = "ItemForDeliveryType";
            this.ItemForDeliveryType.Size = new System.Drawing.Size(636, 24);
            this.ItemForDeliveryType.Text = "Delivery Type";
            this.ItemForDeliveryType.TextSize = new System.Drawing.Size(109, 13);
            // 
            // ItemForDeliverySql
            // 
            this.ItemForDeliverySql.Control = this.DeliverySqlMemoEdit;
            this.ItemForDeliverySql.Location = new System.Drawing.Point(0, 48);
            this.ItemForDeliverySql.Name = "ItemForDeliverySql";
            this.ItemForDeliverySql.Size = new System.Drawing.Size(636, 154);
            this.ItemForDeliverySql.StartNewLine = true;
            this.ItemForDeliverySql.Text = "Delivery Sql";
            this.ItemForDeliverySql.TextSize = new System.Drawing.Size(109, 13);
            // 
            // ItemForDevlieryPlanDetailSql
            // 
            this.ItemForDevlieryPlanDetailSql.Control = this.DevlieryPlanDetailSqlMemoEdit;
            this.ItemForDevlieryPlanDetailSql.Location = new System.Drawing.Point(0, 202);
            this.ItemForDevlieryPlanDetailSql.Name = "ItemForDevlieryPlanDetailSql";
            this.ItemForDevlieryPlanDetailSql.Size = new System.Drawing.Size(636, 169);
            this.ItemForDevlieryPlanDetailSql.StartNewLine = true;
            this.ItemForDevlieryPlanDetailSql.Text = "Devliery Plan Detail Sql";
            this.ItemForDevlieryPlanDetailSql.TextSize = new System.Drawing.Size(109, 13);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(0, 371);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(636, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(109, 13);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(196, 448);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(79, 21);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnDeliverySql
            // 
            this.btnDeliverySql.Location = new System.Drawing.Point(685, 78);
            this.btnDeliverySql.Name = "btnDeliverySql";
            this.btnDeliverySql.Size = new System.Drawing.Size(81, 20);
            this.btnDeliverySql.TabIndex = 2;
            this.btnDeliverySql.Text = "simpleButton2";
            this.btnDeliverySql.Click += new System.EventHandler(this.btnDeliverySql_onClick);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(452, 448);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(78, 21);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // btnDeliverySqlDetail
            // 
            this.btnDeliverySqlDetail.Location = new System.Drawing.Point(685, 233);
            this.btnDeliverySqlDetail.Name = "btnDeliverySqlDetail";
            this.btnDeliverySqlDetail.Size = new System.Drawing.Size(81, 21);
            this.btnDeliverySqlDetail.TabIndex = 4;
            this.btnDeliverySqlDetail.Text = "simpleButton4";
            this.btnDeliverySqlDetail.Click += new System.EventHandler(this.btnDeliverySqlDetail_onClick);
            // 
            // DeliverySettingPartSawParamDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 487);
            this.Controls.Add(this.btnDeliverySqlDetail);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.btnDeliverySql);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "DeliverySettingPartSawParamDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DSNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_deliverySetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliverySqlMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DevlieryPlanDetailSqlMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDSName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliverySql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDevlieryPlanDetailSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.BindingSource bindingSource_deliverySetting;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit DSNameTextEdit;
        private DevExpress.XtraEditors.MemoEdit DeliverySqlMemoEdit;
        private DevExpress.XtraEditors.MemoEdit DevlieryPlanDetailSqlMemoEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDSName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeliveryType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeliverySql;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDevlieryPlanDetailSql;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnDeliverySql;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnDeliverySqlDetail;
        private DevExpress.XtraEditors.ImageComboBoxEdit DeliveryTypeImageComboBoxEdit;
    }
}
