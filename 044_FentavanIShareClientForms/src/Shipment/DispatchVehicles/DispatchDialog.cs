/*
 * A modal DevExpress dialog that edits one DispatchVehicleViewModel held in bindingSource, whose
 * editors are bound by designer code to properties of the same name. The constructor builds the
 * controls and sets localized captions. Load fetches every dispatch setting and the
 * data-dictionary lists, then fills the cascading choices: dispatch type narrows delivery areas,
 * and type plus area narrow freight values. The two EditValueChanged handlers rebuild those lists
 * as the user picks. Save validates the layout and then the per-field required flags from the
 * shipment settings before closing with DialogResult.OK.
 */
using System.Collections.Generic;
using System.Linq;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.Shipment;
using Fentavan.Shipment.DispatchSettings;
using Fentavan.Shipment.Settings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Shipment.DispatchVehicles
{
    /// <summary>
    /// Registered through ITransientDependency, so the container hands out a new dialog on each
    /// resolve, and one bound model is never shared between two open dialogs.
    /// </summary>
    public class DispatchDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        public string Type { get; set; } = null;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IShipmentSettingAppService _shipmentSettingAppService;
        /// <summary>
        /// Localization lookup; indexing it with a resource key such as Shipment::Driver returns
        /// the caption text used for labels and messages.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IDispatchSettingsAppService _dispatchSettingsAppService;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        /// <summary>
        /// Read only by txtDeliveryArea_EditValueChanged: while true, the freight already in the
        /// editor is written to the model; once that handler has seen both a type and an area, it
        /// sets this to false, so later area changes load a default freight instead.
        /// </summary>
        public bool First { get; set; }
        /// <summary>
        /// Captions are applied here, but remote data is loaded only in the Load handler, so
        /// building the dialog makes no service calls.
        /// </summary>
        public DispatchDialog(ILocalizationConfiguration l, IObjectMapper objectMapper, IDispatchSettingsAppService dispatchSettingsAppService,
            IDataDictionaryAppService dataDictionaryAppService, IJsonSerializer jsonSerializer,
            IShipmentSettingAppService shipmentSettingAppService)
        {
            // Must run before InitData, because InitData writes captions into controls that only
            // exist after this call.
            InitializeComponent();
            this.L = l;
            _objectMapper = objectMapper;
            _dispatchSettingsAppService = dispatchSettingsAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _jsonSerializer = jsonSerializer;
            _shipmentSettingAppService = shipmentSettingAppService;
            InitData();
        }

        private void InitData()
        {
            // Applies the shared form styling from the Forms.Shared extension, with the localized
            // title; the meaning of the remaining flag arguments is defined in that extension.
            this.SetFormControlsStyle(L["Shipment::Permission:DispatchSetting"], null, "", "", true, false, false, true);
            // Replaces the designer placeholder texts simpleButton1 and simpleButton2 with
            // localized Save and Cancel captions.
            this.Save.Text = L["iShare::Permission:Save"];
            this.simpleButton2.Text = L["iShare::Permission:Cancel"];
            // Each layout item caption below overrides the literal English text set in
            // InitializeComponent, so the labels follow the active UI language.
            this.ItemDeliveryArea.Text = L["Shipment::DeliveryArea"];
            this.ItemDispatchType.Text = L["Shipment::DispatchType"];
            this.ItemFreight.Text = L["Shipment::Freight"];
            this.ItemDepartureDate.Text = L["Shipment::DepartureDate"];
            this.ItemDeliveryMethod.Text = L["Shipment::DeliveryMethod"];
            this.ItemDeliveryPlaceEnvironment.Text = L["Shipment::DeliveryPlaceEnvironment"];
            this.ItemDriver.Text = L["Shipment::Driver"];
            this.ItemDriverPphoneNumber.Text = L["Shipment::DriverPphoneNumber"];
            this.ItemLicensePlateNumber.Text = L["Shipment::LicensePlateNumber"];
            this.ItemContactPerson.Text = L["Shipment::ContactPerson"];
            this.ItemMobilePhone.Text = L["Shipment::MobilePhone"];
            this.ItemTel.Text = L["Shipment::Tel"];
            this.ItemDeliveryAddress.Text = L["Shipment::DeliveryAddress"];
            this.ItemRemarks.Text = L["Shipment::Remarks"];
            this.ItemFax.Text = L["Shipment::Fax"];
            this.ItemLogisticsManufacturers.Text = L["Shipment::LogisticsManufacturers"];
            this.ItemCarHailingPerson.Text = L["Shipment::CarHailingPerson"];
            this.ItemReceivingAddress.Text = L["Shipment::ReceivingAddress"];
            this.ItemForStaircaseHandlingFee.Text = L["Shipment::StaircaseHandlingFee"];
            this.ItemForElevatorHandlingFee.Text = L["Shipment::ElevatorHandlingFee"];
            this.ItemForCourtyardFee.Text = L["Shipment::CourtyardFee"];
            this.ItemForMaterialAllocationFee.Text = L["Shipment::MaterialAllocationFee"];
            this.ItemForParkingFee.Text = L["Shipment::ParkingFee"];
            this.ItemForReservedOtherRemarks.Text = L["Shipment::ReservedOtherRemarks"];
        }

        /// <summary>
        /// Closing a modal form without setting DialogResult makes ShowDialog return Cancel; edits
        /// already pushed into the bound model are not rolled back here.
        /// </summary>
        private void simpleButton2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Save handler, wired to the Save button. It runs two validation passes and sets
        /// DialogResult only when both pass; any failing check returns early and leaves the dialog
        /// open.
        /// </summary>
        private async void simpleButton1_Click(object sender, System.EventArgs e)
        {
            // Commits pending editor values into the bound view model, so the validation and the
            // caller both see what is typed, including a value not yet committed by leaving the
            // editor.
            this.bindingSource.EndEdit();
            // Only the helper's true result lets the required-field pass run; otherwise the
            // handler ends without a message of its own.
            if (DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl1))
            {
                // The settings are fetched again on every click, so a change to the required-field
                // configuration takes effect without reopening the dialog.
                var setting = await _shipmentSettingAppService.GetAsync();
                // A null or empty DispatchVehicleSettings string skips every per-field check, and
                // the dialog is accepted.
                if (!string.IsNullOrEmpty(setting.DispatchVehicleSettings))
                {
                    // The JSON holds entries with Field and Required; for example, an entry with
                    // Field Driver and Required true, together with an empty driver box, shows the
                    // Driver cannot-be-empty message and stops.
                    var settings = _jsonSerializer.Deserialize<List<RequiredSettingViewModel>>(setting.DispatchVehicleSettings);
                    // Each block has the same pattern: if the editor text is empty, look for a
                    // Required entry whose Field equals the given name exactly (case-sensitive).
                    // Blocks run in this fixed order, so only the first missing field is reported
                    // per click.
                    if (string.IsNullOrEmpty(txtDispatchType.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "DispatchType").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::DispatchType"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    // Delivery area is checked through the lookup's display text, which is empty
                    // when nothing is selected because NullText is set to an empty string.
                    if (string.IsNullOrEmpty(txtDeliveryArea.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "DeliveryArea").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::DeliveryArea"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    // Freight is a combo box, so typed text counts as filled even if it is not one
                    // of the listed values.
                    if (string.IsNullOrEmpty(txtFreight.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "Freight").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::Freight"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    // A date editor with null input allowed shows empty text when no date is
                    // chosen, which is what this check relies on.
                    if (string.IsNullOrEmpty(detDepartureDate.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "DepartureDate").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::DepartureDate"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtDeliveryMethod.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "DeliveryMethod").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::DeliveryMethod"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtDeliveryPlaceEnvironment.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "DeliveryPlaceEnvironment").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::DeliveryPlaceEnvironment"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtDriver.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "Driver").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::Driver"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    // The Field string must match this spelling exactly, the same spelling used by
                    // the control, the bound property and the localization key.
                    if (string.IsNullOrEmpty(txtDriverPphoneNumber.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "DriverPphoneNumber").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::DriverPphoneNumber"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtLicensePlateNumber.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "LicensePlateNumber").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::LicensePlateNumber"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtContactPerson.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "ContactPerson").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::ContactPerson"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtMobilePhone.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "MobilePhone").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::MobilePhone"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtTel.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "Tel").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::Tel"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtFax.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "Fax").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::Fax"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtLogisticsManufacturers.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "LogisticsManufacturers").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::LogisticsManufacturers"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtCarHailingPerson.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "CarHailingPerson").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::CarHailingPerson"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtReceivingAddress.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "ReceivingAddress").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::ReceivingAddress"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtDeliveryAddress.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "DeliveryAddress").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::DeliveryAddress"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(txtRemarks.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "Remarks").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::Remarks"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    // The fee editors use a numeric mask and allow null input; an empty box means
                    // null, and that is what the required check sees.
                    if (string.IsNullOrEmpty(StaircaseHandlingFeeTextEdit.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "StaircaseHandlingFee").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::StaircaseHandlingFee"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(ElevatorHandlingFeeTextEdit.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "ElevatorHandlingFee").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::ElevatorHandlingFee"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(CourtyardFeeTextEdit.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "CourtyardFee").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::CourtyardFee"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(MaterialAllocationFeeTextEdit.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "MaterialAllocationFee").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::MaterialAllocationFee"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    if (string.IsNullOrEmpty(ParkingFeeTextEdit.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "ParkingFee").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::ParkingFee"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }

                    // This editor also uses the numeric mask, so only numeric text can reach the
                    // required check.
                    if (string.IsNullOrEmpty(ReservedOtherRemarksTextEdit.Text))
                    {
                        if (settings.Where(w => w.Required && w.Field == "ReservedOtherRemarks").FirstOrDefault() != null)
                        {
                            System.Windows.Forms.MessageBox.Show(L["Shipment::ReservedOtherRemarks"] + L["Shipment::CannotBeEmpty"]);
                            return;
                        }
                    }
                }
                // Assigning DialogResult on a modal form closes it and returns OK to the caller,
                // who then reads the edited model from bindingSource.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Cache of all dispatch settings, filled once in Load and filtered by both
        /// EditValueChanged handlers; until Load's first await completes, it is empty and those
        /// handlers find no matches.
        /// </summary>
        private List<DispatchSettingViewModel> models = new List<DispatchSettingViewModel>();
        /// <summary>
        /// async void Load handler: the lookups are filled after each await resumes on the UI
        /// thread, so the form can be shown briefly with empty lists.
        /// </summary>
        private async void DispatchDialog_Load(object sender, System.EventArgs e)
        {
            // Expects the caller to have assigned a DispatchVehicleViewModel instance to
            // bindingSource.DataSource. Freight is read before any await, so the caller's original
            // value is kept even if the handlers overwrite the model later.
            var model = bindingSource.DataSource as DispatchVehicleViewModel;
            var freight = model.Freight;
            // An empty input object is sent, so the query uses that DTO's default filter and
            // paging values.
            var data = await _dispatchSettingsAppService.GetListAsync(new GetDispatchSettingsInput { });
            // The DTO list is mapped to view models so that the filters below can compare
            // DispatchType, DeliveryArea and Freight directly.
            var result = _objectMapper.Map<IReadOnlyList<DispatchSettingDto>, IReadOnlyList<DispatchSettingViewModel>>(data.Items);

            this.models = result.ToList();
            // The dispatch-type lookup lists each type once, even when several settings rows share
            // it.
            this.txtDispatchType.Properties.DataSource = models.Select(s => s.DispatchType).Distinct().ToList<string>();

            // Rebuilds the cascade for a record that already has a dispatch type bound, because
            // the EditValueChanged handlers may have run before models was filled and found
            // nothing.
            if (this.txtDispatchType.EditValue != null && !string.IsNullOrEmpty(this.txtDispatchType.EditValue.ToString()))
            {
                var items = models.Where(w => w.DispatchType == this.txtDispatchType.EditValue.ToString()).ToList();
                // When no setting matches the bound type, the delivery-area list is left as it
                // was.
                if (items.Count() > 0)
                {
                    this.txtDeliveryArea.Properties.DataSource = items.Select(s => s.DeliveryArea).Distinct().ToList<string>();
                }

                if (this.txtDeliveryArea.EditValue != null && !string.IsNullOrEmpty(this.txtDeliveryArea.EditValue.ToString()))
                {
                    items = models.Where(w => w.DispatchType == this.txtDispatchType.EditValue.ToString() && w.DeliveryArea == this.txtDeliveryArea.EditValue.ToString()).ToList();
                    if (items.Count() > 0)
                    {
                        // Null freights are dropped and duplicates removed, so one row per
                        // distinct known price remains.
                        var list = items.Where(s => s.Freight != null).Select(s => s.Freight).Distinct().ToList();
                        // A positive existing freight missing from the list is put first so that
                        // it stays selectable; for example, with list 50, 80 and freight 65 the
                        // items become 65, 50, 80, and with freight 80 the list stays 50, 80. Zero
                        // or no freight adds the list unchanged.
                        if (freight > 0)
                        {
                            if (!list.Contains(freight))
                            {
                                list.Insert(0, freight);
                            }
                            this.txtFreight.Properties.Items.AddRange(list);
                        }
                        else
                        {
                            this.txtFreight.Properties.Items.AddRange(list);
                        }
                    }
                }
            }

            // Four data-dictionary groups are fetched in sequence by key name, and each group's
            // labels fill one lookup as a distinct list of strings.
            var data1 = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("DeliveryMethod");
            this.txtDeliveryMethod.Properties.DataSource = data1.Select(w => w.Label).Distinct().ToList<string>();

            var data2 = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("DeliveryPlaceEnvironment");
            this.txtDeliveryPlaceEnvironment.Properties.DataSource = data2.Select(w => w.Label).Distinct().ToList<string>();

            var data3 = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("LogisticsManufacturers");
            this.txtLogisticsManufacturers.Properties.DataSource = data3.Select(w => w.Label).Distinct().ToList<string>();

            var data4 = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("ReceivingAddress");
            this.txtReceivingAddress.Properties.DataSource = data4.Select(w => w.Label).Distinct().ToList<string>();
        }

        /// <summary>
        /// On a change of dispatch type, the area source and freight items are cleared first, so a
        /// type with no matching settings leaves both lists empty instead of showing entries from
        /// the previous type.
        /// </summary>
        private void txtDispatchType_EditValueChanged(object sender, System.EventArgs e)
        {
            this.txtDeliveryArea.Properties.DataSource = null;
            this.txtFreight.Properties.Items.Clear();
            // A null or blank type stops the handler after clearing, so both downstream lists stay
            // empty.
            if (this.txtDispatchType.EditValue != null && !string.IsNullOrEmpty(this.txtDispatchType.EditValue.ToString()))
            {
                var items = models.Where(w => w.DispatchType == this.txtDispatchType.EditValue.ToString()).ToList();
                if (items.Count() > 0)
                {
                    this.txtDeliveryArea.Properties.DataSource = items.Select(s => s.DeliveryArea).Distinct().ToList<string>();
                }

                // An area still bound from before is kept; freight choices are rebuilt only when
                // that area also has settings under the new type.
                if (this.txtDeliveryArea.EditValue != null && !string.IsNullOrEmpty(this.txtDeliveryArea.EditValue.ToString()))
                {
                    items = models.Where(w => w.DispatchType == this.txtDispatchType.EditValue.ToString() && w.DeliveryArea == this.txtDeliveryArea.EditValue.ToString()).ToList();
                    if (items.Count() > 0)
                    {
                        // decimal.Parse uses the current culture and throws on text that is not a
                        // number; a non-empty freight is written back to the model before the list
                        // is refilled.
                        if (this.txtFreight.EditValue != null && !string.IsNullOrEmpty(this.txtFreight.EditValue.ToString()))
                        {
                            (this.bindingSource.DataSource as DispatchVehicleViewModel).Freight = decimal.Parse(this.txtFreight.EditValue.ToString());
                        }
                        // The choices come from every setting row that matches both type and area,
                        // one item per distinct freight value.
                        this.txtFreight.Properties.Items.AddRange(items.Select(s => s.Freight).Distinct().ToList());
                    }
                }
            }
        }

        /// <summary>
        /// On an area change, the freight items are rebuilt, and the freight value is either kept
        /// or reset depending on First.
        /// </summary>
        private void txtDeliveryArea_EditValueChanged(object sender, System.EventArgs e)
        {
            this.txtFreight.Properties.Items.Clear();
            // Both a dispatch type and an area are needed; otherwise the freight list stays
            // cleared and First is not changed.
            if (this.txtDispatchType.EditValue != null && !string.IsNullOrEmpty(this.txtDispatchType.EditValue.ToString()) && this.txtDeliveryArea.EditValue != null && !string.IsNullOrEmpty(this.txtDeliveryArea.EditValue.ToString()))
            {
                var items = models.Where(w => w.DispatchType == this.txtDispatchType.EditValue.ToString() && w.DeliveryArea == this.txtDeliveryArea.EditValue.ToString()).ToList();
                if (items.Count() > 0)
                {
                    // With First set, the freight typed in the editor is kept and written into the
                    // model; when First is true and the editor is empty, neither branch runs and
                    // the model keeps its value.
                    if (this.txtFreight.EditValue != null && !string.IsNullOrEmpty(this.txtFreight.EditValue.ToString()) && this.First)
                    {
                        (this.bindingSource.DataSource as DispatchVehicleViewModel).Freight = decimal.Parse(this.txtFreight.EditValue.ToString());
                    }
                    else if (!this.First)
                    {
                        // With First cleared, the first matching row's freight becomes the
                        // default; for example, rows priced 120 and 150 for the chosen type and
                        // area set the model and the editor text to 120, and a null freight gives
                        // 0.
                        var model = this.bindingSource.DataSource as DispatchVehicleViewModel;
                        model.Freight = items.FirstOrDefault().Freight.GetValueOrDefault();
                        this.txtFreight.Text = model.Freight.ToString();
                    }

                    this.txtFreight.Properties.Items.AddRange(items.Select(s => s.Freight).Distinct().ToList());
                }

                // Cleared only after a run with both selections, so the first area event after
                // opening keeps the loaded freight and any later one applies the default.
                this.First = false;
            }
        }

        /// <summary>
        /// Holds designer-created components such as bindingSource, so Dispose can release them
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: each editor's EditValue is bound to the property of the same name
        /// through bindingSource, the audit and reject items are placed in HiddenItems so they stay
        /// bound but are not shown, and the Load, EditValueChanged and button Click events are
        /// wired. Setting the DataSource to a type here gives only the binding schema; no model
        /// instance exists until the caller assigns one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.IdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.HandlerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AuditorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsAuditCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AuditDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.IsRejectCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RejectorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RejectDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.txtDispatchType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDeliveryArea = new DevExpress.XtraEditors.LookUpEdit();
            this.detDepartureDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDriver = new DevExpress.XtraEditors.TextEdit();
            this.txtLicensePlateNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtDriverPphoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtDeliveryAddress = new DevExpress.XtraEditors.MemoEdit();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.txtDeliveryMethod = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDeliveryPlaceEnvironment = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtCarHailingPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtLogisticsManufacturers = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFreight = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtReceivingAddress = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForIsAudit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsReject = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHandler = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAuditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAuditDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRejector = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRejectDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemDispatchType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemDeliveryArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemDepartureDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemDriver = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemDriverPphoneNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemContactPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemRemarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemDeliveryMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemDeliveryPlaceEnvironment = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLicensePlateNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemMobilePhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLogisticsManufacturers = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemCarHailingPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemReceivingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFreight = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemDeliveryAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.StaircaseHandlingFeeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForStaircaseHandlingFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.ElevatorHandlingFeeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForElevatorHandlingFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.CourtyardFeeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForCourtyardFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.MaterialAllocationFeeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForMaterialAllocationFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.ParkingFeeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForParkingFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.ReservedOtherRemarksTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForReservedOtherRemarks = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandlerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAuditCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRejectCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispatchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detDepartureDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detDepartureDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicensePlateNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverPphoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryPlaceEnvironment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarHailingPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogisticsManufacturers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsReject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejectDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDispatchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDeliveryArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDepartureDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDriverPphoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemContactPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDeliveryMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDeliveryPlaceEnvironment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLicensePlateNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLogisticsManufacturers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCarHailingPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemReceivingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFreight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDeliveryAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StaircaseHandlingFeeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStaircaseHandlingFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElevatorHandlingFeeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElevatorHandlingFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CourtyardFeeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCourtyardFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialAllocationFeeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialAllocationFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParkingFeeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForParkingFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReservedOtherRemarksTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReservedOtherRemarks)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataLayoutControl1.Controls.Add(this.IdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HandlerTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AuditorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsAuditCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.AuditDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.IsRejectCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.RejectorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RejectDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.txtDispatchType);
            this.dataLayoutControl1.Controls.Add(this.txtDeliveryArea);
            this.dataLayoutControl1.Controls.Add(this.detDepartureDate);
            this.dataLayoutControl1.Controls.Add(this.txtDriver);
            this.dataLayoutControl1.Controls.Add(this.txtLicensePlateNumber);
            this.dataLayoutControl1.Controls.Add(this.txtDriverPphoneNumber);
            this.dataLayoutControl1.Controls.Add(this.txtContactPerson);
            this.dataLayoutControl1.Controls.Add(this.txtMobilePhone);
            this.dataLayoutControl1.Controls.Add(this.txtTel);
            this.dataLayoutControl1.Controls.Add(this.txtDeliveryAddress);
            this.dataLayoutControl1.Controls.Add(this.txtRemarks);
            this.dataLayoutControl1.Controls.Add(this.txtDeliveryMethod);
            this.dataLayoutControl1.Controls.Add(this.txtDeliveryPlaceEnvironment);
            this.dataLayoutControl1.Controls.Add(this.txtFax);
            this.dataLayoutControl1.Controls.Add(this.txtCarHailingPerson);
            this.dataLayoutControl1.Controls.Add(this.txtLogisticsManufacturers);
            this.dataLayoutControl1.Controls.Add(this.txtFreight);
            this.dataLayoutControl1.Controls.Add(this.txtReceivingAddress);
            this.dataLayoutControl1.Controls.Add(this.StaircaseHandlingFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ElevatorHandlingFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CourtyardFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MaterialAllocationFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ParkingFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ReservedOtherRemarksTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsAudit,
            this.ItemForIsReject,
            this.ItemForId,
            this.ItemForHandler,
            this.ItemForAuditor,
            this.ItemForAuditDate,
            this.ItemForRejector,
            this.ItemForRejectDate});
            this.dataLayoutControl1.Location = new System.Drawing.Point(6, 11);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(727, 161, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(761, 418);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IdTextEdit
            // 
            this.IdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Id", true));
            this.IdTextEdit.Location = new System.Drawing.Point(138, 12);
            this.IdTextEdit.Name = "IdTextEdit";
            this.IdTextEdit.Size = new System.Drawing.Size(559, 20);
            this.IdTextEdit.StyleController = this.dataLayoutControl1;
            this.IdTextEdit.TabIndex = 4;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.Shipment.ViewModels.DispatchVehicleViewModel);
            // 
            // HandlerTextEdit
            // 
            this.HandlerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Handler", true));
            this.HandlerTextEdit.Location = new System.Drawing.Point(138, 60);
            this.HandlerTextEdit.Name = "HandlerTextEdit";
            this.HandlerTextEdit.Size = new System.Drawing.Size(559, 20);
            this.HandlerTextEdit.StyleController = this.dataLayoutControl1;
            this.HandlerTextEdit.TabIndex = 7;
            // 
            // AuditorTextEdit
            // 
            this.AuditorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Auditor", true));
            this.AuditorTextEdit.Location = new System.Drawing.Point(138, 156);
            this.AuditorTextEdit.Name = "AuditorTextEdit";
            this.AuditorTextEdit.Size = new System.Drawing.Size(559, 20);
            this.AuditorTextEdit.StyleController = this.dataLayoutControl1;
            this.AuditorTextEdit.TabIndex = 11;
            // 
            // IsAuditCheckEdit
            // 
            this.IsAuditCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsAudit", true));
            this.IsAuditCheckEdit.Location = new System.Drawing.Point(12, 204);
            this.IsAuditCheckEdit.Name = "IsAuditCheckEdit";
            this.IsAuditCheckEdit.Properties.Caption = "Is Audit";
            this.IsAuditCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsAuditCheckEdit.Size = new System.Drawing.Size(685, 18);
            this.IsAuditCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsAuditCheckEdit.TabIndex = 12;
            // 
            // AuditDateDateEdit
            // 
            this.AuditDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "AuditDate", true));
            this.AuditDateDateEdit.EditValue = null;
            this.AuditDateDateEdit.Location = new System.Drawing.Point(138, 180);
            this.AuditDateDateEdit.Name = "AuditDateDateEdit";
            this.AuditDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AuditDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AuditDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AuditDateDateEdit.Size = new System.Drawing.Size(559, 20);
            this.AuditDateDateEdit.StyleController = this.dataLayoutControl1;
            this.AuditDateDateEdit.TabIndex = 13;
            // 
            // IsRejectCheckEdit
            // 
            this.IsRejectCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsReject", true));
            this.IsRejectCheckEdit.Location = new System.Drawing.Point(12, 442);
            this.IsRejectCheckEdit.Name = "IsRejectCheckEdit";
            this.IsRejectCheckEdit.Properties.Caption = "Is Reject";
            this.IsRejectCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsRejectCheckEdit.Size = new System.Drawing.Size(685, 18);
            this.IsRejectCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsRejectCheckEdit.TabIndex = 22;
            // 
            // RejectorTextEdit
            // 
            this.RejectorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Rejector", true));
            this.RejectorTextEdit.Location = new System.Drawing.Point(138, 396);
            this.RejectorTextEdit.Name = "RejectorTextEdit";
            this.RejectorTextEdit.Size = new System.Drawing.Size(559, 20);
            this.RejectorTextEdit.StyleController = this.dataLayoutControl1;
            this.RejectorTextEdit.TabIndex = 23;
            // 
            // RejectDateDateEdit
            // 
            this.RejectDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RejectDate", true));
            this.RejectDateDateEdit.EditValue = null;
            this.RejectDateDateEdit.Location = new System.Drawing.Point(138, 420);
            this.RejectDateDateEdit.Name = "RejectDateDateEdit";
            this.RejectDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RejectDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RejectDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RejectDateDateEdit.Size = new System.Drawing.Size(559, 20);
            this.RejectDateDateEdit.StyleController = this.dataLayoutControl1;
            this.RejectDateDateEdit.TabIndex = 24;
            // 
            // txtDispatchType
            // 
            this.txtDispatchType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DispatchType", true));
            this.txtDispatchType.Location = new System.Drawing.Point(8, 23);
            this.txtDispatchType.Name = "txtDispatchType";
            this.txtDispatchType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtDispatchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDispatchType.Properties.NullText = "";
            this.txtDispatchType.Size = new System.Drawing.Size(212, 20);
            this.txtDispatchType.StyleController = this.dataLayoutControl1;
            this.txtDispatchType.TabIndex = 25;
            this.txtDispatchType.EditValueChanged += new System.EventHandler(this.txtDispatchType_EditValueChanged);
            // 
            // txtDeliveryArea
            // 
            this.txtDeliveryArea.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DeliveryArea", true));
            this.txtDeliveryArea.Location = new System.Drawing.Point(222, 23);
            this.txtDeliveryArea.Name = "txtDeliveryArea";
            this.txtDeliveryArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDeliveryArea.Properties.NullText = "";
            this.txtDeliveryArea.Size = new System.Drawing.Size(248, 20);
            this.txtDeliveryArea.StyleController = this.dataLayoutControl1;
            this.txtDeliveryArea.TabIndex = 26;
            this.txtDeliveryArea.EditValueChanged += new System.EventHandler(this.txtDeliveryArea_EditValueChanged);
            // 
            // detDepartureDate
            // 
            this.detDepartureDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DepartureDate", true));
            this.detDepartureDate.EditValue = null;
            this.detDepartureDate.Location = new System.Drawing.Point(8, 61);
            this.detDepartureDate.Name = "detDepartureDate";
            this.detDepartureDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.detDepartureDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detDepartureDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detDepartureDate.Size = new System.Drawing.Size(212, 20);
            this.detDepartureDate.StyleController = this.dataLayoutControl1;
            this.detDepartureDate.TabIndex = 29;
            // 
            // txtDriver
            // 
            this.txtDriver.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Driver", true));
            this.txtDriver.Location = new System.Drawing.Point(8, 99);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(212, 20);
            this.txtDriver.StyleController = this.dataLayoutControl1;
            this.txtDriver.TabIndex = 30;
            // 
            // txtLicensePlateNumber
            // 
            this.txtLicensePlateNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "LicensePlateNumber", true));
            this.txtLicensePlateNumber.Location = new System.Drawing.Point(472, 99);
            this.txtLicensePlateNumber.Name = "txtLicensePlateNumber";
            this.txtLicensePlateNumber.Size = new System.Drawing.Size(281, 20);
            this.txtLicensePlateNumber.StyleController = this.dataLayoutControl1;
            this.txtLicensePlateNumber.TabIndex = 30;
            // 
            // txtDriverPphoneNumber
            // 
            this.txtDriverPphoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DriverPphoneNumber", true));
            this.txtDriverPphoneNumber.Location = new System.Drawing.Point(222, 99);
            this.txtDriverPphoneNumber.Name = "txtDriverPphoneNumber";
            this.txtDriverPphoneNumber.Size = new System.Drawing.Size(248, 20);
            this.txtDriverPphoneNumber.StyleController = this.dataLayoutControl1;
            this.txtDriverPphoneNumber.TabIndex = 30;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ContactPerson", true));
            this.txtContactPerson.Location = new System.Drawing.Point(8, 137);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(212, 20);
            this.txtContactPerson.StyleController = this.dataLayoutControl1;
            this.txtContactPerson.TabIndex = 30;
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MobilePhone", true));
            this.txtMobilePhone.Location = new System.Drawing.Point(222, 137);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(248, 20);
            this.txtMobilePhone.StyleController = this.dataLayoutControl1;
            this.txtMobilePhone.TabIndex = 31;
            // 
            // txtTel
            // 
            this.txtTel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Tel", true));
            this.txtTel.Location = new System.Drawing.Point(472, 137);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(281, 20);
            this.txtTel.StyleController = this.dataLayoutControl1;
            this.txtTel.TabIndex = 32;
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DeliveryAddress", true));
            this.txtDeliveryAddress.Location = new System.Drawing.Point(8, 327);
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.Size = new System.Drawing.Size(359, 46);
            this.txtDeliveryAddress.StyleController = this.dataLayoutControl1;
            this.txtDeliveryAddress.TabIndex = 33;
            // 
            // txtRemarks
            // 
            this.txtRemarks.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Remarks", true));
            this.txtRemarks.Location = new System.Drawing.Point(369, 327);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(384, 46);
            this.txtRemarks.StyleController = this.dataLayoutControl1;
            this.txtRemarks.TabIndex = 34;
            // 
            // txtDeliveryMethod
            // 
            this.txtDeliveryMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DeliveryMethod", true));
            this.txtDeliveryMethod.Location = new System.Drawing.Point(222, 61);
            this.txtDeliveryMethod.Name = "txtDeliveryMethod";
            this.txtDeliveryMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDeliveryMethod.Properties.NullText = "";
            this.txtDeliveryMethod.Properties.PopupSizeable = false;
            this.txtDeliveryMethod.Size = new System.Drawing.Size(248, 20);
            this.txtDeliveryMethod.StyleController = this.dataLayoutControl1;
            this.txtDeliveryMethod.TabIndex = 27;
            // 
            // txtDeliveryPlaceEnvironment
            // 
            this.txtDeliveryPlaceEnvironment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DeliveryPlaceEnvironment", true));
            this.txtDeliveryPlaceEnvironment.Location = new System.Drawing.Point(472, 61);
            this.txtDeliveryPlaceEnvironment.Name = "txtDeliveryPlaceEnvironment";
            this.txtDeliveryPlaceEnvironment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDeliveryPlaceEnvironment.Properties.NullText = "";
            this.txtDeliveryPlaceEnvironment.Properties.PopupSizeable = false;
            this.txtDeliveryPlaceEnvironment.Size = new System.Drawing.Size(281, 20);
            this.txtDeliveryPlaceEnvironment.StyleController = this.dataLayoutControl1;
            this.txtDeliveryPlaceEnvironment.TabIndex = 28;
            // 
            // txtFax
            // 
            this.txtFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Fax", true));
            this.txtFax.Location = new System.Drawing.Point(8, 175);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(212, 20);
            this.txtFax.StyleController = this.dataLayoutControl1;
            this.txtFax.TabIndex = 36;
            // 
            // txtCarHailingPerson
            // 
            this.txtCarHailingPerson.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CarHailingPerson", true));
            this.txtCarHailingPerson.Location = new System.Drawing.Point(472, 175);
            this.txtCarHailingPerson.Name = "txtCarHailingPerson";
            this.txtCarHailingPerson.Size = new System.Drawing.Size(281, 20);
            this.txtCarHailingPerson.StyleController = this.dataLayoutControl1;
            this.txtCarHailingPerson.TabIndex = 37;
            // 
            // txtLogisticsManufacturers
            // 
            this.txtLogisticsManufacturers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "LogisticsManufacturers", true));
            this.txtLogisticsManufacturers.Location = new System.Drawing.Point(222, 175);
            this.txtLogisticsManufacturers.Name = "txtLogisticsManufacturers";
            this.txtLogisticsManufacturers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLogisticsManufacturers.Properties.NullText = "";
            this.txtLogisticsManufacturers.Size = new System.Drawing.Size(248, 20);
            this.txtLogisticsManufacturers.StyleController = this.dataLayoutControl1;
            this.txtLogisticsManufacturers.TabIndex = 35;
            // 
            // txtFreight
            // 
            this.txtFreight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Freight", true));
            this.txtFreight.Location = new System.Drawing.Point(472, 23);
            this.txtFreight.Name = "txtFreight";
            this.txtFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFreight.Size = new System.Drawing.Size(281, 20);
            this.txtFreight.StyleController = this.dataLayoutControl1;
            this.txtFreight.TabIndex = 39;
            // 
            // txtReceivingAddress
            // 
            this.txtReceivingAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivingAddress", true));
            this.txtReceivingAddress.Location = new System.Drawing.Point(8, 289);
            this.txtReceivingAddress.Name = "txtReceivingAddress";
            this.txtReceivingAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReceivingAddress.Properties.NullText = "";
            this.txtReceivingAddress.Size = new System.Drawing.Size(745, 20);
            this.txtReceivingAddress.StyleController = this.dataLayoutControl1;
            this.txtReceivingAddress.TabIndex = 38;
            // 
            // ItemForIsAudit
            // 
            this.ItemForIsAudit.Control = this.IsAuditCheckEdit;
            this.ItemForIsAudit.Location = new System.Drawing.Point(0, 192);
            this.ItemForIsAudit.Name = "ItemForIsAudit";
            this.ItemForIsAudit.Size = new System.Drawing.Size(689, 22);
            this.ItemForIsAudit.Text = "Is Audit";
            this.ItemForIsAudit.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsAudit.TextVisible = false;
            // 
            // ItemForIsReject
            // 
            this.ItemForIsReject.Control = this.IsRejectCheckEdit;
            this.ItemForIsReject.Location = new System.Drawing.Point(0, 430);
            this.ItemForIsReject.Name = "ItemForIsReject";
            this.ItemForIsReject.Size = new System.Drawing.Size(689, 22);
            this.ItemForIsReject.Text = "Is Reject";
            this.ItemForIsReject.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsReject.TextVisible = false;
            // 
            // ItemForId
            // 
            this.ItemForId.Control = this.IdTextEdit;
            this.ItemForId.Location = new System.Drawing.Point(0, 0);
            this.ItemForId.Name = "ItemForId";
            this.ItemForId.Size = new System.Drawing.Size(689, 24);
            this.ItemForId.Text = "Id";
            this.ItemForId.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForHandler
            // 
            this.ItemForHandler.Control = this.HandlerTextEdit;
            this.ItemForHandler.Location = new System.Drawing.Point(0, 48);
            this.ItemForHandler.Name = "ItemForHandler";
            this.ItemForHandler.Size = new System.Drawing.Size(689, 24);
            this.ItemForHandler.Text = "Handler";
            this.ItemForHandler.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForAuditor
            // 
            this.ItemForAuditor.Control = this.AuditorTextEdit;
            this.ItemForAuditor.Location = new System.Drawing.Point(0, 144);
            this.ItemForAuditor.Name = "ItemForAuditor";
            this.ItemForAuditor.Size = new System.Drawing.Size(689, 24);
            this.ItemForAuditor.Text = "Auditor";
            this.ItemForAuditor.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForAuditDate
            // 
            this.ItemForAuditDate.Control = this.AuditDateDateEdit;
            this.ItemForAuditDate.Location = new System.Drawing.Point(0, 144);
            this.ItemForAuditDate.Name = "ItemForAuditDate";
            this.ItemForAuditDate.Size = new System.Drawing.Size(689, 48);
            this.ItemForAuditDate.Text = "Audit Date";
            this.ItemForAuditDate.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForRejector
            // 
            this.ItemForRejector.Control = this.RejectorTextEdit;
            this.ItemForRejector.Location = new System.Drawing.Point(0, 384);
            this.ItemForRejector.Name = "ItemForRejector";
            this.ItemForRejector.Size = new System.Drawing.Size(689, 24);
            this.ItemForRejector.Text = "Rejector";
            this.ItemForRejector.TextSize = new System.Drawing.Size(123, 14);
            // 
            // ItemForRejectDate
            // 
            this.ItemForRejectDate.Control = this.RejectDateDateEdit;
            this.ItemForRejectDate.Location = new System.Drawing.Point(0, 384);
            this.ItemForRejectDate.Name = "ItemForRejectDate";
            this.ItemForRejectDate.Size = new System.Drawing.Size(689, 59);
            this.ItemForRejectDate.Text = "Reject Date";
            this.ItemForRejectDate.TextSize = new System.Drawing.Size(123, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(761, 418);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.ItemDispatchType,
            this.ItemDeliveryArea,
            this.ItemDepartureDate,
            this.ItemDriver,
            this.ItemDriverPphoneNumber,
            this.ItemContactPerson,
            this.ItemRemarks,
            this.ItemDeliveryMethod,
            this.ItemDeliveryPlaceEnvironment,
            this.ItemLicensePlateNumber,
            this.ItemMobilePhone,
            this.ItemTel,
            this.ItemFax,
            this.ItemLogisticsManufacturers,
            this.ItemCarHailingPerson,
            this.ItemReceivingAddress,
            this.ItemFreight,
            this.ItemDeliveryAddress,
            this.ItemForStaircaseHandlingFee,
            this.ItemForElevatorHandlingFee,
            this.ItemForCourtyardFee,
            this.ItemForMaterialAllocationFee,
            this.ItemForParkingFee,
            this.ItemForReservedOtherRemarks});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(747, 406);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 368);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(747, 38);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemDispatchType
            // 
            this.ItemDispatchType.Control = this.txtDispatchType;
            this.ItemDispatchType.Location = new System.Drawing.Point(0, 0);
            this.ItemDispatchType.Name = "ItemDispatchType";
            this.ItemDispatchType.Size = new System.Drawing.Size(214, 38);
            this.ItemDispatchType.Text = "DispatchType";
            this.ItemDispatchType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemDispatchType.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemDeliveryArea
            // 
            this.ItemDeliveryArea.Control = this.txtDeliveryArea;
            this.ItemDeliveryArea.Location = new System.Drawing.Point(214, 0);
            this.ItemDeliveryArea.Name = "ItemDeliveryArea";
            this.ItemDeliveryArea.Size = new System.Drawing.Size(250, 38);
            this.ItemDeliveryArea.Text = "DeliveryArea";
            this.ItemDeliveryArea.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemDeliveryArea.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemDepartureDate
            // 
            this.ItemDepartureDate.Control = this.detDepartureDate;
            this.ItemDepartureDate.Location = new System.Drawing.Point(0, 38);
            this.ItemDepartureDate.Name = "ItemDepartureDate";
            this.ItemDepartureDate.Size = new System.Drawing.Size(214, 38);
            this.ItemDepartureDate.Text = "DepartureDate";
            this.ItemDepartureDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemDepartureDate.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemDriver
            // 
            this.ItemDriver.Control = this.txtDriver;
            this.ItemDriver.Location = new System.Drawing.Point(0, 76);
            this.ItemDriver.Name = "ItemDriver";
            this.ItemDriver.Size = new System.Drawing.Size(214, 38);
            this.ItemDriver.Text = "Driver";
            this.ItemDriver.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemDriver.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemDriverPphoneNumber
            // 
            this.ItemDriverPphoneNumber.Control = this.txtDriverPphoneNumber;
            this.ItemDriverPphoneNumber.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemDriverPphoneNumber.CustomizationFormText = "layoutControlItem4";
            this.ItemDriverPphoneNumber.Location = new System.Drawing.Point(214, 76);
            this.ItemDriverPphoneNumber.Name = "ItemDriverPphoneNumber";
            this.ItemDriverPphoneNumber.Size = new System.Drawing.Size(250, 38);
            this.ItemDriverPphoneNumber.Text = "DriverPphoneNumber";
            this.ItemDriverPphoneNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemDriverPphoneNumber.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemContactPerson
            // 
            this.ItemContactPerson.Control = this.txtContactPerson;
            this.ItemContactPerson.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemContactPerson.CustomizationFormText = "layoutControlItem4";
            this.ItemContactPerson.Location = new System.Drawing.Point(0, 114);
            this.ItemContactPerson.Name = "ItemContactPerson";
            this.ItemContactPerson.Size = new System.Drawing.Size(214, 38);
            this.ItemContactPerson.Text = "ContactPerson";
            this.ItemContactPerson.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemContactPerson.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemRemarks
            // 
            this.ItemRemarks.Control = this.txtRemarks;
            this.ItemRemarks.Location = new System.Drawing.Point(361, 304);
            this.ItemRemarks.Name = "ItemRemarks";
            this.ItemRemarks.Size = new System.Drawing.Size(386, 64);
            this.ItemRemarks.Text = "Remarks";
            this.ItemRemarks.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemRemarks.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemDeliveryMethod
            // 
            this.ItemDeliveryMethod.Control = this.txtDeliveryMethod;
            this.ItemDeliveryMethod.Location = new System.Drawing.Point(214, 38);
            this.ItemDeliveryMethod.Name = "ItemDeliveryMethod";
            this.ItemDeliveryMethod.Size = new System.Drawing.Size(250, 38);
            this.ItemDeliveryMethod.Text = "DeliveryMethod";
            this.ItemDeliveryMethod.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemDeliveryMethod.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemDeliveryPlaceEnvironment
            // 
            this.ItemDeliveryPlaceEnvironment.Control = this.txtDeliveryPlaceEnvironment;
            this.ItemDeliveryPlaceEnvironment.Location = new System.Drawing.Point(464, 38);
            this.ItemDeliveryPlaceEnvironment.Name = "ItemDeliveryPlaceEnvironment";
            this.ItemDeliveryPlaceEnvironment.Size = new System.Drawing.Size(283, 38);
            this.ItemDeliveryPlaceEnvironment.Text = "DeliveryPlaceEnvironment";
            this.ItemDeliveryPlaceEnvironment.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemDeliveryPlaceEnvironment.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemLicensePlateNumber
            // 
            this.ItemLicensePlateNumber.Control = this.txtLicensePlateNumber;
            this.ItemLicensePlateNumber.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemLicensePlateNumber.CustomizationFormText = "layoutControlItem4";
            this.ItemLicensePlateNumber.Location = new System.Drawing.Point(464, 76);
            this.ItemLicensePlateNumber.Name = "ItemLicensePlateNumber";
            this.ItemLicensePlateNumber.Size = new System.Drawing.Size(283, 38);
            this.ItemLicensePlateNumber.Text = "LicensePlateNumber";
            this.ItemLicensePlateNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemLicensePlateNumber.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemMobilePhone
            // 
            this.ItemMobilePhone.Control = this.txtMobilePhone;
            this.ItemMobilePhone.Location = new System.Drawing.Point(214, 114);
            this.ItemMobilePhone.Name = "ItemMobilePhone";
            this.ItemMobilePhone.Size = new System.Drawing.Size(250, 38);
            this.ItemMobilePhone.Text = "MobilePhone";
            this.ItemMobilePhone.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemMobilePhone.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemTel
            // 
            this.ItemTel.Control = this.txtTel;
            this.ItemTel.Location = new System.Drawing.Point(464, 114);
            this.ItemTel.Name = "ItemTel";
            this.ItemTel.Size = new System.Drawing.Size(283, 38);
            this.ItemTel.Text = "Tel";
            this.ItemTel.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemTel.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemFax
            // 
            this.ItemFax.Control = this.txtFax;
            this.ItemFax.Location = new System.Drawing.Point(0, 152);
            this.ItemFax.Name = "ItemFax";
            this.ItemFax.Size = new System.Drawing.Size(214, 38);
            this.ItemFax.Text = "Fax";
            this.ItemFax.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemFax.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemLogisticsManufacturers
            // 
            this.ItemLogisticsManufacturers.Control = this.txtLogisticsManufacturers;
            this.ItemLogisticsManufacturers.Location = new System.Drawing.Point(214, 152);
            this.ItemLogisticsManufacturers.Name = "ItemLogisticsManufacturers";
            this.ItemLogisticsManufacturers.Size = new System.Drawing.Size(250, 38);
            this.ItemLogisticsManufacturers.Text = "LogisticsManufacturers";
            this.ItemLogisticsManufacturers.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemLogisticsManufacturers.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemCarHailingPerson
            // 
            this.ItemCarHailingPerson.Control = this.txtCarHailingPerson;
            this.ItemCarHailingPerson.Location = new System.Drawing.Point(464, 152);
            this.ItemCarHailingPerson.Name = "ItemCarHailingPerson";
            this.ItemCarHailingPerson.Size = new System.Drawing.Size(283, 38);
            this.ItemCarHailingPerson.Text = "CarHailingPerson";
            this.ItemCarHailingPerson.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemCarHailingPerson.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemReceivingAddress
            // 
            this.ItemReceivingAddress.Control = this.txtReceivingAddress;
            this.ItemReceivingAddress.Location = new System.Drawing.Point(0, 266);
            this.ItemReceivingAddress.Name = "ItemReceivingAddress";
            this.ItemReceivingAddress.Size = new System.Drawing.Size(747, 38);
            this.ItemReceivingAddress.Text = "ReceivingAddress";
            this.ItemReceivingAddress.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemReceivingAddress.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemFreight
            // 
            this.ItemFreight.Control = this.txtFreight;
            this.ItemFreight.Location = new System.Drawing.Point(464, 0);
            this.ItemFreight.Name = "ItemFreight";
            this.ItemFreight.Size = new System.Drawing.Size(283, 38);
            this.ItemFreight.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemFreight.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ItemDeliveryAddress
            // 
            this.ItemDeliveryAddress.Control = this.txtDeliveryAddress;
            this.ItemDeliveryAddress.Location = new System.Drawing.Point(0, 304);
            this.ItemDeliveryAddress.Name = "ItemDeliveryAddress";
            this.ItemDeliveryAddress.Size = new System.Drawing.Size(361, 64);
            this.ItemDeliveryAddress.Text = "DeliveryAddress";
            this.ItemDeliveryAddress.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemDeliveryAddress.TextSize = new System.Drawing.Size(139, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(570, 435);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(91, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(667, 435);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(86, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // StaircaseHandlingFeeTextEdit
            // 
            this.StaircaseHandlingFeeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "StaircaseHandlingFee", true));
            this.StaircaseHandlingFeeTextEdit.Location = new System.Drawing.Point(8, 213);
            this.StaircaseHandlingFeeTextEdit.Name = "StaircaseHandlingFeeTextEdit";
            this.StaircaseHandlingFeeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.StaircaseHandlingFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StaircaseHandlingFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StaircaseHandlingFeeTextEdit.Properties.Mask.EditMask = "G";
            this.StaircaseHandlingFeeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.StaircaseHandlingFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.StaircaseHandlingFeeTextEdit.Size = new System.Drawing.Size(212, 20);
            this.StaircaseHandlingFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.StaircaseHandlingFeeTextEdit.TabIndex = 40;
            // 
            // ItemForStaircaseHandlingFee
            // 
            this.ItemForStaircaseHandlingFee.Control = this.StaircaseHandlingFeeTextEdit;
            this.ItemForStaircaseHandlingFee.Location = new System.Drawing.Point(0, 190);
            this.ItemForStaircaseHandlingFee.Name = "ItemForStaircaseHandlingFee";
            this.ItemForStaircaseHandlingFee.Size = new System.Drawing.Size(214, 38);
            this.ItemForStaircaseHandlingFee.Text = "Staircase Handling Fee";
            this.ItemForStaircaseHandlingFee.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStaircaseHandlingFee.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ElevatorHandlingFeeTextEdit
            // 
            this.ElevatorHandlingFeeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ElevatorHandlingFee", true));
            this.ElevatorHandlingFeeTextEdit.Location = new System.Drawing.Point(222, 213);
            this.ElevatorHandlingFeeTextEdit.Name = "ElevatorHandlingFeeTextEdit";
            this.ElevatorHandlingFeeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ElevatorHandlingFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ElevatorHandlingFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ElevatorHandlingFeeTextEdit.Properties.Mask.EditMask = "G";
            this.ElevatorHandlingFeeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ElevatorHandlingFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ElevatorHandlingFeeTextEdit.Size = new System.Drawing.Size(248, 20);
            this.ElevatorHandlingFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.ElevatorHandlingFeeTextEdit.TabIndex = 41;
            // 
            // ItemForElevatorHandlingFee
            // 
            this.ItemForElevatorHandlingFee.Control = this.ElevatorHandlingFeeTextEdit;
            this.ItemForElevatorHandlingFee.Location = new System.Drawing.Point(214, 190);
            this.ItemForElevatorHandlingFee.Name = "ItemForElevatorHandlingFee";
            this.ItemForElevatorHandlingFee.Size = new System.Drawing.Size(250, 38);
            this.ItemForElevatorHandlingFee.Text = "Elevator Handling Fee";
            this.ItemForElevatorHandlingFee.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForElevatorHandlingFee.TextSize = new System.Drawing.Size(139, 14);
            // 
            // CourtyardFeeTextEdit
            // 
            this.CourtyardFeeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CourtyardFee", true));
            this.CourtyardFeeTextEdit.Location = new System.Drawing.Point(472, 213);
            this.CourtyardFeeTextEdit.Name = "CourtyardFeeTextEdit";
            this.CourtyardFeeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CourtyardFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CourtyardFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CourtyardFeeTextEdit.Properties.Mask.EditMask = "G";
            this.CourtyardFeeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CourtyardFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CourtyardFeeTextEdit.Size = new System.Drawing.Size(281, 20);
            this.CourtyardFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.CourtyardFeeTextEdit.TabIndex = 42;
            // 
            // ItemForCourtyardFee
            // 
            this.ItemForCourtyardFee.Control = this.CourtyardFeeTextEdit;
            this.ItemForCourtyardFee.Location = new System.Drawing.Point(464, 190);
            this.ItemForCourtyardFee.Name = "ItemForCourtyardFee";
            this.ItemForCourtyardFee.Size = new System.Drawing.Size(283, 38);
            this.ItemForCourtyardFee.Text = "Courtyard Fee";
            this.ItemForCourtyardFee.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCourtyardFee.TextSize = new System.Drawing.Size(139, 14);
            // 
            // MaterialAllocationFeeTextEdit
            // 
            this.MaterialAllocationFeeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MaterialAllocationFee", true));
            this.MaterialAllocationFeeTextEdit.Location = new System.Drawing.Point(8, 251);
            this.MaterialAllocationFeeTextEdit.Name = "MaterialAllocationFeeTextEdit";
            this.MaterialAllocationFeeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MaterialAllocationFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MaterialAllocationFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MaterialAllocationFeeTextEdit.Properties.Mask.EditMask = "G";
            this.MaterialAllocationFeeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MaterialAllocationFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MaterialAllocationFeeTextEdit.Size = new System.Drawing.Size(212, 20);
            this.MaterialAllocationFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.MaterialAllocationFeeTextEdit.TabIndex = 43;
            // 
            // ItemForMaterialAllocationFee
            // 
            this.ItemForMaterialAllocationFee.Control = this.MaterialAllocationFeeTextEdit;
            this.ItemForMaterialAllocationFee.Location = new System.Drawing.Point(0, 228);
            this.ItemForMaterialAllocationFee.Name = "ItemForMaterialAllocationFee";
            this.ItemForMaterialAllocationFee.Size = new System.Drawing.Size(214, 38);
            this.ItemForMaterialAllocationFee.Text = "Material Allocation Fee";
            this.ItemForMaterialAllocationFee.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaterialAllocationFee.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ParkingFeeTextEdit
            // 
            this.ParkingFeeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ParkingFee", true));
            this.ParkingFeeTextEdit.Location = new System.Drawing.Point(222, 251);
            this.ParkingFeeTextEdit.Name = "ParkingFeeTextEdit";
            this.ParkingFeeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ParkingFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ParkingFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ParkingFeeTextEdit.Properties.Mask.EditMask = "G";
            this.ParkingFeeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ParkingFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ParkingFeeTextEdit.Size = new System.Drawing.Size(248, 20);
            this.ParkingFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.ParkingFeeTextEdit.TabIndex = 44;
            // 
            // ItemForParkingFee
            // 
            this.ItemForParkingFee.Control = this.ParkingFeeTextEdit;
            this.ItemForParkingFee.Location = new System.Drawing.Point(214, 228);
            this.ItemForParkingFee.Name = "ItemForParkingFee";
            this.ItemForParkingFee.Size = new System.Drawing.Size(250, 38);
            this.ItemForParkingFee.Text = "Parking Fee";
            this.ItemForParkingFee.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForParkingFee.TextSize = new System.Drawing.Size(139, 14);
            // 
            // ReservedOtherRemarksTextEdit
            // 
            this.ReservedOtherRemarksTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReservedOtherRemarks", true));
            this.ReservedOtherRemarksTextEdit.Location = new System.Drawing.Point(472, 251);
            this.ReservedOtherRemarksTextEdit.Name = "ReservedOtherRemarksTextEdit";
            this.ReservedOtherRemarksTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ReservedOtherRemarksTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ReservedOtherRemarksTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReservedOtherRemarksTextEdit.Properties.Mask.EditMask = "G";
            this.ReservedOtherRemarksTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ReservedOtherRemarksTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ReservedOtherRemarksTextEdit.Size = new System.Drawing.Size(281, 20);
            this.ReservedOtherRemarksTextEdit.StyleController = this.dataLayoutControl1;
            this.ReservedOtherRemarksTextEdit.TabIndex = 45;
            // 
            // ItemForReservedOtherRemarks
            // 
            this.ItemForReservedOtherRemarks.Control = this.ReservedOtherRemarksTextEdit;
            this.ItemForReservedOtherRemarks.Location = new System.Drawing.Point(464, 228);
            this.ItemForReservedOtherRemarks.Name = "ItemForReservedOtherRemarks";
            this.ItemForReservedOtherRemarks.Size = new System.Drawing.Size(283, 38);
            this.ItemForReservedOtherRemarks.Text = "Reserved Other Remarks";
            this.ItemForReservedOtherRemarks.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReservedOtherRemarks.TextSize = new System.Drawing.Size(139, 14);
            // 
            // DispatchDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 471);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "DispatchDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DispatchDialog";
            this.Load += new System.EventHandler(this.DispatchDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandlerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAuditCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRejectCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispatchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detDepartureDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detDepartureDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicensePlateNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverPphoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryPlaceEnvironment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarHailingPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogisticsManufacturers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsReject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejectDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDispatchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDeliveryArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDepartureDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDriverPphoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemContactPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDeliveryMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDeliveryPlaceEnvironment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLicensePlateNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMobilePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLogisticsManufacturers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCarHailingPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemReceivingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFreight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDeliveryAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StaircaseHandlingFeeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStaircaseHandlingFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElevatorHandlingFeeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElevatorHandlingFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CourtyardFeeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCourtyardFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialAllocationFeeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialAllocationFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParkingFeeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForParkingFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReservedOtherRemarksTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReservedOtherRemarks)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Public so the caller can put the view model in before showing the dialog and read the
        /// edited values after it returns OK.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource;
        /// <summary>
        /// Hosts every editor and supplies their style through StyleController; its DataSource is
        /// the same bindingSource the editors bind to.
        /// </summary>
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit IdTextEdit;
        private DevExpress.XtraEditors.TextEdit HandlerTextEdit;
        private DevExpress.XtraEditors.TextEdit AuditorTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsAuditCheckEdit;
        private DevExpress.XtraEditors.DateEdit AuditDateDateEdit;
        private DevExpress.XtraEditors.CheckEdit IsRejectCheckEdit;
        private DevExpress.XtraEditors.TextEdit RejectorTextEdit;
        private DevExpress.XtraEditors.DateEdit RejectDateDateEdit;
        /// <summary>
        /// Audit and reject layout items sit in HiddenItems, so their editors stay bound to the
        /// model without being displayed.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAudit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsReject;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHandler;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAuditor;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAuditDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRejector;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRejectDate;
        /// <summary>
        /// Its Click event is wired to simpleButton1_Click, which runs the validation path.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton Save;
        /// <summary>
        /// Cancel button; it only closes the form, which yields a Cancel result.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem ItemDispatchType;
        private DevExpress.XtraLayout.LayoutControlItem ItemDeliveryArea;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Lookup editors whose data sources are plain string lists, so the selected string itself
        /// becomes the bound EditValue.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txtDispatchType;
        private DevExpress.XtraEditors.LookUpEdit txtDeliveryArea;
        private DevExpress.XtraLayout.LayoutControlItem ItemDeliveryMethod;
        private DevExpress.XtraLayout.LayoutControlItem ItemDeliveryPlaceEnvironment;
        private DevExpress.XtraEditors.DateEdit detDepartureDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemDepartureDate;
        private DevExpress.XtraEditors.TextEdit txtDriver;
        private DevExpress.XtraLayout.LayoutControlItem ItemDriver;
        private DevExpress.XtraEditors.TextEdit txtLicensePlateNumber;
        private DevExpress.XtraEditors.TextEdit txtDriverPphoneNumber;
        private DevExpress.XtraEditors.TextEdit txtContactPerson;
        private DevExpress.XtraLayout.LayoutControlItem ItemLicensePlateNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemDriverPphoneNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemContactPerson;
        private DevExpress.XtraEditors.TextEdit txtMobilePhone;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraLayout.LayoutControlItem ItemMobilePhone;
        private DevExpress.XtraLayout.LayoutControlItem ItemTel;
        private DevExpress.XtraLayout.LayoutControlItem ItemDeliveryAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemRemarks;
        private DevExpress.XtraEditors.MemoEdit txtDeliveryAddress;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.LookUpEdit txtDeliveryMethod;
        private DevExpress.XtraEditors.LookUpEdit txtDeliveryPlaceEnvironment;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtCarHailingPerson;
        private DevExpress.XtraLayout.LayoutControlItem ItemFax;
        private DevExpress.XtraLayout.LayoutControlItem ItemLogisticsManufacturers;
        private DevExpress.XtraLayout.LayoutControlItem ItemCarHailingPerson;
        private DevExpress.XtraLayout.LayoutControlItem ItemReceivingAddress;
        private DevExpress.XtraEditors.LookUpEdit txtLogisticsManufacturers;
        /// <summary>
        /// A combo box rather than a lookup, so a freight not among the listed items can still be
        /// typed; the event handlers parse its text as a decimal.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtFreight;
        private DevExpress.XtraLayout.LayoutControlItem ItemFreight;
        private DevExpress.XtraEditors.LookUpEdit txtReceivingAddress;
        /// <summary>
        /// These fee editors use a numeric mask with format G and null input allowed, so they hold
        /// either a number or null.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit StaircaseHandlingFeeTextEdit;
        private DevExpress.XtraEditors.TextEdit ElevatorHandlingFeeTextEdit;
        private DevExpress.XtraEditors.TextEdit CourtyardFeeTextEdit;
        private DevExpress.XtraEditors.TextEdit MaterialAllocationFeeTextEdit;
        private DevExpress.XtraEditors.TextEdit ParkingFeeTextEdit;
        private DevExpress.XtraEditors.TextEdit ReservedOtherRemarksTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStaircaseHandlingFee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForElevatorHandlingFee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCourtyardFee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaterialAllocationFee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForParkingFee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReservedOtherRemarks;
    }
}
