namespace Fentavan.iShare.Client.Forms.SplitOrder.StandardPart
{
    partial class StandardPartDialog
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
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.FlengTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FthkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FwidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HandInventoryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MatgridTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MatIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MatNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PartCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PartNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForFleng = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFthk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFwidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHandInventory = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMatgrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMatID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMatName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPartCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPartName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlengTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FthkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FwidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandInventoryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatgridTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFleng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFthk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.simpleButton2);
            this.dataLayoutControl1.Controls.Add(this.simpleButton1);
            this.dataLayoutControl1.Controls.Add(this.FlengTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FthkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FwidthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HandInventoryTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MatgridTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MatIDTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MatNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PartCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PartNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(507, 354);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(306, 250);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(85, 22);
            this.simpleButton2.StyleController = this.dataLayoutControl1;
            this.simpleButton2.TabIndex = 15;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(150, 250);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(85, 22);
            this.simpleButton1.StyleController = this.dataLayoutControl1;
            this.simpleButton1.TabIndex = 14;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // FlengTextEdit
            // 
            this.FlengTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Fleng", true));
            this.FlengTextEdit.Location = new System.Drawing.Point(100, 12);
            this.FlengTextEdit.Name = "FlengTextEdit";
            this.FlengTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FlengTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FlengTextEdit.Properties.Mask.EditMask = "F";
            this.FlengTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FlengTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FlengTextEdit.Size = new System.Drawing.Size(395, 20);
            this.FlengTextEdit.StyleController = this.dataLayoutControl1;
            this.FlengTextEdit.TabIndex = 4;
            // 
            // FthkTextEdit
            // 
            this.FthkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Fthk", true));
            this.FthkTextEdit.Location = new System.Drawing.Point(100, 36);
            this.FthkTextEdit.Name = "FthkTextEdit";
            this.FthkTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FthkTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FthkTextEdit.Properties.Mask.EditMask = "F";
            this.FthkTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FthkTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FthkTextEdit.Size = new System.Drawing.Size(395, 20);
            this.FthkTextEdit.StyleController = this.dataLayoutControl1;
            this.FthkTextEdit.TabIndex = 5;
            // 
            // FwidthTextEdit
            // 
            this.FwidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Fwidth", true));
            this.FwidthTextEdit.Location = new System.Drawing.Point(100, 60);
            this.FwidthTextEdit.Name = "FwidthTextEdit";
            this.FwidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FwidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FwidthTextEdit.Properties.Mask.EditMask = "F";
            this.FwidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FwidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FwidthTextEdit.Size = new System.Drawing.Size(395, 20);
            this.FwidthTextEdit.StyleController = this.dataLayoutControl1;
            this.FwidthTextEdit.TabIndex = 6;
            // 
            // HandInventoryTextEdit
            // 
            this.HandInventoryTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "HandInventory", true));
            this.HandInventoryTextEdit.Location = new System.Drawing.Point(100, 84);
            this.HandInventoryTextEdit.Name = "HandInventoryTextEdit";
            this.HandInventoryTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.HandInventoryTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.HandInventoryTextEdit.Properties.Mask.EditMask = "G";
            this.HandInventoryTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.HandInventoryTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.HandInventoryTextEdit.Size = new System.Drawing.Size(395, 20);
            this.HandInventoryTextEdit.StyleController = this.dataLayoutControl1;
            this.HandInventoryTextEdit.TabIndex = 7;
            // 
            // MatgridTextEdit
            // 
            this.MatgridTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Matgrid", true));
            this.MatgridTextEdit.Location = new System.Drawing.Point(100, 108);
            this.MatgridTextEdit.Name = "MatgridTextEdit";
            this.MatgridTextEdit.Size = new System.Drawing.Size(395, 20);
            this.MatgridTextEdit.StyleController = this.dataLayoutControl1;
            this.MatgridTextEdit.TabIndex = 8;
            // 
            // MatIDTextEdit
            // 
            this.MatIDTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MatID", true));
            this.MatIDTextEdit.Location = new System.Drawing.Point(100, 132);
            this.MatIDTextEdit.Name = "MatIDTextEdit";
            this.MatIDTextEdit.Size = new System.Drawing.Size(395, 20);
            this.MatIDTextEdit.StyleController = this.dataLayoutControl1;
            this.MatIDTextEdit.TabIndex = 9;
            // 
            // MatNameTextEdit
            // 
            this.MatNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MatName", true));
            this.MatNameTextEdit.Location = new System.Drawing.Point(100, 156);
            this.MatNameTextEdit.Name = "MatNameTextEdit";
            this.MatNameTextEdit.Size = new System.Drawing.Size(395, 20);
            this.MatNameTextEdit.StyleController = this.dataLayoutControl1;
            this.MatNameTextEdit.TabIndex = 10;
            // 
            // PartCodeTextEdit
            // 
            this.PartCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PartCode", true));
            this.PartCodeTextEdit.Location = new System.Drawing.Point(100, 180);
            this.PartCodeTextEdit.Name = "PartCodeTextEdit";
            this.PartCodeTextEdit.Size = new System.Drawing.Size(395, 20);
            this.PartCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.PartCodeTextEdit.TabIndex = 11;
            // 
            // PartNameTextEdit
            // 
            this.PartNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PartName", true));
            this.PartNameTextEdit.Location = new System.Drawing.Point(100, 204);
            this.PartNameTextEdit.Name = "PartNameTextEdit";
            this.PartNameTextEdit.Size = new System.Drawing.Size(395, 20);
            this.PartNameTextEdit.StyleController = this.dataLayoutControl1;
            this.PartNameTextEdit.TabIndex = 12;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(100, 228);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(395, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 13;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(507, 354);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFleng,
            this.ItemForFthk,
            this.ItemForFwidth,
            this.ItemForHandInventory,
            this.ItemForMatgrid,
            this.ItemForMatID,
            this.ItemForMatName,
            this.ItemForPartCode,
            this.ItemForPartName,
            this.ItemForIsEnable,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(487, 334);
            // 
            // ItemForFleng
            // 
            this.ItemForFleng.Control = this.FlengTextEdit;
            this.ItemForFleng.Location = new System.Drawing.Point(0, 0);
            this.ItemForFleng.Name = "ItemForFleng";
            this.ItemForFleng.Size = new System.Drawing.Size(487, 24);
            this.ItemForFleng.Text = "Fleng";
            this.ItemForFleng.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForFthk
            // 
            this.ItemForFthk.Control = this.FthkTextEdit;
            this.ItemForFthk.Location = new System.Drawing.Point(0, 24);
            this.ItemForFthk.Name = "ItemForFthk";
            this.ItemForFthk.Size = new System.Drawing.Size(487, 24);
            this.ItemForFthk.Text = "Fthk";
            this.ItemForFthk.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForFwidth
            // 
            this.ItemForFwidth.Control = this.FwidthTextEdit;
            this.ItemForFwidth.Location = new System.Drawing.Point(0, 48);
            this.ItemForFwidth.Name = "ItemForFwidth";
            this.ItemForFwidth.Size = new System.Drawing.Size(487, 24);
            this.ItemForFwidth.Text = "Fwidth";
            this.ItemForFwidth.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForHandInventory
            // 
            this.ItemForHandInventory.Control = this.HandInventoryTextEdit;
            this.ItemForHandInventory.Location = new System.Drawing.Point(0, 72);
            this.ItemForHandInventory.Name = "ItemForHandInventory";
            this.ItemForHandInventory.Size = new System.Drawing.Size(487, 24);
            this.ItemForHandInventory.Text = "Hand Inventory";
            this.ItemForHandInventory.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForMatgrid
            // 
            this.ItemForMatgrid.Control = this.MatgridTextEdit;
            this.ItemForMatgrid.Location = new System.Drawing.Point(0, 96);
            this.ItemForMatgrid.Name = "ItemForMatgrid";
            this.ItemForMatgrid.Size = new System.Drawing.Size(487, 24);
            this.ItemForMatgrid.Text = "Matgrid";
            this.ItemForMatgrid.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForMatID
            // 
            this.ItemForMatID.Control = this.MatIDTextEdit;
            this.ItemForMatID.Location = new System.Drawing.Point(0, 120);
            this.ItemForMatID.Name = "ItemForMatID";
            this.ItemForMatID.Size = new System.Drawing.Size(487, 24);
            this.ItemForMatID.Text = "Mat ID";
            this.ItemForMatID.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForMatName
            // 
            this.ItemForMatName.Control = this.MatNameTextEdit;
            this.ItemForMatName.Location = new System.Drawing.Point(0, 144);
            this.ItemForMatName.Name = "ItemForMatName";
            this.ItemForMatName.Size = new System.Drawing.Size(487, 24);
            this.ItemForMatName.Text = "Mat Name";
            this.ItemForMatName.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForPartCode
            // 
            this.ItemForPartCode.Control = this.PartCodeTextEdit;
            this.ItemForPartCode.Location = new System.Drawing.Point(0, 168);
            this.ItemForPartCode.Name = "ItemForPartCode";
            this.ItemForPartCode.Size = new System.Drawing.Size(487, 24);
            this.ItemForPartCode.Text = "Part Code";
            this.ItemForPartCode.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForPartName
            // 
            this.ItemForPartName.Control = this.PartNameTextEdit;
            this.ItemForPartName.Location = new System.Drawing.Point(0, 192);
            this.ItemForPartName.Name = "ItemForPartName";
            this.ItemForPartName.Size = new System.Drawing.Size(487, 24);
            this.ItemForPartName.Text = "Part Name";
            this.ItemForPartName.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(0, 216);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(487, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(85, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton1;
            this.layoutControlItem1.Location = new System.Drawing.Point(138, 238);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(89, 96);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButton2;
            this.layoutControlItem2.Location = new System.Drawing.Point(294, 238);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(89, 96);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(227, 238);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(67, 96);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 238);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(138, 96);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(383, 238);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(104, 96);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.StandardPart.ViewModels.StandardPartViewModel);
            // 
            // StandardPartDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 354);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "StandardPartDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FlengTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FthkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FwidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandInventoryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatgridTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFleng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFthk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPartName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit FlengTextEdit;
        private DevExpress.XtraEditors.TextEdit FthkTextEdit;
        private DevExpress.XtraEditors.TextEdit FwidthTextEdit;
        private DevExpress.XtraEditors.TextEdit HandInventoryTextEdit;
        private DevExpress.XtraEditors.TextEdit MatgridTextEdit;
        private DevExpress.XtraEditors.TextEdit MatIDTextEdit;
        private DevExpress.XtraEditors.TextEdit MatNameTextEdit;
        private DevExpress.XtraEditors.TextEdit PartCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit PartNameTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFleng;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFthk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFwidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHandInventory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMatgrid;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMatID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMatName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPartCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPartName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
