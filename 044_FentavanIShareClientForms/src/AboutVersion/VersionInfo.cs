/*
 * Builds the About window in code. The client's version history fills a read-only memo when the
 * form is constructed. The server's version is fetched once the form loads and shown in a label
 * docked above the memo.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.AboutVersion.ViewModels;
using Fentavan.iShare.Versions;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.AboutVersion
{
    /// <summary>
    /// The About page: the version of the server and the client's version history, newest first.
    /// </summary>
    public class VersionInfo : XtraForm
    {
        private readonly IServerVersionAppService _serverVersionAppService;
        private readonly LabelControl lblServerVersion = new LabelControl();
        private readonly MemoEdit memoClientVersion = new MemoEdit();

        public VersionInfo(ILocalizationConfiguration L, IServerVersionAppService serverVersionAppService)
        {
            _serverVersionAppService = serverVersionAppService;
            Text = L["iShare::VersionInfo"];
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 420);
            lblServerVersion.Dock = DockStyle.Top;
            memoClientVersion.Dock = DockStyle.Fill;
            memoClientVersion.Properties.ReadOnly = true;
            // The history text is read once here and is not refreshed while the form stays open.
            memoClientVersion.Text = VersionInfoViewModel.Info();
            // The memo is added before the label because docking lays out the last-added control
            // first. The label therefore takes the top strip, and the memo fills the rest.
            Controls.Add(memoClientVersion);
            Controls.Add(lblServerVersion);
        }

        protected override async void OnLoad(EventArgs e)
        {
            // Base runs first so Load handlers fire before the await. The form appears with an
            // empty label until the server answers.
            base.OnLoad(e);
            lblServerVersion.Text = await _serverVersionAppService.GetServerVersionAsync();
        }
    }
}
