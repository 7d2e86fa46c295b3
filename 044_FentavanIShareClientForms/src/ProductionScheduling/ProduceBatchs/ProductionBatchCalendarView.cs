/*
 * Shows in a grid the production batches the app service returns for a date range. The constructor
 * preselects the current month, and loading sets the localized texts and runs the first query. The
 * query button and the ribbon reload button both call the same Reload. Reload reads the two date
 * editors each time, so a changed range takes effect only when one of those buttons is pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs
{
    /// <summary>
    /// The production batch calendar (ProductionScheduling.ProductionBatchCalendar): the production batches planned between
    /// two dates (this month when it opens), queried again for other dates.
    /// </summary>
    public partial class ProductionBatchCalendarView : XtraUserControl, ITransientDependency
    {
        private readonly IProductionBatchAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public ProductionBatchCalendarView(IProductionBatchAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            var today = DateTime.Today;
            // The range runs from the first to the last day of today's month: in a month of 30
            // days the start is day 1, AddMonths(1) gives day 1 of the next month, and AddDays(-1)
            // steps back to day 30.
            dateStart.DateTime = new DateTime(today.Year, today.Month, 1);
            dateEnd.DateTime = dateStart.DateTime.AddMonths(1).AddDays(-1);
        }

        private async void ProductionBatchCalendarView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lblStart.Text = L["ProductionScheduling::ProductionBatchCalendar:Start"];
            lblEnd.Text = L["ProductionScheduling::ProductionBatchCalendar:End"];
            // The texts are set before the first query is awaited, so the labels and buttons are
            // already localized while it runs.
            await Reload();
        }

        private async Task Reload()
        {
            // .Date drops any time of day from both editors, so the range is always sent as two
            // midnights.
            var result = await _appService.GetProductionBatchesForProductionBatchCalendarAsync(new GrtProductionBatchCalendarInputDto { start = dateStart.DateTime.Date, end = dateEnd.DateTime.Date });
            gridControl.DataSource = _objectMapper.Map<List<ProductionBatchDto>, BindingList<ProductionBatchViewModel>>(result);
            // Captions are set after binding, once the grid holds the columns for the mapped rows;
            // each key is the fixed prefix plus the column's field name.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::ProductionBatch:" + column.FieldName];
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
