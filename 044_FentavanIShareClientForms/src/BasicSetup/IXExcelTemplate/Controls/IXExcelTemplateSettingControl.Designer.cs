namespace Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Controls
{
    partial class IXExcelTemplateSettingControl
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
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.SheetIndexSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.StartRowSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.IsActiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RemarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSheetIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStartRow = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelButtons.Controls.Add(this.btnPreview);
            this.panelButtons.Controls.Add(this.btnDelete);
            this.panelButtons.Controls.Add(this.btnEdit);
            this.panelButtons.Controls.Add(this.btnAdd);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1000, 36);
            this.panelButtons.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 24);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(102, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 24);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(198, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 24);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(294, 6);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(90, 24);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(390, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 24);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.SheetIndexSpinEdit);
            this.layoutControl1.Controls.Add(this.StartRowSpinEdit);
            this.layoutControl1.Controls.Add(this.IsActiveCheckEdit);
            this.layoutControl1.Controls.Add(this.RemarkTextEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 36);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1000, 60);
            this.layoutControl1.TabIndex = 1;
            // 
            // SheetIndexSpinEdit
            // 
            this.SheetIndexSpinEdit.Location = new System.Drawing.Point(110, 12);
            this.SheetIndexSpinEdit.Name = "SheetIndexSpinEdit";
            this.SheetIndexSpinEdit.Size = new System.Drawing.Size(120, 20);
            this.SheetIndexSpinEdit.StyleController = this.layoutControl1;
            this.SheetIndexSpinEdit.TabIndex = 0;
            // 
            // StartRowSpinEdit
            // 
            this.StartRowSpinEdit.Location = new System.Drawing.Point(340, 12);
            this.StartRowSpinEdit.Name = "StartRowSpinEdit";
            this.StartRowSpinEdit.Size = new System.Drawing.Size(120, 20);
            this.StartRowSpinEdit.StyleController = this.layoutControl1;
            this.StartRowSpinEdit.TabIndex = 1;
            // 
            // IsActiveCheckEdit
            // 
            this.IsActiveCheckEdit.Location = new System.Drawing.Point(570, 12);
            this.IsActiveCheckEdit.Name = "IsActiveCheckEdit";
            this.IsActiveCheckEdit.Properties.Caption = "";
            this.IsActiveCheckEdit.Size = new System.Drawing.Size(120, 20);
            this.IsActiveCheckEdit.StyleController = this.layoutControl1;
            this.IsActiveCheckEdit.TabIndex = 2;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.Location = new System.Drawing.Point(800, 12);
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new System.Drawing.Size(188, 20);
            this.RemarkTextEdit.StyleController = this.layoutControl1;
            this.RemarkTextEdit.TabIndex = 3;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSheetIndex,
            this.ItemForStartRow,
            this.ItemForIsActive,
            this.ItemForRemark});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1000, 60);
            this.Root.TextVisible = false;
            // 
            // ItemForSheetIndex
            // 
            this.ItemForSheetIndex.Control = this.SheetIndexSpinEdit;
            this.ItemForSheetIndex.Location = new System.Drawing.Point(0, 0);
            this.ItemForSheetIndex.Name = "ItemForSheetIndex";
            this.ItemForSheetIndex.Size = new System.Drawing.Size(230, 24);
            this.ItemForSheetIndex.Text = "SheetIndex";
            this.ItemForSheetIndex.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForStartRow
            // 
            this.ItemForStartRow.Control = this.StartRowSpinEdit;
            this.ItemForStartRow.Location = new System.Drawing.Point(230, 0);
            this.ItemForStartRow.Name = "ItemForStartRow";
            this.ItemForStartRow.Size = new System.Drawing.Size(230, 24);
            this.ItemForStartRow.Text = "StartRow";
            this.ItemForStartRow.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForIsActive
            // 
            this.ItemForIsActive.Control = this.IsActiveCheckEdit;
            this.ItemForIsActive.Location = new System.Drawing.Point(460, 0);
            this.ItemForIsActive.Name = "ItemForIsActive";
            this.ItemForIsActive.Size = new System.Drawing.Size(230, 24);
            this.ItemForIsActive.Text = "IsActive";
            this.ItemForIsActive.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.Location = new System.Drawing.Point(690, 0);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(290, 24);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextSize = new System.Drawing.Size(96, 14);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 96);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1000, 504);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // IXExcelTemplateSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelButtons);
            this.Name = "IXExcelTemplateSettingControl";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.IXExcelTemplateSettingControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit SheetIndexSpinEdit;
        private DevExpress.XtraEditors.SpinEdit StartRowSpinEdit;
        private DevExpress.XtraEditors.CheckEdit IsActiveCheckEdit;
        private DevExpress.XtraEditors.TextEdit RemarkTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSheetIndex;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStartRow;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsActive;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
