/*
 * Shows outbound order lines for a chosen date range in a read-only grid of thirteen designer
 * columns. The constructor fills the range with the current month. Load localizes the captions and
 * runs the first query. The search button and the ribbon reload button both rerun the same Reload
 * with the dates currently in the pickers, and each Reload replaces the grid's data source with a
 * new list.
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
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Fentavan.Warehouse.OutboundOrderDetail;

namespace Fentavan.iShare.Client.Forms.Warehouse.OutOrInBoundDetail
{
    /// <summary>
    /// The outbound records (Warehouse.OutBoundInfo): the outbound order lines issued between two dates (this month when
    /// it opens), each with the item, stock and stock detail it was taken from as GetOutBoundOrderInfoListAsync joins them.
    /// </summary>
    public partial class OutBoundInfoView : XtraUserControl, ITransientDependency
    {
        private readonly IOutboundOrderDetailAppService _appService;
        private readonly ILocalizationConfiguration L;

        public OutBoundInfoView(IOutboundOrderDetailAppService appService, ILocalizationConfiguration l)
        {
            _appService = appService;
            L = l;
            InitializeComponent();
            // This runs after InitializeComponent, since the date editors exist only from then on.
            // For a day in a 31-day month, start is day 1, and end is the next month's 1st less
            // one day, which is day 31.
            var today = DateTime.Today;
            dateStart.DateTime = new DateTime(today.Year, today.Month, 1);
            dateEnd.DateTime = dateStart.DateTime.AddMonths(1).AddDays(-1);
        }

        private async void OutBoundInfoView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lblStart.Text = L["Warehouse::OutBoundInfo:StartTime"];
            lblEnd.Text = L["Warehouse::OutBoundInfo:EndTime"];
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // The key uses the full FieldName. For the OutboundOrderNum column it becomes
                // "Warehouse::OutBoundInfo:OutboundOrderDetail.OutboundOrderNum", so renaming a
                // field needs a new localization entry.
                column.Caption = L["Warehouse::OutBoundInfo:" + column.FieldName];
            }
            await Reload();
        }

        private async Task Reload()
        {
            // The .Date calls drop any time part from both bounds. MaxResultCount requests the
            // largest page the DTO allows, and rows beyond it are not fetched.
            var result = await _appService.GetOutBoundOrderInfoListAsync(new GetOutBoundOrderInfoInput { StartTime = dateStart.DateTime.Date, EndTime = dateEnd.DateTime.Date, MaxResultCount = LimitedResultRequestDto.MaxMaxResultCount });
            gridControl.DataSource = new BindingList<OutBoundOrderInfoDto>(result);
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
