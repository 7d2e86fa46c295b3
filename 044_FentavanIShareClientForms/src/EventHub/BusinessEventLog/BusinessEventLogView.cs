/*
 * Lists business event logs in a read-only grid a page at a time, filtered by an event name and a
 * creation-time range. Every path ends in Reload, which reads the three filter boxes as they are
 * at that moment, sends them with the current page of _page, rebinds the grid and recaptions its
 * columns. Unlike the Query button, the navigator and Reload button keep the page index, so filter
 * text typed but not yet queried still takes effect on the next page turn.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.EventHubs.BusinessEventLogs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EventHub.BusinessEventLog
{
    /// <summary>
    /// The log of business events the server ran (EventHubs.BusinessEventLogs): listed a page at a time and
    /// queried by event name and creation time; a log is read only.
    /// </summary>
    public partial class BusinessEventLogView : XtraUserControl, ITransientDependency
    {
        private readonly IBusinessEventLogsAppService _appService;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly PagedModel _page = new PagedModel();

        public BusinessEventLogView(IBusinessEventLogsAppService appService, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void BusinessEventLogView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtEventName.Text = L["EventHubs::BusinessEventLog:EventName"];
            lbldateCreationTimeMin.Text = L["EventHubs::BusinessEventLog:CreationTimeMin"];
            lbldateCreationTimeMax.Text = L["EventHubs::BusinessEventLog:CreationTimeMax"];
            // Without the search policy the whole filter panel is hidden, so the boxes stay empty
            // and Reload sends no filters.
            panelQuery.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EventHubs.BusinessEventLogs.Search");
            await Reload();
        }

        private async Task Reload()
        {
            var result = await _appService.GetListAsync(new GetBusinessEventLogsInput
            {
                EventName = string.IsNullOrEmpty(txtEventName.Text) ? null : txtEventName.Text,
                CreationTimeMin = dateCreationTimeMin.EditValue as DateTime?,
                CreationTimeMax = dateCreationTimeMax.EditValue as DateTime?
            }.Paged(_page));
            gridControl.DataSource = new BindingList<BusinessEventLogDto>(result.Items.ToList());
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["EventHubs::BusinessEventLog:" + column.FieldName];
            }
            // Same record text as the hub view: template, current page and the TotalCount of the
            // filtered result.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to page 1 so a new filter's results are shown from their first page rather
            // than from the page last viewed.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
