using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;

namespace Fentavan.iShare.Client.Forms.EngineerEdge
{
    partial class EdgeGrooveProgramDialog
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
            EdgeGrooveProgramCreateViewModel edgeGrooveProgramCreateViewModelBindingSource = new EdgeGrooveProgramCreateViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GrooveWITextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForGrooveWI = new DevExpress.XtraLayout.LayoutControlItem();
            this.GrooveDETextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForGrooveDE = new DevExpress.XtraLayout.LayoutControlItem();
            this.GrooveNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForGrooveName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveWITextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForGrooveWI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDETextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForGrooveDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForGrooveName)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.GrooveWITextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveDETextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveNameTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(351, 158);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(351, 158);
            this.Root.TextVisible = false;
            // 
            // bindingSource1
            // 
            edgeGrooveProgramCreateViewModelBindingSource.GrooveDE = 0F;
            edgeGrooveProgramCreateViewModelBindingSource.GrooveName = null;
            edgeGrooveProgramCreateViewModelBindingSource.GrooveWI = 0F;
            this.bindingSource1.DataSource = edgeGrooveProgramCreateViewModelBindingSource;
            this.bindingSource1.Position = 0;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AllowDrawBackground = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ItemForGrooveWI,
            ItemForGrooveDE,
            ItemForGrooveName});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "autoGeneratedGroup0";
            layoutControlGroup1.Size = new System.Drawing.Size(331, 138);
            // 
            // GrooveWITextEdit
            // 
            this.GrooveWITextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveWI", true));
            this.GrooveWITextEdit.Location = new System.Drawing.Point(12, 29);
            this.GrooveWITextEdit.Name = "GrooveWITextEdit";
            this.GrooveWITextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveWITextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GrooveWITextEdit.Properties.Mask.EditMask = "F";
            this.GrooveWITextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveWITextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveWITextEdit.Size = new System.Drawing.Size(327, 20);
            this.GrooveWITextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveWITextEdit.TabIndex = 4;
            // 
            // ItemForGrooveWI
            // 
            ItemForGrooveWI.Control = this.GrooveWITextEdit;
            ItemForGrooveWI.Location = new System.Drawing.Point(0, 0);
            ItemForGrooveWI.Name = "ItemForGrooveWI";
            ItemForGrooveWI.Size = new System.Drawing.Size(331, 41);
            ItemForGrooveWI.Text = "Groove WI";
            ItemForGrooveWI.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForGrooveWI.TextSize = new System.Drawing.Size(74, 14);
            // 
            // GrooveDETextEdit
            // 
            this.GrooveDETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveDE", true));
            this.GrooveDETextEdit.Location = new System.Drawing.Point(12, 70);
            this.GrooveDETextEdit.Name = "GrooveDETextEdit";
            this.GrooveDETextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveDETextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GrooveDETextEdit.Properties.Mask.EditMask = "F";
            this.GrooveDETextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveDETextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveDETextEdit.Size = new System.Drawing.Size(327, 20);
            this.GrooveDETextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveDETextEdit.TabIndex = 5;
            // 
            // ItemForGrooveDE
            // 
            ItemForGrooveDE.Control = this.GrooveDETextEdit;
            ItemForGrooveDE.Location = new System.Drawing.Point(0, 41);
            ItemForGrooveDE.Name = "ItemForGrooveDE";
            ItemForGrooveDE.Size = new System.Drawing.Size(331, 41);
            ItemForGrooveDE.Text = "Groove DE";
            ItemForGrooveDE.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForGrooveDE.TextSize = new System.Drawing.Size(74, 14);
            // 
            // GrooveNameTextEdit
            // 
            this.GrooveNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveName", true));
            this.GrooveNameTextEdit.Location = new System.Drawing.Point(12, 111);
            this.GrooveNameTextEdit.Name = "GrooveNameTextEdit";
            this.GrooveNameTextEdit.Size = new System.Drawing.Size(327, 20);
            this.GrooveNameTextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveNameTextEdit.TabIndex = 6;
            // 
            // ItemForGrooveName
            // 
            ItemForGrooveName.Control = this.GrooveNameTextEdit;
            ItemForGrooveName.Location = new System.Drawing.Point(0, 82);
            ItemForGrooveName.Name = "ItemForGrooveName";
            ItemForGrooveName.Size = new System.Drawing.Size(331, 56);
            ItemForGrooveName.Text = "Groove Name";
            ItemForGrooveName.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForGrooveName.TextSize = new System.Drawing.Size(74, 14);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(276, 176);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(190, 176);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // EdgeGrooveProgramDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 215);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "EdgeGrooveProgramDialog";
            this.Text = "EdgeGrooveProgramDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveWITextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForGrooveWI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDETextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForGrooveDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForGrooveName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit GrooveWITextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveDETextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveWI;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveDE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveName;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
    }
}
