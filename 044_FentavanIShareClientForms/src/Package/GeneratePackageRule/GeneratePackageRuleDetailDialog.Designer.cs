namespace Fentavan.iShare.Client.Forms.Package.GeneratePackageRule
{
    partial class GeneratePackageRuleDetailDialog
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
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneratePackageRuleDetailDialog));
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            filterControl1 = new DevExpress.DataAccess.UI.FilterEditorControl();
            GenerateRuleMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            isEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForRuleName = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForPackageCodePrefix = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForPackageCodeSuffix = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForGenerateRuleMode = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ItemForRuleExpression = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForRuleExpressionSQL = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            Save = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GenerateRuleMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)isEnableCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRuleName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageCodePrefix).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageCodeSuffix).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForGenerateRuleMode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsEnable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRuleExpression).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRuleExpressionSQL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(filterControl1);
            dataLayoutControl1.Controls.Add(GenerateRuleMode);
            dataLayoutControl1.Controls.Add(textEdit3);
            dataLayoutControl1.Controls.Add(textEdit2);
            dataLayoutControl1.Controls.Add(isEnableCheckEdit);
            dataLayoutControl1.Controls.Add(textEdit1);
            dataLayoutControl1.Controls.Add(memoEdit1);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2732, 228, 650, 400);
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(864, 486);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // filterControl1
            // 
            filterControl1.ActiveView = DevExpress.XtraFilterEditor.FilterEditorActiveView.Text;
            filterControl1.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            filterControl1.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            filterControl1.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            filterControl1.AppearanceOperatorColor = System.Drawing.Color.Empty;
            filterControl1.AppearanceValueColor = System.Drawing.Color.Empty;
            filterControl1.Location = new System.Drawing.Point(22, 231);
            filterControl1.Name = "filterControl1";
            filterControl1.Size = new System.Drawing.Size(820, 243);
            filterControl1.TabIndex = 35;
            filterControl1.Text = "filterControl1";
            filterControl1.UseMenuForOperandsAndOperators = false;
            filterControl1.FilterChanged += filterControl1_FilterChanged;
            // 
            // GenerateRuleMode
            // 
            GenerateRuleMode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "GenerateRuleMode", true));
            GenerateRuleMode.Location = new System.Drawing.Point(22, 70);
            GenerateRuleMode.Name = "GenerateRuleMode";
            GenerateRuleMode.Properties.Appearance.Options.UseTextOptions = true;
            GenerateRuleMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GenerateRuleMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            GenerateRuleMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OrderMode", "OrderMode", 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SalesOrderMode", "SalesOrderMode", 1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SmallHardwarePackage", "SmallHardwarePackage", 2) });
            GenerateRuleMode.Size = new System.Drawing.Size(217, 20);
            GenerateRuleMode.StyleController = dataLayoutControl1;
            GenerateRuleMode.TabIndex = 3;
            // 
            // textEdit3
            // 
            textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "PackageCodeSuffix", true));
            textEdit3.Location = new System.Drawing.Point(22, 152);
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new System.Drawing.Size(217, 20);
            textEdit3.StyleController = dataLayoutControl1;
            textEdit3.TabIndex = 32;
            // 
            // textEdit2
            // 
            textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "PackageCodePrefix", true));
            textEdit2.Location = new System.Drawing.Point(22, 111);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new System.Drawing.Size(217, 20);
            textEdit2.StyleController = dataLayoutControl1;
            textEdit2.TabIndex = 31;
            // 
            // isEnableCheckEdit
            // 
            isEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "IsEnable", true));
            isEnableCheckEdit.Location = new System.Drawing.Point(170, 176);
            isEnableCheckEdit.Name = "isEnableCheckEdit";
            isEnableCheckEdit.Properties.Caption = "";
            isEnableCheckEdit.Size = new System.Drawing.Size(69, 18);
            isEnableCheckEdit.StyleController = dataLayoutControl1;
            isEnableCheckEdit.TabIndex = 30;
            // 
            // textEdit1
            // 
            textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "RuleCode", true));
            textEdit1.Location = new System.Drawing.Point(22, 29);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(217, 20);
            textEdit1.StyleController = dataLayoutControl1;
            textEdit1.TabIndex = 4;
            // 
            // memoEdit1
            // 
            memoEdit1.EditValue = resources.GetString("memoEdit1.EditValue");
            memoEdit1.Location = new System.Drawing.Point(253, 29);
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Properties.MaxLength = 1000;
            memoEdit1.Properties.ReadOnly = true;
            memoEdit1.Size = new System.Drawing.Size(589, 181);
            memoEdit1.StyleController = dataLayoutControl1;
            memoEdit1.TabIndex = 34;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForRuleName, ItemForPackageCodePrefix, ItemForPackageCodeSuffix, ItemForGenerateRuleMode, emptySpaceItem3, emptySpaceItem2, ItemForIsEnable, simpleSeparator1, emptySpaceItem4, ItemForRuleExpression, ItemForRuleExpressionSQL, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(864, 486);
            Root.TextLocation = DevExpress.Utils.Locations.Default;
            Root.TextVisible = false;
            // 
            // ItemForRuleName
            // 
            ItemForRuleName.Control = textEdit1;
            ItemForRuleName.Location = new System.Drawing.Point(10, 0);
            ItemForRuleName.Name = "ItemForRuleName";
            ItemForRuleName.Size = new System.Drawing.Size(221, 41);
            ItemForRuleName.Text = "Rule Name";
            ItemForRuleName.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForRuleName.TextSize = new System.Drawing.Size(145, 14);
            // 
            // ItemForPackageCodePrefix
            // 
            ItemForPackageCodePrefix.Control = textEdit2;
            ItemForPackageCodePrefix.Location = new System.Drawing.Point(10, 82);
            ItemForPackageCodePrefix.Name = "ItemForPackageCodePrefix";
            ItemForPackageCodePrefix.Size = new System.Drawing.Size(221, 41);
            ItemForPackageCodePrefix.Text = "PackageCodePrefix";
            ItemForPackageCodePrefix.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForPackageCodePrefix.TextSize = new System.Drawing.Size(145, 14);
            // 
            // ItemForPackageCodeSuffix
            // 
            ItemForPackageCodeSuffix.Control = textEdit3;
            ItemForPackageCodeSuffix.Location = new System.Drawing.Point(10, 123);
            ItemForPackageCodeSuffix.Name = "ItemForPackageCodeSuffix";
            ItemForPackageCodeSuffix.Size = new System.Drawing.Size(221, 41);
            ItemForPackageCodeSuffix.Text = "PackageCodeSuffix";
            ItemForPackageCodeSuffix.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForPackageCodeSuffix.TextSize = new System.Drawing.Size(145, 14);
            // 
            // ItemForGenerateRuleMode
            // 
            ItemForGenerateRuleMode.Control = GenerateRuleMode;
            ItemForGenerateRuleMode.Location = new System.Drawing.Point(10, 41);
            ItemForGenerateRuleMode.Name = "ItemForGenerateRuleMode";
            ItemForGenerateRuleMode.Size = new System.Drawing.Size(221, 41);
            ItemForGenerateRuleMode.Text = "GenerateRuleMode";
            ItemForGenerateRuleMode.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForGenerateRuleMode.TextSize = new System.Drawing.Size(145, 14);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(10, 466);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(834, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(10, 466);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsEnable
            // 
            ItemForIsEnable.Control = isEnableCheckEdit;
            ItemForIsEnable.Location = new System.Drawing.Point(10, 164);
            ItemForIsEnable.Name = "ItemForIsEnable";
            ItemForIsEnable.Size = new System.Drawing.Size(221, 27);
            ItemForIsEnable.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            ItemForIsEnable.TextSize = new System.Drawing.Size(145, 14);
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new System.Drawing.Point(10, 191);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(221, 1);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(10, 192);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(221, 10);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForRuleExpression
            // 
            ItemForRuleExpression.Control = filterControl1;
            ItemForRuleExpression.Location = new System.Drawing.Point(10, 202);
            ItemForRuleExpression.Name = "ItemForRuleExpression";
            ItemForRuleExpression.Size = new System.Drawing.Size(824, 264);
            ItemForRuleExpression.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForRuleExpression.TextSize = new System.Drawing.Size(145, 14);
            // 
            // ItemForRuleExpressionSQL
            // 
            ItemForRuleExpressionSQL.Control = memoEdit1;
            ItemForRuleExpressionSQL.Location = new System.Drawing.Point(241, 0);
            ItemForRuleExpressionSQL.Name = "ItemForRuleExpressionSQL";
            ItemForRuleExpressionSQL.Size = new System.Drawing.Size(593, 202);
            ItemForRuleExpressionSQL.TextLocation = DevExpress.Utils.Locations.Left;
            ItemForRuleExpressionSQL.TextSize = new System.Drawing.Size(145, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(231, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(10, 202);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Save
            // 
            Save.Location = new System.Drawing.Point(668, 501);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(75, 23);
            Save.TabIndex = 1;
            Save.Text = "Update";
            Save.Click += btnUpdate_Click;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(774, 501);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(ViewModels.GeneratePackageRuleDetailViewModel);
            // 
            // GeneratePackageRuleDetailDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(864, 540);
            Controls.Add(btnCancel);
            Controls.Add(Save);
            Controls.Add(dataLayoutControl1);
            Name = "GeneratePackageRuleDetailDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Shown += GeneratePackageRuleDetailDialog_Shown;
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GenerateRuleMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)isEnableCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRuleName).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageCodePrefix).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPackageCodeSuffix).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForGenerateRuleMode).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsEnable).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRuleExpression).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRuleExpressionSQL).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRuleName;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.CheckEdit isEnableCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageCodePrefix;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPackageCodeSuffix;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.ImageComboBoxEdit GenerateRuleMode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGenerateRuleMode;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRuleExpressionSQL;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRuleExpression;
        public DevExpress.DataAccess.UI.FilterEditorControl filterControl1;
    }
}
