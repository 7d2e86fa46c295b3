/*
 * A small dialog that asks for a number. The constructor localizes and styles the form. On Load,
 * the spin editor is filled from the public number field, or with "0" when that field is empty.
 * Save copies the editor text back into number and sets DialogResult to OK, so the caller reads
 * the value after the dialog returns. Cancel only closes the form and leaves number as it was.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class InputScanNumberDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Can be set before the form loads to prefill the editor, and holds the raw editor text
        /// after Save, not a parsed value.
        /// </summary>
        public string number;
        private readonly ILocalizationConfiguration L;

        public InputScanNumberDialog(ILocalizationConfiguration l)
        {
            this.L = l;
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// 初始数据
        /// </summary>
        private void InitBind()
        {
            this.SetFormControlsStyle(L["Package::InputScanNumber"]);
            this.Controls.SetControlsStyle();
          
            this.numberTxt.Properties.NullValuePrompt = L["Package::InputScanNumber"];

            this.Save.Text = L["Package::Comfirm"];
            this.btnCancel.Text= L["Package::Cancel"];
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.number = this.numberTxt.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AuditOrderRemarkDialog_Load_1(object sender, EventArgs e)
        {
            // Both null and empty strings fall through to the "0" default.
            if (!string.IsNullOrEmpty(this.number))
            {
                this.numberTxt.Text = number;
            }
            else
            {
                numberTxt.Text = "0";
            }
            
        }
    }
}
