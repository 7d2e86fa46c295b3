namespace Fentavan.iShare.Client.Forms.EngineerEdge
{
    partial class EdgeProcessTemplateDetailDialog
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
            Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels.EdgeMachiningSequencesCreateViewModel edgeMachiningSequencesCreateViewModel1 = new Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels.EdgeMachiningSequencesCreateViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.OrientationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.DrFlipYTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GrooveDE1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GrooveWI1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GrooveDE2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GrooveWI2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Edge1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Edge2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Edge3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Edge4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FlipCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Machine1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Machine2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Machine3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Machine4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDrFlipY = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGrooveWI1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGrooveWI2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEdge2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEdge4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMachine2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMachine4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGrooveDE1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGrooveDE2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEdge1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEdge3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMachine1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMachine3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrientation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFlip = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrientationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrFlipYTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDE1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveWI1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDE2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveWI2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edge1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edge2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edge3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edge4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlipCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Machine1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Machine2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Machine3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Machine4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDrFlipY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveWI1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveWI2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdge4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachine4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveDE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveDE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrientation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.OrientationCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.DrFlipYTextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveDE1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveWI1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveDE2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.GrooveWI2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Edge1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Edge2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Edge3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Edge4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.FlipCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.Machine1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Machine2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Machine3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Machine4TextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(615, 361);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // OrientationCheckEdit
            // 
            this.OrientationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Orientation", true));
            this.OrientationCheckEdit.Location = new System.Drawing.Point(81, 299);
            this.OrientationCheckEdit.Name = "OrientationCheckEdit";
            this.OrientationCheckEdit.Properties.Caption = "";
            this.OrientationCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OrientationCheckEdit.Size = new System.Drawing.Size(223, 18);
            this.OrientationCheckEdit.StyleController = this.dataLayoutControl1;
            this.OrientationCheckEdit.TabIndex = 4;
            // 
            // bindingSource1
            // 
            edgeMachiningSequencesCreateViewModel1.DrFlipY = null;
            edgeMachiningSequencesCreateViewModel1.Edge1 = null;
            edgeMachiningSequencesCreateViewModel1.Edge2 = null;
            edgeMachiningSequencesCreateViewModel1.Edge3 = null;
            edgeMachiningSequencesCreateViewModel1.Edge4 = null;
            edgeMachiningSequencesCreateViewModel1.Flip = false;
            edgeMachiningSequencesCreateViewModel1.GrooveDE1 = 0F;
            edgeMachiningSequencesCreateViewModel1.GrooveDE2 = 0F;
            edgeMachiningSequencesCreateViewModel1.GrooveWI1 = 0F;
            edgeMachiningSequencesCreateViewModel1.GrooveWI2 = 0F;
            edgeMachiningSequencesCreateViewModel1.Machine1 = null;
            edgeMachiningSequencesCreateViewModel1.Machine2 = null;
            edgeMachiningSequencesCreateViewModel1.Machine3 = null;
            edgeMachiningSequencesCreateViewModel1.Machine4 = null;
            edgeMachiningSequencesCreateViewModel1.Orientation = false;
            this.bindingSource1.DataSource = edgeMachiningSequencesCreateViewModel1;
            this.bindingSource1.Position = 0;
            // 
            // DrFlipYTextEdit
            // 
            this.DrFlipYTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DrFlipY", true));
            this.DrFlipYTextEdit.Location = new System.Drawing.Point(12, 29);
            this.DrFlipYTextEdit.Name = "DrFlipYTextEdit";
            this.DrFlipYTextEdit.Size = new System.Drawing.Size(292, 20);
            this.DrFlipYTextEdit.StyleController = this.dataLayoutControl1;
            this.DrFlipYTextEdit.TabIndex = 5;
            // 
            // GrooveDE1TextEdit
            // 
            this.GrooveDE1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveDE1", true));
            this.GrooveDE1TextEdit.Location = new System.Drawing.Point(318, 29);
            this.GrooveDE1TextEdit.Name = "GrooveDE1TextEdit";
            this.GrooveDE1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveDE1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GrooveDE1TextEdit.Properties.Mask.EditMask = "F";
            this.GrooveDE1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveDE1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveDE1TextEdit.Size = new System.Drawing.Size(285, 20);
            this.GrooveDE1TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveDE1TextEdit.TabIndex = 6;
            // 
            // GrooveWI1TextEdit
            // 
            this.GrooveWI1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveWI1", true));
            this.GrooveWI1TextEdit.Location = new System.Drawing.Point(12, 70);
            this.GrooveWI1TextEdit.Name = "GrooveWI1TextEdit";
            this.GrooveWI1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveWI1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GrooveWI1TextEdit.Properties.Mask.EditMask = "F";
            this.GrooveWI1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveWI1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveWI1TextEdit.Size = new System.Drawing.Size(292, 20);
            this.GrooveWI1TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveWI1TextEdit.TabIndex = 7;
            // 
            // GrooveDE2TextEdit
            // 
            this.GrooveDE2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveDE2", true));
            this.GrooveDE2TextEdit.Location = new System.Drawing.Point(318, 70);
            this.GrooveDE2TextEdit.Name = "GrooveDE2TextEdit";
            this.GrooveDE2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveDE2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GrooveDE2TextEdit.Properties.Mask.EditMask = "F";
            this.GrooveDE2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveDE2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveDE2TextEdit.Size = new System.Drawing.Size(285, 20);
            this.GrooveDE2TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveDE2TextEdit.TabIndex = 8;
            // 
            // GrooveWI2TextEdit
            // 
            this.GrooveWI2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GrooveWI2", true));
            this.GrooveWI2TextEdit.Location = new System.Drawing.Point(12, 111);
            this.GrooveWI2TextEdit.Name = "GrooveWI2TextEdit";
            this.GrooveWI2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveWI2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GrooveWI2TextEdit.Properties.Mask.EditMask = "F";
            this.GrooveWI2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveWI2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveWI2TextEdit.Size = new System.Drawing.Size(292, 20);
            this.GrooveWI2TextEdit.StyleController = this.dataLayoutControl1;
            this.GrooveWI2TextEdit.TabIndex = 9;
            // 
            // Edge1TextEdit
            // 
            this.Edge1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Edge1", true));
            this.Edge1TextEdit.Location = new System.Drawing.Point(318, 111);
            this.Edge1TextEdit.Name = "Edge1TextEdit";
            this.Edge1TextEdit.Size = new System.Drawing.Size(285, 20);
            this.Edge1TextEdit.StyleController = this.dataLayoutControl1;
            this.Edge1TextEdit.TabIndex = 10;
            // 
            // Edge2TextEdit
            // 
            this.Edge2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Edge2", true));
            this.Edge2TextEdit.Location = new System.Drawing.Point(12, 152);
            this.Edge2TextEdit.Name = "Edge2TextEdit";
            this.Edge2TextEdit.Size = new System.Drawing.Size(292, 20);
            this.Edge2TextEdit.StyleController = this.dataLayoutControl1;
            this.Edge2TextEdit.TabIndex = 11;
            // 
            // Edge3TextEdit
            // 
            this.Edge3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Edge3", true));
            this.Edge3TextEdit.Location = new System.Drawing.Point(318, 152);
            this.Edge3TextEdit.Name = "Edge3TextEdit";
            this.Edge3TextEdit.Size = new System.Drawing.Size(285, 20);
            this.Edge3TextEdit.StyleController = this.dataLayoutControl1;
            this.Edge3TextEdit.TabIndex = 12;
            // 
            // Edge4TextEdit
            // 
            this.Edge4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Edge4", true));
            this.Edge4TextEdit.Location = new System.Drawing.Point(12, 193);
            this.Edge4TextEdit.Name = "Edge4TextEdit";
            this.Edge4TextEdit.Size = new System.Drawing.Size(292, 20);
            this.Edge4TextEdit.StyleController = this.dataLayoutControl1;
            this.Edge4TextEdit.TabIndex = 13;
            // 
            // FlipCheckEdit
            // 
            this.FlipCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Flip", true));
            this.FlipCheckEdit.Location = new System.Drawing.Point(387, 306);
            this.FlipCheckEdit.Name = "FlipCheckEdit";
            this.FlipCheckEdit.Properties.Caption = "";
            this.FlipCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FlipCheckEdit.Size = new System.Drawing.Size(216, 18);
            this.FlipCheckEdit.StyleController = this.dataLayoutControl1;
            this.FlipCheckEdit.TabIndex = 14;
            // 
            // Machine1TextEdit
            // 
            this.Machine1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Machine1", true));
            this.Machine1TextEdit.Location = new System.Drawing.Point(318, 193);
            this.Machine1TextEdit.Name = "Machine1TextEdit";
            this.Machine1TextEdit.Size = new System.Drawing.Size(285, 20);
            this.Machine1TextEdit.StyleController = this.dataLayoutControl1;
            this.Machine1TextEdit.TabIndex = 15;
            // 
            // Machine2TextEdit
            // 
            this.Machine2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Machine2", true));
            this.Machine2TextEdit.Location = new System.Drawing.Point(12, 234);
            this.Machine2TextEdit.Name = "Machine2TextEdit";
            this.Machine2TextEdit.Size = new System.Drawing.Size(292, 20);
            this.Machine2TextEdit.StyleController = this.dataLayoutControl1;
            this.Machine2TextEdit.TabIndex = 16;
            // 
            // Machine3TextEdit
            // 
            this.Machine3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Machine3", true));
            this.Machine3TextEdit.Location = new System.Drawing.Point(318, 234);
            this.Machine3TextEdit.Name = "Machine3TextEdit";
            this.Machine3TextEdit.Size = new System.Drawing.Size(285, 20);
            this.Machine3TextEdit.StyleController = this.dataLayoutControl1;
            this.Machine3TextEdit.TabIndex = 17;
            // 
            // Machine4TextEdit
            // 
            this.Machine4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Machine4", true));
            this.Machine4TextEdit.Location = new System.Drawing.Point(12, 275);
            this.Machine4TextEdit.Name = "Machine4TextEdit";
            this.Machine4TextEdit.Size = new System.Drawing.Size(292, 20);
            this.Machine4TextEdit.StyleController = this.dataLayoutControl1;
            this.Machine4TextEdit.TabIndex = 18;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(615, 361);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDrFlipY,
            this.ItemForGrooveWI1,
            this.ItemForGrooveWI2,
            this.ItemForEdge2,
            this.ItemForEdge4,
            this.ItemForMachine2,
            this.ItemForMachine4,
            this.ItemForGrooveDE1,
            this.ItemForGrooveDE2,
            this.ItemForEdge1,
            this.ItemForEdge3,
            this.ItemForMachine1,
            this.ItemForMachine3,
            this.ItemForOrientation,
            this.ItemForFlip,
            this.emptySpaceItem2,
            this.simpleSeparator1,
            this.emptySpaceItem1,
            this.simpleSeparator2,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(595, 341);
            // 
            // ItemForDrFlipY
            // 
            this.ItemForDrFlipY.Control = this.DrFlipYTextEdit;
            this.ItemForDrFlipY.Location = new System.Drawing.Point(0, 0);
            this.ItemForDrFlipY.Name = "ItemForDrFlipY";
            this.ItemForDrFlipY.Size = new System.Drawing.Size(296, 41);
            this.ItemForDrFlipY.Text = "Dr Flip Y";
            this.ItemForDrFlipY.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDrFlipY.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForGrooveWI1
            // 
            this.ItemForGrooveWI1.Control = this.GrooveWI1TextEdit;
            this.ItemForGrooveWI1.Location = new System.Drawing.Point(0, 41);
            this.ItemForGrooveWI1.Name = "ItemForGrooveWI1";
            this.ItemForGrooveWI1.Size = new System.Drawing.Size(296, 41);
            this.ItemForGrooveWI1.Text = "Groove WI1";
            this.ItemForGrooveWI1.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveWI1.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForGrooveWI2
            // 
            this.ItemForGrooveWI2.Control = this.GrooveWI2TextEdit;
            this.ItemForGrooveWI2.Location = new System.Drawing.Point(0, 82);
            this.ItemForGrooveWI2.Name = "ItemForGrooveWI2";
            this.ItemForGrooveWI2.Size = new System.Drawing.Size(296, 41);
            this.ItemForGrooveWI2.Text = "Groove WI2";
            this.ItemForGrooveWI2.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveWI2.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForEdge2
            // 
            this.ItemForEdge2.Control = this.Edge2TextEdit;
            this.ItemForEdge2.Location = new System.Drawing.Point(0, 123);
            this.ItemForEdge2.Name = "ItemForEdge2";
            this.ItemForEdge2.Size = new System.Drawing.Size(296, 41);
            this.ItemForEdge2.Text = "Edge2";
            this.ItemForEdge2.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEdge2.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForEdge4
            // 
            this.ItemForEdge4.Control = this.Edge4TextEdit;
            this.ItemForEdge4.Location = new System.Drawing.Point(0, 164);
            this.ItemForEdge4.Name = "ItemForEdge4";
            this.ItemForEdge4.Size = new System.Drawing.Size(296, 41);
            this.ItemForEdge4.Text = "Edge4";
            this.ItemForEdge4.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEdge4.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForMachine2
            // 
            this.ItemForMachine2.Control = this.Machine2TextEdit;
            this.ItemForMachine2.Location = new System.Drawing.Point(0, 205);
            this.ItemForMachine2.Name = "ItemForMachine2";
            this.ItemForMachine2.Size = new System.Drawing.Size(296, 41);
            this.ItemForMachine2.Text = "Machine2";
            this.ItemForMachine2.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMachine2.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForMachine4
            // 
            this.ItemForMachine4.Control = this.Machine4TextEdit;
            this.ItemForMachine4.Location = new System.Drawing.Point(0, 246);
            this.ItemForMachine4.Name = "ItemForMachine4";
            this.ItemForMachine4.Size = new System.Drawing.Size(296, 41);
            this.ItemForMachine4.Text = "Machine4";
            this.ItemForMachine4.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMachine4.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForGrooveDE1
            // 
            this.ItemForGrooveDE1.Control = this.GrooveDE1TextEdit;
            this.ItemForGrooveDE1.Location = new System.Drawing.Point(306, 0);
            this.ItemForGrooveDE1.Name = "ItemForGrooveDE1";
            this.ItemForGrooveDE1.Size = new System.Drawing.Size(289, 41);
            this.ItemForGrooveDE1.Text = "Groove DE1";
            this.ItemForGrooveDE1.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveDE1.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForGrooveDE2
            // 
            this.ItemForGrooveDE2.Control = this.GrooveDE2TextEdit;
            this.ItemForGrooveDE2.Location = new System.Drawing.Point(306, 41);
            this.ItemForGrooveDE2.Name = "ItemForGrooveDE2";
            this.ItemForGrooveDE2.Size = new System.Drawing.Size(289, 41);
            this.ItemForGrooveDE2.Text = "Groove DE2";
            this.ItemForGrooveDE2.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveDE2.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForEdge1
            // 
            this.ItemForEdge1.Control = this.Edge1TextEdit;
            this.ItemForEdge1.Location = new System.Drawing.Point(306, 82);
            this.ItemForEdge1.Name = "ItemForEdge1";
            this.ItemForEdge1.Size = new System.Drawing.Size(289, 41);
            this.ItemForEdge1.Text = "Edge1";
            this.ItemForEdge1.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEdge1.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForEdge3
            // 
            this.ItemForEdge3.Control = this.Edge3TextEdit;
            this.ItemForEdge3.Location = new System.Drawing.Point(306, 123);
            this.ItemForEdge3.Name = "ItemForEdge3";
            this.ItemForEdge3.Size = new System.Drawing.Size(289, 41);
            this.ItemForEdge3.Text = "Edge3";
            this.ItemForEdge3.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEdge3.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForMachine1
            // 
            this.ItemForMachine1.Control = this.Machine1TextEdit;
            this.ItemForMachine1.Location = new System.Drawing.Point(306, 164);
            this.ItemForMachine1.Name = "ItemForMachine1";
            this.ItemForMachine1.Size = new System.Drawing.Size(289, 41);
            this.ItemForMachine1.Text = "Machine1";
            this.ItemForMachine1.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMachine1.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForMachine3
            // 
            this.ItemForMachine3.Control = this.Machine3TextEdit;
            this.ItemForMachine3.Location = new System.Drawing.Point(306, 205);
            this.ItemForMachine3.Name = "ItemForMachine3";
            this.ItemForMachine3.Size = new System.Drawing.Size(289, 41);
            this.ItemForMachine3.Text = "Machine3";
            this.ItemForMachine3.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMachine3.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForOrientation
            // 
            this.ItemForOrientation.Control = this.OrientationCheckEdit;
            this.ItemForOrientation.Location = new System.Drawing.Point(0, 287);
            this.ItemForOrientation.Name = "ItemForOrientation";
            this.ItemForOrientation.Size = new System.Drawing.Size(296, 22);
            this.ItemForOrientation.Text = "Orientation";
            this.ItemForOrientation.TextSize = new System.Drawing.Size(66, 14);
            // 
            // ItemForFlip
            // 
            this.ItemForFlip.Control = this.FlipCheckEdit;
            this.ItemForFlip.Location = new System.Drawing.Point(306, 294);
            this.ItemForFlip.Name = "ItemForFlip";
            this.ItemForFlip.Size = new System.Drawing.Size(289, 22);
            this.ItemForFlip.Text = "Flip";
            this.ItemForFlip.TextSize = new System.Drawing.Size(66, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(296, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 341);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 309);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(296, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 310);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(296, 31);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(306, 316);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(289, 1);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(306, 317);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(289, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(306, 246);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(289, 48);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(540, 379);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(454, 379);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // EdgeProcessTemplateDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 416);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "EdgeProcessTemplateDetailDialog";
            this.Text = "EdgeProcessTemplateDetailDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OrientationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrFlipYTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDE1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveWI1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveDE2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveWI2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edge1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edge2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edge3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edge4TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlipCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Machine1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Machine2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Machine3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Machine4TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDrFlipY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveWI1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveWI2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdge4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachine4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveDE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveDE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrientation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit OrientationCheckEdit;
        private DevExpress.XtraEditors.TextEdit DrFlipYTextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveDE1TextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveWI1TextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveDE2TextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveWI2TextEdit;
        private DevExpress.XtraEditors.TextEdit Edge1TextEdit;
        private DevExpress.XtraEditors.TextEdit Edge2TextEdit;
        private DevExpress.XtraEditors.TextEdit Edge3TextEdit;
        private DevExpress.XtraEditors.TextEdit Edge4TextEdit;
        private DevExpress.XtraEditors.CheckEdit FlipCheckEdit;
        private DevExpress.XtraEditors.TextEdit Machine1TextEdit;
        private DevExpress.XtraEditors.TextEdit Machine2TextEdit;
        private DevExpress.XtraEditors.TextEdit Machine3TextEdit;
        private DevExpress.XtraEditors.TextEdit Machine4TextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDrFlipY;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveWI1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveWI2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEdge2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEdge4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachine2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachine4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveDE1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveDE2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEdge1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEdge3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachine1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachine3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrientation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFlip;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
