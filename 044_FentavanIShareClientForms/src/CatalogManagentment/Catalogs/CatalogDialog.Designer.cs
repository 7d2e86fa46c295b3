using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    partial class CatalogDialog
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
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layLevelOfAffiliation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layLevelName = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layLevelOfAffiliation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layLevelName)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.AllowNew = true;
            this.bindingSource1.DataSource = typeof(ViewModels.CatalogViewModel);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.textEdit4);
            this.dataLayoutControl1.Controls.Add(this.textEdit5);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(18, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(698, 12, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(409, 116);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(12, 29);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(385, 20);
            this.textEdit4.StyleController = this.dataLayoutControl1;
            this.textEdit4.TabIndex = 4;
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CatalogName", true));
            this.textEdit5.Location = new System.Drawing.Point(12, 70);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(385, 20);
            this.textEdit5.StyleController = this.dataLayoutControl1;
            this.textEdit5.TabIndex = 5;
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(231, 122);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(101, 22);
            this.Save.StyleController = this.dataLayoutControl1;
            this.Save.TabIndex = 8;
            this.Save.Text = "Confirm";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(338, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 22);
            this.btnCancel.StyleController = this.dataLayoutControl1;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layLevelOfAffiliation,
            this.layLevelName});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(409, 116);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layLevelOfAffiliation
            // 
            this.layLevelOfAffiliation.Control = this.textEdit4;
            this.layLevelOfAffiliation.Location = new System.Drawing.Point(0, 0);
            this.layLevelOfAffiliation.Name = "layLevelOfAffiliation";
            this.layLevelOfAffiliation.Size = new System.Drawing.Size(389, 41);
            this.layLevelOfAffiliation.Text = "LevelOfAffiliation";
            this.layLevelOfAffiliation.TextLocation = DevExpress.Utils.Locations.Top;
            this.layLevelOfAffiliation.TextSize = new System.Drawing.Size(90, 14);
            // 
            // layLevelName
            // 
            this.layLevelName.Control = this.textEdit5;
            this.layLevelName.Location = new System.Drawing.Point(0, 41);
            this.layLevelName.Name = "layLevelName";
            this.layLevelName.Size = new System.Drawing.Size(389, 55);
            this.layLevelName.Text = "LevelName";
            this.layLevelName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layLevelName.TextSize = new System.Drawing.Size(90, 14);
            // 
            // CatalogDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 164);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "CatalogDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CatalogDialog";

            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layLevelOfAffiliation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layLevelName)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private DataLayoutControl dataLayoutControl1;
        private TextEdit textEdit4;
        private TextEdit textEdit5;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layLevelOfAffiliation;
        private LayoutControlItem layLevelName;
        public BindingSource bindingSource1;
        private SimpleButton Save;
        private SimpleButton btnCancel;
    }
}
