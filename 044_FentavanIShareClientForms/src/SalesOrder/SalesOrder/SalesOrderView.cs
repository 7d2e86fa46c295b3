/*
 * Lists sales orders in a read-only grid a page at a time, filtered by text, and lets a permitted
 * user delete the focused order or send it to the reject dialog. The Load handler localizes the
 * controls and shows Delete and Reject only when their policies are granted. It then loads the
 * first page. Each handler that changes the list or the page ends in Reload, which asks the order
 * service for one page and binds the orders to the grid. The shared _page keeps the page number
 * and the last row count, which bounds paging.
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

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder
{
    /// <summary>
    /// The sales orders (SalesOrder.SalesOrders, also the menu's SalesOrder.DesignSolutionCheck): listed a page at a time, queried by text, deleted,
    /// rejected to a previous node in SalesOrderMultiRejectDialog.
    /// </summary>
    public partial class SalesOrderView : XtraUserControl, ITransientDependency
    {
        private readonly ISalesOrderAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// One injected dialog instance is reused for every reject, and its order fields are set
        /// again before each showing.
        /// </summary>
        private readonly SalesOrderMultiRejectDialog _rejectDialog;
        private readonly PagedModel _page = new PagedModel();

        public SalesOrderView(ISalesOrderAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider, SalesOrderMultiRejectDialog rejectDialog)
        {
            _rejectDialog = rejectDialog;
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void SalesOrderView_Load(object sender, EventArgs e)
        {
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReject.InitImageAndLanguage("SalesOrder::Order:Reject", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // A button whose policy is not granted is hidden with Never rather than disabled. The
            // checks run one after the other, Delete's before Reject's.
            btnDelete.Visibility = await Granted("SalesOrder.SalesOrders.Delete");
            btnReject.Visibility = await Granted("SalesOrder.SalesOrders.CrossMultiNode");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // The skip count comes from the 1-based page: on page 3 with 20 rows per page, the
            // query skips 40 rows and takes 20.
            var result = await _appService.GetListAsync(new GetSalesOrdersInput { FilterText = FilterText, MaxResultCount = _page.PageSize, SkipCount = (_page.PageIndex - 1) * _page.PageSize });
            // Each list item wraps its order, and only the SalesOrder part is mapped to the grid
            // rows.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<SalesOrderListDto>, BindingList<SalesOrderModel>>(result.Items.Select(i => i.SalesOrder).ToList());
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["SalesOrder::SalesOrder:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private string FilterText => string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no order row is focused or the user does not answer Yes.
            if (!(gridView.GetFocusedRow() is SalesOrderModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is SalesOrderModel model))
            {
                return;
            }
            // Id is the record key, while the model's SalesOrderId is handed to the dialog as the
            // order number.
            _rejectDialog.SalesOrderId = model.Id;
            _rejectDialog.SalesOrderNo = model.SalesOrderId;
            // Only an OK result reloads, so a cancelled dialog leaves the grid as it was.
            if (_rejectDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
