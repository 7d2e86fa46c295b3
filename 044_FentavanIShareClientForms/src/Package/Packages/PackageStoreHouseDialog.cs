/*
 * Collects one location code in a modal box. LoadBind sets the captions and the focus before each
 * showing. Enter acts as OK, and OK closes the dialog only when the box holds non-whitespace text.
 * The text box is public, so the caller reads it after OK; this dialog never clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    /// <summary>
    /// Asks for the storage location (bin or tray code) that the package inbound screen's
    /// allocation books the scanned packages to; the screen reads txtStoreHouseCode after OK.
    /// </summary>
    public class PackageStoreHouseDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly LabelControl lblStoreHouseCode = new LabelControl();
        /// <summary>
        /// The field is readonly but public, so the caller can both read and reset its Text.
        /// </summary>
        public readonly TextEdit txtStoreHouseCode = new TextEdit();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public PackageStoreHouseDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle(L["Package::AllotStoreHouse"], null, "", "", true);
        }

        private void InitializeComponent()
        {
            lblStoreHouseCode.Location = new Point(12, 15);
            txtStoreHouseCode.Location = new Point(120, 12);
            txtStoreHouseCode.Size = new Size(220, 22);
            txtStoreHouseCode.KeyDown += txtStoreHouseCode_KeyDown;
            btnOK.Location = new Point(160, 48);
            btnOK.Size = new Size(84, 22);
            btnOK.Click += btnOK_Click;
            btnCancel.Location = new Point(256, 48);
            btnCancel.Size = new Size(84, 22);
            btnCancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(352, 82);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { lblStoreHouseCode, txtStoreHouseCode, btnOK, btnCancel });
            Name = "PackageStoreHouseDialog";
        }

        /// <summary>Sets the captions and puts the cursor into the code box, ready for a scan.</summary>
        public void LoadBind()
        {
            // The captions are set here rather than in the constructor, so they are applied again
            // on every LoadBind call.
            lblStoreHouseCode.Text = L["Package::PackageInOutBound:StoreHouseCode"];
            btnOK.Text = L["iShare::Confirm"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
            // Focus starts in the code box, so typing goes there without a click.
            ActiveControl = txtStoreHouseCode;
        }

        private void txtStoreHouseCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through btnOK_Click, so the empty check applies to it as well.
                btnOK.PerformClick();
            }
        }

        /// <summary>Without a code the dialog stays open.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty. The caller receives the text untrimmed, for
            // example " A1 " with its spaces.
            if (!string.IsNullOrWhiteSpace(txtStoreHouseCode.Text))
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
