/*
 * Shows the check log of one order in a read-only grid. The caller must call Init with the order
 * number before the form loads, because the Load handler reads _orderNo to fetch the entries. The
 * columns are fixed in the designer and captioned once, in the constructor.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.AuditOrderCheckLogs;
using System;
using System.Linq;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    /// <summary>
    /// Lists the audit check log of one order (Init with its order number): the module that
    /// checked each part, the message and its level.
    /// </summary>
    public partial class AuditOrderCheckLogsDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IAuditOrderCheckLogsAppService _auditOrderCheckLogsAppService;
        private string _orderNo;

        public AuditOrderCheckLogsDialog(ILocalizationConfiguration l, IAuditOrderCheckLogsAppService auditOrderCheckLogsAppService)
        {
            L = l;
            _auditOrderCheckLogsAppService = auditOrderCheckLogsAppService;
            InitializeComponent();
            this.SetFormControlsStyle(L["SplitOrder::AuditOrderCheckLogs"], L, "SplitOrder");
            // The columns already exist once InitializeComponent has run. Each caption is keyed
            // "SplitOrder::" plus its field name, so OrderNo reads the text for
            // "SplitOrder::OrderNo".
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                column.Caption = L["SplitOrder::" + column.FieldName];
            }
        }

        public void Init(string orderNo)
        {
            _orderNo = orderNo;
        }

        private async void AuditOrderCheckLogsDialog_Load(object sender, EventArgs e)
        {
            // Old rows are cleared before the await, so the grid is empty while the request runs.
            gridControl.DataSource = null;
            // There is no paging: a single request asks for at most 1000 entries of this order.
            var logs = await _auditOrderCheckLogsAppService.GetListAsync(new GetAuditOrderCheckLogsInput
            {
                OrderNo = _orderNo,
                MaxResultCount = 1000
            });
            gridControl.DataSource = logs.Items.ToList();
        }
    }
}
