namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeProgram
{
    partial class EdgeProgramDialog
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Bu metot tasarımcı desteği için gereklidir - bu metodun 
        /// içeriğini kod düzenleyiciyle değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels.EdgeProgramCreateViewModel viewModel1 = new Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels.EdgeProgramCreateViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.MachineNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PrfthkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MatIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EdgebandingProgramTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMachineNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPrfthk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMatId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEdgebandingProgram = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MachineNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachineNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrfthkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrfthk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgebandingProgramTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdgebandingProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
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
            this.dataLayoutControl1.Size = new System.Drawing.Size(398, 197);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // MachineNoTextEdit
            // 
            this.MachineNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MachineNo", true));
            this.MachineNoTextEdit.Location = new System.Drawing.Point(12, 29);
            this.MachineNoTextEdit.Name = "MachineNoTextEdit";
            this.MachineNoTextEdit.Size = new System.Drawing.Size(374, 20);
            this.MachineNoTextEdit.StyleController = this.dataLayoutControl1;
            this.MachineNoTextEdit.TabIndex = 4;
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
            this.PrfthkTextEdit.Size = new System.Drawing.Size(374, 20);
            this.PrfthkTextEdit.StyleController = this.dataLayoutControl1;
            this.PrfthkTextEdit.TabIndex = 5;
            // 
            // MatIdTextEdit
            // 
            this.MatIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MatId", true));
            this.MatIdTextEdit.Location = new System.Drawing.Point(12, 111);
            this.MatIdTextEdit.Name = "MatIdTextEdit";
            this.MatIdTextEdit.Size = new System.Drawing.Size(374, 20);
            this.MatIdTextEdit.StyleController = this.dataLayoutControl1;
            this.MatIdTextEdit.TabIndex = 6;
            // 
            // EdgebandingProgramTextEdit
            // 
            this.EdgebandingProgramTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EdgebandingProgram", true));
            this.EdgebandingProgramTextEdit.Location = new System.Drawing.Point(12, 152);
            this.EdgebandingProgramTextEdit.Name = "EdgebandingProgramTextEdit";
            this.EdgebandingProgramTextEdit.Size = new System.Drawing.Size(374, 20);
            this.EdgebandingProgramTextEdit.StyleController = this.dataLayoutControl1;
            this.EdgebandingProgramTextEdit.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(398, 197);
            this.Root.TextVisible = false;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(378, 177);
            // 
            // ItemForMachineNo
            // 
            this.ItemForMachineNo.Control = this.MachineNoTextEdit;
            this.ItemForMachineNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForMachineNo.Name = "ItemForMachineNo";
            this.ItemForMachineNo.Size = new System.Drawing.Size(378, 41);
            this.ItemForMachineNo.Text = "Machine No";
            this.ItemForMachineNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMachineNo.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForPrfthk
            // 
            this.ItemForPrfthk.Control = this.PrfthkTextEdit;
            this.ItemForPrfthk.Location = new System.Drawing.Point(0, 41);
            this.ItemForPrfthk.Name = "ItemForPrfthk";
            this.ItemForPrfthk.Size = new System.Drawing.Size(378, 41);
            this.ItemForPrfthk.Text = "Prfthk";
            this.ItemForPrfthk.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPrfthk.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForMatId
            // 
            this.ItemForMatId.Control = this.MatIdTextEdit;
            this.ItemForMatId.Location = new System.Drawing.Point(0, 82);
            this.ItemForMatId.Name = "ItemForMatId";
            this.ItemForMatId.Size = new System.Drawing.Size(378, 41);
            this.ItemForMatId.Text = "Mat Id";
            this.ItemForMatId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMatId.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForEdgebandingProgram
            // 
            this.ItemForEdgebandingProgram.Control = this.EdgebandingProgramTextEdit;
            this.ItemForEdgebandingProgram.Location = new System.Drawing.Point(0, 123);
            this.ItemForEdgebandingProgram.Name = "ItemForEdgebandingProgram";
            this.ItemForEdgebandingProgram.Size = new System.Drawing.Size(378, 54);
            this.ItemForEdgebandingProgram.Text = "Edgebanding Program";
            this.ItemForEdgebandingProgram.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEdgebandingProgram.TextSize = new System.Drawing.Size(120, 14);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(323, 217);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(237, 217);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // bindingSource1
            // 
            viewModel1.EdgebandingProgram = null;
            viewModel1.MachineNo = null;
            viewModel1.MatId = null;
            viewModel1.Prfthk = 0F;
            this.bindingSource1.DataSource = viewModel1;
            this.bindingSource1.Position = 0;
            // 
            // EdgeProgramDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 252);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "EdgeProgramDialog";
            this.Text = "EdgeProgramDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MachineNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachineNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrfthkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrfthk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgebandingProgramTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdgebandingProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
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
