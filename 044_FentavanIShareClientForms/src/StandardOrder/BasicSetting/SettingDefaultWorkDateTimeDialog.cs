/*
 * Shows a default work date and time view model through bindingSource1, with a localized title and
 * buttons; Save only sets DialogResult to OK, so the caller reads the edited values.
 */
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
	public partial class SettingDefaultWorkDateTimeDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
	{
        private readonly ILocalizationConfiguration L;
        public SettingDefaultWorkDateTimeDialog(ILocalizationConfiguration l)
		{
            this.L = l;


			// Must run first, because it creates the Save and Close buttons the next lines set
			// texts on.
			InitializeComponent();
			this.SetFormControlsStyle(this.L["StandardOrder::StandardOrderCalendar:SettingDefaultWorkDateTime"], L, "StandardOrder", "StandardOrderCalendar", true, false, false, true);
			this.Save.Text = this.L["AbpUi::Save"];
			this.Close.Text = this.L["AbpUi::Close"];
			
		}

		private void Close_Click(object sender, EventArgs e)
		{
			// base is needed because the Close button field hides the inherited Close method.
			base.Close();
		}

		private void Save_Click(object sender, EventArgs e)
		{
			// Under ShowDialog this closes the dialog and returns OK.
			this.DialogResult = DialogResult.OK;
		}
	}
}
