/*
 * Shows one spin editor and a confirm button. The caller fills orderId and urgentSign before
 * showing the dialog, and reads urgentSign back when ShowDialog returns OK.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    /// <summary>
    /// Sets an order's urgent sign: seeded with the order's current sign, the chosen one is read
    /// back from urgentSign on OK.
    /// </summary>
    public class SplitOrderUrgentSignDialog : XtraForm, ITransientDependency
    {
        public string orderId;
        public int urgentSign;
        private readonly SpinEdit spinUrgentSign = new SpinEdit { Dock = DockStyle.Top };
        private readonly SimpleButton btnOk = new SimpleButton { Dock = DockStyle.Bottom };

        public SplitOrderUrgentSignDialog(ILocalizationConfiguration l)
        {
            Width = 360;
            Height = 130;
            btnOk.Text = l["SplitOrder::OMSAPP:Confirm"];
            btnOk.Click += (s, e) =>
            {
                // The value is written only on confirm, so closing any other way leaves the
                // caller's value as it was. Convert.ToInt32 rounds a decimal half to even, so 2.5
                // becomes 2.
                urgentSign = Convert.ToInt32(spinUrgentSign.Value);
                DialogResult = DialogResult.OK;
            };
            Controls.Add(btnOk);
            Controls.Add(spinUrgentSign);
            this.SetFormControlsStyle(l["SplitOrder::UrgentSign"], l, "SplitOrder");
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The editor is seeded here, not in the constructor, because the caller sets
            // urgentSign after construction.
            spinUrgentSign.Value = urgentSign;
        }
    }
}
