/*
 * A modal dialog built in code. The user types a package code and a target storage location. OK
 * fetches that package's records that are in bound and not out bound, writes the new
 * StoreHouseCode into each one and sends them to TransferWarehouseAsync. Cancel only sets
 * DialogResult.Cancel. A failure in either service call is shown in a message box and leaves the
 * dialog open.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageInOutBounds;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    /// <summary>
    /// Moves a stored package to another storage location: the package's inbound records that are
    /// in and not out go to TransferWarehouseAsync with the new location; OK once moved.
    /// </summary>
    public class TransferWarehouseDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IPackageInOutBoundsAppService _packageInOutBoundsAppService;
        private readonly LabelControl lblPackageCode = new LabelControl();
        private readonly TextEdit txtPackageCode = new TextEdit();
        private readonly LabelControl lblStoreHouseCode = new LabelControl();
        private readonly TextEdit txtStoreHouseCode = new TextEdit();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public TransferWarehouseDialog(ILocalizationConfiguration l, IPackageInOutBoundsAppService packageInOutBoundsAppService)
        {
            L = l;
            _packageInOutBoundsAppService = packageInOutBoundsAppService;
            InitializeComponent();
            this.SetFormControlsStyle(L["Package::PackageInOutBound:TransferWarehouse"], null, "", "", true);
            lblPackageCode.Text = L["Package::PackageInOutBound:PackageCode"];
            lblStoreHouseCode.Text = L["Package::PackageInOutBound:StoreHouseCode"];
            btnOK.Text = L["iShare::Confirm"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
        }

        private void InitializeComponent()
        {
            lblPackageCode.Location = new Point(12, 15);
            txtPackageCode.Location = new Point(120, 12);
            txtPackageCode.Size = new Size(220, 22);
            lblStoreHouseCode.Location = new Point(12, 47);
            txtStoreHouseCode.Location = new Point(120, 44);
            txtStoreHouseCode.Size = new Size(220, 22);
            btnOK.Location = new Point(160, 80);
            btnOK.Size = new Size(84, 22);
            btnOK.Click += btnOK_Click;
            btnCancel.Location = new Point(256, 80);
            btnCancel.Size = new Size(84, 22);
            btnCancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(352, 114);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { lblPackageCode, txtPackageCode, lblStoreHouseCode, txtStoreHouseCode, btnOK, btnCancel });
            Name = "TransferWarehouseDialog";
        }

        /// <summary>A package that is not in stock says so and the dialog stays open.</summary>
        private async void btnOK_Click(object sender, EventArgs e)
        {
            var packageCode = txtPackageCode.Text.Trim();
            var storeHouseCode = txtStoreHouseCode.Text.Trim();
            // Both fields are trimmed first, so a blank or whitespace-only entry returns silently
            // with no message.
            if (packageCode.Length == 0 || storeHouseCode.Length == 0)
            {
                return;
            }
            try
            {
                // The result is filtered again on exact PackageCode equality. Only records whose
                // code equals the trimmed input are changed, whatever else the query returns.
                var inBounds = (await _packageInOutBoundsAppService.GetPackageInOutBoundListAsync(new GetPackageInOutBoundsInput { PackageCode = packageCode, IsInBound = true, IsOutBound = false }))
                    .Where(w => w.PackageCode == packageCode).ToList();
                if (!inBounds.Any())
                {
                    XtraMessageBox.Show(L["Package::PackageInOutBound:PackageInOutBoundNotFound"]);
                    return;
                }
                // The fetched records are changed in place, and every match gets the same location
                // before the single transfer call.
                inBounds.ForEach(w => w.StoreHouseCode = storeHouseCode);
                await _packageInOutBoundsAppService.TransferWarehouseAsync(inBounds);
                // This is reached only after the transfer call returns without throwing. When the
                // dialog was opened with ShowDialog, setting OK closes it.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
