using DevExpress.XtraEditors.Repository;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Report.Report
{
    public partial class ReportFilterDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        public DevExpress.XtraEditors.LookUpEdit RelationTextEdit;
        public DevExpress.XtraEditors.ComboBoxEdit LeftBracketTextEdit;
        public DevExpress.XtraEditors.ComboBoxEdit OperationNameTextEdit;
        public DevExpress.XtraEditors.ComboBoxEdit RightBracketTextEdit;
        public DevExpress.XtraEditors.LookUpEdit FieldNameTextEdit;

        private readonly ILocalizationConfiguration L;


        public ReportFilterDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle("", L, "Report", "Filter", true, false, false, true);
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        #region 自动生成代码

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
            Fentavan.iShare.Client.Forms.Report.Report.ViewModel.ReportFilterModel reportFilterModel2 = new Fentavan.iShare.Client.Forms.Report.Report.ViewModel.ReportFilterModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.FieldContentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForRelation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFieldName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOperationName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLeftBracket = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFieldContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRightBracket = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.LeftBracketTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OperationNameTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.RightBracketTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.RelationTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.FieldNameTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FieldContentTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOperationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLeftBracket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRightBracket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftBracketTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightBracketTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.FieldContentTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LeftBracketTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OperationNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RightBracketTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RelationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FieldNameTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(22, 1);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(425, 153);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // FieldContentTextEdit
            // 
            this.FieldContentTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FieldContent", true));
            this.FieldContentTextEdit.Location = new System.Drawing.Point(223, 70);
            this.FieldContentTextEdit.Name = "FieldContentTextEdit";
            this.FieldContentTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.FieldContentTextEdit.Size = new System.Drawing.Size(190, 20);
            this.FieldContentTextEdit.StyleController = this.dataLayoutControl1;
            this.FieldContentTextEdit.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(425, 153);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForRelation,
            this.ItemForFieldName,
            this.ItemForOperationName,
            this.ItemForLeftBracket,
            this.ItemForFieldContent,
            this.ItemForRightBracket,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(405, 133);
            // 
            // ItemForRelation
            // 
            this.ItemForRelation.Control = this.RelationTextEdit;
            this.ItemForRelation.Location = new System.Drawing.Point(0, 0);
            this.ItemForRelation.Name = "ItemForRelation";
            this.ItemForRelation.Size = new System.Drawing.Size(201, 41);
            this.ItemForRelation.Text = "Relation";
            this.ItemForRelation.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForRelation.TextSize = new System.Drawing.Size(89, 14);
            // 
            // ItemForFieldName
            // 
            this.ItemForFieldName.Control = this.FieldNameTextEdit;
            this.ItemForFieldName.Location = new System.Drawing.Point(0, 41);
            this.ItemForFieldName.Name = "ItemForFieldName";
            this.ItemForFieldName.Size = new System.Drawing.Size(201, 41);
            this.ItemForFieldName.Text = "Field Name";
            this.ItemForFieldName.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForFieldName.TextSize = new System.Drawing.Size(89, 14);
            // 
            // ItemForOperationName
            // 
            this.ItemForOperationName.Control = this.OperationNameTextEdit;
            this.ItemForOperationName.Location = new System.Drawing.Point(0, 82);
            this.ItemForOperationName.Name = "ItemForOperationName";
            this.ItemForOperationName.Size = new System.Drawing.Size(201, 51);
            this.ItemForOperationName.Text = "Operation Name";
            this.ItemForOperationName.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForOperationName.TextSize = new System.Drawing.Size(89, 14);
            // 
            // ItemForLeftBracket
            // 
            this.ItemForLeftBracket.Control = this.LeftBracketTextEdit;
            this.ItemForLeftBracket.Location = new System.Drawing.Point(211, 0);
            this.ItemForLeftBracket.Name = "ItemForLeftBracket";
            this.ItemForLeftBracket.Size = new System.Drawing.Size(194, 41);
            this.ItemForLeftBracket.Text = "Left Bracket";
            this.ItemForLeftBracket.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForLeftBracket.TextSize = new System.Drawing.Size(89, 14);
            // 
            // ItemForFieldContent
            // 
            this.ItemForFieldContent.Control = this.FieldContentTextEdit;
            this.ItemForFieldContent.Location = new System.Drawing.Point(211, 41);
            this.ItemForFieldContent.Name = "ItemForFieldContent";
            this.ItemForFieldContent.Size = new System.Drawing.Size(194, 41);
            this.ItemForFieldContent.Text = "Field Content";
            this.ItemForFieldContent.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForFieldContent.TextSize = new System.Drawing.Size(89, 14);
            // 
            // ItemForRightBracket
            // 
            this.ItemForRightBracket.Control = this.RightBracketTextEdit;
            this.ItemForRightBracket.Location = new System.Drawing.Point(211, 82);
            this.ItemForRightBracket.Name = "ItemForRightBracket";
            this.ItemForRightBracket.Size = new System.Drawing.Size(194, 51);
            this.ItemForRightBracket.Text = "Right Bracket";
            this.ItemForRightBracket.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForRightBracket.TextSize = new System.Drawing.Size(89, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(201, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 133);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(360, 160);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 6;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(274, 160);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 5;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // LeftBracketTextEdit
            // 
            this.LeftBracketTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "LeftBracket", true));
            this.LeftBracketTextEdit.Location = new System.Drawing.Point(223, 29);
            this.LeftBracketTextEdit.Name = "LeftBracketTextEdit";
            this.LeftBracketTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.LeftBracketTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LeftBracketTextEdit.Properties.Items.AddRange(new object[] {
            "(",
            "((",
            "((("});
            this.LeftBracketTextEdit.Size = new System.Drawing.Size(190, 20);
            this.LeftBracketTextEdit.StyleController = this.dataLayoutControl1;
            this.LeftBracketTextEdit.TabIndex = 5;
            // 
            // OperationNameTextEdit
            // 
            this.OperationNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OperationName", true));
            this.OperationNameTextEdit.Location = new System.Drawing.Point(12, 111);
            this.OperationNameTextEdit.Name = "OperationNameTextEdit";
            this.OperationNameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OperationNameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OperationNameTextEdit.Properties.Items.AddRange(new object[] {
            "="});
            this.OperationNameTextEdit.Size = new System.Drawing.Size(197, 20);
            this.OperationNameTextEdit.StyleController = this.dataLayoutControl1;
            this.OperationNameTextEdit.TabIndex = 8;
            // 
            // RightBracketTextEdit
            // 
            this.RightBracketTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RightBracket", true));
            this.RightBracketTextEdit.Location = new System.Drawing.Point(223, 111);
            this.RightBracketTextEdit.Name = "RightBracketTextEdit";
            this.RightBracketTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.RightBracketTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RightBracketTextEdit.Properties.Items.AddRange(new object[] {
            ")",
            "))",
            ")))"});
            this.RightBracketTextEdit.Size = new System.Drawing.Size(190, 20);
            this.RightBracketTextEdit.StyleController = this.dataLayoutControl1;
            this.RightBracketTextEdit.TabIndex = 9;
            // 
            // RelationTextEdit
            // 
            this.RelationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Relation", true));
            this.RelationTextEdit.Location = new System.Drawing.Point(12, 29);
            this.RelationTextEdit.Name = "RelationTextEdit";
            this.RelationTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.RelationTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RelationTextEdit.Properties.NullText = "";
            this.RelationTextEdit.Properties.PopupSizeable = false;
            this.RelationTextEdit.Size = new System.Drawing.Size(197, 20);
            this.RelationTextEdit.StyleController = this.dataLayoutControl1;
            this.RelationTextEdit.TabIndex = 4;
            // 
            // FieldNameTextEdit
            // 
            this.FieldNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FieldName", true));
            this.FieldNameTextEdit.Location = new System.Drawing.Point(12, 70);
            this.FieldNameTextEdit.Name = "FieldNameTextEdit";
            this.FieldNameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.FieldNameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FieldNameTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FieldName", "FieldName")});
            this.FieldNameTextEdit.Properties.NullText = "";
            this.FieldNameTextEdit.Properties.PopupSizeable = false;
            this.FieldNameTextEdit.Size = new System.Drawing.Size(197, 20);
            this.FieldNameTextEdit.StyleController = this.dataLayoutControl1;
            this.FieldNameTextEdit.TabIndex = 6;
            // 
            // bindingSource1
            // 
            reportFilterModel2.FieldContent = null;
            reportFilterModel2.FieldName = null;
            reportFilterModel2.Id = 0;
            reportFilterModel2.LeftBracket = null;
            reportFilterModel2.OperationName = null;
            reportFilterModel2.Relation = null;
            reportFilterModel2.ReportSqlId = new System.Guid("00000000-0000-0000-0000-000000000000");
            reportFilterModel2.RightBracket = null;
            this.bindingSource1.DataSource = reportFilterModel2;
            this.bindingSource1.Position = 0;
            // 
            // ReportFilterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 198);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ReportFilterDialog";
            this.Text = "ReportFilterDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FieldContentTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOperationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLeftBracket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFieldContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRightBracket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftBracketTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightBracketTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.TextEdit FieldContentTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRelation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFieldName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOperationName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLeftBracket;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFieldContent;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRightBracket;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        #endregion
    }
}
