/*
 * Edits the tray, stack and layer counts of a catalog product package detail in a modal dialog.
 * The caller sets dto and PackageDetailId before showing it. Load copies dto's counts into the
 * spin editors. Confirm checks the tray count, writes all three counts back into that same dto
 * object and sends it with PackageDetailId to UpdateAsync. Cancel closes the dialog without
 * calling the service.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.Warehouse.Tray;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Shared.Extensions;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    public partial class TrayDialog : XtraForm, ITransientDependency
    {
        private readonly ITrayAppService _trayAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly ICatalogProductPackageDetailsAppService _catalogProductPackageDetailsAppService;
        public Guid PackageDetailId { get; set; }

        /// <summary>
        /// Must be set before the form loads, because TrayDialog_Load reads its counts directly.
        /// </summary>
        public CatalogProductPackageDetailUpdateDto dto;
        public TrayDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ITrayAppService trayAppService,
            ICatalogProductPackageDetailsAppService catalogProductPackageDetailsAppService)
        {
            L = l;
            _trayAppService = trayAppService;
            _catalogProductPackageDetailsAppService = catalogProductPackageDetailsAppService;
            _objectMapper = objectMapper;

            InitializeComponent();
            // Runs after InitializeComponent because it replaces the designer captions with
            // localized text, and the controls only exist once InitializeComponent has built them.
            InitBind();
        }

        void InitBind()
        {
            this.SetFormControlsStyle(L["SplitOrder::EditTrayInfo"], null, "", "", true, false, false, true);
            
            Save.Text = L["SplitOrder::OMSAPP:Confirm"];
            
            btnCancel.Text = L["SplitOrder::OMSAPP:Cancel"];
            layTrayCnt.Text = L["SplitOrder::Catalog:TrayCnt"];
            layStackCnt.Text = L["SplitOrder::Catalog:StackCnt"];
            layLayersCnt.Text = L["SplitOrder::Catalog:LayersCnt"];
        }
        private async void btnConfirm_Click(object sender, EventArgs e)
        {
            // The overlay is shown first, so every exit path below must close it.
            var handle = SplashScreenManager.ShowOverlayForm(this);
            // Only the tray count must be above zero; the stack and layer counts are saved as
            // entered. For example, a tray count of 0 shows the message and leaves the dialog
            // open.
            if (txtTrayCnt.EditValue == null || int.Parse(txtTrayCnt.EditValue.ToString()) <= 0 || dto == null)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(L["SplitOrder::TrayCntMustGreaterThan0"]);
                return;
            }
            try
            {
                // The counts are written into dto before the call, so they stay on it even if
                // UpdateAsync throws. A value with a fraction fails int.Parse and is reported by
                // the catch.
                dto.TrayCnt = int.Parse(txtTrayCnt.EditValue.ToString());
                dto.StackCnt = int.Parse(txtStackCnt.EditValue.ToString());
                dto.LayersCnt = int.Parse(txtLayersCnt.EditValue.ToString());
                await _catalogProductPackageDetailsAppService.UpdateAsync(PackageDetailId, dto);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(ex.Message);
                return;
            }
            // If UpdateAsync throws, the overlay is closed in the catch and the
            // dialog does not return OK.
            SplashScreenManager.CloseOverlayForm(handle);
            // Setting DialogResult closes the modal form and tells the caller the update went
            // through.
            DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void TrayDialog_Load(object sender, EventArgs e)
        {
            txtTrayCnt.EditValue = dto.TrayCnt;
            txtStackCnt.EditValue = dto.StackCnt;
            txtLayersCnt.EditValue = dto.LayersCnt;
        }
    }
}
