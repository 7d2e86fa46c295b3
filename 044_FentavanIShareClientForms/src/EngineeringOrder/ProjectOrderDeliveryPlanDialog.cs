/*
 * Edits a project order delivery plan in a dialog. The constructor builds the designer controls,
 * then swaps their captions for localized text. The editors are bound through
 * bindingSource_projectOrderDeliveryPlan. Save commits pending edits to the bound item before
 * validating the layout control and returning OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    public partial class ProjectOrderDeliveryPlanDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        public ProjectOrderDeliveryPlanDialog(ILocalizationConfiguration l)
        {
            InitializeComponent();

            L = l;
            // Runs after InitializeComponent and after L is assigned, because it writes to
            // designer-created items and reads every caption through L.
            InitData();
        }

        private void InitData()
        {
            this.SetFormControlsStyle(L[$"EngineeringOrder::Permission:EngineerDeliveryPlans"], null, "",
                "", true, false, false, true);
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];

            txtDeliveryPlanNo.Text = L[$"EngineeringOrder::ProjectOrderDeliveryPlan:DeliveryPlanNo"];
            txtTrips.Text = L[$"EngineeringOrder::ProjectOrderDeliveryPlan:Trips"];
            txtBoxNo.Text = L[$"EngineeringOrder::ProjectOrderDeliveryPlan:BoxNo"];
            txtLogisticsCompany.Text = L[$"EngineeringOrder::ProjectOrderDeliveryPlan:LogisticsCompany"];
            txtDriverTel.Text = L[$"EngineeringOrder::ProjectOrderDeliveryPlan:Tel"];
            txtRemark.Text = L[$"EngineeringOrder::ProjectOrderDeliveryPlan:Remark"];
            ItemForPlanDeliveryDate.Text = L[$"EngineeringOrder::ProjectOrderDeliveryPlan:PlanDeliveryDate"];
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Pushes any value still held in an editor into the bound view model, so validation
            // and the caller see it.
            bindingSource_projectOrderDeliveryPlan.EndEdit();
            if (dataLayoutControl1.ValidationConrol())
            {
                // On a dialog shown with ShowDialog, setting DialogResult closes it; on failed
                // validation it stays open.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
