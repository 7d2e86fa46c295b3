/*
 * Lists sales orders for delivery-day change in a read-only grid, a page at a time and filtered by
 * optional text. It sets the focused order's second delivery date to the date picked in the query
 * panel. The _page object holds the page index and size, and Reload turns them into skip and take
 * counts, binds the orders, captions the columns and shows the record text. The navigator moves
 * between pages, and Query starts again at page one with the current filter. An update or a reload
 * fetches the current page again.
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
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.DeliveryDayChange
{
    /// <summary>
    /// The delivery day change (ProductionScheduling.DeliveryDayChange): the sales orders of the delivery day change list,
    /// a page at a time, queried by text; the focused order's second delivery date is set to the date chosen in the query row.
    /// </summary>
    public partial class DeliveryDayChangeView : XtraUserControl, ITransientDependency
    {
        private readonly ISalesOrderAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// PageIndex counts from 1, as the skip formula in Reload shows.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public DeliveryDayChangeView(ISalesOrderAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
            // The date editor starts at today, so an update made without picking a date sends
            // today's date.
            dateSecondDeliveryDate.DateTime = DateTime.Today;
        }

        private async void DeliveryDayChangeView_Load(object sender, EventArgs e)
        {
            btnUpdateSecondDeliveryDate.InitImageAndLanguage("ProductionScheduling::Permission:UpdateSecondDeliveryDate", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            lblSecondDeliveryDate.Text = L["SalesOrder::SalesOrder:SecondDeliveryDate"];
            // Visibility is settled before the first Reload, so the button already has its state
            // when the rows first appear.
            btnUpdateSecondDeliveryDate.Visibility = await Granted("ProductionScheduling.DeliveryDayChange.UpdateSecondDeliveryDate");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter is sent as null. SkipCount is (PageIndex - 1) * PageSize, so page 3
            // with size 20 skips 40 orders and takes the next 20.
            var result = await _appService.GetDeliveryDayChangeListAsync(new GetSalesOrdersInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text, MaxResultCount = _page.PageSize, SkipCount = (_page.PageIndex - 1) * _page.PageSize });
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<SalesOrderListDto>, BindingList<SalesOrderModel>>(result.Items.Select(i => i.SalesOrder).ToList());
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Each column caption is keyed by its field name under the SalesOrder::SalesOrder:
                // prefix.
                column.Caption = L["SalesOrder::SalesOrder:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Goes back to page 1 so that a new, shorter result is not read from a page past its
            // end.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnUpdateSecondDeliveryDate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is sent when no row is focused or when the focused row is not a
            // SalesOrderModel, and no confirmation is asked.
            if (!(gridView.GetFocusedRow() is SalesOrderModel model))
            {
                return;
            }
            // .Date drops the time, so a value picked at 14:30 on a day is sent as midnight of
            // that day.
            await _appService.UpdateSecondDeliverDateAsync(new UpdateSecondDeliverDateDto { SalesOrdersId = model.Id, UpdateSecondDeliverDate = dateSecondDeliveryDate.DateTime.Date });
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
