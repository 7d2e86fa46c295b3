namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    partial class SWExcelTemplateDialog
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.IsActiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SheetIndexTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StartRowTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TableTypeImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.RemarkTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.OperationStartColumnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OperationEndColumnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTableType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSheetIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStartRow = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOperationStartColumn = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOperationEndColumn = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsActiveCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SheetIndexTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartRowTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationStartColumnTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationEndColumnTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTableType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSheetIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStartRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOperationStartColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOperationEndColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.IsActiveCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.SheetIndexTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StartRowTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TableTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.RemarkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OperationStartColumnTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OperationEndColumnTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource;
            this.dataLayoutControl1.Location = new System.Drawing.Point(8, 8);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(753, 0, 975, 600);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(468, 214);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IsActiveCheckEdit
            // 
            this.IsActiveCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsActive", true));
            this.IsActiveCheckEdit.Location = new System.Drawing.Point(139, 121);
            this.IsActiveCheckEdit.Margin = new System.Windows.Forms.Padding(2);
            this.IsActiveCheckEdit.Name = "IsActiveCheckEdit";
            this.IsActiveCheckEdit.Properties.Caption = "";
            this.IsActiveCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsActiveCheckEdit.Size = new System.Drawing.Size(321, 18);
            this.IsActiveCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsActiveCheckEdit.TabIndex = 10;
            // 
            // SheetIndexTextEdit
            // 
            this.SheetIndexTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SheetIndex", true));
            this.SheetIndexTextEdit.Location = new System.Drawing.Point(8, 61);
            this.SheetIndexTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.SheetIndexTextEdit.Name = "SheetIndexTextEdit";
            this.SheetIndexTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SheetIndexTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SheetIndexTextEdit.Properties.Mask.EditMask = "N0";
            this.SheetIndexTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SheetIndexTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SheetIndexTextEdit.Size = new System.Drawing.Size(225, 20);
            this.SheetIndexTextEdit.StyleController = this.dataLayoutControl1;
            this.SheetIndexTextEdit.TabIndex = 13;
            // 
            // StartRowTextEdit
            // 
            this.StartRowTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "StartRow", true));
            this.StartRowTextEdit.Location = new System.Drawing.Point(235, 61);
            this.StartRowTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.StartRowTextEdit.Name = "StartRowTextEdit";
            this.StartRowTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StartRowTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StartRowTextEdit.Properties.Mask.EditMask = "N0";
            this.StartRowTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.StartRowTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.StartRowTextEdit.Size = new System.Drawing.Size(225, 20);
            this.StartRowTextEdit.StyleController = this.dataLayoutControl1;
            this.StartRowTextEdit.TabIndex = 14;
            // 
            // TableTypeImageComboBoxEdit
            // 
            this.TableTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "TableType", true));
            this.TableTypeImageComboBoxEdit.Location = new System.Drawing.Point(8, 23);
            this.TableTypeImageComboBoxEdit.Margin = new System.Windows.Forms.Padding(2);
            this.TableTypeImageComboBoxEdit.Name = "TableTypeImageComboBoxEdit";
            this.TableTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TableTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TableTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TableTypeImageComboBoxEdit.Properties.NullText = "";
            this.TableTypeImageComboBoxEdit.Properties.PopupSizeable = false;
            this.TableTypeImageComboBoxEdit.Size = new System.Drawing.Size(452, 20);
            this.TableTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.TableTypeImageComboBoxEdit.TabIndex = 11;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Remark", true));
            this.RemarkTextEdit.Location = new System.Drawing.Point(8, 157);
            this.RemarkTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new System.Drawing.Size(452, 50);
            this.RemarkTextEdit.StyleController = this.dataLayoutControl1;
            this.RemarkTextEdit.TabIndex = 12;
            // 
            // OperationStartColumnTextEdit
            // 
            this.OperationStartColumnTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OperationStartColumn", true));
            this.OperationStartColumnTextEdit.Location = new System.Drawing.Point(8, 99);
            this.OperationStartColumnTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.OperationStartColumnTextEdit.Name = "OperationStartColumnTextEdit";
            this.OperationStartColumnTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OperationStartColumnTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OperationStartColumnTextEdit.Properties.Mask.EditMask = "N0";
            this.OperationStartColumnTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OperationStartColumnTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OperationStartColumnTextEdit.Size = new System.Drawing.Size(225, 20);
            this.OperationStartColumnTextEdit.StyleController = this.dataLayoutControl1;
            this.OperationStartColumnTextEdit.TabIndex = 15;
            // 
            // OperationEndColumnTextEdit
            // 
            this.OperationEndColumnTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OperationEndColumn", true));
            this.OperationEndColumnTextEdit.Location = new System.Drawing.Point(235, 99);
            this.OperationEndColumnTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.OperationEndColumnTextEdit.Name = "OperationEndColumnTextEdit";
            this.OperationEndColumnTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OperationEndColumnTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OperationEndColumnTextEdit.Properties.Mask.EditMask = "N0";
            this.OperationEndColumnTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OperationEndColumnTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OperationEndColumnTextEdit.Size = new System.Drawing.Size(225, 20);
            this.OperationEndColumnTextEdit.StyleController = this.dataLayoutControl1;
            this.OperationEndColumnTextEdit.TabIndex = 16;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(468, 214);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTableType,
            this.ItemForSheetIndex,
            this.ItemForRemark,
            this.ItemForIsActive,
            this.ItemForStartRow,
            this.ItemForOperationStartColumn,
            this.ItemForOperationEndColumn});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(454, 202);
            // 
            // ItemForTableType
            // 
            this.ItemForTableType.Control = this.TableTypeImageComboBoxEdit;
            this.ItemForTableType.Location = new System.Drawing.Point(0, 0);
            this.ItemForTableType.Name = "ItemForTableType";
            this.ItemForTableType.Size = new System.Drawing.Size(454, 38);
            this.ItemForTableType.Text = "Table Type";
            this.ItemForTableType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTableType.TextSize = new System.Drawing.Size(129, 14);
            // 
            // ItemForSheetIndex
            // 
            this.ItemForSheetIndex.Control = this.SheetIndexTextEdit;
            this.ItemForSheetIndex.Location = new System.Drawing.Point(0, 38);
            this.ItemForSheetIndex.Name = "ItemForSheetIndex";
            this.ItemForSheetIndex.Size = new System.Drawing.Size(227, 38);
            this.ItemForSheetIndex.Text = "Sheet Index";
            this.ItemForSheetIndex.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSheetIndex.TextSize = new System.Drawing.Size(129, 14);
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.Location = new System.Drawing.Point(0, 134);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(454, 68);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRemark.TextSize = new System.Drawing.Size(129, 14);
            // 
            // ItemForIsActive
            // 
            this.ItemForIsActive.Control = this.IsActiveCheckEdit;
            this.ItemForIsActive.Location = new System.Drawing.Point(0, 114);
            this.ItemForIsActive.Name = "ItemForIsActive";
            this.ItemForIsActive.Size = new System.Drawing.Size(454, 20);
            this.ItemForIsActive.Text = "Is Active";
            this.ItemForIsActive.TextSize = new System.Drawing.Size(129, 14);
            // 
            // ItemForStartRow
            // 
            this.ItemForStartRow.Control = this.StartRowTextEdit;
            this.ItemForStartRow.Location = new System.Drawing.Point(227, 38);
            this.ItemForStartRow.Name = "ItemForStartRow";
            this.ItemForStartRow.Size = new System.Drawing.Size(227, 38);
            this.ItemForStartRow.Text = "Start Row";
            this.ItemForStartRow.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStartRow.TextSize = new System.Drawing.Size(129, 14);
            // 
            // ItemForOperationStartColumn
            // 
            this.ItemForOperationStartColumn.Control = this.OperationStartColumnTextEdit;
            this.ItemForOperationStartColumn.Location = new System.Drawing.Point(0, 76);
            this.ItemForOperationStartColumn.Name = "ItemForOperationStartColumn";
            this.ItemForOperationStartColumn.Size = new System.Drawing.Size(227, 38);
            this.ItemForOperationStartColumn.Text = "Operation Start Column";
            this.ItemForOperationStartColumn.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOperationStartColumn.TextSize = new System.Drawing.Size(129, 14);
            // 
            // ItemForOperationEndColumn
            // 
            this.ItemForOperationEndColumn.Control = this.OperationEndColumnTextEdit;
            this.ItemForOperationEndColumn.Location = new System.Drawing.Point(227, 76);
            this.ItemForOperationEndColumn.Name = "ItemForOperationEndColumn";
            this.ItemForOperationEndColumn.Size = new System.Drawing.Size(227, 38);
            this.ItemForOperationEndColumn.Text = "Operation End Column";
            this.ItemForOperationEndColumn.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOperationEndColumn.TextSize = new System.Drawing.Size(129, 14);
            // 
            // Close
            // 
            this.Close.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Close.Location = new System.Drawing.Point(353, 236);
            this.Close.Margin = new System.Windows.Forms.Padding(2);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(106, 32);
            this.Close.TabIndex = 8;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Save.Location = new System.Drawing.Point(244, 236);
            this.Save.Margin = new System.Windows.Forms.Padding(2);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(106, 32);
            this.Save.TabIndex = 7;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // SWExcelTemplateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 276);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "SWExcelTemplateDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsActiveCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SheetIndexTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartRowTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationStartColumnTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationEndColumnTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTableType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSheetIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStartRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOperationStartColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOperationEndColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit IsActiveCheckEdit;
        private DevExpress.XtraEditors.TextEdit SheetIndexTextEdit;
        private DevExpress.XtraEditors.TextEdit StartRowTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTableType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSheetIndex;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStartRow;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsActive;
        private DevExpress.XtraEditors.LookUpEdit TableTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.MemoEdit RemarkTextEdit;
        private DevExpress.XtraEditors.TextEdit OperationStartColumnTextEdit;
        private DevExpress.XtraEditors.TextEdit OperationEndColumnTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOperationStartColumn;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOperationEndColumn;
    }
}
