using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    public partial class PackageProofingLogRemarkDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Set only by Save. Read it only when ShowDialog returned DialogResult.OK; otherwise it
        /// still holds its earlier value, null on a new dialog.
        /// </summary>
        public string remark;
        private ILocalizationConfiguration L;
        public PackageProofingLogRemarkDialog(ILocalizationConfiguration l)
        {
            L = l;
            // Must run before InitBind, which sets text on Save and btnCancel; those controls
            // exist only after this call.
            InitializeComponent();
            InitBind();
        }

        private void InitBind()
        {
            this.SetFormControlsStyle(L["Package::OperationRemark"], null, "", "", true);
            Controls.SetControlsStyle();

            Save.Text = L["iShare::Permission:Save"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            remark = txtRemark.Text;
            // Setting DialogResult on a modal form closes it, so no Close call is needed here.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AuditOrderRemarkDialog_Load_1(object sender, EventArgs e)
        {
            // Each showing starts empty and has the caret in the memo.
            txtRemark.Text = "";
            txtRemark.Focus();
        }
    }
}
