namespace Fentavan.iShare.Client.Forms.EngineerEdge
{
    partial class EdgeProgramDialog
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
            Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels.EdgeProgramCreateViewModel edgeProgramCreateViewModel1 = new Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels.EdgeProgramCreateViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MachineNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForMachineNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrfthkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForPrfthk = new DevExpress.XtraLayout.LayoutControlItem();
            this.MatIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForMatId = new DevExpress.XtraLayout.LayoutControlItem();
            this.EdgebandingProgramTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForEdgebandingProgram = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MachineNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachineNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrfthkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrfthk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgebandingProgramTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdgebandingProgram)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.MachineNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PrfthkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MatIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EdgebandingProgramTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(322, 193);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(322, 193);
            this.Root.TextVisible = false;
            // 
            // bindingSource1
            // 
            edgeProgramCreateViewModel1.EdgebandingProgram = null;
            edgeProgramCreateViewModel1.MachineNo = null;
            edgeProgramCreateViewModel1.MatId = null;
            edgeProgramCreateViewModel1.Prfthk = 0F;
            this.bindingSource1.DataSource = edgeProgramCreateViewModel1;
            this.bindingSource1.Position = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMachineNo,
            this.ItemForPrfthk,
            this.ItemForMatId,
            this.ItemForEdgebandingProgram});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(302, 173);
            // 
            // MachineNoTextEdit
            // 
            this.MachineNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MachineNo", true));
            this.MachineNoTextEdit.Location = new System.Drawing.Point(12, 29);
            this.MachineNoTextEdit.Name = "MachineNoTextEdit";
            this.MachineNoTextEdit.Size = new System.Drawing.Size(298, 20);
            this.MachineNoTextEdit.StyleController = this.dataLayoutControl1;
            this.MachineNoTextEdit.TabIndex = 4;
            // 
            // ItemForMachineNo
            // 
            this.ItemForMachineNo.Control = this.MachineNoTextEdit;
            this.ItemForMachineNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForMachineNo.Name = "ItemForMachineNo";
            this.ItemForMachineNo.Size = new System.Drawing.Size(302, 41);
            this.ItemForMachineNo.Text = "Machine No";
            this.ItemForMachineNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMachineNo.TextSize = new System.Drawing.Size(120, 14);
            // 
            // PrfthkTextEdit
            // 
            this.PrfthkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Prfthk", true));
            this.PrfthkTextEdit.Location = new System.Drawing.Point(12, 70);
            this.PrfthkTextEdit.Name = "PrfthkTextEdit";
            this.PrfthkTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PrfthkTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PrfthkTextEdit.Properties.Mask.EditMask = "F";
            this.PrfthkTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PrfthkTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PrfthkTextEdit.Size = new System.Drawing.Size(298, 20);
            this.PrfthkTextEdit.StyleController = this.dataLayoutControl1;
            this.PrfthkTextEdit.TabIndex = 5;
            // 
            // ItemForPrfthk
            // 
            this.ItemForPrfthk.Control = this.PrfthkTextEdit;
            this.ItemForPrfthk.Location = new System.Drawing.Point(0, 41);
            this.ItemForPrfthk.Name = "ItemForPrfthk";
            this.ItemForPrfthk.Size = new System.Drawing.Size(302, 41);
            this.ItemForPrfthk.Text = "Prfthk";
            this.ItemForPrfthk.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPrfthk.TextSize = new System.Drawing.Size(120, 14);
            // 
            // MatIdTextEdit
            // 
            this.MatIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MatId", true));
            this.MatIdTextEdit.Location = new System.Drawing.Point(12, 111);
            this.MatIdTextEdit.Name = "MatIdTextEdit";
            this.MatIdTextEdit.Size = new System.Drawing.Size(298, 20);
            this.MatIdTextEdit.StyleController = this.dataLayoutControl1;
            this.MatIdTextEdit.TabIndex = 6;
            // 
            // ItemForMatId
            // 
            this.ItemForMatId.Control = this.MatIdTextEdit;
            this.ItemForMatId.Location = new System.Drawing.Point(0, 82);
            this.ItemForMatId.Name = "ItemForMatId";
            this.ItemForMatId.Size = new System.Drawing.Size(302, 41);
            this.ItemForMatId.Text = "Mat Id";
            this.ItemForMatId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMatId.TextSize = new System.Drawing.Size(120, 14);
            // 
            // EdgebandingProgramTextEdit
            // 
            this.EdgebandingProgramTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EdgebandingProgram", true));
            this.EdgebandingProgramTextEdit.Location = new System.Drawing.Point(12, 152);
            this.EdgebandingProgramTextEdit.Name = "EdgebandingProgramTextEdit";
            this.EdgebandingProgramTextEdit.Size = new System.Drawing.Size(298, 20);
            this.EdgebandingProgramTextEdit.StyleController = this.dataLayoutControl1;
            this.EdgebandingProgramTextEdit.TabIndex = 7;
            // 
            // ItemForEdgebandingProgram
            // 
            this.ItemForEdgebandingProgram.Control = this.EdgebandingProgramTextEdit;
            this.ItemForEdgebandingProgram.Location = new System.Drawing.Point(0, 123);
            this.ItemForEdgebandingProgram.Name = "ItemForEdgebandingProgram";
            this.ItemForEdgebandingProgram.Size = new System.Drawing.Size(302, 50);
            this.ItemForEdgebandingProgram.Text = "Edgebanding Program";
            this.ItemForEdgebandingProgram.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEdgebandingProgram.TextSize = new System.Drawing.Size(120, 14);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(247, 208);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(161, 208);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // EdgeProgramDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 243);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "EdgeProgramDialog";
            this.Text = "EdgeProgramDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MachineNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachineNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrfthkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrfthk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgebandingProgramTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdgebandingProgram)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit MachineNoTextEdit;
        private DevExpress.XtraEditors.TextEdit PrfthkTextEdit;
        private DevExpress.XtraEditors.TextEdit MatIdTextEdit;
        private DevExpress.XtraEditors.TextEdit EdgebandingProgramTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachineNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrfthk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMatId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEdgebandingProgram;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
    }
}
