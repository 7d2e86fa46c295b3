/*
 * Shows a two-option algorithm choice with localized captions. On Shown it preselects from the
 * static algorithmType. OK stores the picked value back and closes with OK, while Close cancels.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Optimization.EngineSettings.Enums;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    /// <summary>
    /// Asks which algorithm a new engine setting uses (genetic or APS). The choice is left in the static
    /// algorithmType, which the engine settings screen reads after OK.
    /// </summary>
    public partial class AlgorithmSelectionDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Static, so a confirmed choice outlives the dialog and preselects the next instance;
        /// before any OK it holds the enum's default value.
        /// </summary>
        public static AlgorithmType algorithmType;
        private readonly ILocalizationConfiguration L;

        public AlgorithmSelectionDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            Text = L["Optimization::LabAlgorithmSelection"];
            AlgorithmRadioGroup.Properties.Items.Add(new RadioGroupItem(AlgorithmType.Genetic, L["Optimization::Enum:AlgorithmType:Genetic"]));
            AlgorithmRadioGroup.Properties.Items.Add(new RadioGroupItem(AlgorithmType.Aps, L["Optimization::Enum:AlgorithmType:Aps"]));
            OkButton.Text = L["AbpUi::Save"];
            SimpleCloseButton.Text = L["AbpUi::Close"];
        }

        private void AlgorithmSelectionDialog_Shown(object sender, EventArgs e)
        {
            // Any value other than Aps, the default included, preselects Genetic, so the group
            // never opens empty.
            AlgorithmRadioGroup.EditValue = algorithmType == AlgorithmType.Aps ? AlgorithmType.Aps : AlgorithmType.Genetic;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Shown sets a value first, so the cast receives one of the two item values.
            algorithmType = (AlgorithmType)AlgorithmRadioGroup.EditValue;
            DialogResult = DialogResult.OK;
        }

        private void SimpleCloseButton_Click(object sender, EventArgs e)
        {
            // Cancelling leaves algorithmType as it was.
            DialogResult = DialogResult.Cancel;
        }
    }
}
