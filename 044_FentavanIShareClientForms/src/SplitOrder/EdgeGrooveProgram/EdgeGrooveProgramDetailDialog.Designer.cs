namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeGrooveProgram
{
    partial class EdgeGrooveProgramDetailDialog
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
            Fentavan.iShare.Client.Forms.SplitOrder.EdgeGrooveProgram.ViewModels.EdgeGrooveProgramDetailViewModel edgeGrooveProgramDetailViewModel1 = new Fentavan.iShare.Client.Forms.SplitOrder.EdgeGrooveProgram.ViewModels.EdgeGrooveProgramDetailViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GrooveDistance1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForGrooveDistance1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GrooveSurface1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForGrooveSurface1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GrooveDistance2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForGrooveDistance2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GrooveSurface2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForGrooveSurface2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GrooveDistance3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForGrooveDistance3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GrooveSurface3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForGrooveSurface3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GrooveHeight3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForGrooveHeight3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FlipGroovingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForFlipGrooving = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroovingProgramTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForGroovingProgram = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDistance1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveDistance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveSurface1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveSurface1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDistance2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveDistance2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveSurface2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveSurface2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDistance3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveDistance3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveSurface3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveSurface3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveHeight3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveHeight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlipGroovingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFlipGrooving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroovingProgramTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroovingProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.GrooveDistance1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveSurface1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveDistance2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveSurface2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveDistance3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveSurface3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveHeight3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.FlipGroovingCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.GroovingProgramTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(982, 82, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(606, 218);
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
            this.Root.Size = new System.Drawing.Size(606, 218);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForGrooveDistance1,
            this.ItemForGrooveDistance2,
            this.ItemForGrooveHeight3,
            this.ItemForFlipGrooving,
            this.ItemForGrooveSurface1,
            this.ItemForGrooveSurface2,
            this.ItemForGrooveDistance3,
            this.ItemForGrooveSurface3,
            this.ItemForGroovingProgram,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.simpleSeparator1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(586, 198);
            // 
            // GrooveDistance1TextEdit
            // 
            this.GrooveDistance1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveDistance1", true));
            this.GrooveDistance1TextEdit.Location = new System.Drawing.Point(12, 29);
            this.GrooveDistance1TextEdit.Name = "GrooveDistance1TextEdit";
            this.GrooveDistance1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveDistance1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GrooveDistance1TextEdit.Properties.Mask.EditMask = "F";
            this.GrooveDistance1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveDistance1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveDistance1TextEdit.Size = new System.Drawing.Size(283, 20);
            this.GrooveDistance1TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveDistance1TextEdit.TabIndex = 4;
            // 
            // ItemForGrooveDistance1
            // 
            this.ItemForGrooveDistance1.Control = this.GrooveDistance1TextEdit;
            this.ItemForGrooveDistance1.Location = new System.Drawing.Point(0, 0);
            this.ItemForGrooveDistance1.Name = "ItemForGrooveDistance1";
            this.ItemForGrooveDistance1.Size = new System.Drawing.Size(287, 41);
            this.ItemForGrooveDistance1.Text = "Groove Distance1";
            this.ItemForGrooveDistance1.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveDistance1.TextSize = new System.Drawing.Size(97, 14);
            // 
            // GrooveSurface1TextEdit
            // 
            this.GrooveSurface1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveSurface1", true));
            this.GrooveSurface1TextEdit.Location = new System.Drawing.Point(309, 29);
            this.GrooveSurface1TextEdit.Name = "GrooveSurface1TextEdit";
            this.GrooveSurface1TextEdit.Size = new System.Drawing.Size(285, 20);
            this.GrooveSurface1TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveSurface1TextEdit.TabIndex = 5;
            // 
            // ItemForGrooveSurface1
            // 
            this.ItemForGrooveSurface1.Control = this.GrooveSurface1TextEdit;
            this.ItemForGrooveSurface1.Location = new System.Drawing.Point(297, 0);
            this.ItemForGrooveSurface1.Name = "ItemForGrooveSurface1";
            this.ItemForGrooveSurface1.Size = new System.Drawing.Size(289, 41);
            this.ItemForGrooveSurface1.Text = "Groove Surface1";
            this.ItemForGrooveSurface1.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveSurface1.TextSize = new System.Drawing.Size(97, 14);
            // 
            // GrooveDistance2TextEdit
            // 
            this.GrooveDistance2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveDistance2", true));
            this.GrooveDistance2TextEdit.Location = new System.Drawing.Point(12, 70);
            this.GrooveDistance2TextEdit.Name = "GrooveDistance2TextEdit";
            this.GrooveDistance2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveDistance2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GrooveDistance2TextEdit.Properties.Mask.EditMask = "F";
            this.GrooveDistance2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveDistance2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveDistance2TextEdit.Size = new System.Drawing.Size(283, 20);
            this.GrooveDistance2TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveDistance2TextEdit.TabIndex = 6;
            // 
            // ItemForGrooveDistance2
            // 
            this.ItemForGrooveDistance2.Control = this.GrooveDistance2TextEdit;
            this.ItemForGrooveDistance2.Location = new System.Drawing.Point(0, 41);
            this.ItemForGrooveDistance2.Name = "ItemForGrooveDistance2";
            this.ItemForGrooveDistance2.Size = new System.Drawing.Size(287, 41);
            this.ItemForGrooveDistance2.Text = "Groove Distance2";
            this.ItemForGrooveDistance2.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveDistance2.TextSize = new System.Drawing.Size(97, 14);
            // 
            // GrooveSurface2TextEdit
            // 
            this.GrooveSurface2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveSurface2", true));
            this.GrooveSurface2TextEdit.Location = new System.Drawing.Point(309, 70);
            this.GrooveSurface2TextEdit.Name = "GrooveSurface2TextEdit";
            this.GrooveSurface2TextEdit.Size = new System.Drawing.Size(285, 20);
            this.GrooveSurface2TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveSurface2TextEdit.TabIndex = 7;
            // 
            // ItemForGrooveSurface2
            // 
            this.ItemForGrooveSurface2.Control = this.GrooveSurface2TextEdit;
            this.ItemForGrooveSurface2.Location = new System.Drawing.Point(297, 41);
            this.ItemForGrooveSurface2.Name = "ItemForGrooveSurface2";
            this.ItemForGrooveSurface2.Size = new System.Drawing.Size(289, 41);
            this.ItemForGrooveSurface2.Text = "Groove Surface2";
            this.ItemForGrooveSurface2.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveSurface2.TextSize = new System.Drawing.Size(97, 14);
            // 
            // GrooveDistance3TextEdit
            // 
            this.GrooveDistance3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveDistance3", true));
            this.GrooveDistance3TextEdit.Location = new System.Drawing.Point(12, 111);
            this.GrooveDistance3TextEdit.Name = "GrooveDistance3TextEdit";
            this.GrooveDistance3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveDistance3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GrooveDistance3TextEdit.Properties.Mask.EditMask = "F";
            this.GrooveDistance3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveDistance3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveDistance3TextEdit.Size = new System.Drawing.Size(283, 20);
            this.GrooveDistance3TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveDistance3TextEdit.TabIndex = 8;
            // 
            // ItemForGrooveDistance3
            // 
            this.ItemForGrooveDistance3.Control = this.GrooveDistance3TextEdit;
            this.ItemForGrooveDistance3.Location = new System.Drawing.Point(0, 82);
            this.ItemForGrooveDistance3.Name = "ItemForGrooveDistance3";
            this.ItemForGrooveDistance3.Size = new System.Drawing.Size(287, 41);
            this.ItemForGrooveDistance3.Text = "Groove Distance3";
            this.ItemForGrooveDistance3.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveDistance3.TextSize = new System.Drawing.Size(97, 14);
            // 
            // GrooveSurface3TextEdit
            // 
            this.GrooveSurface3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveSurface3", true));
            this.GrooveSurface3TextEdit.Location = new System.Drawing.Point(309, 111);
            this.GrooveSurface3TextEdit.Name = "GrooveSurface3TextEdit";
            this.GrooveSurface3TextEdit.Size = new System.Drawing.Size(285, 20);
            this.GrooveSurface3TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveSurface3TextEdit.TabIndex = 9;
            // 
            // ItemForGrooveSurface3
            // 
            this.ItemForGrooveSurface3.Control = this.GrooveSurface3TextEdit;
            this.ItemForGrooveSurface3.Location = new System.Drawing.Point(297, 82);
            this.ItemForGrooveSurface3.Name = "ItemForGrooveSurface3";
            this.ItemForGrooveSurface3.Size = new System.Drawing.Size(289, 41);
            this.ItemForGrooveSurface3.Text = "Groove Surface3";
            this.ItemForGrooveSurface3.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveSurface3.TextSize = new System.Drawing.Size(97, 14);
            // 
            // GrooveHeight3TextEdit
            // 
            this.GrooveHeight3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveHeight3", true));
            this.GrooveHeight3TextEdit.Location = new System.Drawing.Point(12, 152);
            this.GrooveHeight3TextEdit.Name = "GrooveHeight3TextEdit";
            this.GrooveHeight3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveHeight3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GrooveHeight3TextEdit.Properties.Mask.EditMask = "F";
            this.GrooveHeight3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveHeight3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveHeight3TextEdit.Size = new System.Drawing.Size(283, 20);
            this.GrooveHeight3TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveHeight3TextEdit.TabIndex = 10;
            // 
            // ItemForGrooveHeight3
            // 
            this.ItemForGrooveHeight3.Control = this.GrooveHeight3TextEdit;
            this.ItemForGrooveHeight3.Location = new System.Drawing.Point(0, 123);
            this.ItemForGrooveHeight3.Name = "ItemForGrooveHeight3";
            this.ItemForGrooveHeight3.Size = new System.Drawing.Size(287, 41);
            this.ItemForGrooveHeight3.Text = "Groove Height3";
            this.ItemForGrooveHeight3.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveHeight3.TextSize = new System.Drawing.Size(97, 14);
            // 
            // FlipGroovingCheckEdit
            // 
            this.FlipGroovingCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FlipGrooving", true));
            this.FlipGroovingCheckEdit.Location = new System.Drawing.Point(112, 176);
            this.FlipGroovingCheckEdit.Name = "FlipGroovingCheckEdit";
            this.FlipGroovingCheckEdit.Properties.Caption = "";
            this.FlipGroovingCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.FlipGroovingCheckEdit.Size = new System.Drawing.Size(183, 18);
            this.FlipGroovingCheckEdit.StyleController = this.dataLayoutControl1;
            this.FlipGroovingCheckEdit.TabIndex = 11;
            // 
            // ItemForFlipGrooving
            // 
            this.ItemForFlipGrooving.Control = this.FlipGroovingCheckEdit;
            this.ItemForFlipGrooving.Location = new System.Drawing.Point(0, 164);
            this.ItemForFlipGrooving.Name = "ItemForFlipGrooving";
            this.ItemForFlipGrooving.Size = new System.Drawing.Size(287, 22);
            this.ItemForFlipGrooving.Text = "Flip Grooving";
            this.ItemForFlipGrooving.TextSize = new System.Drawing.Size(97, 14);
            // 
            // GroovingProgramTextEdit
            // 
            this.GroovingProgramTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GroovingProgram", true));
            this.GroovingProgramTextEdit.Location = new System.Drawing.Point(309, 152);
            this.GroovingProgramTextEdit.Name = "GroovingProgramTextEdit";
            this.GroovingProgramTextEdit.Size = new System.Drawing.Size(285, 20);
            this.GroovingProgramTextEdit.StyleController = this.dataLayoutControl1;
            this.GroovingProgramTextEdit.TabIndex = 12;
            // 
            // ItemForGroovingProgram
            // 
            this.ItemForGroovingProgram.Control = this.GroovingProgramTextEdit;
            this.ItemForGroovingProgram.Location = new System.Drawing.Point(297, 123);
            this.ItemForGroovingProgram.Name = "ItemForGroovingProgram";
            this.ItemForGroovingProgram.Size = new System.Drawing.Size(289, 75);
            this.ItemForGroovingProgram.Text = "Grooving Program";
            this.ItemForGroovingProgram.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGroovingProgram.TextSize = new System.Drawing.Size(97, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(287, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 198);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 186);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(287, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 187);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(287, 11);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(531, 236);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(445, 236);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // bindingSource1
            // 
            edgeGrooveProgramDetailViewModel1.EdgeGrooveProgramId = new System.Guid("00000000-0000-0000-0000-000000000000");
            edgeGrooveProgramDetailViewModel1.FlipGrooving = false;
            edgeGrooveProgramDetailViewModel1.GrooveDistance1 = 0F;
            edgeGrooveProgramDetailViewModel1.GrooveDistance2 = 0F;
            edgeGrooveProgramDetailViewModel1.GrooveDistance3 = 0F;
            edgeGrooveProgramDetailViewModel1.GrooveHeight3 = 0F;
            edgeGrooveProgramDetailViewModel1.GrooveSurface1 = null;
            edgeGrooveProgramDetailViewModel1.GrooveSurface2 = null;
            edgeGrooveProgramDetailViewModel1.GrooveSurface3 = null;
            edgeGrooveProgramDetailViewModel1.GroovingProgram = null;
            edgeGrooveProgramDetailViewModel1.Id = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.bindingSource1.DataSource = edgeGrooveProgramDetailViewModel1;
            this.bindingSource1.Position = 0;
            // 
            // EdgeGrooveProgramDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 276);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "EdgeGrooveProgramDetailDialog";
            this.Text = "EdgeGrooveProgramDetailDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDistance1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveDistance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveSurface1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveSurface1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDistance2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveDistance2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveSurface2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveSurface2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDistance3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveDistance3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveSurface3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveSurface3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveHeight3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveHeight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlipGroovingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFlipGrooving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroovingProgramTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroovingProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit GrooveDistance1TextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveSurface1TextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveDistance2TextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveSurface2TextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveDistance3TextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveSurface3TextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveHeight3TextEdit;
        private DevExpress.XtraEditors.CheckEdit FlipGroovingCheckEdit;
        private DevExpress.XtraEditors.TextEdit GroovingProgramTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveDistance1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveSurface1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveDistance2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveSurface2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveDistance3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveSurface3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveHeight3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFlipGrooving;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGroovingProgram;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
    }
}
