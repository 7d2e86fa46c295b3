/*
 * A modal dialog for choosing a plan number, a factory, a part optimisation parameter group and a
 * saw parameter group. The constructor builds the controls and then starts Bind. Bind localises
 * the captions and fills the three lookups from their app services, picking a default factory. The
 * two buttons only set DialogResult, so the caller reads the public editors once OK is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.SplitOrder.Factorys;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize
{
    /// <summary>
    /// 导入算料文件弹窗: the plan number, factory and part optimisation and saw parameter groups of a
    /// CSV optimisation. The optimisation screen sets and reads its editors and shows it; OK hands the
    /// choice back.
    /// </summary>
    public partial class CsvOptimizeDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;

        public CsvOptimizeDialog(ILocalizationConfiguration l
            , IFactoryAppService factoryAppService
            , IPartOptParamsAppService partOptParamsAppService
            , IPartSawParamsAppService partSawParamsAppService)
        {
            L = l;
            _factoryAppService = factoryAppService;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            InitializeComponent();
            // Bind is async void, so the constructor returns at its first await. Captions are in
            // place by then, but the lookup lists fill in only when the services answer.
            Bind();
        }

        /// <summary>
        /// Captions, and the factories (the default one chosen) and parameter groups to choose from.
        /// </summary>
        private async void Bind()
        {
            this.SetFormControlsStyle(L["Optimization::PlanNo"]);
            ItemForPlanNo.Text = L["Optimization::PlanNo"];
            ItemForFCode.Text = L["Optimization::FCode"];
            ItemForPartOptParamCode.Text = L["Optimization::CsvMultiTaskOptimizationJobs:OptParams"];
            ItemForPartSawParamCode.Text = L["Optimization::CsvMultiTaskOptimizationJobs:SawParams"];
            OkButton.Text = L["AbpUi::Save"];
            SimpleCloseButton.Text = L["AbpUi::Close"];

            List<FactoryDto> factories = (await _factoryAppService.GetListAsync(new GetFactorysInput())).Items.ToList();
            FCodeLookUpEdit.Properties.DataSource = factories;
            // Picks the factory marked IsDefault, otherwise the first one. For factories A and B
            // with B default, B's FCode is picked; if none is default, A's is. With no factories
            // the value is null and the editor stays blank.
            FCodeLookUpEdit.EditValue = factories.FirstOrDefault(t => t.IsDefault)?.FCode ?? factories.FirstOrDefault()?.FCode;

            // The parameter lookups get no value, so they stay empty until the user picks one.
            PartOptParamCodeLookUpEdit.Properties.DataSource = (await _partOptParamsAppService.GetListAsync(new GetPartOptParamsInput())).Items.ToList();
            PartSawParamCodeLookUpEdit.Properties.DataSource = (await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput())).Items.ToList();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it, and ShowDialog returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void SimpleCloseButton_Click(object sender, EventArgs e)
        {
            // Closes the dialog the same way, returning Cancel.
            DialogResult = DialogResult.Cancel;
        }
    }
}
