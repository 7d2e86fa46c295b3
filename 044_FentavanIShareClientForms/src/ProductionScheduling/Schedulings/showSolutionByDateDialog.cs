/*
 * Edits the production start and end dates of one solution. The caller sets
 * _productionSolutionViewModel, the Shown handler binds it to the form, and Save commits the
 * editors, checks the date order, maps the model to an update DTO and sends it to the application
 * service. Only a successful update sets DialogResult.OK; a failure shows its message and leaves
 * the dialog open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 方案日期: sets the production start and end dates of the solution in
    /// _productionSolutionViewModel and saves the solution, as moving its card does; OK tells the
    /// plan board to reload.
    /// </summary>
    public partial class showSolutionByDateDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IProductionSolutionAppService _productionSolutionAppService;
        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// Set by the caller before ShowDialog; binding happens in Shown, so a value assigned after
        /// construction is still picked up.
        /// </summary>
        public ProductionSolutionViewModel _productionSolutionViewModel;

        public showSolutionByDateDialog(ILocalizationConfiguration l, IProductionSolutionAppService productionSolutionAppService, IObjectMapper objectMapper)
        {
            L = l;
            _productionSolutionAppService = productionSolutionAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle(L["ProductionScheduling::showSolutionByDate"], L, "ProductionScheduling", "", true, false, false, true);
            btnSave.Text = L["AbpUi::Save"];
            btnClose.Text = L["AbpUi::Close"];
        }

        private void showSolutionByDateDialog_Shown(object sender, EventArgs e)
        {
            SolutionNoTextEdit.Properties.ReadOnly = true;
            bindingSource1.DataSource = _productionSolutionViewModel;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Pushes a value still held by the focused editor into the model before the model is
            // read.
            bindingSource1.EndEdit();
            var solution = _productionSolutionViewModel;
            // With no model set, Save does nothing and the dialog stays open.
            if (solution == null)
            {
                return;
            }
            if (solution.ProductionStartDate.HasValue && solution.ProductionEndDate.HasValue && solution.ProductionEndDate < solution.ProductionStartDate)
            {
                XtraMessageBox.Show(L["ProductionScheduling::EndDateBeforeStartDate"]);
                return;
            }
            try
            {
                // The whole model is mapped, not just the two dates, so every other value of the
                // solution travels with the update.
                var updateDto = _objectMapper.Map<ProductionSolutionViewModel, ProductionSolutionUpdateDto>(solution);
                await _productionSolutionAppService.UpdateAsync(solution.Id, updateDto);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog without calling the service.
            DialogResult = DialogResult.Cancel;
        }
    }
}
