/*
 * Shows one CatalogAbnormalViewModel through the public bindingSource1 for review, with every
 * field read-only except the replacement count spinner (limited to 1 to 99999) and the Description
 * lookup. The Description lookup has no data binding, so its text is copied into the view model by
 * hand, both when its value changes and again on Confirm. The caller must set
 * bindingSource1.DataSource to a CatalogAbnormalViewModel instance before showing the dialog,
 * because both handlers cast it with "as" and then write to it. Confirm and Cancel only set
 * DialogResult.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.ProductionScheduling.AbnormalPartDetails;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.CatalogManagentment.CatalogAbnormals.ViewModels;
using Fentavan.SplitOrder.Catalogs;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.CatalogAbnormals
{
    public partial class CatalogAbnormalDialog : XtraForm,ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly ICatalogsAppService _catalogsAppService;
        public string LevelOfAffiliation { get; set; } = null;
        public CatalogAbnormalDialog(ILocalizationConfiguration l, IObjectMapper objectMapper,ICatalogsAppService catalogsAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _catalogsAppService = catalogsAppService;
            // InitializeComponent must run first, because InitBind writes to the controls it
            // creates.
            InitializeComponent();
            InitBind();
        }
        private void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);
            ItemForPlanNo.Text = L["SplitOrder::PlanNo"];
            ItemForOrderId.Text = L["SplitOrder::OrderId"];
            ItemForOrderCnt.Text = L["SplitOrder::OrderCnt"];
            ItemForDetailName.Text = L["SplitOrder::DetailName"];
            ItemForProductName.Text = L["SplitOrder::ProductName"];
            ItemForDescription.Text = L["SplitOrder::Description"];
            ItemForReplacementCnt.Text = L["SplitOrder::ReplacementCnt"];

            Save.Text = L["SplitOrder::OMSAPP:Confirm"];
            btnCancel.Text = L["SplitOrder::OMSAPP:Cancel"];

            // Fills the Description lookup's choices from AbnormalPartType through the shared
            // helper, with this prefix for the localization keys.
            LookupEditControlHelper<AbnormalPartType>.InitLookupEditDatasource(DescriptionTextEdit, L, "ProductionScheduling::AbnormalPart:");

        }
        private void Save_Click(object sender, EventArgs e)
        {
            // An empty lookup text does not overwrite Description here, so the view model keeps
            // its existing value.
            if (!string.IsNullOrEmpty(DescriptionTextEdit.Text))
            {
                (bindingSource1.DataSource as CatalogAbnormalViewModel).Description = DescriptionTextEdit.Text;
            }
            // Setting DialogResult closes a modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void DescriptionTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            (bindingSource1.DataSource as CatalogAbnormalViewModel).Description = DescriptionTextEdit.Text;
        }
    }
}
