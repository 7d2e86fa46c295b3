/*
 * A modal dialog for picking a second delivery date. The caller seeds the date picker with
 * DataBind and shows the form. Save copies the chosen date into the public secondDeliveryDate
 * field and returns OK, while Cancel or an empty picker closes without OK. The constructor stores
 * the injected services and then localizes the captions.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Shipment.DeliveryPlans;
using Fentavan.Shipment.DeliverySettings;
using System;
using System.Windows.Forms;
using Volo.Abp.ObjectMapping;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Users;
using Volo.Abp.Identity;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    public partial class ChangeSecondDeliveryDateDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IDeliverySettingsAppService _deliverySettingsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IDeliveryPlansAppService _deliveryPlansAppService;
        private IServiceProvider _serviceProvider;
        private readonly IIdentityUserAppService _identityUserAppService;
        private readonly IUserExtendAppService _userExtendAppService;
        /// <summary>
        /// Holds the construction time until Save succeeds, so callers should read it only after an
        /// OK result.
        /// </summary>
        public DateTime secondDeliveryDate = DateTime.Now;
        public ChangeSecondDeliveryDateDialog(ILocalizationConfiguration l,
            IDeliverySettingsAppService deliverySettingsAppService,
            IServiceProvider serviceProvider,
            IObjectMapper objectMapper,
          IDeliveryPlansAppService deliveryPlansAppService,
            IIdentityUserAppService identityUserAppService,
            IUserExtendAppService userExtendAppService)
        {
            // This must run before InitData, which sets captions on controls that
            // InitializeComponent creates.
            InitializeComponent();
            L = l;
            _objectMapper = objectMapper;
            _deliverySettingsAppService = deliverySettingsAppService;
            _deliveryPlansAppService = deliveryPlansAppService;
            _serviceProvider = serviceProvider;
            _identityUserAppService = identityUserAppService;
            _userExtendAppService = userExtendAppService;
            InitData();
        }
        private void InitData()
        {
            this.SetFormControlsStyle(L["Shipment::Permission:ChangeSecondDeliveryDate"], null, "", "", true, false, false, true);

            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            ItemForSecondDeliveryDate.Text = L["Shipment::SecondDeliveryDate"];
        }
        public void DataBind(DateTime date)
        {
            // Call this before showing the dialog; the picker starts empty otherwise.
            dateSecondDeliveryDate.EditValue = date;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult makes ShowDialog return Cancel.
            Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (dateSecondDeliveryDate != null && dateSecondDeliveryDate.EditValue != null)
            {
                // The date is round-tripped through its current-culture string form, so the time
                // part is kept.
                secondDeliveryDate = DateTime.Parse(dateSecondDeliveryDate.EditValue.ToString());
                // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // An empty date is treated like Cancel, and secondDeliveryDate keeps its earlier
                // value.
                Close();
            }
        }
    }
}
