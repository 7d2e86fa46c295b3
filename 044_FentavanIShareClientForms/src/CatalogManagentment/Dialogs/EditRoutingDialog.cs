/*
 * Lets a user type one routing and sends it, with the order id the caller put in orderId, to the
 * order item detail service in a single call. The caller fills orderId before showing the form.
 * Save checks the text, awaits the update and only then reports OK. Cancel reports Cancel without
 * calling the service.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Dialogs
{
    /// <summary>
    /// Sets the routing of a catalogue product's parts: the product detail dialog hands over the
    /// product code as <see cref="orderId"/>; the routing entered goes to every part of that order.
    /// </summary>
    public class EditRoutingDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly ICatalogProductOrderItemDetailsAppService _catalogProductOrderItemDetailsAppService;
        private readonly LabelControl labRouting = new LabelControl();
        private readonly TextEdit txtRouting = new TextEdit();
        private readonly SimpleButton Save = new SimpleButton();
        private readonly SimpleButton Cancel = new SimpleButton();

        /// <summary>
        /// The caller sets this before Save is pressed; it goes to the service unchanged as
        /// OrderId.
        /// </summary>
        public string orderId;

        public EditRoutingDialog(ILocalizationConfiguration l, ICatalogProductOrderItemDetailsAppService catalogProductOrderItemDetailsAppService)
        {
            L = l;
            _catalogProductOrderItemDetailsAppService = catalogProductOrderItemDetailsAppService;
            InitializeComponent();
            this.SetFormControlsStyle(L["SplitOrder::ProductBom:EditRouting"], null, "", "", true, false, false, true);
            labRouting.Text = L["SplitOrder::ProductBom:Routing"];
            Save.Text = L["iShare::Permission:Save"];
            Cancel.Text = L["iShare::Permission:Cancel"];
        }

        private void InitializeComponent()
        {
            labRouting.Location = new Point(12, 12);
            labRouting.AutoSize = true;
            txtRouting.Location = new Point(12, 34);
            txtRouting.Size = new Size(442, 20);
            Save.Location = new Point(256, 139);
            Save.Size = new Size(84, 22);
            Save.Click += Save_Click;
            Cancel.Location = new Point(362, 139);
            Cancel.Size = new Size(92, 22);
            Cancel.Click += Cancel_Click;
            ClientSize = new Size(471, 175);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { labRouting, txtRouting, Save, Cancel });
            Name = "EditRoutingDialog";
        }

        /// <summary>
        /// With no routing entered the dialog stays open.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            // Text such as "   " counts as blank, while text such as " R1 " is not trimmed and is
            // sent as typed.
            if (string.IsNullOrWhiteSpace(txtRouting.Text))
            {
                return;
            }
            await _catalogProductOrderItemDetailsAppService.UpdateRoutingAsync(new GetCatalogProductOrderItemDetailsInput
            {
                OrderId = orderId,
                Routing = txtRouting.Text
            });
            // This runs only after the update completes. If the call throws, no result is set and
            // the form stays open.
            DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
