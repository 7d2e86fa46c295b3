namespace Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations
{
    partial class AddCSVMultTaskDialog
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
            this.UrlTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.OptParamsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.SawParamsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.FileNameHyperLinkEdit = new DevExpress.XtraEditors.HyperLinkEdit();
            this.PartOptParamCodeLookUpEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.PartSawParamCodeLookUpEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.IsManualImportCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForOptParams = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSawParams = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForFileName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPartOptParamCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPartSawParamCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsManualImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UrlTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptParamsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawParamsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileNameHyperLinkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartOptParamCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartSawParamCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsManualImportCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartOptParamCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartSawParamCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsManualImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.UrlTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OptParamsLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.SawParamsLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.FileNameHyperLinkEdit);
            this.dataLayoutControl1.Controls.Add(this.PartOptParamCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.PartSawParamCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.IsManualImportCheckEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOptParams,
            this.ItemForSawParams});
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(760, 117, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(463, 149);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // UrlTextEdit
            // 
            this.UrlTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Url", true));
            this.UrlTextEdit.Location = new System.Drawing.Point(243, 29);
            this.UrlTextEdit.Name = "UrlTextEdit";
            this.UrlTextEdit.Size = new System.Drawing.Size(208, 20);
            this.UrlTextEdit.StyleController = this.dataLayoutControl1;
            this.UrlTextEdit.TabIndex = 6;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations.ViewModel.AddCSVMultTaskViewModel);
            // 
            // OptParamsLookUpEdit
            // 
            this.OptParamsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OptParams", true));
            this.OptParamsLookUpEdit.Location = new System.Drawing.Point(80, 108);
            this.OptParamsLookUpEdit.Name = "OptParamsLookUpEdit";
            this.OptParamsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OptParamsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartOptParamCode", "PartOptParamCode")});
            this.OptParamsLookUpEdit.Properties.NullText = "";
            this.OptParamsLookUpEdit.Size = new System.Drawing.Size(283, 20);
            this.OptParamsLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OptParamsLookUpEdit.TabIndex = 7;
            // 
            // SawParamsLookUpEdit
            // 
            this.SawParamsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SawParams", true));
            this.SawParamsLookUpEdit.Location = new System.Drawing.Point(80, 132);
            this.SawParamsLookUpEdit.Name = "SawParamsLookUpEdit";
            this.SawParamsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SawParamsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PartSawParamCode", "PartSawParamCode")});
            this.SawParamsLookUpEdit.Properties.NullText = "";
            this.SawParamsLookUpEdit.Size = new System.Drawing.Size(283, 20);
            this.SawParamsLookUpEdit.StyleController = this.dataLayoutControl1;
            this.SawParamsLookUpEdit.TabIndex = 8;
            // 
            // FileNameHyperLinkEdit
            // 
            this.FileNameHyperLinkEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FileName", true));
            this.FileNameHyperLinkEdit.Location = new System.Drawing.Point(12, 29);
            this.FileNameHyperLinkEdit.Name = "FileNameHyperLinkEdit";
            this.FileNameHyperLinkEdit.Size = new System.Drawing.Size(217, 20);
            this.FileNameHyperLinkEdit.StyleController = this.dataLayoutControl1;
            this.FileNameHyperLinkEdit.TabIndex = 11;
            // 
            // PartOptParamCodeLookUpEdit
            // 
            this.PartOptParamCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PartOptParamCode", true));
            this.PartOptParamCodeLookUpEdit.EditValue = "";
            this.PartOptParamCodeLookUpEdit.Location = new System.Drawing.Point(12, 70);
            this.PartOptParamCodeLookUpEdit.Name = "PartOptParamCodeLookUpEdit";
            this.PartOptParamCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PartOptParamCodeLookUpEdit.Size = new System.Drawing.Size(217, 20);
            this.PartOptParamCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.PartOptParamCodeLookUpEdit.TabIndex = 12;
            // 
            // PartSawParamCodeLookUpEdit
            // 
            this.PartSawParamCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PartSawParamCode", true));
            this.PartSawParamCodeLookUpEdit.EditValue = "";
            this.PartSawParamCodeLookUpEdit.Location = new System.Drawing.Point(243, 70);
            this.PartSawParamCodeLookUpEdit.Name = "PartSawParamCodeLookUpEdit";
            this.PartSawParamCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PartSawParamCodeLookUpEdit.Size = new System.Drawing.Size(208, 20);
            this.PartSawParamCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.PartSawParamCodeLookUpEdit.TabIndex = 13;
            // 
            // IsManualImportCheckEdit
            // 
            this.IsManualImportCheckEdit.Location = new System.Drawing.Point(141, 94);
            this.IsManualImportCheckEdit.Name = "IsManualImportCheckEdit";
            this.IsManualImportCheckEdit.Properties.Caption = "";
            this.IsManualImportCheckEdit.Size = new System.Drawing.Size(88, 18);
            this.IsManualImportCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsManualImportCheckEdit.TabIndex = 14;
            this.IsManualImportCheckEdit.CheckedChanged += new System.EventHandler(this.IsManualImportCheckEdit_CheckedChanged_1);
            // 
            // ItemForOptParams
            // 
            this.ItemForOptParams.Control = this.OptParamsLookUpEdit;
            this.ItemForOptParams.Location = new System.Drawing.Point(0, 96);
            this.ItemForOptParams.Name = "ItemForOptParams";
            this.ItemForOptParams.Size = new System.Drawing.Size(355, 24);
            this.ItemForOptParams.Text = "Opt Params";
            this.ItemForOptParams.TextSize = new System.Drawing.Size(65, 14);
            // 
            // ItemForSawParams
            // 
            this.ItemForSawParams.Control = this.SawParamsLookUpEdit;
            this.ItemForSawParams.Location = new System.Drawing.Point(0, 96);
            this.ItemForSawParams.Name = "ItemForSawParams";
            this.ItemForSawParams.Size = new System.Drawing.Size(355, 48);
            this.ItemForSawParams.Text = "Saw Params";
            this.ItemForSawParams.TextSize = new System.Drawing.Size(65, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(463, 149);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFileName,
            this.ItemForPartOptParamCode,
            this.ItemForUrl,
            this.ItemForPartSawParamCode,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.ItemForIsManualImport,
            this.simpleSeparator1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(443, 129);
            // 
            // ItemForFileName
            // 
            this.ItemForFileName.Control = this.FileNameHyperLinkEdit;
            this.ItemForFileName.Location = new System.Drawing.Point(0, 0);
            this.ItemForFileName.Name = "ItemForFileName";
            this.ItemForFileName.Size = new System.Drawing.Size(221, 41);
            this.ItemForFileName.Text = "File Name";
            this.ItemForFileName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFileName.TextSize = new System.Drawing.Size(126, 14);
            // 
            // ItemForPartOptParamCode
            // 
            this.ItemForPartOptParamCode.Control = this.PartOptParamCodeLookUpEdit;
            this.ItemForPartOptParamCode.Location = new System.Drawing.Point(0, 41);
            this.ItemForPartOptParamCode.Name = "ItemForPartOptParamCode";
            this.ItemForPartOptParamCode.Size = new System.Drawing.Size(221, 41);
            this.ItemForPartOptParamCode.Text = "Part Opt Param Code";
            this.ItemForPartOptParamCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPartOptParamCode.TextSize = new System.Drawing.Size(126, 14);
            // 
            // ItemForUrl
            // 
            this.ItemForUrl.Control = this.UrlTextEdit;
            this.ItemForUrl.Location = new System.Drawing.Point(231, 0);
            this.ItemForUrl.Name = "ItemForUrl";
            this.ItemForUrl.Size = new System.Drawing.Size(212, 41);
            this.ItemForUrl.Text = "Url";
            this.ItemForUrl.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUrl.TextSize = new System.Drawing.Size(126, 14);
            // 
            // ItemForPartSawParamCode
            // 
            this.ItemForPartSawParamCode.Control = this.PartSawParamCodeLookUpEdit;
            this.ItemForPartSawParamCode.Location = new System.Drawing.Point(231, 41);
            this.ItemForPartSawParamCode.Name = "ItemForPartSawParamCode";
            this.ItemForPartSawParamCode.Size = new System.Drawing.Size(212, 41);
            this.ItemForPartSawParamCode.Text = "Part Saw Param Code";
            this.ItemForPartSawParamCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPartSawParamCode.TextSize = new System.Drawing.Size(126, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(221, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 129);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 105);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(221, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(231, 82);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(212, 47);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsManualImport
            // 
            this.ItemForIsManualImport.Control = this.IsManualImportCheckEdit;
            this.ItemForIsManualImport.Location = new System.Drawing.Point(0, 82);
            this.ItemForIsManualImport.Name = "ItemForIsManualImport";
            this.ItemForIsManualImport.Size = new System.Drawing.Size(221, 22);
            this.ItemForIsManualImport.TextSize = new System.Drawing.Size(126, 14);
            // 
            // Save
            // 
            this.Save.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(160)))), ((int)(((byte)(220)))));
            this.Save.Appearance.ForeColor = System.Drawing.Color.White;
            this.Save.Appearance.Options.UseBackColor = true;
            this.Save.Appearance.Options.UseForeColor = true;
            this.Save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Save.Location = new System.Drawing.Point(302, 152);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(70, 28);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.SimpleButtonImport_Click);
            // 
            // SimpleCloseButton
            // 
            this.SimpleCloseButton.Location = new System.Drawing.Point(393, 153);
            this.SimpleCloseButton.Name = "SimpleCloseButton";
            this.SimpleCloseButton.Size = new System.Drawing.Size(70, 28);
            this.SimpleCloseButton.TabIndex = 2;
            this.SimpleCloseButton.Text = "simpleButton2";
            this.SimpleCloseButton.Click += new System.EventHandler(this.SimpleCloseButton_Click);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 104);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(221, 1);
            // 
            // AddCSVMultTaskDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 192);
            this.Controls.Add(this.SimpleCloseButton);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCSVMultTaskDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddCSVMultTaskDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UrlTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptParamsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawParamsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileNameHyperLinkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartOptParamCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartSawParamCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsManualImportCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartOptParamCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartSawParamCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsManualImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit UrlTextEdit;
        private DevExpress.XtraEditors.LookUpEdit OptParamsLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit SawParamsLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUrl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptParams;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawParams;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton SimpleCloseButton;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFileName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPartOptParamCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPartSawParamCode;
        private DevExpress.XtraEditors.CheckedComboBoxEdit PartOptParamCodeLookUpEdit;
        private DevExpress.XtraEditors.CheckedComboBoxEdit PartSawParamCodeLookUpEdit;
        public DevExpress.XtraEditors.HyperLinkEdit FileNameHyperLinkEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit IsManualImportCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsManualImport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    }
}
