/*
 * Three warehouse dialogs for purchase orders and their lines, each built on the purchase order
 * app services. PurchaseOrderDialog lays out the order head fields through WarehouseFieldsDialog
 * and adds a read-only grid of the order's lines below them. Its save step creates the order,
 * first taking a number from the code rule service when the order has none.
 * LookPurchaseOrderDetailsDialog fetches and shows one order's lines each time it appears.
 * ClosePurchaseOrderDetailDialog edits the received and faulty counts of a bound
 * ClosePurchaseOrderDetailInput and sends that input to close the line.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders.ViewModels;
using Fentavan.Warehouse.PurchaseOrderDetails;
using Fentavan.Warehouse.PurchaseOrders;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders
{
    /// <summary>
    /// A purchase order's head (supplier, payment, tax rate, expected arrival) above the lines of its
    /// number; in "Add" mode Save creates the order, with a new "PO" number when it has none.
    /// </summary>
    public class PurchaseOrderDialog : WarehouseFieldsDialog, ITransientDependency
    {
        /// <summary>
        /// Mode set by the caller; only the exact string "Add" makes SaveAsync create an order, and
        /// any other value, null included, saves nothing.
        /// </summary>
        public string Type;
        private readonly IPurchaseOrdersAppService _purchaseOrdersAppService;
        private readonly IPurchaseOrderDetailsAppService _purchaseOrderDetailsAppService;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Grid of order lines, docked below the head fields at a fixed height of 200 pixels.
        /// </summary>
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Bottom, Height = 200 };

        public PurchaseOrderDialog(ILocalizationConfiguration l, IPurchaseOrdersAppService purchaseOrdersAppService, IPurchaseOrderDetailsAppService purchaseOrderDetailsAppService,
            ICodeRuleAppService codeRuleAppService, IObjectMapper objectMapper)
            : base(l, typeof(PurchaseOrderViewModel), "Warehouse::PurchaseOrder:", nameof(PurchaseOrderViewModel.SupplierCode), nameof(PurchaseOrderViewModel.SupplierName),
                  nameof(PurchaseOrderViewModel.PayType), nameof(PurchaseOrderViewModel.TaxRate), nameof(PurchaseOrderViewModel.EstimateArrivalDate))
        {
            _purchaseOrdersAppService = purchaseOrdersAppService;
            _purchaseOrderDetailsAppService = purchaseOrderDetailsAppService;
            _codeRuleAppService = codeRuleAppService;
            _objectMapper = objectMapper;
            var gridView = new GridView { GridControl = gridControl };
            gridView.OptionsBehavior.Editable = false;
            gridControl.MainView = gridView;
            Controls.Add(gridControl);
            // The form grows by the grid's height so the head fields keep their space above it.
            Height += gridControl.Height;
            Text = L["Warehouse::Permission:PurchaseOrders"];
        }

        /// <summary>
        /// Exposes the base class's Source under this name; SaveAsync expects a
        /// PurchaseOrderViewModel bound through it.
        /// </summary>
        public BindingSource bindingSource1 => Source;

        /// <summary>Shows the lines of the order with this number (none for a new order).</summary>
        public async void PurchaseOrderDetailBind(string poNumber)
        {
            // A null or empty number skips the service call and shows an empty list; because the
            // method is async void, the grid fills later and the caller cannot await it.
            var details = string.IsNullOrEmpty(poNumber) ? new List<PurchaseOrderDetailDto>() : await _purchaseOrderDetailsAppService.GetPurchaseOrderDetailsForPONumberAsync(poNumber);
            gridControl.DataSource = _objectMapper.Map<List<PurchaseOrderDetailDto>, List<PurchaseOrderDetailViewModel>>(details);
        }

        protected override async Task<bool> SaveAsync()
        {
            // Outside Add mode, or when anything other than a PurchaseOrderViewModel is bound, it
            // returns true without calling the service.
            if (Type != "Add" || !(Source.DataSource is PurchaseOrderViewModel model))
            {
                return true;
            }
            try
            {
                if (string.IsNullOrEmpty(model.PONumber))
                {
                    // The number is written into the bound model before mapping, so the created
                    // DTO carries it; if CreateAsync then fails, the model keeps the number and a
                    // second Save reuses it instead of drawing another.
                    model.PONumber = await _codeRuleAppService.GenerateWaterNumberAsync("PO");
                }
                await _purchaseOrdersAppService.CreateAsync(_objectMapper.Map<PurchaseOrderViewModel, PurchaseOrderCreateDto>(model));
                return true;
            }
            catch (Exception ex)
            {
                // A failure in number generation or creation is shown to the user and reported as
                // false.
                XtraMessageBox.Show(ex.Message);
                return false;
            }
        }
    }

    /// <summary>The lines of the purchase order whose number the caller sets in _ponumber, read only.</summary>
    public class LookPurchaseOrderDetailsDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Must be set before the dialog is shown, since OnShown reads it to fetch the lines.
        /// </summary>
        public string _ponumber;
        private readonly IPurchaseOrderDetailsAppService _purchaseOrderDetailsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };

        public LookPurchaseOrderDetailsDialog(ILocalizationConfiguration l, IPurchaseOrderDetailsAppService purchaseOrderDetailsAppService, IObjectMapper objectMapper)
        {
            _purchaseOrderDetailsAppService = purchaseOrderDetailsAppService;
            _objectMapper = objectMapper;
            var gridView = new GridView { GridControl = gridControl };
            gridView.OptionsBehavior.Editable = false;
            gridControl.MainView = gridView;
            Controls.Add(gridControl);
            ClientSize = new Size(800, 400);
            StartPosition = FormStartPosition.CenterScreen;
            Text = l["Warehouse::Permission:PurchaseOrderDetails"];
        }

        /// <summary>
        /// Loading in OnShown fetches the lines anew each time the form is displayed, after
        /// base.OnShown has raised Shown.
        /// </summary>
        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);
            var details = await _purchaseOrderDetailsAppService.GetPurchaseOrderDetailsForPONumberAsync(_ponumber);
            gridControl.DataSource = _objectMapper.Map<List<PurchaseOrderDetailDto>, List<PurchaseOrderDetailViewModel>>(details);
        }
    }

    /// <summary>
    /// Closes a purchase order line: the caller binds its ClosePurchaseOrderDetailInput (order number,
    /// item, id); the received and faulty counts are entered and Save closes the line.
    /// </summary>
    public class ClosePurchaseOrderDetailDialog : WarehouseFieldsDialog, ITransientDependency
    {
        private readonly IPurchaseOrderDetailsAppService _purchaseOrderDetailsAppService;

        public ClosePurchaseOrderDetailDialog(ILocalizationConfiguration l, IPurchaseOrderDetailsAppService purchaseOrderDetailsAppService)
            : base(l, typeof(ClosePurchaseOrderDetailInput), "Warehouse::PurchaseOrderDetail:", nameof(ClosePurchaseOrderDetailInput.inboundCnt), nameof(ClosePurchaseOrderDetailInput.errorCnt))
        {
            _purchaseOrderDetailsAppService = purchaseOrderDetailsAppService;
        }

        protected override async Task<bool> SaveAsync()
        {
            // Source.Current is cast to ClosePurchaseOrderDetailInput, so the caller must bind
            // that type; an exception from the service propagates out instead of returning false.
            await _purchaseOrderDetailsAppService.ClosePurchaseOrderDetailAsync((ClosePurchaseOrderDetailInput)Source.Current);
            return true;
        }
    }
}
