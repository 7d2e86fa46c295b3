/*
 * Lets the user edit one order's fields in editors bound to a view model held by the public
 * binding source. The constructor builds the controls, styles them and localizes the button texts;
 * Save returns OK to the caller.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.SplitOrder.Orders;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders
{
    public partial class SplitOrderDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public SplitOrderDialog(ILocalizationConfiguration l)
        {
            L = l;
            // Must run before the styling and text lines, since it creates the buttons and editors
            // they touch.
            InitializeComponent();
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // The button field named Close hides the inherited Form.Close method, so base is
            // needed to reach it.
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // On a form shown modally, setting this closes it and hands OK back to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
