/*
 * Builds a paged grid of payment orders from IPaymentOrdersAppService and sends each change to
 * that service. On load it localizes the ribbon buttons, hides any button whose
 * Warehouse.PaymentOrders policy is not granted, and fills the grid. Reload fetches the current
 * page using the filter text. The shared _page holds the paging position: navigator clicks move it
 * and Query resets it to page one. Add and Edit set the mode flags and view model on the one
 * injected PaymentOrderDialog before showing it. Delete, Audit and Reject act on the focused row's
 * PaymentOrderNo once the user answers Yes.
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
using Fentavan.Warehouse.PaymentOrders;
using Fentavan.iShare.Client.Forms.Warehouse.PaymentOrder.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse.PaymentOrder
{
    /// <summary>
    /// The payment orders to suppliers (Warehouse.PaymentOrders): listed a page at a time, queried by text, added and
    /// edited in PaymentOrderDialog (which saves them itself), deleted, audited or rejected by their number.
    /// </summary>
    public partial class PaymentOrderView : XtraUserControl, ITransientDependency
    {
        private readonly IPaymentOrdersAppService _appService;
        private readonly PaymentOrderDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging position shared by Reload, the navigator handler and Query; it lives as long as
        /// the view, so the current page survives each reload.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public PaymentOrderView(IPaymentOrdersAppService appService, PaymentOrderDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // SetNavigator configures gridControl, so it has to follow InitializeComponent, which
            // creates the form's controls.
            gridControl.SetNavigator();
        }

        private async void PaymentOrderView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnAudit.InitImageAndLanguage("Warehouse::Permission:Audit", L);
            btnReject.InitImageAndLanguage("Warehouse::Permission:Reject", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Each policy check is awaited in turn; a refused policy hides the button (Never)
            // rather than disabling it, so the action cannot be started from the ribbon.
            btnAdd.Visibility = await Granted("Warehouse.PaymentOrders.Create");
            btnEdit.Visibility = await Granted("Warehouse.PaymentOrders.Edit");
            btnDelete.Visibility = await Granted("Warehouse.PaymentOrders.Delete");
            btnAudit.Visibility = await Granted("Warehouse.PaymentOrders.Audit");
            btnReject.Visibility = await Granted("Warehouse.PaymentOrders.Reject");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null, not as an empty string, so the query runs
            // unfiltered; Paged(_page) adds the current page to the input.
            var result = await _appService.GetListAsync(new GetPaymentOrdersInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<PaymentOrderDto>, BindingList<PaymentOrderViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions are reapplied after every bind from the key "Warehouse::PaymentOrder:"
                // plus the field name, so a column PaymentOrderNo is captioned from
                // "Warehouse::PaymentOrder:PaymentOrderNo".
                column.Caption = L["Warehouse::PaymentOrder:" + column.FieldName];
            }
            // The record text is built by _page from the localized "Record {0} of {1}" pattern and
            // the server's TotalCount, then passed through L once more.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag is cast to string and handed to _page.Actions to change the
            // page before the page is fetched; a Tag of another type makes the cast throw.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts at page 1 instead of staying on the page the previous filter had
            // reached.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same dialog instance serves every Add and Edit from this view, so both flags and
            // the model are set again on each open.
            _dialog._IsEdit = false;
            _dialog._IsView = false;
            _dialog._paymentOrderViewModel = new PaymentOrderViewModel();
            // Cancel leaves the grid as it is and skips the reload.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is PaymentOrderViewModel model))
            {
                return;
            }
            _dialog._IsEdit = true;
            _dialog._IsView = false;
            // The grid row's own object is handed to the dialog; the Reload that follows runs
            // whatever the dialog returned and replaces the list with server data.
            _dialog._paymentOrderViewModel = model;
            _dialog.ShowDialog();
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens without a focused PaymentOrderViewModel row, or when the answer is
            // anything but Yes.
            if (!(gridView.GetFocusedRow() is PaymentOrderViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Delete, audit and reject all address the order by PaymentOrderNo rather than by an
            // Id.
            await _appService.DeletePaymentOrderAsync(model.PaymentOrderNo);
            await Reload();
        }

        private async void btnAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The audit confirmation uses the localized audit permission text as its message.
            if (!(gridView.GetFocusedRow() is PaymentOrderViewModel model)
                || XtraMessageBox.Show(L["Warehouse::Permission:Audit"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.AuditPaymentOrderAsync(model.PaymentOrderNo);
            await Reload();
        }

        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The reject confirmation likewise uses the localized reject permission text as its
            // message.
            if (!(gridView.GetFocusedRow() is PaymentOrderViewModel model)
                || XtraMessageBox.Show(L["Warehouse::Permission:Reject"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.RejectPaymentOrderAsync(model.PaymentOrderNo);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
