/*
 * Shows the work order queue entries read from the service in a read-only grid, sorted on the
 * client, with column captions from the ProductionScheduling::OptimizeQueues keys.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.CustomizeProject.WorkOrderQueues;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.MultiTenancy;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    /// <summary>
    /// The optimisation process screen's queue: the plans waiting in the work order queue, in the order
    /// the optimisation process job takes them (the latest moved up first, then the earliest queued).
    /// </summary>
    public partial class UserOptimizeQueuesDialog : XtraForm
    {
        private readonly ILocalizationConfiguration L;
        private readonly IWorkOrderQueuesAppService _workOrderQueuesAppService;

        public UserOptimizeQueuesDialog(ILocalizationConfiguration l, IObjectMapper objectMapper, ICurrentTenant currentTenant, IWorkOrderQueuesAppService workOrderQueuesAppService, IReportOutputLocalService reportOutputLocalService)
        {
            L = l;
            _workOrderQueuesAppService = workOrderQueuesAppService;
            InitializeComponent();
            this.SetFormControlsStyle(L["CustomizeProject::Permission:OptimizeQueues"]);
        }

        private async void UserOptimizeQueuesDialog_Load(object sender, EventArgs e)
        {
            // One request is made for at most 1000 entries, so entries past that number are not
            // shown.
            var queues = await _workOrderQueuesAppService.GetListAsync(new GetWorkOrderQueuesInput { MaxResultCount = 1000 });
            // Latest modification comes first, and ties go to the earliest creation. For example,
            // B modified at 10:00, A modified at 9:00, and C modified at 9:00 but created before A
            // give B, C, A. An entry whose modification time is null sorts after every modified
            // one.
            gridControl1.DataSource = queues.Items.OrderByDescending(n => n.LastModificationTime).ThenBy(n => n.CreationTime).ToList();
            foreach (GridColumn column in gridView1.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::OptimizeQueues:" + column.FieldName];
            }
        }
    }
}
