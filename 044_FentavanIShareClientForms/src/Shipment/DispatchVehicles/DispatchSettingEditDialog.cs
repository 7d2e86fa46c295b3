/*
 * Edits one dispatch setting in a dialog whose editors are bound through bindingSource to a
 * DispatchSettingViewModel. Captions are localized after the controls exist. Save commits pending
 * edits, validates the layout control and returns OK only when validation passes.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Shipment.DispatchVehicles
{
    public partial class DispatchSettingEditDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        public DispatchSettingEditDialog(ILocalizationConfiguration l, IObjectMapper objectMapper)
        {
            // InitializeComponent must run before InitData, which writes captions onto the
            // controls it creates.
            InitializeComponent();
            L = l;
            _objectMapper = objectMapper;
            InitData();
        }

        void InitData()
        {
            this.SetFormControlsStyle(L["Shipment::Permission:DispatchSetting"]);

            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            this.ItemDeliveryArea.Text = L["Shipment::DeliveryArea"];
            this.ItemDispatchType.Text = L["Shipment::DispatchType"];
            this.ItemFreight.Text = L["Shipment::Freight"];
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way leaves DialogResult as Cancel.
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Pushes the value still held by the focused editor into the view model, so validation
            // and the caller see it.
            this.bindingSource.EndEdit();

            if (DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl1))
            {
                // Setting DialogResult closes a modal dialog; if validation fails, the dialog
                // stays open.
                this.DialogResult = DialogResult.OK; 
            }
        }
    }
}
