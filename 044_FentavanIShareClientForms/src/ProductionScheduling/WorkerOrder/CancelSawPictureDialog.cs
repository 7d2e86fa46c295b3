/*
 * A modal prompt: every Shown clears and focuses the memo editor, Confirm copies the editor's text
 * into the public _remark and ends with OK, and Close ends with Cancel, so a caller reads _remark
 * after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder
{
    /// <summary>
    /// 取消锯图: asks for the remark that goes with cancelling a saw picture. After OK, _remark holds
    /// the text entered; each showing starts empty.
    /// </summary>
    public partial class CancelSawPictureDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public string _remark;

        public CancelSawPictureDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle(L["ProductionScheduling::CancelSawPicture"], L, "ProductionScheduling", "", true, false, false, true);
            btnSave.Text = L["iShare::Confirm"];
            btnClose.Text = L["AbpUi::Close"];
        }

        private void CancelSawPictureDialog_Shown(object sender, EventArgs e)
        {
            // Both resets run on every showing, so a reused instance never starts with an earlier
            // remark.
            _remark = string.Empty;
            RemarkMemoEdit.EditValue = null;
            RemarkMemoEdit.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _remark = RemarkMemoEdit.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // On Cancel _remark keeps the empty string set in Shown, not any text typed before
            // closing.
            DialogResult = DialogResult.Cancel;
        }
    }
}
