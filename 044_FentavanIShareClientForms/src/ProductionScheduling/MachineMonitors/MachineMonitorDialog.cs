/*
 * Edits a machine monitor record in a modal form whose editors are bound to bindingSource1. The
 * constructor localizes the captions and sets up the machine code lookup and the machining type
 * lookup. The caller must assign machineDtos before showing the form, because the Shown handler
 * copies that list into the lookup. Save first commits the pending editor value, then validates
 * the bound object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.MachineMonitors;
using Fentavan.Utility.DataAnnotations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors
{
    /// <summary>
    /// 设备监控编辑: edits the MachineMonitorViewModel that the caller puts in bindingSource1. The
    /// machine lookup lists machineDtos, which the caller fills; Save closes with OK only when the
    /// model passes its validation.
    /// </summary>
    public partial class MachineMonitorDialog : XtraForm, ITransientDependency
    {
        protected readonly ILocalizationConfiguration L;

        /// <summary>
        /// This is read only in the Shown handler, so a change made after the form opens is not
        /// seen until the next ShowDialog.
        /// </summary>
        public IReadOnlyList<MachineDto> machineDtos { get; set; }

        public MachineMonitorDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle("", L, "ProductionScheduling", "MachineMonitor", true, false, false, true);
            btnSave.Text = L["AbpUi::Save"];
            btnClose.Text = L["AbpUi::Close"];
            // MDCode serves as both the display and the value member, so the bound field receives
            // the code text itself.
            MDCodeLookUpEdit.Properties.DisplayMember = "MDCode";
            MDCodeLookUpEdit.Properties.ValueMember = "MDCode";
            MDCodeLookUpEdit.Properties.ShowHeader = false;
            // Fills the machining type lookup from the MachiningType values, taking each caption
            // from L under this key prefix.
            LookupEditControlHelper<MachiningType>.InitLookupEditDatasource(MachiningTypeLookUpEdit, L, "ProductionScheduling::Enum:MachiningType:");
        }

        private void MachineMonitorDialog_Shown(object sender, EventArgs e)
        {
            MDCodeLookUpEdit.Properties.DataSource = machineDtos;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit pushes the focused editor's pending value into the bound object; without it,
            // the last edited field could be validated with its old value.
            bindingSource1.EndEdit();
            var result = bindingSource1.Current.ValidateEntity();
            if (result.HasError)
            {
                // On an error the dialog stays open with its DialogResult unchanged, so the user
                // can correct the input.
                XtraMessageBox.Show(result.ErrorMessage);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
