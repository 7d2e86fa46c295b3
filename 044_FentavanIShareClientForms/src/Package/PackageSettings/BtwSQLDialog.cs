/*
 * Shows a modal editor for a SQL text and hands the edited text back through the public SQL field.
 * The caller sets SQL before showing the form. Load copies it into the memo box. Save copies the
 * memo text back and sets DialogResult to OK, while Cancel closes without touching SQL.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    public class BtwSQLDialog : XtraForm, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Serves as both input and output: read it only after the dialog returns OK, otherwise it
        /// still holds the caller's value.
        /// </summary>
        public string SQL;
        ILocalizationConfiguration L;
        public BtwSQLDialog(ILocalizationConfiguration l)
        {
            L = l;

            InitializeComponent();
            InitBind();
        }

        private void InitBind()
        {
            this.SetFormControlsStyle(title: L["Package::DataScan:BtwDbUrl"]);
            this.Controls.SetControlsStyle();
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SQL = txtSQL.Text;
            // SQL is assigned before DialogResult, which closes a modal form, so the caller
            // already sees the edited text when ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AuditOrderRemarkDialog_Load_1(object sender, EventArgs e)
        {
            // Load fires after construction, so a value set between the constructor and ShowDialog
            // still reaches the editor.
            txtSQL.Text = SQL;
        }

        #region 控件
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private MemoEdit txtSQL;
        private SimpleButton Save;
        private SimpleButton btnCancel;
        void InitializeComponent()
        {
            this.txtSQL = new DevExpress.XtraEditors.MemoEdit();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtSQL.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // txtSQL
            // 
            this.txtSQL.Location = new System.Drawing.Point(35, 21);
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.Size = new System.Drawing.Size(501, 248);
            this.txtSQL.TabIndex = 0;
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(343, 283);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(77, 36);
            this.Save.TabIndex = 9;
            this.Save.Text = "确定";
            this.Save.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(459, 283);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 36);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BtwSQLDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 331);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.txtSQL);
            this.Name = "BtwSQLDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.AuditOrderRemarkDialog_Load_1);
            this.txtSQL.Properties.EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
