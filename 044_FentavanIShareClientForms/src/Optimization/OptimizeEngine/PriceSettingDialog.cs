/*
 * Edits the engine's board price rows in one grid and saves them on OK. Load fetches up to 999
 * rows into a BindingList that allows new rows but no removal, so rows can be added or edited here
 * but not deleted. Binding that list raises DataSourceChanged, which relabels the columns. OK then
 * creates each row that has no Id and updates each row that has one.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.EnginePriceSettings;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    /// <summary>
    /// The board screen's price setting (shown where Optimization.UnifiedboardPrice is granted):
    /// the engine's board prices by size (length, width, price, enabled), one a row, as
    /// IEnginePriceSettingsAppService keeps them and the engine optimisation job reads them; rows
    /// are added or changed in the grid, and OK stores the new rows and the changed ones.
    /// </summary>
    public partial class PriceSettingDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IEnginePriceSettingsAppService _enginePriceSettingsAppService;
        /// <summary>
        /// Starts as an empty list, so an OK pressed before Load has replaced it saves nothing and
        /// just closes.
        /// </summary>
        private BindingList<EnginePriceSettingDto> _settings = new BindingList<EnginePriceSettingDto>();

        public PriceSettingDialog(ILocalizationConfiguration l, IEnginePriceSettingsAppService enginePriceSettingsAppService)
        {
            L = l;
            _enginePriceSettingsAppService = enginePriceSettingsAppService;
            // Must run before the styling and text lines below, which use the controls it creates.
            InitializeComponent();
            this.SetFormControlsStyle(L["Optimization::barPriceSetting"]);
            btnOk.Text = L["iShare::Ok"];
            btnCancel.Text = L["iShare::Cancel"];
        }

        private async void PriceSettingDialog_Load(object sender, EventArgs e)
        {
            var result = await _enginePriceSettingsAppService.GetListAsync(new GetEnginePriceSettingsInput { MaxResultCount = 999 });
            _settings = new BindingList<EnginePriceSettingDto>(result.Items.ToList()) { AllowNew = true, AllowRemove = false };
            gridControl1.DataSource = _settings;
        }

        private async void btnOk_Click(object sender, EventArgs e)
        {
            // Commits the value still open in a cell editor, so the last edit reaches its row
            // before saving.
            gridView1.CloseEditor();
            // Calls run one at a time; if one throws, the later rows are not sent and the dialog
            // result is not set.
            foreach (var setting in _settings.Where(x => x != null).ToList())
            {
                // A Guid.Empty Id marks a row added in the grid and not yet stored; every row with
                // an Id goes through UpdateAsync, edited or not.
                if (setting.Id == Guid.Empty)
                {
                    await _enginePriceSettingsAppService.CreateAsync(new EnginePriceSettingCreateDto { IsEnable = setting.IsEnable, Length = setting.Length, Width = setting.Width, PriceSetting = setting.PriceSetting });
                }
                else
                {
                    await _enginePriceSettingsAppService.UpdateAsync(setting.Id, new EnginePriceSettingUpdateDto { IsEnable = setting.IsEnable, Length = setting.Length, Width = setting.Width, PriceSetting = setting.PriceSetting });
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                // A column with FieldName Length gets the caption for the key
                // Optimization::Length.
                column.Caption = L["Optimization::" + column.FieldName];
            }
        }
    }
}
