using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Warehouse.WMSMaterialCalculationRules
{
    /// <summary>
    /// A WMS pre-occupancy rule: its filter type, expression and the reservation type it is for.
    /// The caller sets _IsEdit and, when editing, the row it edits.
    /// </summary>
    public class WMSMaterialCalculationRuleDialog : WarehouseFieldsDialog, ITransientDependency
    {
        public bool _IsEdit;
        public MaterialCalculationRuleViewModel _materialCalculationRuleViewModel;

        public WMSMaterialCalculationRuleDialog(ILocalizationConfiguration l)
            : base(l, typeof(MaterialCalculationRuleViewModel), "SplitOrder::MaterialCalculationRule:",
                  nameof(MaterialCalculationRuleViewModel.FilterType), nameof(MaterialCalculationRuleViewModel.RuleExpression), nameof(MaterialCalculationRuleViewModel.OccupancyType))
        {
        }

        public BindingSource bindingSource_WMSMaterialCalculationRule => Source;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Text = L[_IsEdit ? "iShare::Permission:Edit" : "iShare::Permission:Create"];
        }
    }
}
