/*
 * Edits the two drawing paths of the split-order settings. Bind keeps the localization and
 * settings service, labels the controls and fills both boxes from the PathSettingDto that GetAsync
 * returns. Save reads the settings again, puts in a new PathSettingDto built from the boxes and
 * sends the whole settings object back with UpdateAsync. Save depends on what Bind stored, so Bind
 * must run first.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.Settings;
using System;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls
{
    /// <summary>
    /// The split-order settings' paths (drawings of the orders, effect drawings): loaded on Bind,
    /// stored with the rest of the settings on Save.
    /// </summary>
    public class PathSettingControl : XtraUserControl
    {
        private ILocalizationConfiguration L;
        private ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly TextEdit txtDrawingsOrderPath = new TextEdit { Dock = DockStyle.Top };
        private readonly TextEdit txtEffectDrawingPath = new TextEdit { Dock = DockStyle.Top };
        private readonly LabelControl lblDrawingsOrderPath = new LabelControl { Dock = DockStyle.Top };
        private readonly LabelControl lblEffectDrawingPath = new LabelControl { Dock = DockStyle.Top };
        private readonly SimpleButton btnSave = new SimpleButton { Dock = DockStyle.Top };

        /// <summary>
        /// A top-docked control added later ends up higher, so this order shows the drawings path
        /// label and box first, then the effect drawing path, then Save.
        /// </summary>
        public PathSettingControl()
        {
            Controls.Add(btnSave);
            Controls.Add(txtEffectDrawingPath);
            Controls.Add(lblEffectDrawingPath);
            Controls.Add(txtDrawingsOrderPath);
            Controls.Add(lblDrawingsOrderPath);
            btnSave.Click += BtnSave_Click;
        }

        public async void Bind(ILocalizationConfiguration l, ISplitOrderSettingsAppService splitOrderSettingsAppService)
        {
            L = l;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            lblDrawingsOrderPath.Text = L["SplitOrder::DrawingsOrderPath"];
            lblEffectDrawingPath.Text = L["SplitOrder::EffectDrawingPath"];
            btnSave.Text = L["iShare::Save"];
            // A null settings object or a null path section leaves both boxes empty.
            var pathSetting = (await _splitOrderSettingsAppService.GetAsync())?.PathSettingDto;
            txtDrawingsOrderPath.Text = pathSetting?.DrawingsOrderPath;
            txtEffectDrawingPath.Text = pathSetting?.EffectDrawingPath;
        }

        private async void BtnSave_Click(object sender, EventArgs e)
        {
            // Starting from the stored settings keeps their other sections; a new
            // SplitOrderSettingDto is used only when GetAsync returns null.
            var setting = await _splitOrderSettingsAppService.GetAsync() ?? new SplitOrderSettingDto();
            setting.PathSettingDto = new PathSettingDto
            {
                DrawingsOrderPath = txtDrawingsOrderPath.Text,
                EffectDrawingPath = txtEffectDrawingPath.Text
            };
            await _splitOrderSettingsAppService.UpdateAsync(setting);
            XtraMessageBox.Show(L["iShare::SavedSuccessfully"]);
        }
    }
}
