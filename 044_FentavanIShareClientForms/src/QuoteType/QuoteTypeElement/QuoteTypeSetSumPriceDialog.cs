/*
 * Edits the captions of fifty sum price fields in a grid and stores them as one JSON object inside
 * the quote settings. InitData must run before the dialog is shown. It waits synchronously for the
 * settings, turns the stored JSON into fifty rows and binds them, and the grid then edits those
 * rows in place. Save_Click reads the settings again, replaces only the caption JSON with the
 * rows' values and writes the settings back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.Settings;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeElement
{
    /// <summary>
    /// The captions of the quote's sum price fields (SumPrice1 to SumPrice50), kept in the quote settings'
    /// SumPriceColCaption as a JSON object of field name and caption: InitData reads them, Save writes them
    /// back into the latest settings and closes with OK.
    /// </summary>
    public class QuoteTypeSetSumPriceDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// One grid row: FieldName is one of the generated names SumPrice1 to SumPrice50, and
        /// Caption is the text the user edits.
        /// </summary>
        public class SumPriceCaption
        {
            public string FieldName { get; set; }
            public string Caption { get; set; }
        }

        private readonly IQuoteSettingsAppService _quoteSettingsAppService;
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        /// <summary>
        /// The rows bound to the grid; InitData replaces this list, and Save_Click serializes
        /// whatever it holds at that moment.
        /// </summary>
        private BindingList<SumPriceCaption> _captions = new BindingList<SumPriceCaption>();

        public QuoteTypeSetSumPriceDialog(ILocalizationConfiguration l, IQuoteSettingsAppService quoteSettingsAppService)
        {
            _quoteSettingsAppService = quoteSettingsAppService;
            gridView.GridControl = gridControl;
            gridControl.MainView = gridView;
            var colField = new GridColumn { FieldName = nameof(SumPriceCaption.FieldName), Caption = l["SplitOrder::QuoteTypeExpressionDetail:FieldName"], Visible = true, VisibleIndex = 0 };
            // Field names can't be edited in the grid, so the keys written back are the generated
            // names.
            colField.OptionsColumn.AllowEdit = false;
            gridView.Columns.AddRange(new[] { colField, new GridColumn { FieldName = nameof(SumPriceCaption.Caption), Caption = l["SplitOrder::QuoteTypeExpressionDetail:FieldCaption"], Visible = true, VisibleIndex = 1 } });
            var save = new SimpleButton { Text = l["iShare::Permission:Save"] };
            var close = new SimpleButton { Text = l["iShare::Permission:Cancel"] };
            save.Click += Save_Click;
            close.Click += (s, e) => DialogResult = DialogResult.Cancel;
            // Right-to-left flow with Cancel added first puts Cancel at the far right and Save to
            // its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { close, save });
            // The grid is added before the button panel because docking is laid out from the last
            // added control: the bottom panel takes its strip first, and the filled grid gets the
            // rest.
            Controls.Add(gridControl);
            Controls.Add(buttons);
            ClientSize = new Size(420, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = l["SplitOrder::QuoteTypeElementView:SetSumPriceTitle"];
        }

        public void InitData()
        {
            var setting = _quoteSettingsAppService.GetAsync().GetAwaiter().GetResult();
            // Missing settings or an empty caption text give an empty object, so every row starts
            // with an empty caption; stored text that isn't a JSON object makes JObject.Parse
            // throw.
            var json = string.IsNullOrWhiteSpace(setting?.SumPriceColCaption) ? new JObject() : JObject.Parse(setting.SumPriceColCaption);
            // Example: a stored {"SumPrice3":"Freight"} gives row 3 the caption Freight and leaves
            // the other 49 empty; keys outside SumPrice1 to SumPrice50 get no row and are dropped
            // at the next save.
            _captions = new BindingList<SumPriceCaption>(Enumerable.Range(1, 50)
                .Select(i => new SumPriceCaption { FieldName = "SumPrice" + i, Caption = json["SumPrice" + i]?.ToString() ?? "" }).ToList());
            gridControl.DataSource = _captions;
        }

        private async void Save_Click(object sender, EventArgs e)
        {
            // Ends an open cell edit and commits the focused row, so a caption still being typed
            // reaches _captions before it is serialized.
            gridView.CloseEditor();
            gridView.UpdateCurrentRow();
            // The settings are fetched again, so the other setting values sent back are the
            // current ones rather than those read by InitData.
            var setting = await _quoteSettingsAppService.GetAsync();
            // A null caption is written as an empty string; the field names are generated unique,
            // so ToDictionary never meets a duplicate key.
            setting.SumPriceColCaption = JsonConvert.SerializeObject(_captions.ToDictionary(x => x.FieldName, x => x.Caption ?? ""));
            await _quoteSettingsAppService.UpdateAsync(setting);
            DialogResult = DialogResult.OK;
        }
    }
}
