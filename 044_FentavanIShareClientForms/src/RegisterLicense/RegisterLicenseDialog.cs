using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Users;
using System.Drawing;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.RegisterLicense
{
    /// <summary>
    /// The licence of the server: its machine code, which a licence is issued for, and the day
    /// the licence ends.
    /// </summary>
    public class RegisterLicenseDialog : XtraForm, ITransientDependency
    {
        private readonly IUserLoginAppService _userLoginAppService;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly TextEdit txtMachineCode = new TextEdit();
        private readonly LabelControl lblDueTime = new LabelControl();

        public RegisterLicenseDialog(IUserLoginAppService userLoginAppService, DogLicenseManager dogLicenseManager, ILocalizationConfiguration L)
        {
            _userLoginAppService = userLoginAppService;
            _dogLicenseManager = dogLicenseManager;
            Text = L["iShare::RegisterLicense"];
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 90);
            txtMachineCode.Dock = DockStyle.Top;
            txtMachineCode.Properties.ReadOnly = true;
            lblDueTime.Dock = DockStyle.Top;
            Controls.Add(lblDueTime);
            Controls.Add(txtMachineCode);
        }

        /// <summary>
        /// Reads the machine code and the licence's end again from the server.
        /// </summary>
        public async void Reload()
        {
            txtMachineCode.Text = await _userLoginAppService.GetMachineCodeAsync();
            lblDueTime.Text = (await _dogLicenseManager.GetDueDateTime()).ToString("yyyy-MM-dd");
        }
    }
}
