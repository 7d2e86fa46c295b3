namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class ParameterNameSettingDialog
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ParameterName = new DevExpress.XtraEditors.TextEdit();
            this.GroupName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabParameterName = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabGroupName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParameterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabParameterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabGroupName)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ParameterName);
            this.dataLayoutControl1.Controls.Add(this.GroupName);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(561, 108);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ParameterName
            // 
            this.ParameterName.Location = new System.Drawing.Point(12, 29);
            this.ParameterName.Name = "ParameterName";
            this.ParameterName.Size = new System.Drawing.Size(537, 20);
            this.ParameterName.StyleController = this.dataLayoutControl1;
            this.ParameterName.TabIndex = 4;
            // 
            // GroupName
            // 
            this.GroupName.Location = new System.Drawing.Point(12, 70);
            this.GroupName.Name = "GroupName";
            this.GroupName.Size = new System.Drawing.Size(537, 20);
            this.GroupName.StyleController = this.dataLayoutControl1;
            this.GroupName.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabParameterName,
            this.LabGroupName});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(561, 108);
            this.Root.TextVisible = false;
            // 
            // LabParameterName
            // 
            this.LabParameterName.Control = this.ParameterName;
            this.LabParameterName.Location = new System.Drawing.Point(0, 0);
            this.LabParameterName.Name = "LabParameterName";
            this.LabParameterName.Size = new System.Drawing.Size(541, 41);
            this.LabParameterName.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabParameterName.TextSize = new System.Drawing.Size(106, 14);
            // 
            // LabGroupName
            // 
            this.LabGroupName.Control = this.GroupName;
            this.LabGroupName.Location = new System.Drawing.Point(0, 41);
            this.LabGroupName.Name = "LabGroupName";
            this.LabGroupName.Size = new System.Drawing.Size(541, 47);
            this.LabGroupName.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabGroupName.TextSize = new System.Drawing.Size(106, 14);
            // 
            // Save
            // 
            this.Save.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(160)))), ((int)(((byte)(220)))));
            this.Save.Appearance.Options.UseBackColor = true;
            this.Save.Location = new System.Drawing.Point(474, 114);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // ParameterNameSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 162);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ParameterNameSettingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ParameterNameSettingDialog";
            this.Shown += new System.EventHandler(this.ParameterNameSettingDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ParameterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabParameterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabGroupName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit ParameterName;
        private DevExpress.XtraLayout.LayoutControlItem LabParameterName;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.TextEdit GroupName;
        private DevExpress.XtraLayout.LayoutControlItem LabGroupName;
    }
}
