/*
 * Asks a second user for a user name and password and closes with OK only when a password-grant
 * token request for that user, made with the default identity client's settings, returns a
 * non-empty token. Both boxes are cleared and the name box focused each time the form is shown.
 * Enter runs the same check, as btnOK is the accept button. An exception from the request is shown
 * in a message box and the dialog stays open for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.IdentityModel;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    /// <summary>
    /// Approval of manual scanning for an operator who lacks the manual-scan permission: another
    /// user signs with user name and password. OK only when the identity server issues that user
    /// a token through the program's identity client; otherwise the dialog says why and stays open.
    /// </summary>
    public class ManualScanDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IIdentityModelAuthenticationService _authenticationService;
        private readonly AbpIdentityClientOptions _clientOptions;
        private readonly LabelControl labUserName = new LabelControl();
        private readonly LabelControl labPassword = new LabelControl();
        private readonly TextEdit txtUserName = new TextEdit();
        private readonly TextEdit txtPassword = new TextEdit();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public ManualScanDialog(ILocalizationConfiguration l, IIdentityModelAuthenticationService authenticationService, IOptions<AbpIdentityClientOptions> clientOptions)
        {
            L = l;
            _authenticationService = authenticationService;
            // The options are read once here and reused for every approval attempt.
            _clientOptions = clientOptions.Value;
            InitializeComponent();
            this.SetFormControlsStyle(L["Package::FMS:ManualScan"], null, "", "", true);
            labUserName.Text = L["iShare::UserName"];
            labPassword.Text = L["iShare::Password"];
            btnOK.Text = L["iShare::Confirm"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
        }

        private void InitializeComponent()
        {
            labUserName.Location = new Point(12, 15);
            txtUserName.Location = new Point(100, 12);
            txtUserName.Size = new Size(240, 20);
            labPassword.Location = new Point(12, 45);
            txtPassword.Location = new Point(100, 42);
            txtPassword.Size = new Size(240, 20);
            txtPassword.Properties.UseSystemPasswordChar = true;
            btnOK.Location = new Point(160, 80);
            btnOK.Size = new Size(84, 22);
            btnOK.Click += btnOK_Click;
            btnCancel.Location = new Point(256, 80);
            btnCancel.Size = new Size(84, 22);
            btnCancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(356, 116);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btnOK;
            Controls.AddRange(new Control[] { labUserName, txtUserName, labPassword, txtPassword, btnOK, btnCancel });
            Name = "ManualScanDialog";
            Shown += (s, e) =>
            {
                txtUserName.Text = string.Empty;
                txtPassword.Text = string.Empty;
                txtUserName.Focus();
            };
        }

        private async void btnOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces is refused, but the password is refused only when empty, so a
            // password of spaces is sent as typed; the name is trimmed below.
            if (string.IsNullOrWhiteSpace(txtUserName.Text) || string.IsNullOrEmpty(txtPassword.Text))
            {
                XtraMessageBox.Show(L["iShare::UserNameRule"]);
                return;
            }
            // With no default client configured, an empty configuration is used, so the copied
            // settings are left at their defaults.
            var client = _clientOptions.IdentityClients.Default ?? new IdentityClientConfiguration();
            // A separate configuration copies the default client's authority, client id, secret,
            // scope and HTTPS setting but uses the password grant with the typed credentials,
            // leaving the default configuration unchanged.
            var approver = new IdentityClientConfiguration
            {
                Authority = client.Authority,
                ClientId = client.ClientId,
                ClientSecret = client.ClientSecret,
                GrantType = "password",
                Scope = client.Scope,
                RequireHttps = client.RequireHttps,
                UserName = txtUserName.Text.Trim(),
                UserPassword = txtPassword.Text
            };
            // The button is disabled while the request runs so a second click cannot start
            // another; finally re-enables it on success, failure or an empty token.
            btnOK.Enabled = false;
            try
            {
                var token = await _authenticationService.GetAccessTokenAsync(approver);
                // A null or empty token leaves DialogResult unset, so the dialog stays open.
                if (!string.IsNullOrEmpty(token))
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                btnOK.Enabled = true;
            }
        }
    }
}
