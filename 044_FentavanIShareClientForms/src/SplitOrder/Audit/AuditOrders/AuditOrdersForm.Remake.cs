/*
 * Dialog for entering a free-text remark, with title and button captions taken from the injected
 * localization source. Load empties the memo each time the form is shown. Save copies the memo
 * into the public remark field and sets DialogResult to OK, which closes a modal dialog, while
 * Cancel only closes it.
 */
using System;
using System.Windows.Forms;
using Fentavan.iShare.Client.Forms.Shared.Extensions;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    public partial class AuditOrderRemarkDialog : DevExpress.XtraEditors.XtraForm, Volo.Abp.DependencyInjection.ITransientDependency
    {
        public string remark;
        private readonly Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration L;

        public AuditOrderRemarkDialog(Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration l)
        {
            L = l;
            // InitializeComponent must run first, since InitBind writes captions to the buttons it
            // creates.
            InitializeComponent();
            InitBind();
        }

        private void InitBind()
        {

            this.SetFormControlsStyle((string)L["SplitOrder::Remark"], L, "SplitOrder");
            this.Save.Text = (string)L["iShare::Permission:Save"];
            this.btnCancel.Text = (string)L["iShare::Permission:Cancel"];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            remark = this.txtRemark.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AuditOrderRemarkDialog_Load_1(object sender, EventArgs e)
        {
            this.txtRemark.Text = "";
        }
    }
}
