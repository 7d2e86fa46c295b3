/*
 * Shows up to 1000 data synchronization log entries, newest first, in a read-only grid on a 1000
 * by 600 form. The constructor only builds and styles the grid. Nothing is loaded until a caller
 * awaits GetData, which fetches the list from the app service and binds it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.DataSynchronizationLogs;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    /// <summary>
    /// The data synchronisations' log (server, database, publish version, completion), newest first.
    /// </summary>
    public class DataSynchronizationLogDialog : XtraForm, ITransientDependency
    {
        private readonly IDataSynchronizationLogsAppService _dataSynchronizationLogsAppService;
        public readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        public readonly GridView gridView = new GridView();

        public DataSynchronizationLogDialog(ILocalizationConfiguration l, IDataSynchronizationLogsAppService dataSynchronizationLogsAppService)
        {
            _dataSynchronizationLogsAppService = dataSynchronizationLogsAppService;
            // The view and the grid are linked in both directions here by hand, because this form
            // has no designer code that does it.
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            Width = 1000;
            Height = 600;
            Controls.Add(gridControl);
            this.SetFormControlsStyle(l["SplitOrder::DataSynchronizationLogs"], l, "SplitOrder");
        }

        public async Task GetData()
        {
            var logs = await _dataSynchronizationLogsAppService.GetListAsync(new GetDataSynchronizationLogsInput
            {
                Sorting = "CreationTime desc",
                MaxResultCount = 1000
            });
            // The items are sorted again on the client, so the grid shows the newest first even if
            // the service ignores the Sorting string. With 1500 logs and the sort honored, only
            // the newest 1000 arrive.
            gridControl.DataSource = logs.Items.OrderByDescending(x => x.CreationTime).ToList();
        }
    }
}
