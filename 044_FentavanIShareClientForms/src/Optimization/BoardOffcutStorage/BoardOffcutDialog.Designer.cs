namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage
{
    partial class BoardOffcutDialog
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
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.BoardsMaterialCodeSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BoardsLengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsWidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsCostTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BinCodeSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.WGCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.BoardsCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBoardsLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsGrain = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsMaterialCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBinCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWGCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForBoardsCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.BoardsGrainImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MaterialsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BoardsLimitImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsMaterialCodeSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsLengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsWidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCostTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinCodeSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WGCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsGrain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsMaterialCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBinCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWGCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsGrainImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsLimitImageComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.Controls.Add(this.BoardsMaterialCodeSearchLookUpEdit);
            this.dataLayoutControl.Controls.Add(this.BoardsLengthTextEdit);
            this.dataLayoutControl.Controls.Add(this.BoardsWidthTextEdit);
            this.dataLayoutControl.Controls.Add(this.BoardsCostTextEdit);
            this.dataLayoutControl.Controls.Add(this.BinCodeSearchLookUpEdit);
            this.dataLayoutControl.Controls.Add(this.FCodeLookUpEdit);
            this.dataLayoutControl.Controls.Add(this.WGCodeLookUpEdit);
            this.dataLayoutControl.Controls.Add(this.BoardsCodeTextEdit);
            this.dataLayoutControl.Controls.Add(this.BoardsGrainImageComboBoxEdit);
            this.dataLayoutControl.Controls.Add(this.BoardsLimitImageComboBoxEdit);
            this.dataLayoutControl.DataSource = this.bindingSource;
            this.dataLayoutControl.Location = new System.Drawing.Point(21, 6);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.Root = this.layoutControlGroup1;
            this.dataLayoutControl.Size = new System.Drawing.Size(616, 232);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // BoardsMaterialCodeSearchLookUpEdit
            // 
            this.BoardsMaterialCodeSearchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsMaterialCode", true));
            this.BoardsMaterialCodeSearchLookUpEdit.Location = new System.Drawing.Point(317, 29);
            this.BoardsMaterialCodeSearchLookUpEdit.Name = "BoardsMaterialCodeSearchLookUpEdit";
            this.BoardsMaterialCodeSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.BoardsMaterialCodeSearchLookUpEdit.Properties.NullText = "";
            this.BoardsMaterialCodeSearchLookUpEdit.Properties.PopupView = this.searchLookUpEdit1View;
            this.BoardsMaterialCodeSearchLookUpEdit.Size = new System.Drawing.Size(287, 20);
            this.BoardsMaterialCodeSearchLookUpEdit.StyleController = this.dataLayoutControl;
            this.BoardsMaterialCodeSearchLookUpEdit.TabIndex = 5;
            this.BoardsMaterialCodeSearchLookUpEdit.EditValueChanged += new System.EventHandler(this.BoardsMaterialCodeSearchLookUpEdit_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MaterialsCode});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // BoardsLengthTextEdit
            // 
            this.BoardsLengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsLength", true));
            this.BoardsLengthTextEdit.Location = new System.Drawing.Point(12, 70);
            this.BoardsLengthTextEdit.Name = "BoardsLengthTextEdit";
            this.BoardsLengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsLengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BoardsLengthTextEdit.Properties.Mask.EditMask = "####0";
            this.BoardsLengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsLengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsLengthTextEdit.Size = new System.Drawing.Size(291, 20);
            this.BoardsLengthTextEdit.StyleController = this.dataLayoutControl;
            this.BoardsLengthTextEdit.TabIndex = 6;
            // 
            // BoardsWidthTextEdit
            // 
            this.BoardsWidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsWidth", true));
            this.BoardsWidthTextEdit.Location = new System.Drawing.Point(317, 70);
            this.BoardsWidthTextEdit.Name = "BoardsWidthTextEdit";
            this.BoardsWidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsWidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BoardsWidthTextEdit.Properties.Mask.EditMask = "####0";
            this.BoardsWidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsWidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsWidthTextEdit.Size = new System.Drawing.Size(287, 20);
            this.BoardsWidthTextEdit.StyleController = this.dataLayoutControl;
            this.BoardsWidthTextEdit.TabIndex = 7;
            // 
            // BoardsCostTextEdit
            // 
            this.BoardsCostTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsCost", true));
            this.BoardsCostTextEdit.Location = new System.Drawing.Point(12, 111);
            this.BoardsCostTextEdit.Name = "BoardsCostTextEdit";
            this.BoardsCostTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsCostTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BoardsCostTextEdit.Properties.Mask.EditMask = "G";
            this.BoardsCostTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsCostTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsCostTextEdit.Size = new System.Drawing.Size(291, 20);
            this.BoardsCostTextEdit.StyleController = this.dataLayoutControl;
            this.BoardsCostTextEdit.TabIndex = 8;
            // 
            // BinCodeSearchLookUpEdit
            // 
            this.BinCodeSearchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BinCode", true));
            this.BinCodeSearchLookUpEdit.Location = new System.Drawing.Point(317, 152);
            this.BinCodeSearchLookUpEdit.Name = "BinCodeSearchLookUpEdit";
            this.BinCodeSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.BinCodeSearchLookUpEdit.Properties.NullText = "";
            this.BinCodeSearchLookUpEdit.Properties.PopupView = this.gridView1;
            this.BinCodeSearchLookUpEdit.Size = new System.Drawing.Size(287, 20);
            this.BinCodeSearchLookUpEdit.StyleController = this.dataLayoutControl;
            this.BinCodeSearchLookUpEdit.TabIndex = 11;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Code});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // FCodeLookUpEdit
            // 
            this.FCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "FCode", true));
            this.FCodeLookUpEdit.Location = new System.Drawing.Point(12, 193);
            this.FCodeLookUpEdit.Name = "FCodeLookUpEdit";
            this.FCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.FCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "FName")});
            this.FCodeLookUpEdit.Properties.NullText = "";
            this.FCodeLookUpEdit.Size = new System.Drawing.Size(291, 20);
            this.FCodeLookUpEdit.StyleController = this.dataLayoutControl;
            this.FCodeLookUpEdit.TabIndex = 12;
            this.FCodeLookUpEdit.EditValueChanged += new System.EventHandler(this.FCodeLookUpEdit_EditValueChanged);
            // 
            // WGCodeLookUpEdit
            // 
            this.WGCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WGCode", true));
            this.WGCodeLookUpEdit.Location = new System.Drawing.Point(317, 193);
            this.WGCodeLookUpEdit.Name = "WGCodeLookUpEdit";
            this.WGCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.WGCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WGName", "WGName")});
            this.WGCodeLookUpEdit.Properties.NullText = "";
            this.WGCodeLookUpEdit.Size = new System.Drawing.Size(287, 20);
            this.WGCodeLookUpEdit.StyleController = this.dataLayoutControl;
            this.WGCodeLookUpEdit.TabIndex = 13;
            // 
            // BoardsCodeTextEdit
            // 
            this.BoardsCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsCode", true));
            this.BoardsCodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.BoardsCodeTextEdit.Name = "BoardsCodeTextEdit";
            this.BoardsCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BoardsCodeTextEdit.Size = new System.Drawing.Size(291, 20);
            this.BoardsCodeTextEdit.StyleController = this.dataLayoutControl;
            this.BoardsCodeTextEdit.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(616, 232);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.AllowDrawBackground = false;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBoardsLength,
            this.ItemForBoardsCost,
            this.ItemForBoardsGrain,
            this.ItemForFCode,
            this.ItemForBoardsMaterialCode,
            this.ItemForBoardsWidth,
            this.ItemForBoardsLimit,
            this.ItemForBinCode,
            this.ItemForWGCode,
            this.emptySpaceItem1,
            this.ItemForBoardsCode});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(596, 212);
            // 
            // ItemForBoardsLength
            // 
            this.ItemForBoardsLength.Control = this.BoardsLengthTextEdit;
            this.ItemForBoardsLength.Location = new System.Drawing.Point(0, 41);
            this.ItemForBoardsLength.Name = "ItemForBoardsLength";
            this.ItemForBoardsLength.Size = new System.Drawing.Size(295, 41);
            this.ItemForBoardsLength.Text = "Boards Length";
            this.ItemForBoardsLength.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForBoardsLength.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsLength.TextSize = new System.Drawing.Size(113, 14);
            this.ItemForBoardsLength.TextToControlDistance = 3;
            // 
            // ItemForBoardsCost
            // 
            this.ItemForBoardsCost.Control = this.BoardsCostTextEdit;
            this.ItemForBoardsCost.Location = new System.Drawing.Point(0, 82);
            this.ItemForBoardsCost.Name = "ItemForBoardsCost";
            this.ItemForBoardsCost.Size = new System.Drawing.Size(295, 41);
            this.ItemForBoardsCost.Text = "Boards Cost";
            this.ItemForBoardsCost.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsCost.TextSize = new System.Drawing.Size(113, 14);
            // 
            // ItemForBoardsGrain
            // 
            this.ItemForBoardsGrain.Control = this.BoardsGrainImageComboBoxEdit;
            this.ItemForBoardsGrain.Location = new System.Drawing.Point(0, 123);
            this.ItemForBoardsGrain.Name = "ItemForBoardsGrain";
            this.ItemForBoardsGrain.Size = new System.Drawing.Size(295, 41);
            this.ItemForBoardsGrain.Text = "Boards Grain";
            this.ItemForBoardsGrain.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsGrain.TextSize = new System.Drawing.Size(113, 14);
            // 
            // ItemForFCode
            // 
            this.ItemForFCode.Control = this.FCodeLookUpEdit;
            this.ItemForFCode.Location = new System.Drawing.Point(0, 164);
            this.ItemForFCode.Name = "ItemForFCode";
            this.ItemForFCode.Size = new System.Drawing.Size(295, 48);
            this.ItemForFCode.Text = "FCode";
            this.ItemForFCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFCode.TextSize = new System.Drawing.Size(113, 14);
            // 
            // ItemForBoardsMaterialCode
            // 
            this.ItemForBoardsMaterialCode.Control = this.BoardsMaterialCodeSearchLookUpEdit;
            this.ItemForBoardsMaterialCode.Location = new System.Drawing.Point(305, 0);
            this.ItemForBoardsMaterialCode.Name = "ItemForBoardsMaterialCode";
            this.ItemForBoardsMaterialCode.Size = new System.Drawing.Size(291, 41);
            this.ItemForBoardsMaterialCode.Text = "Boards Material Code";
            this.ItemForBoardsMaterialCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsMaterialCode.TextSize = new System.Drawing.Size(113, 14);
            // 
            // ItemForBoardsWidth
            // 
            this.ItemForBoardsWidth.Control = this.BoardsWidthTextEdit;
            this.ItemForBoardsWidth.Location = new System.Drawing.Point(305, 41);
            this.ItemForBoardsWidth.Name = "ItemForBoardsWidth";
            this.ItemForBoardsWidth.Size = new System.Drawing.Size(291, 41);
            this.ItemForBoardsWidth.Text = "Boards Width";
            this.ItemForBoardsWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsWidth.TextSize = new System.Drawing.Size(113, 14);
            // 
            // ItemForBoardsLimit
            // 
            this.ItemForBoardsLimit.Control = this.BoardsLimitImageComboBoxEdit;
            this.ItemForBoardsLimit.Location = new System.Drawing.Point(305, 82);
            this.ItemForBoardsLimit.Name = "ItemForBoardsLimit";
            this.ItemForBoardsLimit.Size = new System.Drawing.Size(291, 41);
            this.ItemForBoardsLimit.Text = "Boards Limit";
            this.ItemForBoardsLimit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsLimit.TextSize = new System.Drawing.Size(113, 14);
            // 
            // ItemForBinCode
            // 
            this.ItemForBinCode.Control = this.BinCodeSearchLookUpEdit;
            this.ItemForBinCode.Location = new System.Drawing.Point(305, 123);
            this.ItemForBinCode.Name = "ItemForBinCode";
            this.ItemForBinCode.Size = new System.Drawing.Size(291, 41);
            this.ItemForBinCode.Text = "Bin Code";
            this.ItemForBinCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBinCode.TextSize = new System.Drawing.Size(113, 14);
            // 
            // ItemForWGCode
            // 
            this.ItemForWGCode.Control = this.WGCodeLookUpEdit;
            this.ItemForWGCode.Location = new System.Drawing.Point(305, 164);
            this.ItemForWGCode.Name = "ItemForWGCode";
            this.ItemForWGCode.Size = new System.Drawing.Size(291, 48);
            this.ItemForWGCode.Text = "WG Code";
            this.ItemForWGCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWGCode.TextSize = new System.Drawing.Size(113, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(295, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 212);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForBoardsCode
            // 
            this.ItemForBoardsCode.Control = this.BoardsCodeTextEdit;
            this.ItemForBoardsCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForBoardsCode.Name = "ItemForBoardsCode";
            this.ItemForBoardsCode.Size = new System.Drawing.Size(295, 41);
            this.ItemForBoardsCode.Text = "Boards Code";
            this.ItemForBoardsCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardsCode.TextSize = new System.Drawing.Size(113, 14);
            // 
            // Save
            // 
            this.Save.Appearance.BackColor = System.Drawing.Color.White;
            this.Save.Appearance.Options.UseBackColor = true;
            this.Save.Location = new System.Drawing.Point(233, 244);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 25);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(550, 244);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 25);
            this.Close.TabIndex = 2;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // BoardsGrainImageComboBoxEdit
            // 
            this.BoardsGrainImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsGrain", true));
            this.BoardsGrainImageComboBoxEdit.Location = new System.Drawing.Point(12, 152);
            this.BoardsGrainImageComboBoxEdit.Name = "BoardsGrainImageComboBoxEdit";
            this.BoardsGrainImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BoardsGrainImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsGrainImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BoardsGrainImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.BoardsGrainImageComboBoxEdit.Properties.NullText = "";
            this.BoardsGrainImageComboBoxEdit.Properties.PopupSizeable = false;
            this.BoardsGrainImageComboBoxEdit.Size = new System.Drawing.Size(291, 20);
            this.BoardsGrainImageComboBoxEdit.StyleController = this.dataLayoutControl;
            this.BoardsGrainImageComboBoxEdit.TabIndex = 10;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels.BoardViewModel);
            // 
            // MaterialsCode
            // 
            this.MaterialsCode.Caption = "gridColumn1";
            this.MaterialsCode.FieldName = "MaterialsCode";
            this.MaterialsCode.Name = "MaterialsCode";
            this.MaterialsCode.Visible = true;
            this.MaterialsCode.VisibleIndex = 0;
            // 
            // Code
            // 
            this.Code.Caption = "gridColumnBinCode";
            this.Code.FieldName = "Code";
            this.Code.Name = "Code";
            this.Code.Visible = true;
            this.Code.VisibleIndex = 0;
            // 
            // BoardsLimitImageComboBoxEdit
            // 
            this.BoardsLimitImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsLimit", true));
            this.BoardsLimitImageComboBoxEdit.Location = new System.Drawing.Point(317, 111);
            this.BoardsLimitImageComboBoxEdit.Name = "BoardsLimitImageComboBoxEdit";
            this.BoardsLimitImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BoardsLimitImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsLimitImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BoardsLimitImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.BoardsLimitImageComboBoxEdit.Properties.NullText = "";
            this.BoardsLimitImageComboBoxEdit.Properties.PopupSizeable = false;
            this.BoardsLimitImageComboBoxEdit.Size = new System.Drawing.Size(287, 20);
            this.BoardsLimitImageComboBoxEdit.StyleController = this.dataLayoutControl;
            this.BoardsLimitImageComboBoxEdit.TabIndex = 9;
            // 
            // BoardOffcutDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 280);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "BoardOffcutDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BoardOffcutDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BoardsMaterialCodeSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsLengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsWidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCostTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinCodeSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WGCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsGrain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsMaterialCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBinCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWGCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsGrainImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsLimitImageComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraEditors.SearchLookUpEdit BoardsMaterialCodeSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit BoardsCostTextEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsMaterialCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsCost;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsLimit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsGrain;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBinCode;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton Close;
        public System.Windows.Forms.BindingSource bindingSource;
        public DevExpress.XtraEditors.SearchLookUpEdit BinCodeSearchLookUpEdit;
        private DevExpress.XtraGrid.Columns.GridColumn Code;
        private DevExpress.XtraGrid.Columns.GridColumn MaterialsCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFCode;
        public DevExpress.XtraEditors.LookUpEdit FCodeLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit WGCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWGCode;
        public DevExpress.XtraEditors.TextEdit BoardsLengthTextEdit;
        public DevExpress.XtraEditors.TextEdit BoardsWidthTextEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit BoardsCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsCode;
        private DevExpress.XtraEditors.LookUpEdit BoardsGrainImageComboBoxEdit;
        private DevExpress.XtraEditors.LookUpEdit BoardsLimitImageComboBoxEdit;
    }
}
