/*
 * Shows an order id, inventory date, in-stock count and outbound count from a record that the
 * designer binds through bindingSource. The constructor builds the controls, then relabels them
 * from localization. Save and Close only set DialogResult, so nothing is written here.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.IdentityModel;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    public partial class ScrapLedgerDetailDialog : XtraForm, ITransientDependency
    {

        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;


        public ScrapLedgerDetailDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper)
        {

            L = l;
            _objectMapper = objectMapper;
            // Must run before InitData, which sets text on controls that only exist after this
            // call.
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            FormControlExtension.SetFormControlsStyle(this);
            ItemForOrderId.Text = L["StandardOrder::OrderId"];
			ItemForInventoryDate.Text = L["StandardOrder::InventoryDate"];
			ItemForInStockCnt.Text = L["StandardOrder::InStockCnt"];
			ItemForOutboundCnt.Text = L["StandardOrder::OutboundCnt"];
			Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }


        private void Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Setting DialogResult closes a modal dialog with OK; any edits stay in the bound object.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
