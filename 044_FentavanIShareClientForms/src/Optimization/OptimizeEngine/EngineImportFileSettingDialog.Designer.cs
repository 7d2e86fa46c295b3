namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class EngineImportFileSettingDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ImportFileCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BindFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CmbBindFile = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.SequenceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.ImportFileSeparatorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsDefaultCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForImportFileCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForImportFileSeparator = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBindFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileSeparatorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ImportFileCodeTextEdit);
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.ImportFileSeparatorTextEdit);
            this.layoutControl1.Controls.Add(this.IsDefaultCheckEdit);
            this.layoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1008, 358, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(959, 617);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ImportFileCodeTextEdit
            // 
            this.ImportFileCodeTextEdit.Location = new System.Drawing.Point(140, 38);
            this.ImportFileCodeTextEdit.Name = "ImportFileCodeTextEdit";
            this.ImportFileCodeTextEdit.Properties.ReadOnly = true;
            this.ImportFileCodeTextEdit.Size = new System.Drawing.Size(337, 20);
            this.ImportFileCodeTextEdit.StyleController = this.layoutControl1;
            this.ImportFileCodeTextEdit.TabIndex = 25;
            // 
            // gridControl
            // 
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl.Location = new System.Drawing.Point(12, 84);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.CmbBindFile});
            this.gridControl.Size = new System.Drawing.Size(935, 520);
            this.gridControl.TabIndex = 24;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnName,
            this.ColumnIndex,
            this.ColumnDescription,
            this.BindFile,
            this.SequenceNo});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsEditForm.EditFormColumnCount = 1;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_ShowingEditor);
            // 
            // ColumnName
            // 
            this.ColumnName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColumnName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColumnName.Caption = "ColumnName";
            this.ColumnName.FieldName = "ColumnName";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.Visible = true;
            this.ColumnName.VisibleIndex = 0;
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.AppearanceHeader.Options.UseTextOptions = true;
            this.ColumnIndex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColumnIndex.Caption = "ColumnIndex";
            this.ColumnIndex.FieldName = "ColumnIndex";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.Visible = true;
            this.ColumnIndex.VisibleIndex = 1;
            // 
            // ColumnDescription
            // 
            this.ColumnDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.ColumnDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColumnDescription.Caption = "ColumnDescription";
            this.ColumnDescription.FieldName = "ColumnDescription";
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnDescription.OptionsColumn.ReadOnly = true;
            this.ColumnDescription.Visible = true;
            this.ColumnDescription.VisibleIndex = 2;
            // 
            // BindFile
            // 
            this.BindFile.Caption = "BindFile";
            this.BindFile.ColumnEdit = this.CmbBindFile;
            this.BindFile.FieldName = "BindFile";
            this.BindFile.Name = "BindFile";
            this.BindFile.Visible = true;
            this.BindFile.VisibleIndex = 3;
            // 
            // CmbBindFile
            // 
            this.CmbBindFile.AutoHeight = false;
            this.CmbBindFile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBindFile.DisplayMember = "Text";
            this.CmbBindFile.KeyMember = "Value";
            this.CmbBindFile.Name = "CmbBindFile";
            this.CmbBindFile.NullText = "";
            this.CmbBindFile.ValueMember = "Value";
            // 
            // SequenceNo
            // 
            this.SequenceNo.Caption = "SequenceNo";
            this.SequenceNo.FieldName = "SequenceNo";
            this.SequenceNo.Name = "SequenceNo";
            this.SequenceNo.Visible = true;
            this.SequenceNo.VisibleIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ImportFileSeparatorTextEdit
            // 
            this.ImportFileSeparatorTextEdit.Location = new System.Drawing.Point(609, 38);
            this.ImportFileSeparatorTextEdit.Name = "ImportFileSeparatorTextEdit";
            this.ImportFileSeparatorTextEdit.Properties.ReadOnly = true;
            this.ImportFileSeparatorTextEdit.Size = new System.Drawing.Size(338, 20);
            this.ImportFileSeparatorTextEdit.StyleController = this.layoutControl1;
            this.ImportFileSeparatorTextEdit.TabIndex = 26;
            // 
            // IsDefaultCheckEdit
            // 
            this.IsDefaultCheckEdit.EditValue = null;
            this.IsDefaultCheckEdit.Location = new System.Drawing.Point(140, 62);
            this.IsDefaultCheckEdit.Name = "IsDefaultCheckEdit";
            this.IsDefaultCheckEdit.Properties.Caption = "";
            this.IsDefaultCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDefaultCheckEdit.Size = new System.Drawing.Size(337, 18);
            this.IsDefaultCheckEdit.StyleController = this.layoutControl1;
            this.IsDefaultCheckEdit.TabIndex = 26;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.EditValue = null;
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(609, 62);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(338, 18);
            this.IsEnableCheckEdit.StyleController = this.layoutControl1;
            this.IsEnableCheckEdit.TabIndex = 26;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.simpleSeparator1,
            this.ItemForImportFileCode,
            this.ItemForIsDefault,
            this.ItemForImportFileSeparator,
            this.ItemForIsEnable});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(959, 617);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(101, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(838, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnSave;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(101, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(939, 524);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 596);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(939, 1);
            // 
            // ItemForImportFileCode
            // 
            this.ItemForImportFileCode.Control = this.ImportFileCodeTextEdit;
            this.ItemForImportFileCode.Location = new System.Drawing.Point(0, 26);
            this.ItemForImportFileCode.Name = "ItemForImportFileCode";
            this.ItemForImportFileCode.Size = new System.Drawing.Size(469, 24);
            this.ItemForImportFileCode.TextSize = new System.Drawing.Size(125, 14);
            // 
            // ItemForIsDefault
            // 
            this.ItemForIsDefault.Control = this.IsDefaultCheckEdit;
            this.ItemForIsDefault.Location = new System.Drawing.Point(0, 50);
            this.ItemForIsDefault.Name = "ItemForIsDefault";
            this.ItemForIsDefault.Size = new System.Drawing.Size(469, 22);
            this.ItemForIsDefault.Text = "Is Default";
            this.ItemForIsDefault.TextSize = new System.Drawing.Size(125, 14);
            this.ItemForIsDefault.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ItemForImportFileSeparator
            // 
            this.ItemForImportFileSeparator.Control = this.ImportFileSeparatorTextEdit;
            this.ItemForImportFileSeparator.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForImportFileSeparator.CustomizationFormText = "Import File Separator";
            this.ItemForImportFileSeparator.Location = new System.Drawing.Point(469, 26);
            this.ItemForImportFileSeparator.Name = "ItemForImportFileSeparator";
            this.ItemForImportFileSeparator.Size = new System.Drawing.Size(470, 24);
            this.ItemForImportFileSeparator.Text = "Import File Separator";
            this.ItemForImportFileSeparator.TextSize = new System.Drawing.Size(125, 14);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForIsEnable.CustomizationFormText = "Is Enable";
            this.ItemForIsEnable.Location = new System.Drawing.Point(469, 50);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(470, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(125, 14);
            this.ItemForIsEnable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // EngineImportFileSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 617);
            this.Controls.Add(this.layoutControl1);
            this.Name = "EngineImportFileSettingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EngineImportFileSettingDialog";
            this.Load += new System.EventHandler(this.EngineImportFileSettingDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBindFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileSeparatorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnIndex;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.TextEdit ImportFileCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDefault;
        private DevExpress.XtraEditors.TextEdit ImportFileSeparatorTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileSeparator;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraEditors.CheckEdit IsDefaultCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn BindFile;
        private DevExpress.XtraGrid.Columns.GridColumn SequenceNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit CmbBindFile;
    }
}
