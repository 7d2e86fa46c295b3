/*
 * Shows one plan's standard work orders in a read-only grid, with column captions and Status texts
 * taken from localization. The grid is prepared on load. A caller then fills it by passing a plan
 * number to ReloadAsync, and WorkOrderSelect is raised whenever the focused row changes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.StandardOrder.StandardWorkOrders;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardWorkOrders
{
    public partial class StandardWorkOrderListView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IStandardWorkOrdersAppService _standardWorkOrdersAppService;

        public StandardWorkOrderListView(ILocalizationConfiguration l, IStandardWorkOrdersAppService standardWorkOrdersAppService)
        {
            L = l;
            _standardWorkOrdersAppService = standardWorkOrdersAppService;
            InitializeComponent();
        }
        protected async override void OnLoad(EventArgs e)
        {
            await InitBindAsync();
        }

        /// <summary>
        /// Raised from the grid's focused-row change, with the grid view as sender and the
        /// DevExpress event args, so subscribers can read the newly focused row object.
        /// </summary>
        public event EventHandler WorkOrderSelect;
        public async Task InitBindAsync()
        {
            foreach (var column in gridView.Columns.ToList())
            {
                // The caption key is built from the column's FieldName, so "PlanNo" is looked up
                // as "ProductionScheduling::PlanNo". Renaming a FieldName in the designer changes
                // the key as well.
                column.Caption = L[$"ProductionScheduling::{column.FieldName}"];
            }
            gridView.OptionsReadOnly();
            gridView.LoadLayoutString(string.Empty);
        }

        public async Task ReloadAsync(string planNo)
        {
            gridControl.DataSource = await _standardWorkOrdersAppService.GetWorkOrdersByPlanNoAsync(planNo);
        }

        private void gridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            WorkOrderSelect(sender, e);
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == nameof(StandardWorkOrderDto.Status))
            {
                // Only the Status column is rewritten: the value's text is appended to the enum
                // key prefix, and every other column keeps its default text.
                e.DisplayText = L[$"StandardOrder::StandardWorkOrder:Enum:{e.Value.ToString()}"];
            }
        }
    }
}
