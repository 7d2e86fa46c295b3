namespace Fentavan.iShare.Client.Forms.ProductionScheduling.PartSawParam
{
	partial class PartSawParamDialog
	{
		private System.ComponentModel.IContainer components = null;
		
		public System.Windows.Forms.BindingSource bindingSource_partsawparam;
		private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.SimpleButton Save;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.TextEdit PartSawParamCodeTextEdit;
		private DevExpress.XtraEditors.TextEdit PartSawParamNameTextEdit;
		private DevExpress.XtraEditors.CheckEdit IsDefaultCheckEdit;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
		private DevExpress.XtraLayout.LayoutControlItem ItemForPartSawParamCode;
		private DevExpress.XtraLayout.LayoutControlItem ItemForPartSawParamName;
		private DevExpress.XtraLayout.LayoutControlItem ItemForIsDefault;
		private DevExpress.XtraEditors.CheckEdit IsOffcutForbiddenCheckEdit;
		private DevExpress.XtraLayout.LayoutControlItem ItemForIsOffcutForbidden;
		private DevExpress.XtraEditors.CheckEdit IsDefaultOptimizeCheckEdit;
		private DevExpress.XtraLayout.LayoutControlItem ItemForIsDefaultOptimize;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

		#region Windows Form Designer generated code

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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
			this.PartSawParamCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.PartSawParamNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.IsDefaultCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.IsOffcutForbiddenCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.IsDefaultOptimizeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForPartSawParamCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForIsDefault = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForIsDefaultOptimize = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForPartSawParamName = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForIsOffcutForbidden = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
			this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.Save = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.bindingSource_partsawparam = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
			this.dataLayoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PartSawParamCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PartSawParamNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IsDefaultCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IsOffcutForbiddenCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IsDefaultOptimizeCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPartSawParamCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefaultOptimize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPartSawParamName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsOffcutForbidden)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource_partsawparam)).BeginInit();
			this.SuspendLayout();
			// 
			// dataLayoutControl1
			// 
			this.dataLayoutControl1.Controls.Add(this.PartSawParamCodeTextEdit);
			this.dataLayoutControl1.Controls.Add(this.PartSawParamNameTextEdit);
			this.dataLayoutControl1.Controls.Add(this.IsDefaultCheckEdit);
			this.dataLayoutControl1.Controls.Add(this.IsOffcutForbiddenCheckEdit);
			this.dataLayoutControl1.Controls.Add(this.IsDefaultOptimizeCheckEdit);
			this.dataLayoutControl1.DataSource = this.bindingSource_partsawparam;
			this.dataLayoutControl1.Location = new System.Drawing.Point(12, 1);
			this.dataLayoutControl1.Name = "dataLayoutControl1";
			this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(883, 0, 650, 400);
			this.dataLayoutControl1.Root = this.layoutControlGroup1;
			this.dataLayoutControl1.Size = new System.Drawing.Size(540, 119);
			this.dataLayoutControl1.TabIndex = 0;
			this.dataLayoutControl1.Text = "dataLayoutControl1";
			// 
			// PartSawParamCodeTextEdit
			// 
			this.PartSawParamCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partsawparam, "PartSawParamCode", true));
			this.PartSawParamCodeTextEdit.Location = new System.Drawing.Point(12, 29);
			this.PartSawParamCodeTextEdit.Name = "PartSawParamCodeTextEdit";
			this.PartSawParamCodeTextEdit.Size = new System.Drawing.Size(254, 20);
			this.PartSawParamCodeTextEdit.StyleController = this.dataLayoutControl1;
			this.PartSawParamCodeTextEdit.TabIndex = 4;
			// 
			// PartSawParamNameTextEdit
			// 
			this.PartSawParamNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partsawparam, "PartSawParamName", true));
			this.PartSawParamNameTextEdit.Location = new System.Drawing.Point(280, 29);
			this.PartSawParamNameTextEdit.Name = "PartSawParamNameTextEdit";
			this.PartSawParamNameTextEdit.Size = new System.Drawing.Size(248, 20);
			this.PartSawParamNameTextEdit.StyleController = this.dataLayoutControl1;
			this.PartSawParamNameTextEdit.TabIndex = 5;
			// 
			// IsDefaultCheckEdit
			// 
			this.IsDefaultCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partsawparam, "IsDefault", true));
			this.IsDefaultCheckEdit.Location = new System.Drawing.Point(136, 53);
			this.IsDefaultCheckEdit.Name = "IsDefaultCheckEdit";
			this.IsDefaultCheckEdit.Properties.Caption = "";
			this.IsDefaultCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.IsDefaultCheckEdit.Size = new System.Drawing.Size(130, 18);
			this.IsDefaultCheckEdit.StyleController = this.dataLayoutControl1;
			this.IsDefaultCheckEdit.TabIndex = 6;
			// 
			// IsOffcutForbiddenCheckEdit
			// 
			this.IsOffcutForbiddenCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partsawparam, "IsOffcutForbidden", true));
			this.IsOffcutForbiddenCheckEdit.Location = new System.Drawing.Point(404, 53);
			this.IsOffcutForbiddenCheckEdit.Name = "IsOffcutForbiddenCheckEdit";
			this.IsOffcutForbiddenCheckEdit.Properties.Caption = "";
			this.IsOffcutForbiddenCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.IsOffcutForbiddenCheckEdit.Size = new System.Drawing.Size(124, 18);
			this.IsOffcutForbiddenCheckEdit.StyleController = this.dataLayoutControl1;
			this.IsOffcutForbiddenCheckEdit.TabIndex = 7;
			// 
			// IsDefaultOptimizeCheckEdit
			// 
			this.IsDefaultOptimizeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partsawparam, "IsDefaultOptimize", true));
			this.IsDefaultOptimizeCheckEdit.Location = new System.Drawing.Point(136, 76);
			this.IsDefaultOptimizeCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.IsDefaultOptimizeCheckEdit.Name = "IsDefaultOptimizeCheckEdit";
			this.IsDefaultOptimizeCheckEdit.Properties.Caption = "";
			this.IsDefaultOptimizeCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.IsDefaultOptimizeCheckEdit.Size = new System.Drawing.Size(130, 18);
			this.IsDefaultOptimizeCheckEdit.StyleController = this.dataLayoutControl1;
			this.IsDefaultOptimizeCheckEdit.TabIndex = 8;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(540, 119);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup
			// 
			this.layoutControlGroup.AllowDrawBackground = false;
			this.layoutControlGroup.GroupBordersVisible = false;
			this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPartSawParamCode,
            this.ItemForIsDefault,
            this.ItemForIsDefaultOptimize,
            this.ItemForPartSawParamName,
            this.ItemForIsOffcutForbidden,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.emptySpaceItem3});
			this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup.Name = "layoutControlGroup";
			this.layoutControlGroup.Size = new System.Drawing.Size(520, 99);
			// 
			// ItemForPartSawParamCode
			// 
			this.ItemForPartSawParamCode.Control = this.PartSawParamCodeTextEdit;
			this.ItemForPartSawParamCode.Location = new System.Drawing.Point(0, 0);
			this.ItemForPartSawParamCode.Name = "ItemForPartSawParamCode";
			this.ItemForPartSawParamCode.Size = new System.Drawing.Size(258, 41);
			this.ItemForPartSawParamCode.Text = "Part Saw Param Code";
			this.ItemForPartSawParamCode.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForPartSawParamCode.TextSize = new System.Drawing.Size(121, 14);
			// 
			// ItemForIsDefault
			// 
			this.ItemForIsDefault.Control = this.IsDefaultCheckEdit;
			this.ItemForIsDefault.Location = new System.Drawing.Point(0, 41);
			this.ItemForIsDefault.Name = "ItemForIsDefault";
			this.ItemForIsDefault.Size = new System.Drawing.Size(258, 22);
			this.ItemForIsDefault.Text = "Is Default";
			this.ItemForIsDefault.TextLocation = DevExpress.Utils.Locations.Left;
			this.ItemForIsDefault.TextSize = new System.Drawing.Size(121, 14);
			// 
			// ItemForIsDefaultOptimize
			// 
			this.ItemForIsDefaultOptimize.Control = this.IsDefaultOptimizeCheckEdit;
			this.ItemForIsDefaultOptimize.Location = new System.Drawing.Point(0, 64);
			this.ItemForIsDefaultOptimize.Name = "ItemForIsDefaultOptimize";
			this.ItemForIsDefaultOptimize.Size = new System.Drawing.Size(258, 22);
			this.ItemForIsDefaultOptimize.Text = "Is Default Optimize";
			this.ItemForIsDefaultOptimize.TextSize = new System.Drawing.Size(121, 14);
			// 
			// ItemForPartSawParamName
			// 
			this.ItemForPartSawParamName.Control = this.PartSawParamNameTextEdit;
			this.ItemForPartSawParamName.Location = new System.Drawing.Point(268, 0);
			this.ItemForPartSawParamName.Name = "ItemForPartSawParamName";
			this.ItemForPartSawParamName.Size = new System.Drawing.Size(252, 41);
			this.ItemForPartSawParamName.Text = "Part Saw Param Name";
			this.ItemForPartSawParamName.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForPartSawParamName.TextSize = new System.Drawing.Size(121, 14);
			// 
			// ItemForIsOffcutForbidden
			// 
			this.ItemForIsOffcutForbidden.Control = this.IsOffcutForbiddenCheckEdit;
			this.ItemForIsOffcutForbidden.Location = new System.Drawing.Point(268, 41);
			this.ItemForIsOffcutForbidden.Name = "ItemForIsOffcutForbidden";
			this.ItemForIsOffcutForbidden.Size = new System.Drawing.Size(252, 22);
			this.ItemForIsOffcutForbidden.Text = "Is Offcut Forbidden";
			this.ItemForIsOffcutForbidden.TextSize = new System.Drawing.Size(121, 14);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(268, 64);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(252, 35);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(258, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(10, 99);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// simpleSeparator1
			// 
			this.simpleSeparator1.AllowHotTrack = false;
			this.simpleSeparator1.Location = new System.Drawing.Point(0, 63);
			this.simpleSeparator1.Name = "simpleSeparator1";
			this.simpleSeparator1.Size = new System.Drawing.Size(258, 1);
			// 
			// simpleSeparator2
			// 
			this.simpleSeparator2.AllowHotTrack = false;
			this.simpleSeparator2.Location = new System.Drawing.Point(0, 86);
			this.simpleSeparator2.Name = "simpleSeparator2";
			this.simpleSeparator2.Size = new System.Drawing.Size(258, 1);
			// 
			// simpleSeparator3
			// 
			this.simpleSeparator3.AllowHotTrack = false;
			this.simpleSeparator3.Location = new System.Drawing.Point(268, 63);
			this.simpleSeparator3.Name = "simpleSeparator3";
			this.simpleSeparator3.Size = new System.Drawing.Size(252, 1);
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 87);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(258, 12);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// Save
			// 
			this.Save.Location = new System.Drawing.Point(366, 126);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(75, 23);
			this.Save.TabIndex = 1;
			this.Save.Text = "simpleButton1";
			this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Location = new System.Drawing.Point(477, 126);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(75, 23);
			this.simpleButton2.TabIndex = 2;
			this.simpleButton2.Text = "simpleButton2";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// PartSawParamDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(564, 164);
			this.Controls.Add(this.simpleButton2);
			this.Controls.Add(this.Save);
			this.Controls.Add(this.dataLayoutControl1);
			this.Name = "PartSawParamDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
			this.dataLayoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PartSawParamCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PartSawParamNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsDefaultCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsOffcutForbiddenCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsDefaultOptimizeCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPartSawParamCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefaultOptimize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPartSawParamName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsOffcutForbidden)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource_partsawparam)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
