/*
 * Edits one PurchaseCycleTypeViewModel through the designer's binding source, with captions
 * localized at construction. Save reads the view model back from the binding source's DataSource,
 * so an instance must be placed there before Save is clicked. Save folds the visible IsChecked
 * checkbox into the numeric IsEnable and closes with OK.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseCycleTypes.ViewModels;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.PurchaseCycleTypes
{
    public partial class PurchaseCycleTypeDialog : XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        public bool _isEdit;
        private readonly ILocalizationConfiguration L;

        public PurchaseCycleTypeDialog(IObjectMapper objectMapper,
            ILocalizationConfiguration l)
        {
            _objectMapper = objectMapper;
            L = l;
            // InitializeComponent must run first, because InitData sets text on the controls it
            // creates.
            this.InitializeComponent();
            this.InitData();
        }

        private void InitData()
        {
            this.Controls.SetControlsStyle();
            this.SetFormControlsStyle(L["Warehouse::Menu:PurchaseCycleTypes"], L, "Warehouse", "PurchaseCycleTypes");
            this.ItemForCycles.Text = L["Warehouse::PurchaseCycleType:Cycles"];
            this.ItemForOrderType.Text = L["Warehouse::PurchaseCycleType:OrderType"];
            this.ItemForPurchaseCycleCode.Text = L["Warehouse::PurchaseCycleType:PurchaseCycleCode"];
            // The bound IsEnable editor sits in HiddenItems, so the visible IsChecked item carries
            // the IsEnable caption.
            this.ItemForIsChecked.Text = L["Warehouse::PurchaseCycleType:IsEnable"];
            this.Save.Text = L["iShare::Permission:Save"];
            this.simpleButton2.Text = L["iShare::Permission:Cancel"];
        }

        private async void PurchaseCycleTypeDialog_Load(object sender, EventArgs e)
        {
        }

        private async void Save_Click(object sender, EventArgs e)
        {
            if (this.IsCheckedCheckEdit.EditValue != null)
            {
                var data = this.bindingSource_PurchaseCycleType.DataSource as PurchaseCycleTypeViewModel;
                // EditValue goes through its string form: true gives "True", so IsEnable becomes
                // 1, and false gives 0. A null EditValue leaves IsEnable unchanged.
                if (Convert.ToBoolean(this.IsCheckedCheckEdit.EditValue.ToString()))
                {
                    data.IsEnable = 1;
                }
                else
                {
                    data.IsEnable = 0;
                }
            }

            // Setting DialogResult closes a modal dialog and returns OK from ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way makes ShowDialog return Cancel.
            this.Close();
        }
    }
}
