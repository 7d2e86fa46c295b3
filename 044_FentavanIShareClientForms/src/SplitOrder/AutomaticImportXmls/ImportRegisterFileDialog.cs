using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.IO;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls
{
    /// <summary>
    /// Opened when the import licence file (Lic/EAI.Key beside the program) is missing or refused:
    /// the user picks the licence file he was given and it is copied there, to be checked again on
    /// the next start of the import.
    /// </summary>
    public class ImportRegisterFileDialog : XtraForm, ITransientDependency
    {
        public static readonly string LicenseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lic", "EAI.Key");
        private readonly ILocalizationConfiguration L;
        private readonly SimpleButton btnImport = new SimpleButton { Dock = DockStyle.Fill };

        public ImportRegisterFileDialog(ILocalizationConfiguration l)
        {
            L = l;
            Width = 360;
            Height = 120;
            btnImport.Text = L["SplitOrder::ImportRegisterFile"];
            btnImport.Click += BtnImport_Click;
            Controls.Add(btnImport);
            this.SetFormControlsStyle(L["SplitOrder::ImportRegisterFile"], L, "SplitOrder");
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Key|*.Key|*|*.*" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(LicenseFile));
                File.Copy(dialog.FileName, LicenseFile, true);
                DialogResult = DialogResult.OK;
            }
        }
    }
}
