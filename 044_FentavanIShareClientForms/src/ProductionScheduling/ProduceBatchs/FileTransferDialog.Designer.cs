namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs
{
    partial class FileTransferDialog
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
            this.SourcePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TargetPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FactoryIdGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IsEngineerOrderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TypeNameTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSourcePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFactoryId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTargetPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEngineerOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SourcePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TargetPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FactoryIdGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEngineerOrderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSourcePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFactoryId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTargetPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEngineerOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.SourcePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TargetPathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.FactoryIdGridLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEngineerOrderCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.TypeNameTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(788, 246, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(486, 252);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // SourcePathTextEdit
            // 
            this.SourcePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SourcePath", true));
            this.SourcePathTextEdit.Location = new System.Drawing.Point(22, 29);
            this.SourcePathTextEdit.Name = "SourcePathTextEdit";
            this.SourcePathTextEdit.Size = new System.Drawing.Size(442, 20);
            this.SourcePathTextEdit.StyleController = this.dataLayoutControl1;
            this.SourcePathTextEdit.TabIndex = 4;
            this.SourcePathTextEdit.DoubleClick += new System.EventHandler(this.btnOpenSourcePathSelect_Click);
            // 
            // TargetPathTextEdit
            // 
            this.TargetPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TargetPath", true));
            this.TargetPathTextEdit.Location = new System.Drawing.Point(22, 70);
            this.TargetPathTextEdit.Name = "TargetPathTextEdit";
            this.TargetPathTextEdit.Size = new System.Drawing.Size(442, 20);
            this.TargetPathTextEdit.StyleController = this.dataLayoutControl1;
            this.TargetPathTextEdit.TabIndex = 5;
            this.TargetPathTextEdit.DoubleClick += new System.EventHandler(this.btnSelectTargetPath_Click);
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(156, 176);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(308, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 6;
            // 
            // FactoryIdGridLookUpEdit
            // 
            this.FactoryIdGridLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FactoryId", true));
            this.FactoryIdGridLookUpEdit.Location = new System.Drawing.Point(22, 111);
            this.FactoryIdGridLookUpEdit.Name = "FactoryIdGridLookUpEdit";
            this.FactoryIdGridLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.FactoryIdGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FactoryIdGridLookUpEdit.Properties.NullText = "";
            this.FactoryIdGridLookUpEdit.Properties.PopupView = this.gridLookUpEdit1View;
            this.FactoryIdGridLookUpEdit.Size = new System.Drawing.Size(442, 20);
            this.FactoryIdGridLookUpEdit.StyleController = this.dataLayoutControl1;
            this.FactoryIdGridLookUpEdit.TabIndex = 9;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // IsEngineerOrderCheckEdit
            // 
            this.IsEngineerOrderCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsEngineerOrder", true));
            this.IsEngineerOrderCheckEdit.Location = new System.Drawing.Point(156, 203);
            this.IsEngineerOrderCheckEdit.Name = "IsEngineerOrderCheckEdit";
            this.IsEngineerOrderCheckEdit.Properties.Caption = "";
            this.IsEngineerOrderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEngineerOrderCheckEdit.Size = new System.Drawing.Size(308, 18);
            this.IsEngineerOrderCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEngineerOrderCheckEdit.TabIndex = 10;
            // 
            // TypeNameTextEdit
            // 
            this.TypeNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TypeName", true));
            this.TypeNameTextEdit.Location = new System.Drawing.Point(22, 152);
            this.TypeNameTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.TypeNameTextEdit.Name = "TypeNameTextEdit";
            this.TypeNameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeNameTextEdit.Properties.NullText = "";
            this.TypeNameTextEdit.Size = new System.Drawing.Size(442, 20);
            this.TypeNameTextEdit.StyleController = this.dataLayoutControl1;
            this.TypeNameTextEdit.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(486, 252);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSourcePath,
            this.ItemForFactoryId,
            this.ItemForTargetPath,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.ItemForIsEnable,
            this.ItemForIsEngineerOrder,
            this.ItemForTypeName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(466, 232);
            // 
            // ItemForSourcePath
            // 
            this.ItemForSourcePath.Control = this.SourcePathTextEdit;
            this.ItemForSourcePath.Location = new System.Drawing.Point(10, 0);
            this.ItemForSourcePath.Name = "ItemForSourcePath";
            this.ItemForSourcePath.Size = new System.Drawing.Size(446, 41);
            this.ItemForSourcePath.Text = "Source Path";
            this.ItemForSourcePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSourcePath.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForFactoryId
            // 
            this.ItemForFactoryId.Control = this.FactoryIdGridLookUpEdit;
            this.ItemForFactoryId.Location = new System.Drawing.Point(10, 82);
            this.ItemForFactoryId.Name = "ItemForFactoryId";
            this.ItemForFactoryId.Size = new System.Drawing.Size(446, 41);
            this.ItemForFactoryId.Text = "Factory Id";
            this.ItemForFactoryId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFactoryId.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForTargetPath
            // 
            this.ItemForTargetPath.Control = this.TargetPathTextEdit;
            this.ItemForTargetPath.Location = new System.Drawing.Point(10, 41);
            this.ItemForTargetPath.Name = "ItemForTargetPath";
            this.ItemForTargetPath.Size = new System.Drawing.Size(446, 41);
            this.ItemForTargetPath.Text = "Target Path";
            this.ItemForTargetPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTargetPath.TextSize = new System.Drawing.Size(131, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 232);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(456, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 232);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(10, 164);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(446, 27);
            this.ItemForIsEnable.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForIsEngineerOrder
            // 
            this.ItemForIsEngineerOrder.Control = this.IsEngineerOrderCheckEdit;
            this.ItemForIsEngineerOrder.Location = new System.Drawing.Point(10, 191);
            this.ItemForIsEngineerOrder.Name = "ItemForIsEngineerOrder";
            this.ItemForIsEngineerOrder.Size = new System.Drawing.Size(446, 41);
            this.ItemForIsEngineerOrder.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForTypeName
            // 
            this.ItemForTypeName.Control = this.TypeNameTextEdit;
            this.ItemForTypeName.Location = new System.Drawing.Point(10, 123);
            this.ItemForTypeName.Name = "ItemForTypeName";
            this.ItemForTypeName.Size = new System.Drawing.Size(446, 41);
            this.ItemForTypeName.Text = "Type Name";
            this.ItemForTypeName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTypeName.TextSize = new System.Drawing.Size(131, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(177, 265);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(149, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(332, 265);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(149, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click_1);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.FileTransfer.ViewModels.FileTransferViewModel);
            // 
            // FileTransferDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 311);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "FileTransferDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.FileTransferDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SourcePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TargetPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FactoryIdGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEngineerOrderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSourcePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFactoryId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTargetPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEngineerOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit SourcePathTextEdit;
        private DevExpress.XtraEditors.TextEdit TargetPathTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSourcePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTargetPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.GridLookUpEdit FactoryIdGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFactoryId;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit IsEngineerOrderCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEngineerOrder;
        private DevExpress.XtraEditors.LookUpEdit TypeNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTypeName;
    }
}
