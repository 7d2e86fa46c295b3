/*
 * Lets the user pick one separate-pallet value from a data-dictionary list and apply it to a batch
 * of orders. The constructor builds the controls and sets localized captions. The Load handler
 * fetches the dictionary entries for the key "SeparatePallet", binds their labels to the lookup
 * and preselects the current value. Save sends the chosen value and the order ids to the
 * audit-order service. The caller is expected to set orderIds and SeparatePallet before the dialog
 * loads.
 */
using Volo.Abp;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.AuditOrders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.UI;

namespace Fentavan.iShare.Client.Forms.Shipment.DispatchVehicles
{
    public partial class EditSeparatePalletDialog : XtraForm, ITransientDependency
    {
        public EditSeparatePalletDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IAuditOrderAppService auditOrderAppService,
            IDataDictionaryAppService dataDictionaryAppService
            )
        {
            // Must run before InitData, which sets captions on the controls created here.
            InitializeComponent();
            L = l;
            _objectMapper = objectMapper;
            _auditOrderAppService = auditOrderAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            InitData();
        }
        private void InitData()
        {
            this.SetFormControlsStyle(L["Shipment::SeparatePallet"], null, "",
                "", true, false, false, true);
            this.Save.Text = L["iShare::Permission:Save"];
            this.simpleButton2.Text = L["iShare::Permission:Cancel"];
            this.ItemSeparatePallet.Text = L["Shipment::SeparatePallet"];
        }

        /// <summary>
        /// Read only in Load to preselect the lookup; it is not updated when the user changes the
        /// selection.
        /// </summary>
        public string SeparatePallet { get; set; }
        public List<string> orderIds { get; set; }

        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IAuditOrderAppService _auditOrderAppService;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;

        /// <summary>
        /// Closes without setting DialogResult, so the caller never sees OK from this path.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The overlay is closed on every path. With no selection nothing is sent and the dialog
        /// stays open. A service failure is rethrown as a UserFriendlyException carrying the same
        /// message.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            var hld = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (this.txtSeparatePallet.EditValue != null)
                {
                    await this._auditOrderAppService.UpdateOrdersSeparatePalletAsync(orderIds,
                    this.txtSeparatePallet.EditValue.ToString());
                    SplashScreenManager.CloseOverlayForm(hld);
                    // The OK result is set only after the update call has completed.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    SplashScreenManager.CloseOverlayForm(hld);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(hld);
                throw new UserFriendlyException(ex.Message);
            }
        }

        private async void EditSeparatePalletDialog_Load(object sender, EventArgs e)
        {
            List<DataDictionaryDetailDto> dataDictionaryDetailDtos = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("SeparatePallet");
            // The lookup binds plain label strings, so EditValue is the label itself. Duplicate
            // labels collapse, so labels A, B, A become A, B.
            txtSeparatePallet.Properties.DataSource = dataDictionaryDetailDtos.Select(w => w.Label).Distinct().ToList();
            txtSeparatePallet.EditValue = SeparatePallet;
        }
    }
}
