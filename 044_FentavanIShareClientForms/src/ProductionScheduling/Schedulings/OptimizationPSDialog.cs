/*
 * Lets the user pick one optimisation parameter set and one saw parameter set for the object that
 * the caller places in bindingSource_optimization. The lookups bind their EditValue to that
 * object's ImportPartOptParams and ImportPartSawParams properties, and their choice lists are
 * loaded from the two app services only once the dialog has appeared. Save commits the editors
 * into the object and validates it, and it closes with OK only when no error is found. Close
 * returns Cancel. The chosen codes stay on the bound object.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.Utility.DataAnnotations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 优化参数选择: picks the optimisation and saw parameter sets for the OptimizationPSViewModel
    /// that the caller puts in bindingSource_optimization; Save closes with OK only when both are set.
    /// </summary>
    public partial class OptimizationPSDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;

        /// <summary>
        /// InitializeComponent has to run before the styling and lookup setup below, because those
        /// lines touch controls that it creates.
        /// </summary>
        public OptimizationPSDialog(ILocalizationConfiguration l, IPartOptParamsAppService partOptParamsAppService, IPartSawParamsAppService partSawParamsAppService)
        {
            L = l;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            InitializeComponent();
            this.SetFormControlsStyle(L["ProductionScheduling::ProductionSolutionOptimize"], L, "ProductionScheduling", "", true, false, false, true);
            btnSave.Text = L["iShare::Confirm"];
            btnClose.Text = L["AbpUi::Close"];
            ImportPartOptParamsLookUpEdit.Properties.DisplayMember = "PartOptParamName";
            // ValueMember is the code, so the bound property receives the parameter code rather
            // than the display name or the whole item.
            ImportPartOptParamsLookUpEdit.Properties.ValueMember = "PartOptParamCode";
            ImportPartSawParamsLookUpEdit.Properties.DisplayMember = "PartSawParamName";
            ImportPartSawParamsLookUpEdit.Properties.ValueMember = "PartSawParamCode";
        }

        /// <summary>
        /// The handler is async void and runs on each showing, so both lookups stay empty until
        /// both awaits finish.
        /// </summary>
        private async void OptimizationPSDialog_Shown(object sender, EventArgs e)
        {
            // MaxResultCount asks each service for at most 1000 entries, so any entries beyond
            // that are not offered.
            var optParams = await _partOptParamsAppService.GetListAsync(new GetPartOptParamsInput { MaxResultCount = 1000 });
            var sawParams = await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput { MaxResultCount = 1000 });
            ImportPartOptParamsLookUpEdit.Properties.DataSource = optParams.Items.ToList();
            ImportPartSawParamsLookUpEdit.Properties.DataSource = sawParams.Items.ToList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit pushes a value still pending in an editor into the current object, so the
            // check below sees the latest choice.
            bindingSource_optimization.EndEdit();
            // Any validation error shows one message and returns without setting DialogResult, so
            // the modal dialog stays open for correction.
            var result = bindingSource_optimization.Current.ValidateEntity();
            if (result.HasError)
            {
                XtraMessageBox.Show(L["ProductionScheduling::OptimizeParameteriIsnull"]);
                return;
            }
            // Setting DialogResult on a modal form closes it, and the caller sees OK.
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns Cancel to the caller, whatever is left on the bound object.
            DialogResult = DialogResult.Cancel;
        }
    }
}
