namespace Fentavan.iShare.Client.Forms.CustomMenu
{
 public partial class CustomMenuDialog
 {
    #region Designer generated code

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

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
        this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.OrderTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.IconClassLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.RoleNameCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        this.RequiredPolicyLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.PathTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.ComponentLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.ddlReportName = new DevExpress.XtraEditors.LookUpEdit();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForOrder = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForIconClass = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForRoleName = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForPath = new DevExpress.XtraLayout.LayoutControlItem();
        this.ReportName = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForRequiredPolicy = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForComponent = new DevExpress.XtraLayout.LayoutControlItem();
        this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.Close = new DevExpress.XtraEditors.SimpleButton();
        this.Save = new DevExpress.XtraEditors.SimpleButton();
        this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
        this.dataLayoutControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.OrderTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.IconClassLookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RoleNameCheckedComboBoxEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RequiredPolicyLookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PathTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ComponentLookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ddlReportName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForOrder)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForIconClass)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForRoleName)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForPath)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ReportName)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForRequiredPolicy)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForComponent)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // dataLayoutControl
        // 
        this.dataLayoutControl.Controls.Add(this.NameTextEdit);
        this.dataLayoutControl.Controls.Add(this.OrderTextEdit);
        this.dataLayoutControl.Controls.Add(this.IconClassLookUpEdit);
        this.dataLayoutControl.Controls.Add(this.RoleNameCheckedComboBoxEdit);
        this.dataLayoutControl.Controls.Add(this.RequiredPolicyLookUpEdit);
        this.dataLayoutControl.Controls.Add(this.PathTextEdit);
        this.dataLayoutControl.Controls.Add(this.ComponentLookUpEdit);
        this.dataLayoutControl.Controls.Add(this.ddlReportName);
        this.dataLayoutControl.DataSource = this.bindingSource;
        this.dataLayoutControl.Location = new System.Drawing.Point(14, 0);
        this.dataLayoutControl.Name = "dataLayoutControl";
        this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(911, 0, 650, 400);
        this.dataLayoutControl.Root = this.layoutControlGroup1;
        this.dataLayoutControl.Size = new System.Drawing.Size(510, 212);
        this.dataLayoutControl.TabIndex = 1;
        this.dataLayoutControl.Text = "dataLayoutControl1";
        // 
        // NameTextEdit
        // 
        this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Name", true));
        this.NameTextEdit.Location = new System.Drawing.Point(12, 29);
        this.NameTextEdit.Name = "NameTextEdit";
        this.NameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.NameTextEdit.Size = new System.Drawing.Size(240, 20);
        this.NameTextEdit.StyleController = this.dataLayoutControl;
        this.NameTextEdit.TabIndex = 4;
        // 
        // OrderTextEdit
        // 
        this.OrderTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Order", true));
        this.OrderTextEdit.Location = new System.Drawing.Point(12, 70);
        this.OrderTextEdit.Name = "OrderTextEdit";
        this.OrderTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.OrderTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.OrderTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.OrderTextEdit.Properties.Mask.EditMask = "N0";
        this.OrderTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.OrderTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.OrderTextEdit.Size = new System.Drawing.Size(240, 20);
        this.OrderTextEdit.StyleController = this.dataLayoutControl;
        this.OrderTextEdit.TabIndex = 6;
        // 
        // IconClassLookUpEdit
        // 
        this.IconClassLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IconClass", true));
        this.IconClassLookUpEdit.Location = new System.Drawing.Point(12, 111);
        this.IconClassLookUpEdit.Name = "IconClassLookUpEdit";
        this.IconClassLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.IconClassLookUpEdit.Properties.DataSource = this.bindingSource;
        this.IconClassLookUpEdit.Properties.DisplayMember = "Name";
        this.IconClassLookUpEdit.Properties.NullText = "";
        this.IconClassLookUpEdit.Properties.ValueMember = "ParentId";
        this.IconClassLookUpEdit.Size = new System.Drawing.Size(240, 20);
        this.IconClassLookUpEdit.StyleController = this.dataLayoutControl;
        this.IconClassLookUpEdit.TabIndex = 9;
        // 
        // RoleNameCheckedComboBoxEdit
        // 
        this.RoleNameCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RoleName", true));
        this.RoleNameCheckedComboBoxEdit.EditValue = "";
        this.RoleNameCheckedComboBoxEdit.Location = new System.Drawing.Point(12, 152);
        this.RoleNameCheckedComboBoxEdit.Name = "RoleNameCheckedComboBoxEdit";
        this.RoleNameCheckedComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.RoleNameCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.RoleNameCheckedComboBoxEdit.Size = new System.Drawing.Size(240, 20);
        this.RoleNameCheckedComboBoxEdit.StyleController = this.dataLayoutControl;
        this.RoleNameCheckedComboBoxEdit.TabIndex = 11;
        // 
        // RequiredPolicyLookUpEdit
        // 
        this.RequiredPolicyLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RequiredPolicy", true));
        this.RequiredPolicyLookUpEdit.Location = new System.Drawing.Point(266, 111);
        this.RequiredPolicyLookUpEdit.Name = "RequiredPolicyLookUpEdit";
        this.RequiredPolicyLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.RequiredPolicyLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.RequiredPolicyLookUpEdit.Properties.NullText = "";
        this.RequiredPolicyLookUpEdit.Size = new System.Drawing.Size(232, 20);
        this.RequiredPolicyLookUpEdit.StyleController = this.dataLayoutControl;
        this.RequiredPolicyLookUpEdit.TabIndex = 13;
        // 
        // PathTextEdit
        // 
        this.PathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Path", true));
        this.PathTextEdit.Location = new System.Drawing.Point(266, 29);
        this.PathTextEdit.Name = "PathTextEdit";
        this.PathTextEdit.Size = new System.Drawing.Size(232, 20);
        this.PathTextEdit.StyleController = this.dataLayoutControl;
        this.PathTextEdit.TabIndex = 14;
        // 
        // ComponentLookUpEdit
        // 
        this.ComponentLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Component", true));
        this.ComponentLookUpEdit.Location = new System.Drawing.Point(266, 152);
        this.ComponentLookUpEdit.Name = "ComponentLookUpEdit";
        this.ComponentLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ComponentLookUpEdit.Properties.NullText = "";
        this.ComponentLookUpEdit.Size = new System.Drawing.Size(232, 20);
        this.ComponentLookUpEdit.StyleController = this.dataLayoutControl;
        this.ComponentLookUpEdit.TabIndex = 15;
        // 
        // ddlReportName
        // 
        this.ddlReportName.Location = new System.Drawing.Point(266, 70);
        this.ddlReportName.Name = "ddlReportName";
        this.ddlReportName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ddlReportName.Size = new System.Drawing.Size(232, 20);
        this.ddlReportName.StyleController = this.dataLayoutControl;
        this.ddlReportName.TabIndex = 16;
        this.ddlReportName.EditValueChanged += new System.EventHandler(this.ddlReportName_EditValueChanged);
        // 
        // layoutControlGroup1
        // 
        this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
        this.layoutControlGroup1.Name = "Root";
        this.layoutControlGroup1.Size = new System.Drawing.Size(510, 212);
        this.layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlGroup2
        // 
        this.layoutControlGroup2.AllowDrawBackground = false;
        this.layoutControlGroup2.GroupBordersVisible = false;
        this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForName,
            this.ItemForOrder,
            this.ItemForIconClass,
            this.ItemForRoleName,
            this.ItemForPath,
            this.ReportName,
            this.ItemForRequiredPolicy,
            this.ItemForComponent,
            this.emptySpaceItem1});
        this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroup2.Name = "autoGeneratedGroup0";
        this.layoutControlGroup2.Size = new System.Drawing.Size(490, 192);
        // 
        // ItemForName
        // 
        this.ItemForName.Control = this.NameTextEdit;
        this.ItemForName.Location = new System.Drawing.Point(0, 0);
        this.ItemForName.Name = "ItemForName";
        this.ItemForName.Size = new System.Drawing.Size(244, 41);
        this.ItemForName.Text = "Name";
        this.ItemForName.TextLocation = DevExpress.Utils.Locations.Top;
        this.ItemForName.TextSize = new System.Drawing.Size(82, 14);
        // 
        // ItemForOrder
        // 
        this.ItemForOrder.Control = this.OrderTextEdit;
        this.ItemForOrder.Location = new System.Drawing.Point(0, 41);
        this.ItemForOrder.Name = "ItemForOrder";
        this.ItemForOrder.Size = new System.Drawing.Size(244, 41);
        this.ItemForOrder.Text = "Order";
        this.ItemForOrder.TextLocation = DevExpress.Utils.Locations.Top;
        this.ItemForOrder.TextSize = new System.Drawing.Size(82, 14);
        // 
        // ItemForIconClass
        // 
        this.ItemForIconClass.Control = this.IconClassLookUpEdit;
        this.ItemForIconClass.Location = new System.Drawing.Point(0, 82);
        this.ItemForIconClass.Name = "ItemForIconClass";
        this.ItemForIconClass.Size = new System.Drawing.Size(244, 41);
        this.ItemForIconClass.Text = "Icon Class";
        this.ItemForIconClass.TextLocation = DevExpress.Utils.Locations.Top;
        this.ItemForIconClass.TextSize = new System.Drawing.Size(82, 14);
        // 
        // ItemForRoleName
        // 
        this.ItemForRoleName.Control = this.RoleNameCheckedComboBoxEdit;
        this.ItemForRoleName.Location = new System.Drawing.Point(0, 123);
        this.ItemForRoleName.Name = "ItemForRoleName";
        this.ItemForRoleName.Size = new System.Drawing.Size(244, 69);
        this.ItemForRoleName.Text = "Role Name";
        this.ItemForRoleName.TextLocation = DevExpress.Utils.Locations.Top;
        this.ItemForRoleName.TextSize = new System.Drawing.Size(82, 14);
        // 
        // ItemForPath
        // 
        this.ItemForPath.Control = this.PathTextEdit;
        this.ItemForPath.Location = new System.Drawing.Point(254, 0);
        this.ItemForPath.Name = "ItemForPath";
        this.ItemForPath.Size = new System.Drawing.Size(236, 41);
        this.ItemForPath.Text = "Path";
        this.ItemForPath.TextLocation = DevExpress.Utils.Locations.Top;
        this.ItemForPath.TextSize = new System.Drawing.Size(82, 14);
        // 
        // ReportName
        // 
        this.ReportName.Control = this.ddlReportName;
        this.ReportName.Location = new System.Drawing.Point(254, 41);
        this.ReportName.Name = "ReportName";
        this.ReportName.Size = new System.Drawing.Size(236, 41);
        this.ReportName.TextLocation = DevExpress.Utils.Locations.Top;
        this.ReportName.TextSize = new System.Drawing.Size(82, 14);
        // 
        // ItemForRequiredPolicy
        // 
        this.ItemForRequiredPolicy.Control = this.RequiredPolicyLookUpEdit;
        this.ItemForRequiredPolicy.Location = new System.Drawing.Point(254, 82);
        this.ItemForRequiredPolicy.Name = "ItemForRequiredPolicy";
        this.ItemForRequiredPolicy.Size = new System.Drawing.Size(236, 41);
        this.ItemForRequiredPolicy.Text = "Required Policy";
        this.ItemForRequiredPolicy.TextLocation = DevExpress.Utils.Locations.Top;
        this.ItemForRequiredPolicy.TextSize = new System.Drawing.Size(82, 14);
        // 
        // ItemForComponent
        // 
        this.ItemForComponent.Control = this.ComponentLookUpEdit;
        this.ItemForComponent.Location = new System.Drawing.Point(254, 123);
        this.ItemForComponent.Name = "ItemForComponent";
        this.ItemForComponent.Size = new System.Drawing.Size(236, 69);
        this.ItemForComponent.Text = "Component";
        this.ItemForComponent.TextLocation = DevExpress.Utils.Locations.Top;
        this.ItemForComponent.TextSize = new System.Drawing.Size(82, 14);
        // 
        // emptySpaceItem1
        // 
        this.emptySpaceItem1.AllowHotTrack = false;
        this.emptySpaceItem1.Location = new System.Drawing.Point(244, 0);
        this.emptySpaceItem1.Name = "emptySpaceItem1";
        this.emptySpaceItem1.Size = new System.Drawing.Size(10, 192);
        this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // Close
        // 
        this.Close.Location = new System.Drawing.Point(454, 207);
        this.Close.Name = "Close";
        this.Close.Size = new System.Drawing.Size(75, 23);
        this.Close.TabIndex = 8;
        this.Close.Text = "simpleButton2";
        this.Close.Click += new System.EventHandler(this.Close_Click);
        // 
        // Save
        // 
        this.Save.Location = new System.Drawing.Point(368, 207);
        this.Save.Name = "Save";
        this.Save.Size = new System.Drawing.Size(75, 23);
        this.Save.TabIndex = 7;
        this.Save.Text = "simpleButton1";
        this.Save.Click += new System.EventHandler(this.Save_Click);
        // 
        // bindingSource
        // 
        this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.CustomMenu.ViewModels.CustomizeMenuCreateViewModel);
        // 
        // CustomMenuDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(543, 251);
        this.Controls.Add(this.Close);
        this.Controls.Add(this.Save);
        this.Controls.Add(this.dataLayoutControl);
        this.Name = "CustomMenuDialog";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
        this.dataLayoutControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.OrderTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.IconClassLookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RoleNameCheckedComboBoxEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RequiredPolicyLookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PathTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ComponentLookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ddlReportName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForOrder)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForIconClass)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForRoleName)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForPath)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ReportName)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForRequiredPolicy)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForComponent)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    public System.Windows.Forms.BindingSource bindingSource;
    private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.TextEdit NameTextEdit;
    private DevExpress.XtraEditors.TextEdit OrderTextEdit;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlItem ItemForName;
    private DevExpress.XtraLayout.LayoutControlItem ItemForOrder;
    private DevExpress.XtraLayout.LayoutControlItem ItemForIconClass;
    private DevExpress.XtraEditors.LookUpEdit IconClassLookUpEdit;
    private DevExpress.XtraEditors.CheckedComboBoxEdit RoleNameCheckedComboBoxEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForRequiredPolicy;
    private DevExpress.XtraLayout.LayoutControlItem ItemForRoleName;
    private DevExpress.XtraEditors.LookUpEdit RequiredPolicyLookUpEdit;
    private DevExpress.XtraEditors.TextEdit PathTextEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForPath;
    private DevExpress.XtraEditors.LookUpEdit ComponentLookUpEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForComponent;
    private DevExpress.XtraEditors.LookUpEdit ddlReportName;
    private DevExpress.XtraLayout.LayoutControlItem ReportName;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.SimpleButton Close;
    private DevExpress.XtraEditors.SimpleButton Save;
 }
}
