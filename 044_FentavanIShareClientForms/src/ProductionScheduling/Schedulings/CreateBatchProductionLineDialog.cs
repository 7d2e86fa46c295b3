/*
 * Lets the user pick one production line from a lookup. Each time the form is shown, it clears the
 * previous choice, loads the production lines from the app service and maps them to view models
 * for the lookup. Confirm copies the selected row and closes with OK. Close closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionLine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.ProductionLines;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 生成批次选择生产线: when the batch settings match production lines, picks the line that the
    /// batch of a solution (of plan configuration _productionSolutionConfigId) is made on. After OK,
    /// _productionLineViewModel holds the line chosen, or null when none was.
    /// </summary>
    public partial class CreateBatchProductionLineDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IProductionLinesAppService _productionLinesAppService;
        private readonly IObjectMapper _objectMapper;

        public Guid _productionSolutionConfigId;

        public ProductionLineViewModel _productionLineViewModel;

        public CreateBatchProductionLineDialog(ILocalizationConfiguration l, IProductionLinesAppService productionLinesAppService, IObjectMapper objectMapper)
        {
            L = l;
            _productionLinesAppService = productionLinesAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle(L["ProductionScheduling::CreateBatch"], L, "ProductionScheduling", "", true, false, false, true);
            btnSave.Text = L["iShare::Confirm"];
            btnClose.Text = L["AbpUi::Close"];
            // The lookup shows ProductLineName but stores the ProductLine code as EditValue, so
            // the code is what identifies the selected row.
            ProductLineLookUpEdit.Properties.DisplayMember = "ProductLineName";
            ProductLineLookUpEdit.Properties.ValueMember = "ProductLine";
        }

        private async void CreateBatchProductionLineDialog_Shown(object sender, EventArgs e)
        {
            // Both the stored result and the editor value are cleared first, so a choice made
            // during an earlier showing cannot carry over.
            _productionLineViewModel = null;
            ProductLineLookUpEdit.EditValue = null;
            var lines = await _productionLinesAppService.GetProductionLinesAsync();
            // The list is assigned only after the await completes, so the lookup has no items
            // until the service returns.
            ProductLineLookUpEdit.Properties.DataSource = _objectMapper.Map<List<ProductionLineDto>, List<ProductionLineViewModel>>(lines);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If nothing is selected, the as-cast yields null and the dialog still returns OK with
            // a null line.
            _productionLineViewModel = ProductLineLookUpEdit.GetSelectedDataRow() as ProductionLineViewModel;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it. The stored line is left unchanged.
            DialogResult = DialogResult.Cancel;
        }
    }
}
