/*
 * Collects batch optimisation settings from the user. Construction loads the part-opt, part-saw
 * and factory lists into their lookups and preselects the default factory. Save copies the editor
 * values into the BatchOptimizeViewModel held by bindingSource1 and closes with OK, so the caller
 * must put a view model instance in that public binding source before showing the dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.SplitOrder.Factorys;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs
{
    public partial class BatchOptParamsDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly IBanLookUpEditMouseWheel _banLookUpEditMouseWheel;
        private readonly IFactoryAppService _factoryAppService;

        public BatchOptParamsDialog(ILocalizationConfiguration l
            , IPartOptParamsAppService partOptParamsAppService
            , IPartSawParamsAppService partSawParamsAppService
            , IBanLookUpEditMouseWheel banLookUpEditMouseWheel
            , IFactoryAppService factoryAppService)
        {
            // Controls must exist before the mouse-wheel ban and InitData touch them, so this runs
            // first.
            InitializeComponent();
            _banLookUpEditMouseWheel = banLookUpEditMouseWheel;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            L = l;
            _factoryAppService = factoryAppService;
            _banLookUpEditMouseWheel.BanLookUpEditForMouseWheel(this);
            // InitData is not awaited: the labels are set before the constructor returns, while
            // the lookup lists are filled only after the service calls complete.
            InitData();
        }

        private async System.Threading.Tasks.Task InitData()
        {
            Controls.SetControlsStyle();
            this.SetFormControlsStyle(L: L, isAdjustmentButton: true);
            Save.Text = L["AbpUi::Save"];
            simpleButton2.Text = L["AbpUi::Close"];
            ItemForWono.Text = L["ProductionScheduling::Wono"];
            ItemForPlanNo.Text= L["ProductionScheduling::PlanNo"];
            ItemForPartOptParams.Text= L["ProductionScheduling::PartOptParams"];
            ItemForPartSawParams.Text = L["ProductionScheduling::PartSawParams"];
            this.Text = L["ProductionScheduling::BatchOptParamsDialog"];
            ItemForFCode.Text = L["SplitOrder::Factory:FName"];
            // ABP paging takes up to 999 rows; any beyond that never reach the lookup.
            List<PartOptParamDto> partOptParams_List = (await _partOptParamsAppService
                .GetListAsync(new GetPartOptParamsInput() { MaxResultCount = 999 })).Items.ToList();
            List<PartSawParamDto> partSawParams_List = (await _partSawParamsAppService
                .GetListAsync(new GetPartSawParamsInput() { MaxResultCount = 999 })).Items.ToList();
            PartOptParamsLookUpEdit.Properties.DataSource = partOptParams_List;
            // Value and display are both the code, so the bound PartOptParams field receives the
            // code string the user sees.
            PartOptParamsLookUpEdit.Properties.ValueMember = "PartOptParamCode";
            PartOptParamsLookUpEdit.Properties.DisplayMember = "PartOptParamCode";
            PartSawParamsLookUpEdit.Properties.DataSource = partSawParams_List;
            PartSawParamsLookUpEdit.Properties.ValueMember = "PartSawParamCode";
            PartSawParamsLookUpEdit.Properties.DisplayMember = "PartSawParamCode";
            List<FactoryDto> factoryDtos = (await _factoryAppService.GetListAsync(new GetFactorysInput())).Items.ToList();
            // Adds a blank entry whose empty FCode lets the factory be left unset and matches the
            // empty fallback below.
            factoryDtos.AddFirst(new FactoryDto() {FCode="",FName="" });
            FCodeLookUpEdit.Properties.DataSource = factoryDtos;
            FCodeLookUpEdit.Properties.DisplayMember = "FName";
            FCodeLookUpEdit.Properties.ValueMember = "FCode";
            // If several factories are flagged default, Find takes the first; if none is, the
            // blank entry is selected.
            FactoryDto FactoryDto1 = factoryDtos.Find(t => t.IsDefault == true);
            FCodeLookUpEdit.EditValue = FactoryDto1 == null ? "" : FactoryDto1.FCode;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //获取数据
            BatchOptimizeViewModel batchOptimizeViewModel = bindingSource1.DataSource as BatchOptimizeViewModel;
            // A cleared lookup yields null here, but an empty PlanNo or Wono editor leaves the
            // view model's earlier value untouched.
            batchOptimizeViewModel.PartOptParams = PartOptParamsLookUpEdit.EditValue?.ToString();
            batchOptimizeViewModel.PartSawParams = PartSawParamsLookUpEdit.EditValue?.ToString();
            if (PlanNoTextEdit.EditValue!=null)
            {
                batchOptimizeViewModel.PlanNo = PlanNoTextEdit.EditValue.ToString();
            }
            if (WonoTextEdit.EditValue != null)
            {
                batchOptimizeViewModel.Wono = WonoTextEdit.EditValue.ToString();
            }
            // Commits any pending bound edits to the view model before the caller reads it.
            bindingSource1.EndEdit();
            // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult returns Cancel, so the caller can
            // tell it apart from Save.
            Close();
        }
    }
}
