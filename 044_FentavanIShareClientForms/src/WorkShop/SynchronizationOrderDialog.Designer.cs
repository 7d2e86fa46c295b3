using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.SplitOrder.OrderStatuses;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    partial class SynchronizationOrderDialog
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.OrderIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource_SynchronizationOrder = new System.Windows.Forms.BindingSource(this.components);
            this.OrderStatusEnumImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.SynchronizationOrderStatusImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ItemForOrderStatusEnum = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOrderId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSynchronizationOrderStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrderIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_SynchronizationOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderStatusEnumImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SynchronizationOrderStatusImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderStatusEnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSynchronizationOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.OrderIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderStatusEnumImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.SynchronizationOrderStatusImageComboBoxEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_SynchronizationOrder;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOrderStatusEnum});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(281, 103);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // OrderIdTextEdit
            // 
            this.OrderIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SynchronizationOrder, "OrderId", true));
            this.OrderIdTextEdit.Location = new System.Drawing.Point(22, 29);
            this.OrderIdTextEdit.Name = "OrderIdTextEdit";
            this.OrderIdTextEdit.Properties.ReadOnly = true;
            this.OrderIdTextEdit.Size = new System.Drawing.Size(237, 20);
            this.OrderIdTextEdit.StyleController = this.dataLayoutControl1;
            this.OrderIdTextEdit.TabIndex = 4;
            // 
            // OrderStatusEnumImageComboBoxEdit
            // 
            this.OrderStatusEnumImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SynchronizationOrder, "OrderStatusEnum", true));
            this.OrderStatusEnumImageComboBoxEdit.Location = new System.Drawing.Point(110, 26);
            this.OrderStatusEnumImageComboBoxEdit.Name = "OrderStatusEnumImageComboBoxEdit";
            this.OrderStatusEnumImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OrderStatusEnumImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OrderStatusEnumImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderStatusEnumImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsImportComplete", OrderStatusEnum.IsImportComplete, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsAdmitComplete", OrderStatusEnum.IsAdmitComplete, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsSolutionComplete", OrderStatusEnum.IsSolutionComplete, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsBatchOrderComplete", OrderStatusEnum.IsBatchOrderComplete, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsWorkOrderComplete", OrderStatusEnum.IsWorkOrderComplete, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsPackageComplete", OrderStatusEnum.IsPackageComplete, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInStorageComplete", OrderStatusEnum.IsInStorageComplete, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsOutStorageComplete", OrderStatusEnum.IsOutStorageComplete, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsDeliveryComplete", OrderStatusEnum.IsDeliveryComplete, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsWaitingForShipmentAppointment", OrderStatusEnum.IsWaitingForShipmentAppointment, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsReservedShipment", OrderStatusEnum.IsReservedShipment, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsScheduledLoadingPlan", OrderStatusEnum.IsScheduledLoadingPlan, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsReceiptCompletion", OrderStatusEnum.IsReceiptCompletion, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInstallationCompletion", OrderStatusEnum.IsInstallationCompletion, 13),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInstallationAcceptCompletion", OrderStatusEnum.IsInstallationAcceptCompletion, 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsSolutioning", OrderStatusEnum.IsSolutioning, 15),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsBatchOrdering", OrderStatusEnum.IsBatchOrdering, 16),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsWorkOrdering", OrderStatusEnum.IsWorkOrdering, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsPackaging", OrderStatusEnum.IsPackaging, 18),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInStoraging", OrderStatusEnum.IsInStoraging, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsOutStoraging", OrderStatusEnum.IsOutStoraging, 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsDeliverying", OrderStatusEnum.IsDeliverying, 21),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsReceipting", OrderStatusEnum.IsReceipting, 22),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInstallationing", OrderStatusEnum.IsInstallationing, 23),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInstallationAccepting", OrderStatusEnum.IsInstallationAccepting, 24)});
            this.OrderStatusEnumImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.OrderStatusEnumImageComboBoxEdit.Properties.EditValueChanged += new System.EventHandler(this.OrderStatusEnumImageComboBoxEdit_Properties_EditValueChanged);
            this.OrderStatusEnumImageComboBoxEdit.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.OrderStatusEnumImageComboBoxEdit_Properties_CustomDisplayText);
            this.OrderStatusEnumImageComboBoxEdit.Size = new System.Drawing.Size(222, 20);
            this.OrderStatusEnumImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.OrderStatusEnumImageComboBoxEdit.TabIndex = 5;
            // 
            // SynchronizationOrderStatusImageComboBoxEdit
            // 
            this.SynchronizationOrderStatusImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_SynchronizationOrder, "SynchronizationOrderStatus", true));
            this.SynchronizationOrderStatusImageComboBoxEdit.Location = new System.Drawing.Point(22, 70);
            this.SynchronizationOrderStatusImageComboBoxEdit.Name = "SynchronizationOrderStatusImageComboBoxEdit";
            this.SynchronizationOrderStatusImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SynchronizationOrderStatusImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SynchronizationOrderStatusImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SynchronizationOrderStatusImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsImportComplete", SynchronizationOrderStatus.IsImportComplete, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsAdmitComplete", SynchronizationOrderStatus.IsAdmitComplete, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsSolutionComplete", SynchronizationOrderStatus.IsSolutionComplete, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsBatchOrderComplete", SynchronizationOrderStatus.IsBatchOrderComplete, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsWorkOrderComplete", SynchronizationOrderStatus.IsWorkOrderComplete, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsPackageComplete", SynchronizationOrderStatus.IsPackageComplete, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInStorageComplete", SynchronizationOrderStatus.IsInStorageComplete, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsOutStorageComplete", SynchronizationOrderStatus.IsOutStorageComplete, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsDeliveryComplete", SynchronizationOrderStatus.IsDeliveryComplete, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsSolutioning", SynchronizationOrderStatus.IsSolutioning, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsBatchOrdering", SynchronizationOrderStatus.IsBatchOrdering, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsWorkOrdering", SynchronizationOrderStatus.IsWorkOrdering, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsPackaging", SynchronizationOrderStatus.IsPackaging, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInStoraging", SynchronizationOrderStatus.IsInStoraging, 13),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsOutStoraging", SynchronizationOrderStatus.IsOutStoraging, 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsDeliverying", SynchronizationOrderStatus.IsDeliverying, 15),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsReceipting", SynchronizationOrderStatus.IsReceipting, 16),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsReceiptCompletion", SynchronizationOrderStatus.IsReceiptCompletion, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInstallationing", SynchronizationOrderStatus.IsInstallationing, 18),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInstallationCompletion", SynchronizationOrderStatus.IsInstallationCompletion, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInstallationAccepting", SynchronizationOrderStatus.IsInstallationAccepting, 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IsInstallationAcceptCompletion", SynchronizationOrderStatus.IsInstallationAcceptCompletion, 21)});
            this.SynchronizationOrderStatusImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.SynchronizationOrderStatusImageComboBoxEdit.Properties.EditValueChanged += new System.EventHandler(this.SynchronizationOrderStatusImageComboBoxEdit_Properties_EditValueChanged);
            this.SynchronizationOrderStatusImageComboBoxEdit.Size = new System.Drawing.Size(237, 20);
            this.SynchronizationOrderStatusImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.SynchronizationOrderStatusImageComboBoxEdit.TabIndex = 8;
            // 
            // ItemForOrderStatusEnum
            // 
            this.ItemForOrderStatusEnum.Control = this.OrderStatusEnumImageComboBoxEdit;
            this.ItemForOrderStatusEnum.Location = new System.Drawing.Point(0, 24);
            this.ItemForOrderStatusEnum.Name = "ItemForOrderStatusEnum";
            this.ItemForOrderStatusEnum.Size = new System.Drawing.Size(334, 24);
            this.ItemForOrderStatusEnum.Text = "Order Status Enum";
            this.ItemForOrderStatusEnum.TextSize = new System.Drawing.Size(105, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(281, 103);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOrderId,
            this.ItemForSynchronizationOrderStatus,
            this.emptySpaceItem3,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(261, 83);
            // 
            // ItemForOrderId
            // 
            this.ItemForOrderId.Control = this.OrderIdTextEdit;
            this.ItemForOrderId.Location = new System.Drawing.Point(10, 0);
            this.ItemForOrderId.Name = "ItemForOrderId";
            this.ItemForOrderId.Size = new System.Drawing.Size(241, 41);
            this.ItemForOrderId.Text = "Order Id";
            this.ItemForOrderId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderId.TextSize = new System.Drawing.Size(159, 14);
            // 
            // ItemForSynchronizationOrderStatus
            // 
            this.ItemForSynchronizationOrderStatus.Control = this.SynchronizationOrderStatusImageComboBoxEdit;
            this.ItemForSynchronizationOrderStatus.Location = new System.Drawing.Point(10, 41);
            this.ItemForSynchronizationOrderStatus.Name = "ItemForSynchronizationOrderStatus";
            this.ItemForSynchronizationOrderStatus.Size = new System.Drawing.Size(241, 42);
            this.ItemForSynchronizationOrderStatus.Text = "Synchronization Order Status";
            this.ItemForSynchronizationOrderStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSynchronizationOrderStatus.TextSize = new System.Drawing.Size(159, 14);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(178, 109);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(92, 22);
            this.simpleButton2.TabIndex = 7;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(72, 109);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(92, 22);
            this.Save.TabIndex = 6;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 83);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(251, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 83);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SynchronizationOrderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 142);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.simpleButton2);
            this.Name = "SynchronizationOrderDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SynchronizationOrderDialog_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OrderIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_SynchronizationOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderStatusEnumImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SynchronizationOrderStatusImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderStatusEnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSynchronizationOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource bindingSource_SynchronizationOrder;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit OrderIdTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit OrderStatusEnumImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderStatusEnum;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.ImageComboBoxEdit SynchronizationOrderStatusImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSynchronizationOrderStatus;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
