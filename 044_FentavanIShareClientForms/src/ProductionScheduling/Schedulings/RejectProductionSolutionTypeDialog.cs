/*
 * Modal dialog that asks how a production solution is revoked. The constructor localises the
 * captions and fills two lookup editors from the RejectProductionSolutionStatus and
 * RejectProductionSolutionDetailsStatus enums, and Shown puts the focus on the first lookup.
 * Confirm commits the pending edit of the binding source and closes with OK, while Close returns
 * Cancel without committing. The caller reads the choice after ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 撤销方案方式: when the scheduling settings leave the reject strategy unset, asks how a solution
    /// is revoked; the choice is written to the RejectPorductionSolutionOrderTypeViewModel in
    /// bindingSource_rejectProductionSolution.
    /// </summary>
    public partial class RejectProductionSolutionTypeDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public RejectProductionSolutionTypeDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            // Uses the localised revoke caption as the window title; the boolean flags are passed
            // through to the shared style extension.
            this.SetFormControlsStyle(L["ProductionScheduling::RevokeProductionSolution"], L, "ProductionScheduling", "", true, false, false, true);
            btnSave.Text = L["iShare::Confirm"];
            btnClose.Text = L["AbpUi::Close"];
            // Both lookups are filled once per dialog instance, before it is shown, so their lists
            // are ready when Shown gives the first one focus.
            LookupEditControlHelper<RejectProductionSolutionStatus>.InitLookupEditDatasource(rejectProductionSolutionStatusLookUpEdit, L, "ProductionScheduling::Enum:RejectProductionSolutionStatus:");
            LookupEditControlHelper<RejectProductionSolutionDetailsStatus>.InitLookupEditDatasource(rejectProductionSolutionDetailsStatusLookUpEdit, L, "ProductionScheduling::Enum:RejectProductionSolutionDetailsStatus:");
        }

        private void RejectProductionSolutionTypeDialog_Shown(object sender, EventArgs e)
        {
            rejectProductionSolutionStatusLookUpEdit.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit pushes a value still held in the editor into the bound object, so a choice
            // made just before clicking Confirm is committed before the dialog closes.
            bindingSource_rejectProductionSolution.EndEdit();
            // Setting DialogResult on a modal form closes it and becomes the value ShowDialog
            // returns.
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // No EndEdit here, so this handler commits nothing to the bound object.
            DialogResult = DialogResult.Cancel;
        }
    }
}
