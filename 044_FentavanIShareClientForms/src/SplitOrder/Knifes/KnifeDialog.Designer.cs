namespace Fentavan.iShare.Client.Forms.SplitOrder.Knifes
{
    partial class KnifeDialog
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
            Fentavan.iShare.Client.Forms.SplitOrder.Knifes.ViewModels.KnifeViewModel knifeViewModel1 = new Fentavan.iShare.Client.Forms.SplitOrder.Knifes.ViewModels.KnifeViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.KnifeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NubmerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BackNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.KnifeNOTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DiameterTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForNubmer = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBackNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKnifeNO = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDiameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKnifeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KnifeNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NubmerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KnifeNOTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiameterTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNubmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBackNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKnifeNO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKnifeName)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.KnifeNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NubmerTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BackNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.KnifeNOTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DiameterTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(21, 2);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(340, 237);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // KnifeNameTextEdit
            // 
            this.KnifeNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "KnifeName", true));
            this.KnifeNameTextEdit.Location = new System.Drawing.Point(12, 193);
            this.KnifeNameTextEdit.Name = "KnifeNameTextEdit";
            this.KnifeNameTextEdit.Size = new System.Drawing.Size(316, 20);
            this.KnifeNameTextEdit.StyleController = this.dataLayoutControl1;
            this.KnifeNameTextEdit.TabIndex = 8;
            // 
            // NubmerTextEdit
            // 
            this.NubmerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Nubmer", true));
            this.NubmerTextEdit.Location = new System.Drawing.Point(12, 29);
            this.NubmerTextEdit.Name = "NubmerTextEdit";
            this.NubmerTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.NubmerTextEdit.Size = new System.Drawing.Size(316, 20);
            this.NubmerTextEdit.StyleController = this.dataLayoutControl1;
            this.NubmerTextEdit.TabIndex = 4;
            // 
            // bindingSource1
            // 
            knifeViewModel1.BackNumber = null;
            knifeViewModel1.Diameter = null;
            knifeViewModel1.Id = new System.Guid("00000000-0000-0000-0000-000000000000");
            knifeViewModel1.KnifeName = null;
            knifeViewModel1.KnifeNO = null;
            knifeViewModel1.Nubmer = null;
            this.bindingSource1.DataSource = knifeViewModel1;
            this.bindingSource1.Position = 0;
            // 
            // BackNumberTextEdit
            // 
            this.BackNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BackNumber", true));
            this.BackNumberTextEdit.Location = new System.Drawing.Point(12, 70);
            this.BackNumberTextEdit.Name = "BackNumberTextEdit";
            this.BackNumberTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BackNumberTextEdit.Size = new System.Drawing.Size(316, 20);
            this.BackNumberTextEdit.StyleController = this.dataLayoutControl1;
            this.BackNumberTextEdit.TabIndex = 5;
            // 
            // KnifeNOTextEdit
            // 
            this.KnifeNOTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "KnifeNO", true));
            this.KnifeNOTextEdit.Location = new System.Drawing.Point(12, 111);
            this.KnifeNOTextEdit.Name = "KnifeNOTextEdit";
            this.KnifeNOTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KnifeNOTextEdit.Size = new System.Drawing.Size(316, 20);
            this.KnifeNOTextEdit.StyleController = this.dataLayoutControl1;
            this.KnifeNOTextEdit.TabIndex = 6;
            // 
            // DiameterTextEdit
            // 
            this.DiameterTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Diameter", true));
            this.DiameterTextEdit.Location = new System.Drawing.Point(12, 152);
            this.DiameterTextEdit.Name = "DiameterTextEdit";
            this.DiameterTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DiameterTextEdit.Size = new System.Drawing.Size(316, 20);
            this.DiameterTextEdit.StyleController = this.dataLayoutControl1;
            this.DiameterTextEdit.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.ItemForKnifeName});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(340, 237);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNubmer,
            this.ItemForBackNumber,
            this.ItemForKnifeNO,
            this.ItemForDiameter});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(320, 164);
            // 
            // ItemForNubmer
            // 
            this.ItemForNubmer.Control = this.NubmerTextEdit;
            this.ItemForNubmer.Location = new System.Drawing.Point(0, 0);
            this.ItemForNubmer.Name = "ItemForNubmer";
            this.ItemForNubmer.Size = new System.Drawing.Size(320, 41);
            this.ItemForNubmer.Text = "Nubmer";
            this.ItemForNubmer.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForNubmer.TextSize = new System.Drawing.Size(72, 14);
            // 
            // ItemForBackNumber
            // 
            this.ItemForBackNumber.Control = this.BackNumberTextEdit;
            this.ItemForBackNumber.Location = new System.Drawing.Point(0, 41);
            this.ItemForBackNumber.Name = "ItemForBackNumber";
            this.ItemForBackNumber.Size = new System.Drawing.Size(320, 41);
            this.ItemForBackNumber.Text = "Back Number";
            this.ItemForBackNumber.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForBackNumber.TextSize = new System.Drawing.Size(72, 14);
            // 
            // ItemForKnifeNO
            // 
            this.ItemForKnifeNO.Control = this.KnifeNOTextEdit;
            this.ItemForKnifeNO.Location = new System.Drawing.Point(0, 82);
            this.ItemForKnifeNO.Name = "ItemForKnifeNO";
            this.ItemForKnifeNO.Size = new System.Drawing.Size(320, 41);
            this.ItemForKnifeNO.Text = "Knife NO";
            this.ItemForKnifeNO.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForKnifeNO.TextSize = new System.Drawing.Size(72, 14);
            // 
            // ItemForDiameter
            // 
            this.ItemForDiameter.Control = this.DiameterTextEdit;
            this.ItemForDiameter.Location = new System.Drawing.Point(0, 123);
            this.ItemForDiameter.Name = "ItemForDiameter";
            this.ItemForDiameter.Size = new System.Drawing.Size(320, 41);
            this.ItemForDiameter.Text = "Diameter";
            this.ItemForDiameter.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForDiameter.TextSize = new System.Drawing.Size(72, 14);
            // 
            // ItemForKnifeName
            // 
            this.ItemForKnifeName.Control = this.KnifeNameTextEdit;
            this.ItemForKnifeName.Location = new System.Drawing.Point(0, 164);
            this.ItemForKnifeName.Name = "ItemForKnifeName";
            this.ItemForKnifeName.Size = new System.Drawing.Size(320, 53);
            this.ItemForKnifeName.Text = "KnifeName";
            this.ItemForKnifeName.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForKnifeName.TextSize = new System.Drawing.Size(72, 14);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(274, 262);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(188, 262);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // KnifeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 297);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "KnifeDialog";
            this.Text = "KnifeDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KnifeNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NubmerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KnifeNOTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiameterTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNubmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBackNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKnifeNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKnifeName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;

        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.TextEdit NubmerTextEdit;
        private DevExpress.XtraEditors.TextEdit BackNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit KnifeNOTextEdit;
        private DevExpress.XtraEditors.TextEdit DiameterTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNubmer;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBackNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKnifeNO;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDiameter;
        private DevExpress.XtraEditors.TextEdit KnifeNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKnifeName;
    }
}
