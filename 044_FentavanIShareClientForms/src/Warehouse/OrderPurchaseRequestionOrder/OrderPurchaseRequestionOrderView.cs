/*
 * Lists order requirements from IOrderRequirementsAppService in a grid a page at a time, filtered
 * by the query text. It shows the uploaded drawings for the focused line's order and item code in
 * OrderRequestionOrderAttachmentDialog. Load, the query button, the navigator and reload all end
 * in Reload. Reload reads the filter box with the shared _page state, rebinds the grid,
 * relocalizes the column captions and rewrites the record text. The attachment button appears only
 * when its policy is granted; it fetches drawings separately through
 * IOrderItemDetailUploadPicsAppService and leaves the grid as it is.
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
using Fentavan.Warehouse.OrderRequirements;
using Fentavan.iShare.Client.Forms.Warehouse.OrderPurchaseRequestionOrder.ViewModels;
using Fentavan.SplitOrder.OrderItemDetailUploadPics;

namespace Fentavan.iShare.Client.Forms.Warehouse.OrderPurchaseRequestionOrder
{
    /// <summary>
    /// The material the orders require to be purchased (Warehouse.OrderPurchaseRequestionOrders): listed a page at a
    /// time and queried by text; the drawings of the chosen line's order and item are shown in
    /// OrderRequestionOrderAttachmentDialog.
    /// </summary>
    public partial class OrderPurchaseRequestionOrderView : XtraUserControl, ITransientDependency
    {
        private readonly IOrderRequirementsAppService _appService;
        private readonly IOrderItemDetailUploadPicsAppService _orderItemDetailUploadPicsAppService;
        /// <summary>
        /// A single injected dialog is reused for every viewing, and its attachment list is
        /// replaced before each ShowDialog.
        /// </summary>
        private readonly OrderRequestionOrderAttachmentDialog _attachmentDialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state that Reload reads; the navigator handler and btnQuery_Click change it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public OrderPurchaseRequestionOrderView(IOrderRequirementsAppService appService, IOrderItemDetailUploadPicsAppService orderItemDetailUploadPicsAppService, OrderRequestionOrderAttachmentDialog attachmentDialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _orderItemDetailUploadPicsAppService = orderItemDetailUploadPicsAppService;
            _attachmentDialog = attachmentDialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void OrderPurchaseRequestionOrderView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnViewAttachment.InitImageAndLanguage("Warehouse::Permission:ViewAttachment", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // The button stays hidden unless the policy is granted, and the check runs once per
            // load, before the first Reload.
            btnViewAttachment.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.OrderPurchaseRequestionOrders.ViewAttachment") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        private async Task Reload()
        {
            // Empty filter text becomes null, while any other text, spaces included, is sent
            // unchanged.
            var result = await _appService.GetListAsync(new GetOrderRequirementsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<OrderRequirementDto>, BindingList<OrderRequirementViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions come from the key prefix plus each FieldName, so ItemCode gives
                // Warehouse::OrderRequirement:ItemCode; ToList copies the column collection before
                // the loop.
                column.Caption = L["Warehouse::OrderRequirement:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked navigator button's Tag string tells _page which paging action to take,
            // and the page it then selects is fetched.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Returns to page 1 so a new filter is not read at a page index kept from the previous
            // query.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void btnViewAttachment_ItemClick(object sender, ItemClickEventArgs e)
        {
            // If no requirement row is focused, no lookup is made and no dialog is shown.
            if (!(gridView.GetFocusedRow() is OrderRequirementViewModel model))
            {
                return;
            }
            // Drawings are matched on the line's OrderId and ItemCode together, not on either one
            // alone.
            var pics = await _orderItemDetailUploadPicsAppService.GetOrderItemDetailUploadPicsForOrderWithItemCodeAsync(new GetOrderItemDetailUploadPicsInput { OrderId = model.OrderId, ItemCode = model.ItemCode });
            // Each result is copied into a new attachment view model holding the order id, item
            // code, file upload id and drawing, replacing the list the dialog held from the last
            // call.
            _attachmentDialog._orderRequirementAttachmentViewModels = pics.Select(p => new OrderRequirementAttachmentViewModel { OrderId = p.OrderId, ItemCode = p.ItemCode, FileUploadId = p.FileUploadId, DrawPic = p.DrawPic }).ToList();
            // The dialog result is not read, and the grid is not reloaded afterwards.
            _attachmentDialog.ShowDialog();
        }
    }
}
