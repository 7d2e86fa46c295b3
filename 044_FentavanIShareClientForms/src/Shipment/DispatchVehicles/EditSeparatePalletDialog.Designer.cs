namespace Fentavan.iShare.Client.Forms.Shipment.DispatchVehicles
{
    partial class EditSeparatePalletDialog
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
            this.IdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HandlerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AuditorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsAuditCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AuditDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.IsRejectCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RejectorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RejectDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForIsAudit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsReject = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHandler = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAuditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAuditDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRejector = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRejectDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemSeparatePallet = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtSeparatePallet = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandlerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAuditCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRejectCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsReject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejectDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSeparatePallet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeparatePallet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataLayoutControl1.Controls.Add(this.IdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HandlerTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AuditorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsAuditCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.AuditDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.IsRejectCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.RejectorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RejectDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.txtSeparatePallet);
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsAudit,
            this.ItemForIsReject,
            this.ItemForId,
            this.ItemForHandler,
            this.ItemForAuditor,
            this.ItemForAuditDate,
            this.ItemForRejector,
            this.ItemForRejectDate});
            this.dataLayoutControl1.Location = new System.Drawing.Point(6, 11);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(727, 161, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(536, 108);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IdTextEdit
            // 
            this.IdTextEdit.Location = new System.Drawing.Point(138, 12);
            this.IdTextEdit.Name = "IdTextEdit";
            this.IdTextEdit.Size = new System.Drawing.Size(559, 20);
            this.IdTextEdit.StyleController = this.dataLayoutControl1;
            this.IdTextEdit.TabIndex = 4;
            // 
            // HandlerTextEdit
            // 
            this.HandlerTextEdit.Location = new System.Drawing.Point(138, 60);
            this.HandlerTextEdit.Name = "HandlerTextEdit";
            this.HandlerTextEdit.Size = new System.Drawing.Size(559, 20);
            this.HandlerTextEdit.StyleController = this.dataLayoutControl1;
            this.HandlerTextEdit.TabIndex = 7;
            // 
            // AuditorTextEdit
            // 
            this.AuditorTextEdit.Location = new System.Drawing.Point(138, 156);
            this.AuditorTextEdit.Name = "AuditorTextEdit";
            this.AuditorTextEdit.Size = new System.Drawing.Size(559, 20);
            this.AuditorTextEdit.StyleController = this.dataLayoutControl1;
            this.AuditorTextEdit.TabIndex = 11;
            // 
            // IsAuditCheckEdit
            // 
            this.IsAuditCheckEdit.Location = new System.Drawing.Point(12, 204);
            this.IsAuditCheckEdit.Name = "IsAuditCheckEdit";
            this.IsAuditCheckEdit.Properties.Caption = "Is Audit";
            this.IsAuditCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsAuditCheckEdit.Size = new System.Drawing.Size(685, 18);
            this.IsAuditCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsAuditCheckEdit.TabIndex = 12;
            // 
            // AuditDateDateEdit
            // 
            this.AuditDateDateEdit.EditValue = null;
            this.AuditDateDateEdit.Location = new System.Drawing.Point(138, 180);
            this.AuditDateDateEdit.Name = "AuditDateDateEdit";
            this.AuditDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AuditDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AuditDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AuditDateDateEdit.Size = new System.Drawing.Size(559, 20);
            this.AuditDateDateEdit.StyleController = this.dataLayoutControl1;
            this.AuditDateDateEdit.TabIndex = 13;
            // 
            // IsRejectCheckEdit
            // 
            this.IsRejectCheckEdit.Location = new System.Drawing.Point(12, 442);
            this.IsRejectCheckEdit.Name = "IsRejectCheckEdit";
            this.IsRejectCheckEdit.Properties.Caption = "Is Reject";
            this.IsRejectCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsRejectCheckEdit.Size = new System.Drawing.Size(685, 18);
            this.IsRejectCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsRejectCheckEdit.TabIndex = 22;
            // 
            // RejectorTextEdit
            // 
            this.RejectorTextEdit.Location = new System.Drawing.Point(138, 396);
            this.RejectorTextEdit.Name = "RejectorTextEdit";
            this.RejectorTextEdit.Size = new System.Drawing.Size(559, 20);
            this.RejectorTextEdit.StyleController = this.dataLayoutControl1;
            this.RejectorTextEdit.TabIndex = 23;
            // 
            // RejectDateDateEdit
            // 
            this.RejectDateDateEdit.EditValue = null;
            this.RejectDateDateEdit.Location = new System.Drawing.Point(138, 420);
            this.RejectDateDateEdit.Name = "RejectDateDateEdit";
            this.RejectDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RejectDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RejectDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RejectDateDateEdit.Size = new System.Drawing.Size(559, 20);
            this.RejectDateDateEdit.StyleController = this.dataLayoutControl1;
            this.RejectDateDateEdit.TabIndex = 24;
            // 
            // ItemForIsAudit
            // 
            this.ItemForIsAudit.Control = this.IsAuditCheckEdit;
            this.ItemForIsAudit.Location = new System.Drawing.Point(0, 192);
            this.ItemForIsAudit.Name = "ItemForIsAudit";
            this.ItemForIsAudit.Size = new System.Drawing.Size(689, 22);
            this.ItemForIsAudit.Text = "Is Audit";
            this.ItemForIsAudit.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsAudit.TextVisible = false;
            // 
            // ItemForIsReject
            // 
            this.ItemForIsReject.Control = this.IsRejectCheckEdit;
            this.ItemForIsReject.Location = new System.Drawing.Point(0, 430);
            this.ItemForIsReject.Name = "ItemForIsReject";
            this.ItemForIsReject.Size = new System.Drawing.Size(689, 22);
            this.ItemForIsReject.Text = "Is Reject";
            this.ItemForIsReject.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsReject.TextVisible = false;
            // 
            // ItemForId
            // 
            this.ItemForId.Control = this.IdTextEdit;
            this.ItemForId.Location = new System.Drawing.Point(0, 0);
            this.ItemForId.Name = "ItemForId";
            this.ItemForId.Size = new System.Drawing.Size(689, 24);
            this.ItemForId.Text = "Id";
            this.ItemForId.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForHandler
            // 
            this.ItemForHandler.Control = this.HandlerTextEdit;
            this.ItemForHandler.Location = new System.Drawing.Point(0, 48);
            this.ItemForHandler.Name = "ItemForHandler";
            this.ItemForHandler.Size = new System.Drawing.Size(689, 24);
            this.ItemForHandler.Text = "Handler";
            this.ItemForHandler.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForAuditor
            // 
            this.ItemForAuditor.Control = this.AuditorTextEdit;
            this.ItemForAuditor.Location = new System.Drawing.Point(0, 144);
            this.ItemForAuditor.Name = "ItemForAuditor";
            this.ItemForAuditor.Size = new System.Drawing.Size(689, 24);
            this.ItemForAuditor.Text = "Auditor";
            this.ItemForAuditor.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForAuditDate
            // 
            this.ItemForAuditDate.Control = this.AuditDateDateEdit;
            this.ItemForAuditDate.Location = new System.Drawing.Point(0, 144);
            this.ItemForAuditDate.Name = "ItemForAuditDate";
            this.ItemForAuditDate.Size = new System.Drawing.Size(689, 48);
            this.ItemForAuditDate.Text = "Audit Date";
            this.ItemForAuditDate.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForRejector
            // 
            this.ItemForRejector.Control = this.RejectorTextEdit;
            this.ItemForRejector.Location = new System.Drawing.Point(0, 384);
            this.ItemForRejector.Name = "ItemForRejector";
            this.ItemForRejector.Size = new System.Drawing.Size(689, 24);
            this.ItemForRejector.Text = "Rejector";
            this.ItemForRejector.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForRejectDate
            // 
            this.ItemForRejectDate.Control = this.RejectDateDateEdit;
            this.ItemForRejectDate.Location = new System.Drawing.Point(0, 384);
            this.ItemForRejectDate.Name = "ItemForRejectDate";
            this.ItemForRejectDate.Size = new System.Drawing.Size(689, 59);
            this.ItemForRejectDate.Text = "Reject Date";
            this.ItemForRejectDate.TextSize = new System.Drawing.Size(123, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(536, 108);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.ItemSeparatePallet});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(516, 88);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 41);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(516, 47);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemSeparatePallet
            // 
            this.ItemSeparatePallet.Control = this.txtSeparatePallet;
            this.ItemSeparatePallet.Location = new System.Drawing.Point(0, 0);
            this.ItemSeparatePallet.Name = "ItemSeparatePallet";
            this.ItemSeparatePallet.Size = new System.Drawing.Size(516, 41);
            this.ItemSeparatePallet.Text = "SeparatePallet";
            this.ItemSeparatePallet.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemSeparatePallet.TextSize = new System.Drawing.Size(78, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(347, 132);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(91, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(444, 132);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(86, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // txtSeparatePallet
            // 
            this.txtSeparatePallet.Location = new System.Drawing.Point(12, 29);
            this.txtSeparatePallet.Name = "txtSeparatePallet";
            this.txtSeparatePallet.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtSeparatePallet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSeparatePallet.Properties.NullText = "";
            this.txtSeparatePallet.Size = new System.Drawing.Size(512, 20);
            this.txtSeparatePallet.StyleController = this.dataLayoutControl1;
            this.txtSeparatePallet.TabIndex = 25;
            // 
            // EditSeparatePalletDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 176);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "EditSeparatePalletDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EditSeparatePalletDialog";
            this.Load += new System.EventHandler(this.EditSeparatePalletDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandlerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAuditCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRejectCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsReject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejectDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSeparatePallet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeparatePallet.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit IdTextEdit;
        private DevExpress.XtraEditors.TextEdit HandlerTextEdit;
        private DevExpress.XtraEditors.TextEdit AuditorTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsAuditCheckEdit;
        private DevExpress.XtraEditors.DateEdit AuditDateDateEdit;
        private DevExpress.XtraEditors.CheckEdit IsRejectCheckEdit;
        private DevExpress.XtraEditors.TextEdit RejectorTextEdit;
        private DevExpress.XtraEditors.DateEdit RejectDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAudit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsReject;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHandler;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAuditor;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAuditDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRejector;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRejectDate;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem ItemSeparatePallet;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit txtSeparatePallet;
    }
}
