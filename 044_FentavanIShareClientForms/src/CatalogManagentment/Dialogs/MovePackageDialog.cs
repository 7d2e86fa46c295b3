/*
 * Lets the user pick a target package code from a drop-down and sends the UPI list, the old and
 * new package codes and the order id to the catalogue packages service in one call. The caller
 * fills the four public fields, calls BindData, and shows the form. Save_Click sets DialogResult
 * only after the service call returns, so a failed call leaves the result unset. Cancel_Click sets
 * Cancel, which the caller sees as not OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.CatalogProductPackages;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Dialogs
{
    /// <summary>
    /// Moves the catalogue product's package lines (their UPIs) from one package into another. The
    /// product detail dialog hands over the packages on offer, the lines and the order, calls
    /// BindData, and reloads its packages after OK.
    /// </summary>
    public class MovePackageDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly ICatalogProductPackagesAppService _catalogProductPackagesAppService;
        private readonly LabelControl labMoveToPackage = new LabelControl();
        /// <summary>
        /// The drop-down's text editor is disabled in InitializeComponent, so its Text is either
        /// one of the listed codes or empty.
        /// </summary>
        private readonly ComboBoxEdit PackageSelect = new ComboBoxEdit();
        private readonly SimpleButton Save = new SimpleButton();
        private readonly SimpleButton Cancel = new SimpleButton();

        /// <summary>
        /// packCodeList is read only by BindData; upiList, oldPackCode and orderId are read only by
        /// Save_Click. The list object itself goes into the service input, so the caller should not
        /// change it during the call.
        /// </summary>
        public List<string> packCodeList = new List<string>();
        public List<string> upiList = new List<string>();
        public string oldPackCode;
        public string orderId;

        public MovePackageDialog(ILocalizationConfiguration l, ICatalogProductPackagesAppService catalogProductPackagesAppService)
        {
            L = l;
            _catalogProductPackagesAppService = catalogProductPackagesAppService;
            InitializeComponent();
            this.SetFormControlsStyle(L["SplitOrder::EditPackage:MovePackageDetail"], null, "", "", true, false, false, true);
            labMoveToPackage.Text = L["Package::MoveToPackage"];
            Save.Text = L["iShare::Permission:Save"];
            Cancel.Text = L["iShare::Permission:Cancel"];
        }

        /// <summary>
        /// Controls sit at fixed pixel positions in a 471 by 175 client area, with both buttons at
        /// y 139; the button click handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            labMoveToPackage.Location = new Point(12, 12);
            labMoveToPackage.AutoSize = true;
            PackageSelect.Location = new Point(12, 34);
            PackageSelect.Size = new Size(442, 20);
            PackageSelect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Save.Location = new Point(256, 139);
            Save.Size = new Size(84, 22);
            Save.Click += Save_Click;
            Cancel.Location = new Point(362, 139);
            Cancel.Size = new Size(92, 22);
            Cancel.Click += Cancel_Click;
            ClientSize = new Size(471, 175);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { labMoveToPackage, PackageSelect, Save, Cancel });
            Name = "MovePackageDialog";
        }

        /// <summary>
        /// Lists the packages handed over, none chosen.
        /// </summary>
        public void BindData()
        {
            // Clearing first keeps entries from doubling when BindData runs again on the same
            // dialog.
            PackageSelect.Properties.Items.Clear();
            foreach (var packCode in packCodeList)
            {
                PackageSelect.Properties.Items.Add(packCode);
            }
            // Both the index and the Text are reset, because Save_Click tests Text and not the
            // index.
            PackageSelect.SelectedIndex = -1;
            PackageSelect.Text = string.Empty;
        }

        /// <summary>
        /// With no package chosen the dialog stays open.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(PackageSelect.Text))
            {
                return;
            }
            // Awaited before DialogResult is set. A form shown with ShowDialog closes when
            // DialogResult is set, so it closes only after the move has finished.
            await _catalogProductPackagesAppService.MovePackageAsync(new GetMoveCatalogProductPackagesInput
            {
                upiList = upiList,
                PackageCode = PackageSelect.Text,
                OldPackageCode = oldPackCode,
                OrderId = orderId
            });
            DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
