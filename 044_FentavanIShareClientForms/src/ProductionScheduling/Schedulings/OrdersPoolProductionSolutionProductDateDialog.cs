/*
 * Sets a new production date for the order pool orders in _models. Shown defaults the date to
 * today. Save requires a DateTime, maps the models into ProductionSolutionOrderConfigInfo items,
 * sends them with the date in one call and closes with OK on success. The caller must fill _models
 * before the user saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 修改计划开始日期: sets the product date of the order pool orders in _models (order and plan
    /// configuration code pairs).
    /// </summary>
    public partial class OrdersPoolProductionSolutionProductDateDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IProductionSolutionOrderAppService _productionSolutionOrderAppService;
        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// Set by the caller; when it is null or empty, Save returns silently and the dialog stays
        /// open.
        /// </summary>
        public List<ProductionSolutionOrderPoolModel> _models;

        public OrdersPoolProductionSolutionProductDateDialog(ILocalizationConfiguration l, IProductionSolutionOrderAppService productionSolutionOrderAppService, IObjectMapper objectMapper)
        {
            L = l;
            _productionSolutionOrderAppService = productionSolutionOrderAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle(L["ProductionScheduling::Permission:EditPlanStartDate"], L, "ProductionScheduling", "", true, false, false, true);
            btnSave.Text = L["AbpUi::Save"];
            btnClose.Text = L["AbpUi::Close"];
        }

        private void OrdersPoolProductionSolutionProductDateDialog_Shown(object sender, EventArgs e)
        {
            // Reset on every showing, so the editor starts at today rather than at a date picked
            // earlier.
            ProductDateDateEdit.EditValue = DateTime.Today;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // The pattern fails when the editor is cleared (null) or holds anything but a
            // DateTime, and then the user gets the empty-date message.
            if (!(ProductDateDateEdit.EditValue is DateTime productDate))
            {
                XtraMessageBox.Show(L["ProductionScheduling::ProductDateIsNull"]);
                return;
            }
            // No orders means nothing to update, and no message is shown.
            if (_models == null || !_models.Any())
            {
                return;
            }
            try
            {
                // Every order gets the same date; .Date drops the time, so a value of today at
                // 14:30 is sent as today at 00:00.
                await _productionSolutionOrderAppService.UpdateProductionSolutionProductDateAsync(new UpdateProductionSolutionOrderConfigInput
                {
                    ProductionSolutionOrderConfigInfos = _objectMapper.Map<List<ProductionSolutionOrderPoolModel>, List<ProductionSolutionOrderConfigInfo>>(_models),
                    ProductDate = productDate.Date
                });
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // A failed update shows the exception text and keeps the dialog open for another
                // try.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
