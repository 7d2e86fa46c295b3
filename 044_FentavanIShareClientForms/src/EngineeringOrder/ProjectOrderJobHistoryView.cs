/*
 * Closed project order jobs are listed a page at a time. Reload always sends IsClosed = true,
 * together with the current filter and the shared _page, and rebinds and relabels the grid.
 * Navigator clicks and Query change _page before reloading. Log copies the focused job's
 * SalesOrderId into the shared WorkflowLogDialog and waits for that dialog's GetData before
 * showing it modally.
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
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    /// <summary>
    /// The closed project order jobs (EngineeringOrder.ProjectOrderJobHistory; the job screen lists the open ones): listed a
    /// page at a time, queried by text; Log shows the workflow log of the chosen job's sales order (WorkflowLogDialog).
    /// </summary>
    public partial class ProjectOrderJobHistoryView : XtraUserControl, ITransientDependency
    {
        private readonly IProjectOrderJobsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// The current page is kept across reloads. Only navigator actions and Query change it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        private readonly WorkflowLogDialog _workflowLogDialog;

        public ProjectOrderJobHistoryView(IProjectOrderJobsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider, WorkflowLogDialog workflowLogDialog)
        {
            _workflowLogDialog = workflowLogDialog;
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void ProjectOrderJobHistoryView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLog.InitImageAndLanguage("EngineeringOrder::ProjectOrderJobs:Log", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // The first page is loaded only after the captions are localized.
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // IsClosed = true limits the list to closed jobs. A blank filter is sent as null
            // rather than "".
            var result = await _appService.GetListAsync(new GetProjectOrderJobsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text, IsClosed = true }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<ProjectOrderJobDto>, BindingList<ProjectOrderJobViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions come from "EngineeringOrder::ProjectOrderJobs:" plus each column's
                // FieldName.
                column.Caption = L["EngineeringOrder::ProjectOrderJobs:" + column.FieldName];
            }
            // The navigator text is built by _page from the localized format and the server's
            // TotalCount, then localized again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag names the paging action applied before the reload.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Each query returns to page 1 so the filtered results start at their first page.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a focused job row, no log is shown.
            if (!(gridView.GetFocusedRow() is ProjectOrderJobViewModel row))
            {
                return;
            }
            // The sales order id has to be set before GetData, which runs next.
            _workflowLogDialog.salesOrderId = row.SalesOrderId;
            // The data is awaited before ShowDialog so the dialog opens already filled for this
            // order.
            await _workflowLogDialog.GetData();
            _workflowLogDialog.ShowDialog();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
