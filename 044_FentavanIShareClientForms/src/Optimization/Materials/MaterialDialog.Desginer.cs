/*
 * Builds the material editing layout. A data layout control binds each editor's EditValue through
 * bindingSource1 to a MaterialViewModel property, and arranges the editors in two columns of
 * labelled items. The Save and Close buttons sit below it, outside the layout. Numeric masks limit
 * input for thickness, book height, type, density and efficiency, and several editors reject null
 * input. The efficiency editor gets a layout item here but no binding.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials
{
  partial class MaterialDialog
  {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
      // The container exists only after InitializeComponent has run, so it is null-checked and
      // disposed only on the managed path.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
      this.MaterialsCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.MaterialsDescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.MaterialsThicknessTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.MaterialsBookHeightTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.MaterialsParametersNameTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.MaterialsPictureFileNameTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.MaterialsTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.MaterialsDensityTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.MaterialsGrainComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.ItemForMaterialsCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForMaterialsThickness = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForMaterialsBookHeight = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForMaterialsPictureFileName = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForMaterialsDensity = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForMaterialsDescription = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForMaterialsGrain = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForMaterialsParametersName = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForMaterialsType = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.Save = new DevExpress.XtraEditors.SimpleButton();
      this.Close = new DevExpress.XtraEditors.SimpleButton();
      this.MaterialEfficiencyTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.ItemForMaterialEfficiency = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
      this.dataLayoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsCodeTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsDescriptionTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsThicknessTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsBookHeightTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsParametersNameTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsPictureFileNameTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsTypeTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsDensityTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsGrainComboBoxEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsThickness)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsBookHeight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsPictureFileName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsDensity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsDescription)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsGrain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsParametersName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialEfficiencyTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialEfficiency)).BeginInit();
      this.SuspendLayout();
      // 
      // dataLayoutControl1
      // 
      this.dataLayoutControl1.Controls.Add(this.MaterialEfficiencyTextEdit);
      this.dataLayoutControl1.Controls.Add(this.MaterialsCodeTextEdit);
      this.dataLayoutControl1.Controls.Add(this.MaterialsDescriptionTextEdit);
      this.dataLayoutControl1.Controls.Add(this.MaterialsThicknessTextEdit);
      this.dataLayoutControl1.Controls.Add(this.MaterialsBookHeightTextEdit);
      this.dataLayoutControl1.Controls.Add(this.MaterialsParametersNameTextEdit);
      this.dataLayoutControl1.Controls.Add(this.MaterialsPictureFileNameTextEdit);
      this.dataLayoutControl1.Controls.Add(this.MaterialsTypeTextEdit);
      this.dataLayoutControl1.Controls.Add(this.MaterialsDensityTextEdit);
      this.dataLayoutControl1.Controls.Add(this.MaterialsGrainComboBoxEdit);
      this.dataLayoutControl1.DataSource = this.bindingSource1;
      this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
      this.dataLayoutControl1.Name = "dataLayoutControl1";
      this.dataLayoutControl1.Root = this.Root;
      this.dataLayoutControl1.Size = new System.Drawing.Size(460, 246);
      this.dataLayoutControl1.TabIndex = 0;
      this.dataLayoutControl1.Text = "dataLayoutControl1";
      // 
      // MaterialsCodeTextEdit
      // 
      this.MaterialsCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialsCode", true));
      this.MaterialsCodeTextEdit.Location = new System.Drawing.Point(12, 29);
      this.MaterialsCodeTextEdit.Name = "MaterialsCodeTextEdit";
      this.MaterialsCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.MaterialsCodeTextEdit.Size = new System.Drawing.Size(214, 20);
      this.MaterialsCodeTextEdit.StyleController = this.dataLayoutControl1;
      this.MaterialsCodeTextEdit.TabIndex = 5;
      // 
      // bindingSource1
      // 
      this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels.MaterialViewModel);
      // 
      // MaterialsDescriptionTextEdit
      // 
      this.MaterialsDescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialsDescription", true));
      this.MaterialsDescriptionTextEdit.Location = new System.Drawing.Point(240, 29);
      this.MaterialsDescriptionTextEdit.Name = "MaterialsDescriptionTextEdit";
      this.MaterialsDescriptionTextEdit.Size = new System.Drawing.Size(208, 20);
      this.MaterialsDescriptionTextEdit.StyleController = this.dataLayoutControl1;
      this.MaterialsDescriptionTextEdit.TabIndex = 6;
      // 
      // MaterialsThicknessTextEdit
      // 
      this.MaterialsThicknessTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialsThickness", true));
      this.MaterialsThicknessTextEdit.Location = new System.Drawing.Point(12, 70);
      this.MaterialsThicknessTextEdit.Name = "MaterialsThicknessTextEdit";
      this.MaterialsThicknessTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.MaterialsThicknessTextEdit.Properties.Appearance.Options.UseTextOptions = true;
      this.MaterialsThicknessTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.MaterialsThicknessTextEdit.Properties.Mask.EditMask = "G";
      this.MaterialsThicknessTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.MaterialsThicknessTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.MaterialsThicknessTextEdit.Size = new System.Drawing.Size(214, 20);
      this.MaterialsThicknessTextEdit.StyleController = this.dataLayoutControl1;
      this.MaterialsThicknessTextEdit.TabIndex = 7;
      // 
      // MaterialsBookHeightTextEdit
      // 
      this.MaterialsBookHeightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialsBookHeight", true));
      this.MaterialsBookHeightTextEdit.Location = new System.Drawing.Point(12, 111);
      this.MaterialsBookHeightTextEdit.Name = "MaterialsBookHeightTextEdit";
      this.MaterialsBookHeightTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.MaterialsBookHeightTextEdit.Properties.Appearance.Options.UseTextOptions = true;
      this.MaterialsBookHeightTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.MaterialsBookHeightTextEdit.Properties.Mask.EditMask = "N0";
      this.MaterialsBookHeightTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.MaterialsBookHeightTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.MaterialsBookHeightTextEdit.Size = new System.Drawing.Size(214, 20);
      this.MaterialsBookHeightTextEdit.StyleController = this.dataLayoutControl1;
      this.MaterialsBookHeightTextEdit.TabIndex = 9;
      // 
      // MaterialsParametersNameTextEdit
      // 
      this.MaterialsParametersNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialsParametersName", true));
      this.MaterialsParametersNameTextEdit.Location = new System.Drawing.Point(240, 111);
      this.MaterialsParametersNameTextEdit.Name = "MaterialsParametersNameTextEdit";
      this.MaterialsParametersNameTextEdit.Size = new System.Drawing.Size(208, 20);
      this.MaterialsParametersNameTextEdit.StyleController = this.dataLayoutControl1;
      this.MaterialsParametersNameTextEdit.TabIndex = 10;
      // 
      // MaterialsPictureFileNameTextEdit
      // 
      this.MaterialsPictureFileNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialsPictureFileName", true));
      this.MaterialsPictureFileNameTextEdit.Location = new System.Drawing.Point(12, 152);
      this.MaterialsPictureFileNameTextEdit.Name = "MaterialsPictureFileNameTextEdit";
      this.MaterialsPictureFileNameTextEdit.Size = new System.Drawing.Size(214, 20);
      this.MaterialsPictureFileNameTextEdit.StyleController = this.dataLayoutControl1;
      this.MaterialsPictureFileNameTextEdit.TabIndex = 11;
      // 
      // MaterialsTypeTextEdit
      // 
      this.MaterialsTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialsType", true));
      this.MaterialsTypeTextEdit.Location = new System.Drawing.Point(240, 152);
      this.MaterialsTypeTextEdit.Name = "MaterialsTypeTextEdit";
      this.MaterialsTypeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
      this.MaterialsTypeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.MaterialsTypeTextEdit.Properties.Mask.EditMask = "N0";
      this.MaterialsTypeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.MaterialsTypeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.MaterialsTypeTextEdit.Size = new System.Drawing.Size(208, 20);
      this.MaterialsTypeTextEdit.StyleController = this.dataLayoutControl1;
      this.MaterialsTypeTextEdit.TabIndex = 12;
      // 
      // MaterialsDensityTextEdit
      // 
      this.MaterialsDensityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialsDensity", true));
      this.MaterialsDensityTextEdit.Location = new System.Drawing.Point(12, 193);
      this.MaterialsDensityTextEdit.Name = "MaterialsDensityTextEdit";
      this.MaterialsDensityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
      this.MaterialsDensityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.MaterialsDensityTextEdit.Properties.Mask.EditMask = "F";
      this.MaterialsDensityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.MaterialsDensityTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.MaterialsDensityTextEdit.Size = new System.Drawing.Size(214, 20);
      this.MaterialsDensityTextEdit.StyleController = this.dataLayoutControl1;
      this.MaterialsDensityTextEdit.TabIndex = 13;
      // 
      // MaterialsGrainComboBoxEdit
      // 
      this.MaterialsGrainComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialsGrain", true));
      this.MaterialsGrainComboBoxEdit.Location = new System.Drawing.Point(240, 70);
      this.MaterialsGrainComboBoxEdit.Name = "MaterialsGrainComboBoxEdit";
      this.MaterialsGrainComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.MaterialsGrainComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
      this.MaterialsGrainComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.MaterialsGrainComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.MaterialsGrainComboBoxEdit.Properties.UseCtrlScroll = true;
      this.MaterialsGrainComboBoxEdit.Size = new System.Drawing.Size(208, 20);
      this.MaterialsGrainComboBoxEdit.StyleController = this.dataLayoutControl1;
      this.MaterialsGrainComboBoxEdit.TabIndex = 16;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(460, 246);
      this.Root.TextVisible = false;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.AllowDrawBackground = false;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMaterialsCode,
            this.ItemForMaterialsThickness,
            this.ItemForMaterialsBookHeight,
            this.ItemForMaterialsPictureFileName,
            this.ItemForMaterialsDensity,
            this.ItemForMaterialsDescription,
            this.ItemForMaterialsGrain,
            this.ItemForMaterialsParametersName,
            this.ItemForMaterialsType,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.ItemForMaterialEfficiency});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "autoGeneratedGroup0";
      this.layoutControlGroup1.Size = new System.Drawing.Size(440, 226);
      // 
      // ItemForMaterialsCode
      // 
      this.ItemForMaterialsCode.Control = this.MaterialsCodeTextEdit;
      this.ItemForMaterialsCode.Location = new System.Drawing.Point(0, 0);
      this.ItemForMaterialsCode.Name = "ItemForMaterialsCode";
      this.ItemForMaterialsCode.Size = new System.Drawing.Size(218, 41);
      this.ItemForMaterialsCode.Text = "Materials Code";
      this.ItemForMaterialsCode.TextLocation = DevExpress.Utils.Locations.Top;
      this.ItemForMaterialsCode.TextSize = new System.Drawing.Size(146, 14);
      // 
      // ItemForMaterialsThickness
      // 
      this.ItemForMaterialsThickness.Control = this.MaterialsThicknessTextEdit;
      this.ItemForMaterialsThickness.Location = new System.Drawing.Point(0, 41);
      this.ItemForMaterialsThickness.Name = "ItemForMaterialsThickness";
      this.ItemForMaterialsThickness.Size = new System.Drawing.Size(218, 41);
      this.ItemForMaterialsThickness.Text = "Materials Thickness";
      this.ItemForMaterialsThickness.TextLocation = DevExpress.Utils.Locations.Top;
      this.ItemForMaterialsThickness.TextSize = new System.Drawing.Size(146, 14);
      // 
      // ItemForMaterialsBookHeight
      // 
      this.ItemForMaterialsBookHeight.Control = this.MaterialsBookHeightTextEdit;
      this.ItemForMaterialsBookHeight.Location = new System.Drawing.Point(0, 82);
      this.ItemForMaterialsBookHeight.Name = "ItemForMaterialsBookHeight";
      this.ItemForMaterialsBookHeight.Size = new System.Drawing.Size(218, 41);
      this.ItemForMaterialsBookHeight.Text = "Materials Book Height";
      this.ItemForMaterialsBookHeight.TextLocation = DevExpress.Utils.Locations.Top;
      this.ItemForMaterialsBookHeight.TextSize = new System.Drawing.Size(146, 14);
      // 
      // ItemForMaterialsPictureFileName
      // 
      this.ItemForMaterialsPictureFileName.Control = this.MaterialsPictureFileNameTextEdit;
      this.ItemForMaterialsPictureFileName.Location = new System.Drawing.Point(0, 123);
      this.ItemForMaterialsPictureFileName.Name = "ItemForMaterialsPictureFileName";
      this.ItemForMaterialsPictureFileName.Size = new System.Drawing.Size(218, 41);
      this.ItemForMaterialsPictureFileName.Text = "Materials Picture File Name";
      this.ItemForMaterialsPictureFileName.TextLocation = DevExpress.Utils.Locations.Top;
      this.ItemForMaterialsPictureFileName.TextSize = new System.Drawing.Size(146, 14);
      // 
      // ItemForMaterialsDensity
      // 
      this.ItemForMaterialsDensity.Control = this.MaterialsDensityTextEdit;
      this.ItemForMaterialsDensity.Location = new System.Drawing.Point(0, 164);
      this.ItemForMaterialsDensity.Name = "ItemForMaterialsDensity";
      this.ItemForMaterialsDensity.Size = new System.Drawing.Size(218, 62);
      this.ItemForMaterialsDensity.Text = "Materials Density";
      this.ItemForMaterialsDensity.TextLocation = DevExpress.Utils.Locations.Top;
      this.ItemForMaterialsDensity.TextSize = new System.Drawing.Size(146, 14);
      // 
      // ItemForMaterialsDescription
      // 
      this.ItemForMaterialsDescription.Control = this.MaterialsDescriptionTextEdit;
      this.ItemForMaterialsDescription.Location = new System.Drawing.Point(228, 0);
      this.ItemForMaterialsDescription.Name = "ItemForMaterialsDescription";
      this.ItemForMaterialsDescription.Size = new System.Drawing.Size(212, 41);
      this.ItemForMaterialsDescription.Text = "Materials Description";
      this.ItemForMaterialsDescription.TextLocation = DevExpress.Utils.Locations.Top;
      this.ItemForMaterialsDescription.TextSize = new System.Drawing.Size(146, 14);
      // 
      // ItemForMaterialsGrain
      // 
      this.ItemForMaterialsGrain.Control = this.MaterialsGrainComboBoxEdit;
      this.ItemForMaterialsGrain.Location = new System.Drawing.Point(228, 41);
      this.ItemForMaterialsGrain.Name = "ItemForMaterialsGrain";
      this.ItemForMaterialsGrain.Size = new System.Drawing.Size(212, 41);
      this.ItemForMaterialsGrain.Text = "Materials Grain";
      this.ItemForMaterialsGrain.TextLocation = DevExpress.Utils.Locations.Top;
      this.ItemForMaterialsGrain.TextSize = new System.Drawing.Size(146, 14);
      // 
      // ItemForMaterialsParametersName
      // 
      this.ItemForMaterialsParametersName.Control = this.MaterialsParametersNameTextEdit;
      this.ItemForMaterialsParametersName.Location = new System.Drawing.Point(228, 82);
      this.ItemForMaterialsParametersName.Name = "ItemForMaterialsParametersName";
      this.ItemForMaterialsParametersName.Size = new System.Drawing.Size(212, 41);
      this.ItemForMaterialsParametersName.Text = "Materials Parameters Name";
      this.ItemForMaterialsParametersName.TextLocation = DevExpress.Utils.Locations.Top;
      this.ItemForMaterialsParametersName.TextSize = new System.Drawing.Size(146, 14);
      // 
      // ItemForMaterialsType
      // 
      this.ItemForMaterialsType.Control = this.MaterialsTypeTextEdit;
      this.ItemForMaterialsType.Location = new System.Drawing.Point(228, 123);
      this.ItemForMaterialsType.Name = "ItemForMaterialsType";
      this.ItemForMaterialsType.Size = new System.Drawing.Size(212, 41);
      this.ItemForMaterialsType.Text = "Materials Type";
      this.ItemForMaterialsType.TextLocation = DevExpress.Utils.Locations.Top;
      this.ItemForMaterialsType.TextSize = new System.Drawing.Size(146, 14);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(228, 188);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(212, 38);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new System.Drawing.Point(218, 0);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(10, 226);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // Save
      // 
      this.Save.Location = new System.Drawing.Point(252, 277);
      this.Save.Name = "Save";
      this.Save.Size = new System.Drawing.Size(75, 23);
      this.Save.TabIndex = 1;
      this.Save.Text = "simpleButton1";
      this.Save.Click += new System.EventHandler(this.Save_Click);
      // 
      // Close
      // 
      this.Close.Location = new System.Drawing.Point(364, 277);
      this.Close.Name = "Close";
      this.Close.Size = new System.Drawing.Size(75, 23);
      this.Close.TabIndex = 2;
      this.Close.Text = "simpleButton2";
      this.Close.Click += new System.EventHandler(this.simpleButton2_Click);
      // 
      // MaterialEfficiencyTextEdit
      // 
      this.MaterialEfficiencyTextEdit.Location = new System.Drawing.Point(389, 176);
      this.MaterialEfficiencyTextEdit.Name = "MaterialEfficiencyTextEdit";
      this.MaterialEfficiencyTextEdit.Size = new System.Drawing.Size(59, 20);
      this.MaterialEfficiencyTextEdit.StyleController = this.dataLayoutControl1;
      this.MaterialEfficiencyTextEdit.TabIndex = 17;
      this.MaterialEfficiencyTextEdit.Properties.Appearance.Options.UseTextOptions = true;
      this.MaterialEfficiencyTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.MaterialEfficiencyTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.MaterialEfficiencyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
      // 
      // ItemForMaterialEfficiency
      // 
      this.ItemForMaterialEfficiency.Control = this.MaterialEfficiencyTextEdit;
      this.ItemForMaterialEfficiency.Location = new System.Drawing.Point(228, 164);
      this.ItemForMaterialEfficiency.Name = "ItemForMaterialEfficiency";
      this.ItemForMaterialEfficiency.Size = new System.Drawing.Size(212, 24);
      this.ItemForMaterialEfficiency.TextSize = new System.Drawing.Size(146, 14);
      this.ItemForMaterialEfficiency.TextLocation = DevExpress.Utils.Locations.Top;
      // 
      // MaterialDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(486, 319);
      this.Controls.Add(this.Save);
      this.Controls.Add(this.Close);
      this.Controls.Add(this.dataLayoutControl1);
      this.Name = "MaterialDialog";
      this.Text = "MaterialDialog";
      ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
      this.dataLayoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsCodeTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsDescriptionTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsThicknessTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsBookHeightTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsParametersNameTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsPictureFileNameTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsTypeTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsDensityTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialsGrainComboBoxEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsThickness)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsBookHeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsPictureFileName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsDensity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsDescription)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsGrain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsParametersName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialsType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MaterialEfficiencyTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialEfficiency)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DataLayoutControl dataLayoutControl1;
    private LayoutControlGroup Root;
    private TextEdit MaterialsCodeTextEdit;
    private TextEdit MaterialsDescriptionTextEdit;
    private TextEdit MaterialsThicknessTextEdit;
    private TextEdit MaterialsBookHeightTextEdit;
    private TextEdit MaterialsParametersNameTextEdit;
    private TextEdit MaterialsPictureFileNameTextEdit;
    private TextEdit MaterialsTypeTextEdit;
    private TextEdit MaterialsDensityTextEdit;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem ItemForMaterialsCode;
    private LayoutControlItem ItemForMaterialsThickness;
    private LayoutControlItem ItemForMaterialsBookHeight;
    private LayoutControlItem ItemForMaterialsPictureFileName;
    private LayoutControlItem ItemForMaterialsDensity;
    private LayoutControlItem ItemForMaterialsDescription;
    private LayoutControlItem ItemForMaterialsGrain;
    private LayoutControlItem ItemForMaterialsParametersName;
    private LayoutControlItem ItemForMaterialsType;
    private EmptySpaceItem emptySpaceItem1;
    private EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraEditors.SimpleButton Save;
    private DevExpress.XtraEditors.SimpleButton Close;
    /// <summary>
    /// Public, so code outside the form can set or read the bound data source.
    /// </summary>
    public System.Windows.Forms.BindingSource bindingSource1;
    private ComboBoxEdit MaterialsGrainComboBoxEdit;
    private TextEdit MaterialEfficiencyTextEdit;
    private LayoutControlItem ItemForMaterialEfficiency;
  }
}
