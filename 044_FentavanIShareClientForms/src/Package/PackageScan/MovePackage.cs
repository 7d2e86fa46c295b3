/*
 * Offers the package codes in the static movePackageData in a drop-down each time the form is
 * shown and, on Save with a code chosen, writes that code into the static MovePagecode fields of
 * three scan screens and closes with OK. The caller must fill movePackageData before showing the
 * dialog; null gives an empty list. Cancel closes without touching those fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageingSorting;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    /// <summary>
    /// Lets the operator pick the package that the selected parts move into. The package scan
    /// screens hand the packages on offer over in <see cref="movePackageData"/> and read the chosen
    /// code from their own static MovePagecode after OK.
    /// </summary>
    public class MovePackage : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly LabelControl labMoveToPackage = new LabelControl();
        private readonly ComboBoxEdit PackageSelect = new ComboBoxEdit();
        private readonly SimpleButton Save = new SimpleButton();
        private readonly SimpleButton Cancel = new SimpleButton();

        /// <summary>
        /// Static, so the list is shared by every instance and must be set before ShowDialog.
        /// </summary>
        public static List<PackageModel> movePackageData { get; set; }

        public MovePackage(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle(L["Package::OMSClient:MovePackage"], null, "", "", true, false, false, true);
            labMoveToPackage.Text = L["Package::MoveToPackage"];
            Save.Text = L["iShare::Permission:Save"];
            Cancel.Text = L["iShare::Permission:Cancel"];
        }

        private void InitializeComponent()
        {
            labMoveToPackage.Location = new Point(12, 12);
            labMoveToPackage.AutoSize = true;
            PackageSelect.Location = new Point(12, 34);
            PackageSelect.Size = new Size(442, 20);
            PackageSelect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Save.Location = new Point(256, 139);
            Save.Size = new Size(84, 22);
            Save.Click += Confirm_Click;
            Cancel.Location = new Point(362, 139);
            Cancel.Size = new Size(92, 22);
            Cancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(471, 175);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { labMoveToPackage, PackageSelect, Save, Cancel });
            Name = "MovePackage";
            Shown += MovePackage_Shown;
        }

        /// <summary>
        /// Each showing lists the packages handed over and starts with none chosen.
        /// </summary>
        private void MovePackage_Shown(object sender, EventArgs e)
        {
            // Clearing first keeps repeated showings from piling up codes from earlier lists.
            PackageSelect.Properties.Items.Clear();
            foreach (var package in movePackageData ?? new List<PackageModel>())
            {
                PackageSelect.Properties.Items.Add(package.PackageCode);
            }
            // No item and no text are selected, so an earlier choice never carries into a new
            // showing.
            PackageSelect.SelectedIndex = -1;
            PackageSelect.Text = string.Empty;
        }

        /// <summary>
        /// With no package chosen the dialog stays open.
        /// </summary>
        private void Confirm_Click(object sender, EventArgs e)
        {
            // With nothing chosen Save does nothing and the dialog stays open.
            if (PackageSelect.SelectedIndex == -1)
            {
                return;
            }
            var code = PackageSelect.SelectedItem.ToString();
            // All three screens' fields get the same code, whichever screen opened the dialog.
            PackageScan.MovePagecode = code;
            PackagingSorting.MovePagecode = code;
            ScanForAutoOptimizationPackagingView.MovePagecode = code;
            DialogResult = DialogResult.OK;
        }
    }
}
