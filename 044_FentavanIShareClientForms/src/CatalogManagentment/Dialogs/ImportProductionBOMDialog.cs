/*
 * Imports a split order's production BOM into a catalogue product. The caller sets
 * CatalogProductCode, calls Reload to show that code and clear the order box, then shows the form.
 * Save sends the product code and the typed order id to the catalogue product service, and reports
 * OK only once the import finishes. Cancel reports Cancel without calling the service.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.CatalogProducts;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Dialogs
{
    /// <summary>
    /// Imports a catalogue product's production BOM from a split order: the product detail dialog
    /// sets <see cref="CatalogProductCode"/>, calls Reload, and reloads the product after OK.
    /// </summary>
    public class ImportProductionBOMDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly ICatalogProductsAppService _catalogProductsAppService;
        private readonly LabelControl labProductCode = new LabelControl();
        private readonly LabelControl labOrderId = new LabelControl();
        private readonly TextEdit txtOrderId = new TextEdit();
        private readonly SimpleButton Save = new SimpleButton();
        private readonly SimpleButton Cancel = new SimpleButton();

        /// <summary>
        /// Both Reload and Save read this. If it changes after Reload, the label still shows the
        /// old code while Save sends the new one.
        /// </summary>
        public string CatalogProductCode { get; set; }

        public ImportProductionBOMDialog(ILocalizationConfiguration l, ICatalogProductsAppService catalogProductsAppService)
        {
            L = l;
            _catalogProductsAppService = catalogProductsAppService;
            InitializeComponent();
            this.SetFormControlsStyle(L["SplitOrder::ProductBom:ImportProductionBOM"], null, "", "", true, false, false, true);
            labOrderId.Text = L["SplitOrder::CatalogProduct:ParentOrderId"];
            Save.Text = L["iShare::Permission:Save"];
            Cancel.Text = L["iShare::Permission:Cancel"];
        }

        private void InitializeComponent()
        {
            labProductCode.Location = new Point(12, 12);
            labProductCode.AutoSize = true;
            labOrderId.Location = new Point(12, 40);
            labOrderId.AutoSize = true;
            txtOrderId.Location = new Point(12, 62);
            txtOrderId.Size = new Size(442, 20);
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
            Controls.AddRange(new Control[] { labProductCode, labOrderId, txtOrderId, Save, Cancel });
            Name = "ImportProductionBOMDialog";
        }

        /// <summary>
        /// Shows the product the BOM goes to and starts with no order entered.
        /// </summary>
        public Task Reload()
        {
            // This is the only place labProductCode gets its text, so the label stays blank until
            // Reload runs.
            labProductCode.Text = L["SplitOrder::CatalogProduct:ProductCode"] + ": " + CatalogProductCode;
            // Clearing the box drops any order id typed before this call.
            txtOrderId.Text = string.Empty;
            // The work here is synchronous; returning a Task only lets callers await Reload.
            return Task.CompletedTask;
        }

        /// <summary>
        /// With no order entered the dialog stays open.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty. Any other text is sent untrimmed, surrounding
            // spaces included.
            if (string.IsNullOrWhiteSpace(txtOrderId.Text))
            {
                return;
            }
            await _catalogProductsAppService.ImportCatalogProductOrderAsync(new GetCatalogProductsOrderInput
            {
                CatalogProductCode = CatalogProductCode,
                OrderId = txtOrderId.Text
            });
            // This is set only after ImportCatalogProductOrderAsync completes. If the call throws,
            // the form stays open with no result.
            DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
