/*
 * A dialog that queries order statuses by an optional order id and a range on the package
 * completion date, and shows them read-only in a grid. Its services come in through the
 * constructor, and localized captions are set after the controls are built. The query button,
 * which Enter also triggers as the accept button, copies the inputs into a search model, awaits
 * the service, maps each item's order status to a view model and binds the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageingSorting.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.OrderStatuses;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting
{
    /// <summary>
    /// The sorting screen's order query: the packing state of orders (done or not, by whom, when),
    /// by order id and by the time packing was completed.
    /// </summary>
    public class OrderQuery : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IOrderStatusAppService _orderStatusAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Reused by every query; each click overwrites all three of its fields.
        /// </summary>
        private readonly OrderSearchViewModel search = new OrderSearchViewModel();
        private readonly LabelControl labOrderId = new LabelControl();
        private readonly TextEdit txtOrderId = new TextEdit();
        private readonly DateEdit dateStart = new DateEdit();
        private readonly DateEdit dateEnd = new DateEdit();
        private readonly SimpleButton btnQuery = new SimpleButton();
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();

        public OrderQuery(ILocalizationConfiguration l, IOrderStatusAppService orderStatusAppService, IObjectMapper objectMapper)
        {
            L = l;
            _orderStatusAppService = orderStatusAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle(L["Package::OrderQuery"], null, "", "", true);
            labOrderId.Text = L["Package::OrderId"];
            btnQuery.Text = L["iShare::Query"];
        }

        private void InitializeComponent()
        {
            labOrderId.Location = new Point(12, 15);
            txtOrderId.Location = new Point(100, 12);
            txtOrderId.Size = new Size(160, 20);
            dateStart.Location = new Point(276, 12);
            dateStart.Size = new Size(130, 20);
            dateEnd.Location = new Point(416, 12);
            dateEnd.Size = new Size(130, 20);
            btnQuery.Location = new Point(560, 11);
            btnQuery.Size = new Size(84, 22);
            btnQuery.Click += btnQuery_Click;
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridControl.Location = new Point(12, 44);
            gridControl.Size = new Size(632, 340);
            ClientSize = new Size(656, 396);
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btnQuery;
            Controls.AddRange(new Control[] { labOrderId, txtOrderId, dateStart, dateEnd, btnQuery, gridControl });
            Name = "OrderQuery";
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only box becomes null, so no id filter is sent; otherwise the
            // text is trimmed, so " A12 " becomes "A12".
            search.OrderId = string.IsNullOrWhiteSpace(txtOrderId.Text) ? null : txtOrderId.Text.Trim();
            // An empty editor gives null here, which leaves that end of the date range open.
            search.StartTime = dateStart.EditValue as DateTime?;
            search.EndTime = dateEnd.EditValue as DateTime?;
            try
            {
                // Asks for at most 1000 rows, so any further matches are not fetched.
                var result = await _orderStatusAppService.GetListAsync(new GetOrderStatusesInput
                {
                    OrderId = search.OrderId,
                    PackageCompleteDateMin = search.StartTime,
                    PackageCompleteDateMax = search.EndTime,
                    MaxResultCount = 1000
                });
                gridControl.DataSource = _objectMapper.Map<List<OrderStatusDto>, List<OrderStatusViewModel>>(result.Items.Select(x => x.OrderStatus).ToList());
            }
            catch (Exception ex)
            {
                // A failure in the call or the mapping shows its message, and the grid keeps its
                // previous rows because the data source is only assigned after both succeed.
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
