namespace Fentavan.iShare.Client.Forms.Warehouse.CompositeMaterial
{
    partial class BindCompositeMaterialDialog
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
            this.gridControl_BaseMateriel = new DevExpress.XtraGrid.GridControl();
            this.gridView_BaseMateriel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_IsLeaf = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_PicKingTypeCode = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_department = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_baseMaterielThk = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_baseMaterielSpecifications = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_baseMaterielName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_baseMaterielWidth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_baseMaterielLength = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_baseMaterielMappingName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_baseMaterielCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BaseMateriel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BaseMateriel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_IsLeaf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PicKingTypeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_department.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielThk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielSpecifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielMappingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_BaseMateriel
            // 
            this.gridControl_BaseMateriel.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl_BaseMateriel.Location = new System.Drawing.Point(33, 204);
            this.gridControl_BaseMateriel.MainView = this.gridView_BaseMateriel;
            this.gridControl_BaseMateriel.Name = "gridControl_BaseMateriel";
            this.gridControl_BaseMateriel.Size = new System.Drawing.Size(1190, 559);
            this.gridControl_BaseMateriel.TabIndex = 5;
            this.gridControl_BaseMateriel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BaseMateriel});
            // 
            // gridView_BaseMateriel
            // 
            this.gridView_BaseMateriel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn3,
            this.gridColumn9,
            this.gridColumn11});
            this.gridView_BaseMateriel.GridControl = this.gridControl_BaseMateriel;
            this.gridView_BaseMateriel.Name = "gridView_BaseMateriel";
            this.gridView_BaseMateriel.OptionsBehavior.AllowGroupExpandAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_BaseMateriel.OptionsBehavior.ReadOnly = true;
            this.gridView_BaseMateriel.OptionsSelection.MultiSelect = true;
            this.gridView_BaseMateriel.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView_BaseMateriel.OptionsView.ShowAutoFilterRow = true;
            this.gridView_BaseMateriel.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView_BaseMateriel_RowCellClick);
            this.gridView_BaseMateriel.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_BaseMateriel_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "Code";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 122;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "MappingName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 130;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "Name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 138;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "ItemTypeDesc";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "Status";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn9.Width = 117;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "compositeMaterialDetailCnt";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            this.gridColumn11.Width = 123;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(1148, 796);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 7;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(1053, 796);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 6;
            this.Save.Text = "btn_Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lookUpEdit_IsLeaf);
            this.groupControl2.Controls.Add(this.lookUpEdit_PicKingTypeCode);
            this.groupControl2.Controls.Add(this.lookUpEdit_department);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.textEdit_baseMaterielThk);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.textEdit_baseMaterielSpecifications);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.textEdit_baseMaterielName);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.textEdit_baseMaterielWidth);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.textEdit_baseMaterielLength);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.textEdit_baseMaterielMappingName);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.textEdit_baseMaterielCode);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Location = new System.Drawing.Point(33, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1190, 185);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = "groupControl2";
            // 
            // lookUpEdit_IsLeaf
            // 
            this.lookUpEdit_IsLeaf.Location = new System.Drawing.Point(962, 135);
            this.lookUpEdit_IsLeaf.Name = "lookUpEdit_IsLeaf";
            this.lookUpEdit_IsLeaf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_IsLeaf.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.lookUpEdit_IsLeaf.Properties.ShowHeader = false;
            this.lookUpEdit_IsLeaf.Size = new System.Drawing.Size(184, 20);
            this.lookUpEdit_IsLeaf.TabIndex = 22;
            // 
            // lookUpEdit_PicKingTypeCode
            // 
            this.lookUpEdit_PicKingTypeCode.Location = new System.Drawing.Point(730, 135);
            this.lookUpEdit_PicKingTypeCode.Name = "lookUpEdit_PicKingTypeCode";
            this.lookUpEdit_PicKingTypeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_PicKingTypeCode.Size = new System.Drawing.Size(184, 20);
            this.lookUpEdit_PicKingTypeCode.TabIndex = 21;
            // 
            // lookUpEdit_department
            // 
            this.lookUpEdit_department.Location = new System.Drawing.Point(962, 67);
            this.lookUpEdit_department.Name = "lookUpEdit_department";
            this.lookUpEdit_department.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_department.Size = new System.Drawing.Size(184, 20);
            this.lookUpEdit_department.TabIndex = 20;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(962, 111);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(77, 14);
            this.labelControl13.TabIndex = 18;
            this.labelControl13.Text = "labelControl13";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(962, 43);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(77, 14);
            this.labelControl14.TabIndex = 16;
            this.labelControl14.Text = "labelControl14";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(730, 111);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 14);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Text = "labelControl9";
            // 
            // textEdit_baseMaterielThk
            // 
            this.textEdit_baseMaterielThk.Location = new System.Drawing.Point(499, 135);
            this.textEdit_baseMaterielThk.Name = "textEdit_baseMaterielThk";
            this.textEdit_baseMaterielThk.Size = new System.Drawing.Size(184, 20);
            this.textEdit_baseMaterielThk.TabIndex = 13;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(499, 111);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(77, 14);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "labelControl10";
            // 
            // textEdit_baseMaterielSpecifications
            // 
            this.textEdit_baseMaterielSpecifications.Location = new System.Drawing.Point(730, 67);
            this.textEdit_baseMaterielSpecifications.Name = "textEdit_baseMaterielSpecifications";
            this.textEdit_baseMaterielSpecifications.Size = new System.Drawing.Size(184, 20);
            this.textEdit_baseMaterielSpecifications.TabIndex = 11;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(730, 43);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(77, 14);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "labelControl11";
            // 
            // textEdit_baseMaterielName
            // 
            this.textEdit_baseMaterielName.Location = new System.Drawing.Point(499, 67);
            this.textEdit_baseMaterielName.Name = "textEdit_baseMaterielName";
            this.textEdit_baseMaterielName.Size = new System.Drawing.Size(184, 20);
            this.textEdit_baseMaterielName.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(499, 43);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(77, 14);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "labelControl12";
            // 
            // textEdit_baseMaterielWidth
            // 
            this.textEdit_baseMaterielWidth.Location = new System.Drawing.Point(266, 135);
            this.textEdit_baseMaterielWidth.Name = "textEdit_baseMaterielWidth";
            this.textEdit_baseMaterielWidth.Size = new System.Drawing.Size(184, 20);
            this.textEdit_baseMaterielWidth.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(266, 111);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "labelControl5";
            // 
            // textEdit_baseMaterielLength
            // 
            this.textEdit_baseMaterielLength.Location = new System.Drawing.Point(30, 135);
            this.textEdit_baseMaterielLength.Name = "textEdit_baseMaterielLength";
            this.textEdit_baseMaterielLength.Size = new System.Drawing.Size(184, 20);
            this.textEdit_baseMaterielLength.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(30, 111);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "labelControl6";
            // 
            // textEdit_baseMaterielMappingName
            // 
            this.textEdit_baseMaterielMappingName.Location = new System.Drawing.Point(266, 67);
            this.textEdit_baseMaterielMappingName.Name = "textEdit_baseMaterielMappingName";
            this.textEdit_baseMaterielMappingName.Size = new System.Drawing.Size(184, 20);
            this.textEdit_baseMaterielMappingName.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(266, 43);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "labelControl7";
            // 
            // textEdit_baseMaterielCode
            // 
            this.textEdit_baseMaterielCode.Location = new System.Drawing.Point(30, 67);
            this.textEdit_baseMaterielCode.Name = "textEdit_baseMaterielCode";
            this.textEdit_baseMaterielCode.Size = new System.Drawing.Size(184, 20);
            this.textEdit_baseMaterielCode.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(30, 43);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "labelControl8";
            // 
            // BindCompositeMaterialDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1263, 831);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.gridControl_BaseMateriel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BindCompositeMaterialDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.BindCompositeMaterialDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BaseMateriel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BaseMateriel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_IsLeaf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PicKingTypeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_department.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielThk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielSpecifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielMappingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_baseMaterielCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl_BaseMateriel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BaseMateriel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit_baseMaterielThk;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_baseMaterielSpecifications;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_baseMaterielName;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit_baseMaterielWidth;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_baseMaterielLength;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit_baseMaterielMappingName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit_baseMaterielCode;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_department;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_PicKingTypeCode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_IsLeaf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    }
}
