/*
 * Lets the user edit one delivery plan in a layout whose editors are bound to a binding source
 * typed as the delivery plan view model. The constructor builds the controls, stores the injected
 * services and starts InitData. InitData localizes the captions, fills the deliverer lookup from a
 * permission-filtered user query and pre-fills the planned delivery date. Save commits pending
 * edits and sets DialogResult to OK only when layout validation passes; the other button just
 * closes. The binding source field is public, so the bound object can be reached from outside the
 * form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.Shipment.DeliveryPlans;
using Fentavan.Shipment.DeliverySettings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.iShare.Users;
using Fentavan.iShare.Client.Forms.Personnel.Employees.ViewModels;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Identity;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    public partial class DeliveryPlanDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup indexed by resource key; every caption, including the button texts
        /// that replace the designer placeholders, is read through it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IDeliverySettingsAppService _deliverySettingsAppService;
        private System.IServiceProvider _serviceProvider;
        private readonly IObjectMapper _objectMapper;
        private readonly IDeliveryPlansAppService _deliveryPlansAppService;
        private readonly IIdentityUserAppService _identityUserAppService;
        private readonly IUserExtendAppService _userExtendAppService;
        public DeliveryPlanDialog(ILocalizationConfiguration l,
            IDeliverySettingsAppService deliverySettingsAppService,
            System.IServiceProvider serviceProvider,
            IObjectMapper objectMapper,
            IDeliveryPlansAppService deliveryPlansAppService,
            IIdentityUserAppService identityUserAppService,
            IUserExtendAppService userExtendAppService)
        {
            InitializeComponent();

            L = l;
            _objectMapper = objectMapper;
            _deliverySettingsAppService = deliverySettingsAppService;
            _deliveryPlansAppService = deliveryPlansAppService;
            _serviceProvider = serviceProvider;
            _identityUserAppService = identityUserAppService;
            _userExtendAppService = userExtendAppService;

            // InitData is async void, so the constructor returns at its first await; the lookup's
            // data source and the default date are set later, when the user query completes.
            InitData();
        }

        private async void InitData()
        {
            this.SetFormControlsStyle(L["Shipment::DeliveryPlans"]);
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            ItemForAuditDate.Text = L["Shipment::AuditDate"];
            ItemForAuditor.Text = L["Shipment::Auditor"];
            ItemForDeliveryPlanNo.Text = L["Shipment::DeliveryPlanNo"];
            ItemForHandler.Text = L["Shipment::Handler"];
            ItemForIsAudit.Text = L["Shipment::IsAudit"];
            ItemForIsReject.Text = L["Shipment::IsReject"];
            ItemForPlanDeliveryDate.Text = L["Shipment::PlanDeliveryDate"];
            ItemForRejectDate.Text = L["Shipment::RejectDate"];
            ItemForRejector.Text = L["Shipment::Rejector"];
            ItemForRemark.Text = L["Shipment::Remark"];
            ItemForTrips.Text = L["Shipment::Trips"];
            ItemLicensePlateNo.Text = L["Shipment::LicensePlateNo"];
            ItemDriver.Text = L["Shipment::Driver"];
            ItemDriverTel.Text = L["Shipment::DriverTel"];
            ItemForDelivererId.Text = L["Shipment::DelivererId"];
            ItemForMileage.Text = L["Shipment::Mileage"];
            ItemForDeliveryFee.Text = L["Shipment::DeliveryFee"];
            ItemForUpstairsFee.Text = L["Shipment::UpstairsFee"];
            ItemForHandlingFee.Text = L["Shipment::HandlingFee"];
            ItemForSortingCharge.Text = L["Shipment::SortingCharge"];
            ItemForOtherFee.Text = L["Shipment::OtherFee"];
            // Adds a time editor to the calendar drop-down, which matches the designer's
            // "yyyy-MM-dd HH:mm:ss" mask and display format.
            PlanDeliveryDateDateEdit.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            InitComBox();
            try
            {
                await InitUserList();
            }
            catch (Exception ex)
            {
                // A failed user query only shows its message; execution continues, so the default
                // date is still set and the lookup keeps no data source.
                XtraMessageBox.Show(ex.Message);
            }
            // This runs only after the user list load has finished. Opened at any time on a given day, it
            // yields the next day at 00:00:00. It is set through Text, so the date mask parses it
            // and the binding carries it to PlanDeliveryDate.
            PlanDeliveryDateDateEdit.Text = DateTime.Now.Date.AddDays(1).ToString("yyyy-MM-dd");

        }
        /// <summary>
        /// 本地化下拉框选项文本
        /// </summary>
        private void InitComBox()
        {
            // For each layout item whose control has a data binding and is an ImageComboBoxEdit,
            // every option's description becomes the localized text for
            // "Shipment::Enum:DeliveryType:" plus the option value. For example, value 2 reads the
            // key ending in ":2".
            foreach (object baseLayoutItem in dataLayoutControl1.Items)
            {
                var layoutItem = baseLayoutItem as LayoutControlItem;
                if (layoutItem != null && layoutItem.Control != null && layoutItem.Control.DataBindings.Count > 0)
                {
                    if (layoutItem.Control is ImageComboBoxEdit)
                    {
                        foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in ((layoutItem.Control as ImageComboBoxEdit).Properties.Items))
                        {
                            item.Description = L["Shipment::Enum:DeliveryType:" + item.Value.ToString()];
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 加载负责人列表
        /// </summary>
        /// <returns></returns>
        private async Task InitUserList()
        {
            // The lookup shows UserName but stores Id, and the designer binding writes that Id to
            // DelivererId.
            lookUpEdit1.Properties.DisplayMember = "UserName";
            lookUpEdit1.Properties.ValueMember = "Id";
            lookUpEdit1.Properties.NullText = "";
            lookUpEdit1.Properties.ShowHeader = false;
            // Overrides the designer's AllowNullInput = True, so after loading the user can no
            // longer clear the deliverer back to null.
            lookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            // Only users holding this permission name are offered. Each element's Value is mapped
            // into a BindingList of lookup rows.
            var userExtendBasics = (await _userExtendAppService.GetUserDtoByPermissionNameAsync("Shipment.DeliveryPlans.Deliverer")).ToArray();
            lookUpEdit1.Properties.DataSource = _objectMapper.Map<IReadOnlyList<IdentityUserDto>, BindingList<UserLookupDto>>(userExtendBasics.Select(w => w.Value).ToList());
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // No DialogResult is set, so a modally shown dialog returns Cancel and the caller sees
            // no OK.
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Pushes the value still held by the focused editor into the current view model;
            // without it, the last edited field may be missing when validation runs.
            bindingSource_deliveryPlan.EndEdit();
            // When validation fails, DialogResult stays unset, so the dialog remains open for
            // correction.
            if (dataLayoutControl1.ValidationConrol())
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
