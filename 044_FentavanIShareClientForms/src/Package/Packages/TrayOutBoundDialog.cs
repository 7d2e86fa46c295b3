/*
 * A dialog built in code around a read-only grid that allows multiple selection. When the dialog
 * is first shown, it loads the occupied trays and maps them to TrayViewModel rows. OK turns the
 * selected rows into TrayOutBoundDto items that carry only the TrayCode and sends them in one
 * TrayOutBoundAsync call. Errors from loading or sending appear in a message box, and the dialog
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Warehouse.Tray;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    /// <summary>
    /// Ships whole trays out: lists the occupied trays of the warehouse and sends the chosen ones
    /// to the tray outbound of the package module; OK once they are sent.
    /// </summary>
    public class TrayOutBoundDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly ITrayAppService _trayAppService;
        private readonly IPackageInOutBoundsAppService _packageInOutBoundsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public TrayOutBoundDialog(ILocalizationConfiguration l, ITrayAppService trayAppService, IPackageInOutBoundsAppService packageInOutBoundsAppService, IObjectMapper objectMapper)
        {
            L = l;
            _trayAppService = trayAppService;
            _packageInOutBoundsAppService = packageInOutBoundsAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle(L["Package::TrayOutBound"], null, "", "", true);
            btnOK.Text = L["iShare::Confirm"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
        }

        private void InitializeComponent()
        {
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridControl.Location = new Point(12, 12);
            gridControl.Size = new Size(560, 300);
            btnOK.Location = new Point(392, 324);
            btnOK.Size = new Size(84, 22);
            btnOK.Click += btnOK_Click;
            btnCancel.Location = new Point(488, 324);
            btnCancel.Size = new Size(84, 22);
            btnCancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(584, 358);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { gridControl, btnOK, btnCancel });
            Name = "TrayOutBoundDialog";
            Shown += TrayOutBoundDialog_Shown;
        }

        /// <summary>
        /// This runs on Shown, so the form is already visible while trays load. If loading fails,
        /// the grid stays empty and OK does nothing because no row can be selected.
        /// </summary>
        private async void TrayOutBoundDialog_Shown(object sender, EventArgs e)
        {
            try
            {
                // The request asks for at most 1000 trays, so occupied trays past that count are
                // not listed.
                var trays = await _trayAppService.GetListAsync(new GetTrayInput { IsOccupy = true, MaxResultCount = 1000 });
                gridControl.DataSource = _objectMapper.Map<IReadOnlyList<TrayDto>, List<TrayViewModel>>(trays.Items);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With no tray chosen the dialog stays open.
        /// </summary>
        private async void btnOK_Click(object sender, EventArgs e)
        {
            // Selected row handles are turned into their row objects. OfType drops anything that
            // is not a TrayViewModel, including null.
            var trays = gridView.GetSelectedRows().Select(h => gridView.GetRow(h)).OfType<TrayViewModel>().ToList();
            if (!trays.Any())
            {
                return;
            }
            try
            {
                // Only TrayCode is taken from each row. The other mapped tray fields are not sent.
                await _packageInOutBoundsAppService.TrayOutBoundAsync(trays.Select(t => new TrayOutBoundDto { TrayCode = t.TrayCode }).ToList());
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
