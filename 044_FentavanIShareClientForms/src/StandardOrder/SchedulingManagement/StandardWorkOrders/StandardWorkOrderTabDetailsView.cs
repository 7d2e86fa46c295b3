/*
 * Lists the production batch details of one work order in a read-only grid, with captions and
 * Status texts taken from localization. The grid is prepared on load and filled when a caller
 * passes a work order id to ReloadAsync. Unlike the work-order list, it raises no selection event.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.StandardOrder.StandardWorkOrderDetails;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardWorkOrders
{
    public partial class StandardWorkOrderTabDetailsView: DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IStandardWorkOrderDetailsAppService _standardWorkOrderDetailsAppService;

        public StandardWorkOrderTabDetailsView(ILocalizationConfiguration l, IStandardWorkOrderDetailsAppService standardWorkOrderDetailsAppService)
        {
            L = l;
            _standardWorkOrderDetailsAppService = standardWorkOrderDetailsAppService;
            InitializeComponent();
        }

        protected async override void OnLoad(EventArgs e)
        {
            await InitBindAsync();
        }

        public async Task InitBindAsync()
        {
            foreach (var column in gridView.Columns.ToList())
            {
                // Uses the same caption scheme as the work-order list, so the FieldName "Upi"
                // becomes the key "ProductionScheduling::Upi".
                column.Caption = L[$"ProductionScheduling::{column.FieldName}"];
            }

            gridView.OptionsReadOnly();
            gridView.LoadLayoutString(string.Empty);
        }

        public async Task ReloadAsync(Guid workOrderId)
        {
            // Assigning the fetched collection replaces any rows that were shown for the
            // previously requested work order.
            gridControl.DataSource = await _standardWorkOrderDetailsAppService.GetProductionBatchDetailsByWorkOrderIdAsync(workOrderId);
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == nameof(StandardWorkOrderDetailDto.Status))
            {
                // Detail statuses are resolved through the same
                // "StandardOrder::StandardWorkOrder:Enum:" keys as work-order statuses.
                e.DisplayText = L[$"StandardOrder::StandardWorkOrder:Enum:{e.Value.ToString()}"];
            }
        }
    }
}
