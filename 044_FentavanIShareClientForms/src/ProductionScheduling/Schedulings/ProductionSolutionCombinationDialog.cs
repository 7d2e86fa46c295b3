/*
 * Edits a named combination of plan configuration codes. The caller sets SolutionConfigCodes as a
 * comma-joined string and _combinationName, then shows the form. Shown puts the name in the text
 * box, splits the codes, loads the configurations and lists every distinct non-blank code,
 * checking those already chosen. Save joins the checked codes back with the same separator, stores
 * the name and closes with OK. The caller reads both fields after OK; Close leaves them as they
 * were.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 方案组合: names a combination of plan configurations. The caller sets SolutionConfigCodes
    /// (the codes joined by commas) and _combinationName before showing it to edit one, and reads
    /// them after OK.
    /// </summary>
    public partial class ProductionSolutionCombinationDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Used both to split the codes on Shown and to join them on Save, so the two always agree.
        /// </summary>
        private const char CodeSeparator = ',';

        private readonly ILocalizationConfiguration L;
        private readonly IProductionSolutionConfigAppService _productionSolutionConfigAppService;

        public string SolutionConfigCodes = string.Empty;

        public string _combinationName = string.Empty;

        public ProductionSolutionCombinationDialog(ILocalizationConfiguration l, IProductionSolutionConfigAppService productionSolutionConfigAppService)
        {
            L = l;
            _productionSolutionConfigAppService = productionSolutionConfigAppService;
            InitializeComponent();
            this.SetFormControlsStyle(L["SplitOrder::ProductionSolutionCombination"], L, "SplitOrder", "", true, false, false, true);
            btnSave.Text = L["AbpUi::Save"];
            btnClose.Text = L["AbpUi::Close"];
        }

        private async void ProductionSolutionCombinationDialog_Shown(object sender, EventArgs e)
        {
            CombinationNameTextEdit.EditValue = _combinationName;
            // Null is treated as empty. For example, " A, B,,C " splits to " A", " B", "", "C ",
            // trims to A, B, "", C, and keeps A, B, C.
            var selected = (SolutionConfigCodes ?? string.Empty).Split(CodeSeparator).Select(c => c.Trim()).Where(c => c.Length > 0).ToList();
            // Only the first 999 configurations are fetched; a chosen code outside them is still
            // added by the step below.
            var configs = await _productionSolutionConfigAppService.GetListAsync(new GetProductionSolutionConfigsInput { MaxResultCount = 999 });
            SolutionConfigCodesCheckedListBoxControl.Items.Clear();
            // Blank codes are dropped and duplicates appear once.
            var codes = configs.Items.Select(c => c.SolutionConfigCode).Where(c => !string.IsNullOrWhiteSpace(c)).Distinct().ToList();
            // A code of the combination that no configuration has any more is still listed, so
            // saving does not drop it unseen.
            codes.AddRange(selected.Where(c => !codes.Contains(c)));
            foreach (var code in codes)
            {
                // The comparison is ordinal and case-sensitive, so "a" in the saved string does
                // not check a listed "A".
                SolutionConfigCodesCheckedListBoxControl.Items.Add(code, selected.Contains(code));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var codes = new List<string>();
            foreach (var item in SolutionConfigCodesCheckedListBoxControl.CheckedItems)
            {
                // The items were added as code strings in Shown, so ToString gives back the code
                // itself.
                codes.Add(item.ToString());
            }
            // At least one code must be checked; otherwise a message is shown and both fields keep
            // their old values.
            if (!codes.Any())
            {
                XtraMessageBox.Show(L["ProductionScheduling::SolutionConfigCodeIsNull"]);
                return;
            }
            // For example, checking A and C stores "A,C".
            SolutionConfigCodes = string.Join(CodeSeparator.ToString(), codes);
            // The name is not validated, so an empty name is accepted.
            _combinationName = CombinationNameTextEdit.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
