/*
 * Lists purchase orders in a read-only grid a page at a time, filtered by the text box. It offers
 * add, edit, delete, arrival and reload commands, and each command is shown only when its policy
 * is granted. Reload fetches a page, maps each item's PurchaseOrder DTO to a
 * PurchaseOrderViewModel and binds those, so every grid row is a view model. One injected
 * PurchaseOrderDialog serves both add and edit: each handler sets the dialog's Type, its binding
 * source and its detail lines before showing it. Every command ends in Reload, which reads _page
 * and the filter text fresh.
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
using Fentavan.Warehouse.PurchaseOrders;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse
{
    /// <summary>
    /// The purchase orders (Warehouse.PurchaseOrders): listed a page at a time, queried by text, added in
    /// PurchaseOrderDialog (which stores a new order itself), edited there, marked arrived, deleted.
    /// </summary>
    public partial class PurchaseOrderView : XtraUserControl, ITransientDependency
    {
        private readonly IPurchaseOrdersAppService _appService;
        /// <summary>
        /// This one dialog is reused for every add and edit in this view, so each opening must
        /// reset all three of its inputs before ShowDialog.
        /// </summary>
        private readonly PurchaseOrderDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly PagedModel _page = new PagedModel();

        public PurchaseOrderView(IPurchaseOrdersAppService appService, PurchaseOrderDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void PurchaseOrderView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnArrival.InitImageAndLanguage("Warehouse::Permission:Arrival", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnAdd.Visibility = await Granted("Warehouse.PurchaseOrders.Create");
            btnEdit.Visibility = await Granted("Warehouse.PurchaseOrders.Edit");
            btnDelete.Visibility = await Granted("Warehouse.PurchaseOrders.Delete");
            btnArrival.Visibility = await Granted("Warehouse.PurchaseOrders.Arrival");
            // Runs only after the four permission checks, each awaited in turn.
            await Reload();
        }

        /// <summary>
        /// Maps a granted policy to Always and a denied one to Never, which hides the button rather
        /// than disabling it.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            var result = await _appService.GetListAsync(new GetPurchaseOrdersInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            // Each service item wraps the order, and only its PurchaseOrder is mapped and shown in
            // the grid.
            gridControl.DataSource = new BindingList<PurchaseOrderViewModel>(result.Items.Select(i => _objectMapper.Map<PurchaseOrderDto, PurchaseOrderViewModel>(i.PurchaseOrder)).ToList());
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // For example, the PONumber column gets the caption
                // L["Warehouse::PurchaseOrder:PONumber"].
                column.Caption = L["Warehouse::PurchaseOrder:" + column.FieldName];
            }
            // The formatted record text is itself passed to L as a lookup key.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            // The navigator button's Tag tells _page which paging step to take before the list is
            // read again.
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter starts at page 1 rather than at whichever page was showing.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only PurchaseStatus is set, so PONumber is still null when it is handed to
            // PurchaseOrderDetailBind.
            var model = new PurchaseOrderViewModel { PurchaseStatus = PurchaseOrderStatus.Undefined };
            _dialog.Type = "Add";
            _dialog.bindingSource1.DataSource = model;
            _dialog.PurchaseOrderDetailBind(model.PONumber);
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is PurchaseOrderViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog.Type = "Edit";
            _dialog.bindingSource1.DataSource = model;
            _dialog.PurchaseOrderDetailBind(model.PONumber);
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The row, which the dialog has changed in place, is mapped to an update DTO and
                // sent under its unchanged Id.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<PurchaseOrderViewModel, PurchaseOrderUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The confirmation is asked only when a row is focused.
            if (!(gridView.GetFocusedRow() is PurchaseOrderViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnArrival_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The prompt reuses the Arrival button's localized caption as its message.
            if (!(gridView.GetFocusedRow() is PurchaseOrderViewModel model)
                || XtraMessageBox.Show(L["Warehouse::Permission:Arrival"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Unlike delete, arrival sends the whole mapped order rather than just its Id.
            await _appService.PurchaseOrderArrivalAsync(_objectMapper.Map<PurchaseOrderViewModel, PurchaseOrderDto>(model));
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
