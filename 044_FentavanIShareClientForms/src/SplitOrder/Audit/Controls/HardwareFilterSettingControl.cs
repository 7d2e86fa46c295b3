/*
 * Edits three hardware filter texts of the audit settings. Bind keeps the localization and
 * settings service, labels the controls and fills the boxes from GetAsync. The Save button reads
 * the settings again, overwrites only the three filters and sends them back with UpdateAsync. Save
 * relies on the service and localization that Bind stored, so Bind has to run first.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.Settings;
using System;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls
{
    /// <summary>
    /// The audit settings' hardware filters (initiative, passive, hardware names): loaded on Bind,
    /// stored with the rest of the audit settings on Save.
    /// </summary>
    public class HardwareFilterSettingControl : XtraUserControl
    {
        /// <summary>
        /// Set in Bind and read again in BtnSave_Click for the saved message.
        /// </summary>
        private ILocalizationConfiguration L;
        private IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
        private readonly MemoEdit txtInitiativeFilter = new MemoEdit { Dock = DockStyle.Top, Height = 80 };
        private readonly MemoEdit txtPassiveFilter = new MemoEdit { Dock = DockStyle.Top, Height = 80 };
        private readonly MemoEdit txtHardwareNameFilter = new MemoEdit { Dock = DockStyle.Top, Height = 80 };
        private readonly LabelControl lblInitiativeFilter = new LabelControl { Dock = DockStyle.Top };
        private readonly LabelControl lblPassiveFilter = new LabelControl { Dock = DockStyle.Top };
        private readonly LabelControl lblHardwareNameFilter = new LabelControl { Dock = DockStyle.Top };
        private readonly SimpleButton btnSave = new SimpleButton { Dock = DockStyle.Top };

        /// <summary>
        /// A top-docked control added later sits higher, so adding in reverse gives, from the top
        /// down: the initiative label and box, then passive, then hardware name, then the Save
        /// button.
        /// </summary>
        public HardwareFilterSettingControl()
        {
            Controls.Add(btnSave);
            Controls.Add(txtHardwareNameFilter);
            Controls.Add(lblHardwareNameFilter);
            Controls.Add(txtPassiveFilter);
            Controls.Add(lblPassiveFilter);
            Controls.Add(txtInitiativeFilter);
            Controls.Add(lblInitiativeFilter);
            btnSave.Click += BtnSave_Click;
        }

        public async void Bind(ILocalizationConfiguration l, IOrderAuditingSettingsAppService orderAuditingSettingsAppService)
        {
            L = l;
            _orderAuditingSettingsAppService = orderAuditingSettingsAppService;
            lblInitiativeFilter.Text = L["SplitOrder::InitiativeFilter"];
            lblPassiveFilter.Text = L["SplitOrder::PassiveFilter"];
            lblHardwareNameFilter.Text = L["SplitOrder::HardwareNameFilter"];
            btnSave.Text = L["iShare::Save"];
            // A null settings object leaves all three boxes empty.
            var setting = await _orderAuditingSettingsAppService.GetAsync();
            txtInitiativeFilter.Text = setting?.InitiativeFilter;
            txtPassiveFilter.Text = setting?.PassiveFilter;
            txtHardwareNameFilter.Text = setting?.HardwareNameFilter;
        }

        private async void BtnSave_Click(object sender, EventArgs e)
        {
            // Reading the current settings first keeps every other audit setting as stored; a
            // fresh AuditingSettingDto with defaults is used only when none exist yet.
            var setting = await _orderAuditingSettingsAppService.GetAsync() ?? new AuditingSettingDto();
            setting.InitiativeFilter = txtInitiativeFilter.Text;
            setting.PassiveFilter = txtPassiveFilter.Text;
            setting.HardwareNameFilter = txtHardwareNameFilter.Text;
            await _orderAuditingSettingsAppService.UpdateAsync(setting);
            // The confirmation comes only once UpdateAsync has finished.
            XtraMessageBox.Show(L["iShare::SavedSuccessfully"]);
        }
    }
}
