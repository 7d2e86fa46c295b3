namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    partial class ScrapLedgerDialog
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
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.WoodTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ApplicationComponentTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ApplicationSeriesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ThkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForWoodType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForApplicationComponentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForApplicationSeries = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.CodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WoodTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplicationComponentTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplicationSeriesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWoodType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForApplicationComponentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForApplicationSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.StandardOrde.ScrapLedgers.ViewModels.ScrapLedgerViewModel);
            // 
            // Close
            // 
            this.Close.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Close.Location = new System.Drawing.Point(355, 219);
            this.Close.Margin = new System.Windows.Forms.Padding(2);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(106, 32);
            this.Close.TabIndex = 6;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Save.Location = new System.Drawing.Point(236, 219);
            this.Save.Margin = new System.Windows.Forms.Padding(2);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(106, 32);
            this.Save.TabIndex = 5;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataLayoutControl1.Controls.Add(this.WoodTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ApplicationComponentTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ApplicationSeriesTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LengthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WidthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ThkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CodeTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource;
            this.dataLayoutControl1.Location = new System.Drawing.Point(8, 4);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(511, 48, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(459, 208);
            this.dataLayoutControl1.TabIndex = 7;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // WoodTypeTextEdit
            // 
            this.WoodTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WoodType", true));
            this.WoodTypeTextEdit.Location = new System.Drawing.Point(133, 36);
            this.WoodTypeTextEdit.Name = "WoodTypeTextEdit";
            this.WoodTypeTextEdit.Size = new System.Drawing.Size(314, 20);
            this.WoodTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.WoodTypeTextEdit.TabIndex = 5;
            // 
            // ApplicationComponentTypeTextEdit
            // 
            this.ApplicationComponentTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ApplicationComponentType", true));
            this.ApplicationComponentTypeTextEdit.Location = new System.Drawing.Point(133, 60);
            this.ApplicationComponentTypeTextEdit.Name = "ApplicationComponentTypeTextEdit";
            this.ApplicationComponentTypeTextEdit.Size = new System.Drawing.Size(314, 20);
            this.ApplicationComponentTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.ApplicationComponentTypeTextEdit.TabIndex = 6;
            // 
            // ApplicationSeriesTextEdit
            // 
            this.ApplicationSeriesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ApplicationSeries", true));
            this.ApplicationSeriesTextEdit.Location = new System.Drawing.Point(133, 84);
            this.ApplicationSeriesTextEdit.Name = "ApplicationSeriesTextEdit";
            this.ApplicationSeriesTextEdit.Size = new System.Drawing.Size(314, 20);
            this.ApplicationSeriesTextEdit.StyleController = this.dataLayoutControl1;
            this.ApplicationSeriesTextEdit.TabIndex = 7;
            // 
            // LengthTextEdit
            // 
            this.LengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Length", true));
            this.LengthTextEdit.Location = new System.Drawing.Point(133, 108);
            this.LengthTextEdit.Name = "LengthTextEdit";
            this.LengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LengthTextEdit.Properties.Mask.EditMask = "G";
            this.LengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LengthTextEdit.Size = new System.Drawing.Size(314, 20);
            this.LengthTextEdit.StyleController = this.dataLayoutControl1;
            this.LengthTextEdit.TabIndex = 8;
            // 
            // WidthTextEdit
            // 
            this.WidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Width", true));
            this.WidthTextEdit.Location = new System.Drawing.Point(133, 132);
            this.WidthTextEdit.Name = "WidthTextEdit";
            this.WidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WidthTextEdit.Properties.Mask.EditMask = "G";
            this.WidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WidthTextEdit.Size = new System.Drawing.Size(314, 20);
            this.WidthTextEdit.StyleController = this.dataLayoutControl1;
            this.WidthTextEdit.TabIndex = 9;
            // 
            // ThkTextEdit
            // 
            this.ThkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Thk", true));
            this.ThkTextEdit.Location = new System.Drawing.Point(133, 156);
            this.ThkTextEdit.Name = "ThkTextEdit";
            this.ThkTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ThkTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ThkTextEdit.Properties.Mask.EditMask = "G";
            this.ThkTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ThkTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ThkTextEdit.Size = new System.Drawing.Size(314, 20);
            this.ThkTextEdit.StyleController = this.dataLayoutControl1;
            this.ThkTextEdit.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(459, 208);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForWoodType,
            this.ItemForApplicationComponentType,
            this.ItemForApplicationSeries,
            this.ItemForLength,
            this.ItemForWidth,
            this.ItemForThk,
            this.ItemForCode});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(439, 188);
            // 
            // ItemForWoodType
            // 
            this.ItemForWoodType.Control = this.WoodTypeTextEdit;
            this.ItemForWoodType.Location = new System.Drawing.Point(0, 24);
            this.ItemForWoodType.Name = "ItemForWoodType";
            this.ItemForWoodType.Size = new System.Drawing.Size(439, 24);
            this.ItemForWoodType.Text = "Wood Type";
            this.ItemForWoodType.TextSize = new System.Drawing.Size(118, 14);
            // 
            // ItemForApplicationComponentType
            // 
            this.ItemForApplicationComponentType.Control = this.ApplicationComponentTypeTextEdit;
            this.ItemForApplicationComponentType.Location = new System.Drawing.Point(0, 48);
            this.ItemForApplicationComponentType.Name = "ItemForApplicationComponentType";
            this.ItemForApplicationComponentType.Size = new System.Drawing.Size(439, 24);
            this.ItemForApplicationComponentType.Text = "AppComponent Type";
            this.ItemForApplicationComponentType.TextSize = new System.Drawing.Size(118, 14);
            // 
            // ItemForApplicationSeries
            // 
            this.ItemForApplicationSeries.Control = this.ApplicationSeriesTextEdit;
            this.ItemForApplicationSeries.Location = new System.Drawing.Point(0, 72);
            this.ItemForApplicationSeries.Name = "ItemForApplicationSeries";
            this.ItemForApplicationSeries.Size = new System.Drawing.Size(439, 24);
            this.ItemForApplicationSeries.Text = "Application Series";
            this.ItemForApplicationSeries.TextSize = new System.Drawing.Size(118, 14);
            // 
            // ItemForLength
            // 
            this.ItemForLength.Control = this.LengthTextEdit;
            this.ItemForLength.Location = new System.Drawing.Point(0, 96);
            this.ItemForLength.Name = "ItemForLength";
            this.ItemForLength.Size = new System.Drawing.Size(439, 24);
            this.ItemForLength.Text = "Length";
            this.ItemForLength.TextSize = new System.Drawing.Size(118, 14);
            // 
            // ItemForWidth
            // 
            this.ItemForWidth.Control = this.WidthTextEdit;
            this.ItemForWidth.Location = new System.Drawing.Point(0, 120);
            this.ItemForWidth.Name = "ItemForWidth";
            this.ItemForWidth.Size = new System.Drawing.Size(439, 24);
            this.ItemForWidth.Text = "Width";
            this.ItemForWidth.TextSize = new System.Drawing.Size(118, 14);
            // 
            // ItemForThk
            // 
            this.ItemForThk.Control = this.ThkTextEdit;
            this.ItemForThk.Location = new System.Drawing.Point(0, 144);
            this.ItemForThk.Name = "ItemForThk";
            this.ItemForThk.Size = new System.Drawing.Size(439, 44);
            this.ItemForThk.Text = "Thk";
            this.ItemForThk.TextSize = new System.Drawing.Size(118, 14);
            // 
            // CodeTextEdit
            // 
            this.CodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Code", true));
            this.CodeTextEdit.Location = new System.Drawing.Point(133, 12);
            this.CodeTextEdit.Name = "CodeTextEdit";
            this.CodeTextEdit.Size = new System.Drawing.Size(314, 20);
            this.CodeTextEdit.StyleController = this.dataLayoutControl1;
            this.CodeTextEdit.TabIndex = 11;
            // 
            // ItemForCode
            // 
            this.ItemForCode.Control = this.CodeTextEdit;
            this.ItemForCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForCode.Name = "ItemForCode";
            this.ItemForCode.Size = new System.Drawing.Size(439, 24);
            this.ItemForCode.Text = "Code";
            this.ItemForCode.TextSize = new System.Drawing.Size(118, 14);
            // 
            // ScrapLedgerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 279);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Name = "ScrapLedgerDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WoodTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplicationComponentTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplicationSeriesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWoodType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForApplicationComponentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForApplicationSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit WoodTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit ApplicationComponentTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit ApplicationSeriesTextEdit;
        private DevExpress.XtraEditors.TextEdit LengthTextEdit;
        private DevExpress.XtraEditors.TextEdit WidthTextEdit;
        private DevExpress.XtraEditors.TextEdit ThkTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWoodType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForApplicationComponentType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForApplicationSeries;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForThk;
        private DevExpress.XtraEditors.TextEdit CodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCode;
    }
}
