/*
 * Edits one record, bound through bindingSource1, made of a table-name choice and fifty
 * whole-number fields. The constructor builds the controls and then applies localized text; Save
 * ends the dialog with OK, and Close just closes it.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Enum;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization
{
    /// <summary>
    /// FillOptimization数据表字段设置
    /// </summary>
    public partial class FillOptimizationDataSheetSettingDialog : XtraForm, ITransientDependency
    {
        public FillOptimizationDataSheetSettingDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            // Runs after InitializeComponent because the Save and Close buttons are created there.
            this.SetFormControlsStyle(string.Empty, L, nameof(Optimization), "FillOptimizationDataSheetSetting", true, false, false, true);
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // The Close button field hides Form.Close, so the call must go through base.
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // On a dialog shown with ShowDialog, setting this closes it and returns OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
