/*
 * Shows production solution statistics in a read-only grid, filtered by a date range and an
 * optional solution configuration code. The constructor defaults the range to the current month.
 * Load localizes the captions and then runs Reload. The Query button and the ribbon Reload button
 * both run Reload again. Reload fetches the statistics, rebinds the grid to the returned solutions
 * and relabels every column.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionSolutionKanban
{
    /// <summary>
    /// The production solution area statistics kanban (Kanban.Basic.ProductionSolutionAreaStatisticsKanban): the planned
    /// production solutions between two dates (this month when it opens) with their order, part and area totals, as
    /// IPorductionShedulingService.GetProductionSolutionStatisticsResultAsync gives them, queried by dates and solution configuration.
    /// </summary>
    public partial class ProductionSolutionStatisticsView : XtraUserControl, ITransientDependency
    {
        private readonly IPorductionShedulingService _porductionShedulingService;
        private readonly ILocalizationConfiguration L;

        public ProductionSolutionStatisticsView(IPorductionShedulingService porductionShedulingService, ILocalizationConfiguration l)
        {
            _porductionShedulingService = porductionShedulingService;
            L = l;
            InitializeComponent();
            var today = DateTime.Today;
            // The start is the 1st of the month containing today.
            dateStart.DateTime = new DateTime(today.Year, today.Month, 1);
            // One month after the 1st, minus one day, gives the last day of the month. For a
            // February in a leap year, the 1st of March minus one day gives the 29th.
            dateEnd.DateTime = dateStart.DateTime.AddMonths(1).AddDays(-1);
        }

        private async void ProductionSolutionStatisticsView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lblStart.Text = L["ProductionScheduling::ProductionBatchCalendar:Start"];
            lblEnd.Text = L["ProductionScheduling::ProductionBatchCalendar:End"];
            lblSolutionConfigCode.Text = L["ProductionScheduling::ProductionSolution:SolutionConfigCode"];
            // This runs after the captions are set, so the first query already shows localized
            // labels.
            await Reload();
        }

        private async Task Reload()
        {
            // Date drops any time part from the editors. An empty code box is sent as null instead
            // of an empty string, but a code of spaces is sent as typed.
            var result = await _porductionShedulingService.GetProductionSolutionStatisticsResultAsync(dateStart.DateTime.Date, dateEnd.DateTime.Date, string.IsNullOrEmpty(txtSolutionConfigCode.Text) ? null : txtSolutionConfigCode.Text);
            // Only the productionSolutions part of the result is shown. Each call replaces the
            // previous data source.
            gridControl.DataSource = new BindingList<ProductionSolutionViewModel>(result.productionSolutions);
            // ToList takes a copy of the column collection before captions are changed. Captions
            // are set again after every bind.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Each caption key is built from the column's field name, so a field with no
                // matching ProductionSolution key shows whatever the localizer returns for a
                // missing key.
                column.Caption = L["ProductionScheduling::ProductionSolution:" + column.FieldName];
            }
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
