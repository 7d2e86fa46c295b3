/*
 * Lets the user move the order pool orders in _models to another plan configuration. The
 * constructor stores the services, localizes the form and sets the lookup to show
 * SolutionConfigName while holding SolutionConfigCode. Shown clears the choice and loads the
 * configurations into the lookup. Save checks the chosen code and the models, maps _models into
 * ProductionSolutionOrderConfigInfo items, sends them with the new code in one call and closes
 * with OK on success. The caller must fill _models before the user saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 修改方案配置: moves the order pool orders in _models (order and plan configuration code pairs)
    /// to the plan configuration chosen here.
    /// </summary>
    public partial class OrdersPoolProductionSolutionDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IProductionSolutionConfigAppService _productionSolutionConfigAppService;
        private readonly IProductionSolutionOrderAppService _productionSolutionOrderAppService;
        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// Set by the caller; when it is null or empty, Save returns without a message and the
        /// dialog stays open.
        /// </summary>
        public List<ProductionSolutionOrderPoolModel> _models;

        public OrdersPoolProductionSolutionDialog(ILocalizationConfiguration l, IProductionSolutionConfigAppService productionSolutionConfigAppService,
            IProductionSolutionOrderAppService productionSolutionOrderAppService, IObjectMapper objectMapper)
        {
            L = l;
            _productionSolutionConfigAppService = productionSolutionConfigAppService;
            _productionSolutionOrderAppService = productionSolutionOrderAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle(L["ProductionScheduling::Permission:EditPlan"], L, "SplitOrder", "", true, false, false, true);
            btnSave.Text = L["AbpUi::Save"];
            btnClose.Text = L["AbpUi::Close"];
            NewSolutionConfigCodeLookUpEdit.Properties.DisplayMember = "SolutionConfigName";
            // The edit value becomes the code string that btnSave_Click reads with "as string"; a
            // value member of another type would read as null there and trigger the empty-code
            // message.
            NewSolutionConfigCodeLookUpEdit.Properties.ValueMember = "SolutionConfigCode";
        }

        private async void OrdersPoolProductionSolutionDialog_Shown(object sender, EventArgs e)
        {
            // Cleared on every showing, so no earlier choice is preselected.
            NewSolutionConfigCodeLookUpEdit.EditValue = null;
            // Only the first 999 configurations are requested, so any beyond that cannot be chosen
            // here.
            var configs = await _productionSolutionConfigAppService.GetListAsync(new GetProductionSolutionConfigsInput { MaxResultCount = 999 });
            NewSolutionConfigCodeLookUpEdit.Properties.DataSource = configs.Items.ToList();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            var newCode = NewSolutionConfigCodeLookUpEdit.EditValue as string;
            // A null, empty or blank code stops the save with a message and leaves the dialog
            // open.
            if (string.IsNullOrWhiteSpace(newCode))
            {
                XtraMessageBox.Show(L["ProductionScheduling::SolutionConfigCodeIsNull"]);
                return;
            }
            if (_models == null || !_models.Any())
            {
                return;
            }
            try
            {
                // All orders go in one request with the same new code; the mapping from pool model
                // to config info is defined outside this form.
                await _productionSolutionOrderAppService.UpdateProductionSolutionConfigCodeAsync(new UpdateProductionSolutionOrderConfigInput
                {
                    ProductionSolutionOrderConfigInfos = _objectMapper.Map<List<ProductionSolutionOrderPoolModel>, List<ProductionSolutionOrderConfigInfo>>(_models),
                    NewSolutionConfigCode = newCode
                });
                // Setting DialogResult on a modal form closes it, so the caller sees OK only after
                // the update has returned without an exception.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the exception text is shown and the dialog stays open, so the user
                // can retry or close.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
