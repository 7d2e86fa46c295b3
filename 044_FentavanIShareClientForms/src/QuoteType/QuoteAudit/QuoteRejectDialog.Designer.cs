namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit
{
    partial class QuoteRejectDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.SalesOrderIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NodeIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.MessageTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSalesOrderId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNodeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SalesOrderIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NodeIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessageTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSalesOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNodeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.SalesOrderIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NodeIdLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.MessageTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(375, 152);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // SalesOrderIdTextEdit
            // 
            this.SalesOrderIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SalesOrderId", true));
            this.SalesOrderIdTextEdit.Location = new System.Drawing.Point(12, 29);
            this.SalesOrderIdTextEdit.Name = "SalesOrderIdTextEdit";
            this.SalesOrderIdTextEdit.Size = new System.Drawing.Size(351, 20);
            this.SalesOrderIdTextEdit.StyleController = this.dataLayoutControl1;
            this.SalesOrderIdTextEdit.TabIndex = 5;
            // 
            // NodeIdLookUpEdit
            // 
            this.NodeIdLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "NodeId", true));
            this.NodeIdLookUpEdit.Location = new System.Drawing.Point(12, 70);
            this.NodeIdLookUpEdit.Name = "NodeIdLookUpEdit";
            this.NodeIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NodeIdLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NodeName", "NodeName")});
            this.NodeIdLookUpEdit.Properties.NullText = "";
            this.NodeIdLookUpEdit.Size = new System.Drawing.Size(351, 20);
            this.NodeIdLookUpEdit.StyleController = this.dataLayoutControl1;
            this.NodeIdLookUpEdit.TabIndex = 6;
            // 
            // MessageTextEdit
            // 
            this.MessageTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Message", true));
            this.MessageTextEdit.Location = new System.Drawing.Point(12, 111);
            this.MessageTextEdit.Name = "MessageTextEdit";
            this.MessageTextEdit.Size = new System.Drawing.Size(351, 20);
            this.MessageTextEdit.StyleController = this.dataLayoutControl1;
            this.MessageTextEdit.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(375, 152);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSalesOrderId,
            this.ItemForNodeId,
            this.ItemForMessage});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(355, 132);
            // 
            // ItemForSalesOrderId
            // 
            this.ItemForSalesOrderId.Control = this.SalesOrderIdTextEdit;
            this.ItemForSalesOrderId.Location = new System.Drawing.Point(0, 0);
            this.ItemForSalesOrderId.Name = "ItemForSalesOrderId";
            this.ItemForSalesOrderId.Size = new System.Drawing.Size(355, 41);
            this.ItemForSalesOrderId.Text = "Sales Order Id";
            this.ItemForSalesOrderId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSalesOrderId.TextSize = new System.Drawing.Size(77, 14);
            // 
            // ItemForNodeId
            // 
            this.ItemForNodeId.Control = this.NodeIdLookUpEdit;
            this.ItemForNodeId.Location = new System.Drawing.Point(0, 41);
            this.ItemForNodeId.Name = "ItemForNodeId";
            this.ItemForNodeId.Size = new System.Drawing.Size(355, 41);
            this.ItemForNodeId.Text = "Node Id";
            this.ItemForNodeId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForNodeId.TextSize = new System.Drawing.Size(77, 14);
            // 
            // ItemForMessage
            // 
            this.ItemForMessage.Control = this.MessageTextEdit;
            this.ItemForMessage.Location = new System.Drawing.Point(0, 82);
            this.ItemForMessage.Name = "ItemForMessage";
            this.ItemForMessage.Size = new System.Drawing.Size(355, 50);
            this.ItemForMessage.Text = "Message";
            this.ItemForMessage.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMessage.TextSize = new System.Drawing.Size(77, 14);
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Location = new System.Drawing.Point(262, 184);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(113, 23);
            this.simpleButtonClose.TabIndex = 4;
            this.simpleButtonClose.Text = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(147, 184);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(109, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButtonSave";
            this.Save.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels.QuoteRejectViewModel);
            // 
            // QuoteRejectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 219);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "QuoteRejectDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuoteRejectDialog";
            this.Shown += new System.EventHandler(this.QuoteRejectDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SalesOrderIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NodeIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessageTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSalesOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNodeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LookUpEdit NodeIdLookUpEdit;
        private DevExpress.XtraEditors.TextEdit MessageTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSalesOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNodeId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMessage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.SimpleButton Save;
        public DevExpress.XtraEditors.TextEdit SalesOrderIdTextEdit;
    }
}
