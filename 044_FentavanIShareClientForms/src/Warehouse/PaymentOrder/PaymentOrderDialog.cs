/*
 * Runs a payment-order dialog that creates, edits or views a payment order built from purchase
 * orders. On load it fetches purchase orders and their inbound and return details, derives
 * per-order error counts, net purchase price and returned quantity, and lists in the grid only the
 * orders not yet claimed by another payment order. The public flags `_IsEdit` and `_IsView` and
 * the `_paymentOrderViewModel` field are read only by the Load handler, so the caller must set
 * them before the form is shown. Grid selection drives the amount editors, and Save sends a create
 * or edit request. Attachments live as two JSON strings of file descriptors; the upload buttons
 * and the delete, open and save-as links change those strings or read them, and `BindFileView`
 * rebuilds the attachment cards from them.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.DataV.Files;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.PaymentOrder.ViewModels;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.Warehouse.InBoundOrderDetails;
using Fentavan.Warehouse.PaymentOrderDetails;
using Fentavan.Warehouse.PaymentOrders;
using Fentavan.Warehouse.PaymentRecords;
using Fentavan.Warehouse.PurchaseOrders;
using Fentavan.Warehouse.ReturnOrderDetails;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.Warehouse.PaymentOrder
{
    /// <summary>
    /// Registered with the ABP container as transient, so each resolution builds a fresh dialog.
    /// The static `arrayList` is still shared by all instances.
    /// </summary>
    public class PaymentOrderDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {


        /// <summary>
        /// Service that fetches return-order lines for a batch of PO numbers; Load sums them into
        /// each purchase order's `ReturnOrderCnt`.
        /// </summary>
        private readonly IReturnOrderDetailsAppService _returnOrderDetailsAppService;
        /// <summary>
        /// Service that fetches inbound-order lines for a batch of PO numbers; Load uses them for
        /// error counts and net purchase price.
        /// </summary>
        private readonly IInBoundOrderDetailsAppService _inBoundOrderDetailsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Download service used by the open and save-as links. A token is requested first, then
        /// the stream is fetched with that token.
        /// </summary>
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly IPaymentRecordsAppService _paymentRecordsAppService;
        /// <summary>
        /// Used with an empty filter to get every payment-order detail, and with a `PaymentOrderNo`
        /// to get the lines of one order. Each detail's `PaySourceNum` is matched against PO
        /// numbers.
        /// </summary>
        private readonly IPaymentOrderDetailsAppService _paymentOrderDetailsAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly ICodeRuleAppService _codeRuleAppService;
        /// <summary>
        /// Upload service: the two upload handlers create file descriptors through it from a local
        /// file stream.
        /// </summary>
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private IGridViewHelpService _gridViewHelpService;
        private readonly IPaymentOrdersAppService _paymentOrdersAppService;
        private readonly IPurchaseOrdersAppService _purchaseOrdersAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// True when editing an existing order. Load then fills the form from
        /// `_paymentOrderViewModel`, and Save sends an edit instead of a create.
        /// </summary>
        public bool _IsEdit;
        /// <summary>
        /// True for read-only viewing. It is checked together with `_IsEdit`, and the view path
        /// fills fields only inside the `_IsEdit` branch. Viewing therefore also needs `_IsEdit`
        /// set to show stored values.
        /// </summary>
        public bool _IsView;
        /// <summary>
        /// The order being edited or viewed. Its `Id`, `PaymentOrderNo`, amounts, date and two
        /// attachment strings seed the form and the edit request.
        /// </summary>
        public PaymentOrderViewModel _paymentOrderViewModel;
        /// <summary>
        /// Row count of the static table that `GenerateControls` writes, one row per Panel child of
        /// the attachment panel.
        /// </summary>
        public static int arrayRowCount = 4;
        /// <summary>
        /// Static table of three columns per row: panel name, button name, and "1" or "0" for the
        /// button's visibility. Being static, it is shared by every dialog instance.
        /// </summary>
        public static string[,] arrayList = new string[arrayRowCount, 3];
        /// <summary>
        /// JSON list of `FileDescriptorDto` for payment vouchers, filled by the handler on
        /// `btnUploadPaymentVvoucher`. It is saved as `InvoiceAttachment`, and a blank value is
        /// treated as an empty list everywhere it is read.
        /// </summary>
        public string _attchmentFileStr = string.Empty;
        /// <summary>
        /// JSON list of `FileDescriptorDto` for invoice attachments, filled by the handler on
        /// `btnUploadAttachmentInvoice`. It is saved as `Attachments`, and a blank value means no
        /// files.
        /// </summary>
        public string _uploadAttachmentInvoiceFileStr = string.Empty;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl_PurchaseOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_PurchaseOrder;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.ImageComboBoxEdit textEdit2;
        private DevExpress.XtraEditors.SpinEdit textEdit4;
        private DevExpress.XtraEditors.SpinEdit textEdit5;
        private DevExpress.XtraEditors.SpinEdit textEdit6;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnUploadAttachmentInvoice;
        private DevExpress.XtraEditors.SimpleButton btnUploadPaymentVvoucher;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;


        /// <summary>
        /// Purchase orders already linked to the edited order, filled during Load. Save's edit
        /// branch requires all of them to stay selected. In view mode this list becomes the grid's
        /// only data source.
        /// </summary>
        private List<PurchaseOrderInfoViewModel> purchaseOrderDtoList = new List<PurchaseOrderInfoViewModel>();
        /// <summary>
        /// Keeps the injected services, then builds the controls. `InitData` must run after
        /// `InitializeComponent` because it writes captions onto controls that only exist
        /// afterwards.
        /// </summary>
        public PaymentOrderDialog(ILocalizationConfiguration l, 
            IObjectMapper objectMapper,
            IPurchaseOrdersAppService purchaseOrdersAppService,
            IPaymentOrdersAppService paymentOrdersAppService,
            IGridViewHelpService gridViewHelpService,
            IFileDescriptorAppService fileDescriptorAppService,
            ICodeRuleAppService codeRuleAppService,
            IJsonSerializer jsonSerializer,
            IPaymentOrderDetailsAppService paymentOrderDetailsAppService,
            IPaymentRecordsAppService paymentRecordsAppService,
            iShareFileDescriptorAppService iShareFileDescriptorAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IInBoundOrderDetailsAppService inBoundOrderDetailsAppService,
            IReturnOrderDetailsAppService returnOrderDetailsAppService)
        {
            _returnOrderDetailsAppService = returnOrderDetailsAppService;
            _inBoundOrderDetailsAppService = inBoundOrderDetailsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _paymentRecordsAppService = paymentRecordsAppService;
            _paymentOrderDetailsAppService = paymentOrderDetailsAppService;
            _jsonSerializer = jsonSerializer;
            _codeRuleAppService = codeRuleAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _gridViewHelpService = gridViewHelpService;
            _paymentOrdersAppService = paymentOrdersAppService;
            _purchaseOrdersAppService = purchaseOrdersAppService;
            _objectMapper = objectMapper;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            this.L = l;
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Init data for all form control.
        /// </summary>
        private void InitData()
        {
            // Styling is applied before the captions are set, so the localized texts below land on
            // the styled controls.
            this.Controls.SetControlsStyle();
            this.SetFormControlsStyle(L["Warehouse::Menu:PaymentOrders"], L, "Warehouse", "PaymentOrder");
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
           

            gridView_PurchaseOrder.GroupPanelText = L["Warehouse::Menu:PurchaseOrders"];
            groupControl2.Text = L["Warehouse::Menu:PaymentOrders"];
            groupControl1.Text = L["Warehouse::PaymentOrder:InvoiceAttachment"];
            textEdit5.ReadOnly = false;
            btnUploadPaymentVvoucher.Text = L["Warehouse::Permission:UploadPaymentVvoucher"];
            btnUploadAttachmentInvoice.Text = L["Warehouse::Permission:UploadAttachmentInvoice"];
            // Each grid column caption is looked up by a key built from its bound field. For
            // example, the column bound to "PONumber" gets the text for
            // "Warehouse::PurchaseOrder:PONumber".
            foreach (var col in gridView_PurchaseOrder.Columns.ToList())
            {
                col.Caption = L["Warehouse::PurchaseOrder:" + col.FieldName];
            }
            labelControl1.Text = L["Warehouse::PaymentOrder:PaymentOrderNo"];
            labelControl2.Text = L["Warehouse::PaymentOrder:PaySource"];
            labelControl3.Text = L["Warehouse::PaymentOrder:Payer"];
            labelControl4.Text = L["Warehouse::PaymentOrderDialog:AmountOfmoney"];
            labelControl5.Text = L["Warehouse::PaymentOrder:AmountPaid"];
            labelControl6.Text = L["Warehouse::PaymentOrderDialog:PayableAmount"];
            labelControl7.Text = L["Warehouse::PaymentOrder:PaymentDate"];
            // The amount-paid and amount editors end up read-only. The amount is derived from the
            // selection, and the paid figure comes from stored records.
            textEdit5.ReadOnly = true;
            textEdit4.ReadOnly = true;
           
        }

        /// <summary>
        /// Form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void PaymentOrderDialog_Load(object sender, EventArgs e)
        {
            // Read-only is enforced again on every load, independent of what `InitData` left.
            textEdit5.ReadOnly = true;
            textEdit4.ReadOnly = true;
            // The linked-order list and grid source are reset before any data is bound, so
            // selection and grid start empty.
            purchaseOrderDtoList = new List<PurchaseOrderInfoViewModel>();
            gridControl_PurchaseOrder.DataSource = null;

            // All purchase orders are fetched with an unfiltered input and mapped to view models
            // that carry the derived counts set below.
            var purchaseOrderDto = await _purchaseOrdersAppService.GetPurchaseOrdersAsync(new GetPurchaseOrdersInput());
            var purchaseOrderDtos = _objectMapper.Map<List<PurchaseOrderDto>, List<PurchaseOrderInfoViewModel>>(purchaseOrderDto);
            // PO numbers are gathered so that inbound and return details for every order come back
            // in one call each, rather than one call per order.
            List<string> ponumbers_str = new List<string>();
             purchaseOrderDtos.ForEach(d => ponumbers_str.Add(d.PONumber));
            var inbounOrderDetailsDtos = await _inBoundOrderDetailsAppService.GetInBoundOrderDetailsForPONumbersAsync(new GetInBoundOrderDetailsInput { PONumbers = ponumbers_str });
            var returnOrderDetailsDtos = await _returnOrderDetailsAppService.GetListForPonumbersAsync(new GetReturnOrderDetailsInput { PONumbers = ponumbers_str });
            // Derives three figures per purchase order from the batched details. Orders with no
            // matching rows keep the values the mapper gave them.
            foreach (var purchaseOrderViewModelItem in purchaseOrderDtos)
            {

                if (inbounOrderDetailsDtos != null && inbounOrderDetailsDtos.Count()>0) {
                    // Only inbound rows of this order with a positive error count feed `ErrorCnt`.
                    // For example, rows with `ErrorCnt` 2 and 3 give 5. `Convert.ToInt32` rounds a
                    // fractional sum to the nearest integer.
                    var inbounOrderDetailsDtos_ = inbounOrderDetailsDtos.Where(d => d.PONumber == purchaseOrderViewModelItem.PONumber).Where(v => v.ErrorCnt > 0).ToList();
                    if (inbounOrderDetailsDtos_ != null && inbounOrderDetailsDtos_.Count() > 0)
                    {
                        purchaseOrderViewModelItem.ErrorCnt = Convert.ToInt32( inbounOrderDetailsDtos_.Sum(v => v.ErrorCnt));
                        var erroOrder =  inbounOrderDetailsDtos_.Sum(d => d.InBoundOrderCnt == null ? decimal.Zero : d.InBoundOrderCnt);
                    }

                    // `PurchasePrice` is replaced by the net received value over all inbound rows
                    // of the order: (`InBoundOrderCnt` − `ErrorCnt`) × `UnitPrice`, with missing
                    // counts taken as 0. For example, 10 received, 2 faulty at unit price 5 gives
                    // 40. Orders with no inbound rows keep their mapped price.
                    var inbounOrderDetailsDtos__ = inbounOrderDetailsDtos.Where(d => d.PONumber == purchaseOrderViewModelItem.PONumber).ToList();
                    if (inbounOrderDetailsDtos__ != null && inbounOrderDetailsDtos__.Count() > 0)
                        purchaseOrderViewModelItem.PurchasePrice =
                            inbounOrderDetailsDtos__.Sum(d => ((d.InBoundOrderCnt == null ? decimal.Zero : d.InBoundOrderCnt.Value) - (d.ErrorCnt == null ? decimal.Zero : d.ErrorCnt.Value)) * d.UnitPrice);

                }
                if (returnOrderDetailsDtos != null && returnOrderDetailsDtos.Count() > 0)
                {
                    // Rows with a null `Cnt` are skipped before summing, so `ReturnOrderCnt`
                    // counts only recorded return quantities.
                    var returnOrderDetailsDtos_ = returnOrderDetailsDtos.Where(d => d.PONumber == purchaseOrderViewModelItem.PONumber).Where(v => v.Cnt != null).ToList();
                    if (returnOrderDetailsDtos_ != null && returnOrderDetailsDtos_.Count() > 0)
                        purchaseOrderViewModelItem.ReturnOrderCnt = Convert.ToInt32(returnOrderDetailsDtos_.Sum(v => v.Cnt == null ? decimal.Zero : v.Cnt));
                }
                
            }

            // The pay-source combo gets a single entry whose key and value are both the localized
            // "purchase order" text. The running index `i` is passed as each item's image index.
            var paymentOrderPaySourcedtos = new Dictionary<string, string>();
            paymentOrderPaySourcedtos.Add(L["Warehouse::PurchaseOrder"], L["Warehouse::PurchaseOrder"]);
            int i = 0;

            textEdit2.Properties.Items.Clear();
            foreach (var key in paymentOrderPaySourcedtos.Keys)
            {
                textEdit2.Properties.Items.Add(paymentOrderPaySourcedtos[key], key, i);
                i++;
            }
            // The first, and here only, source is preselected. The edit path below may reselect by
            // matching the stored `PaySource`.
            textEdit2.SelectedIndex = 0;

            // All editors and both attachment strings are cleared, so a create starts blank and an
            // edit fills from the view model only.
            textEdit1.EditValue = string.Empty;
            textEdit3.EditValue = string.Empty;
            textEdit4.EditValue = 0;
            textEdit5.EditValue = 0;
            textEdit6.EditValue = 0;
            dateEdit1.EditValue = DateTime.Now;
            panel1.Controls.Clear();
            _attchmentFileStr = string.Empty;
            _uploadAttachmentInvoiceFileStr = string.Empty;

            if (!_IsEdit)
            {

                // A new order number is requested from the code-rule service for the rule key
                // "SC". The payer defaults to the current user's name.
                var formId = await _codeRuleAppService.GenerateWaterNumberAsync("SC");
                textEdit1.EditValue = formId;
                var applicationConfigurationDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                textEdit3.EditValue = applicationConfigurationDto.UserName;
                // Any purchase order whose number appears as `PaySourceNum` on any existing
                // payment-order detail is hidden, so a purchase order can be claimed by one
                // payment order only. The remaining orders are shown newest first; when no details
                // exist at all, every order is shown in fetch order.
                var paymentOrderDetailDtos_All = await _paymentOrderDetailsAppService.GetPaymentOrderDetailsForPaymentOrderNoAsync(new GetPaymentOrderDetailsInput { });
                if (paymentOrderDetailDtos_All != null && paymentOrderDetailDtos_All.Count() > 0)
                {
                    var purchaseOrderDtos_ = purchaseOrderDtos.Where(d => !paymentOrderDetailDtos_All.Any(v => v.PaySourceNum == d.PONumber)).ToList();
                    gridControl_PurchaseOrder.DataSource = purchaseOrderDtos_.OrderByDescending(w => w.CreationTime).ToList();
                    gridView_PurchaseOrder.LoadLayoutString(string.Empty);
                }
                else
                {
                    gridControl_PurchaseOrder.DataSource = purchaseOrderDtos;
                    gridView_PurchaseOrder.LoadLayoutString(string.Empty);
                }
            }
           
            if (_IsEdit)
            {
                // In edit mode the grid offers orders that are free or already on this order. PO
                // numbers used by other payment orders are removed. For example, with orders A, B
                // and C, where A belongs to another order and B to this one, the grid shows B and
                // C.
                var allPaymentOrderDetailDtos = await _paymentOrderDetailsAppService.GetPaymentOrderDetailsForPaymentOrderNoAsync(new GetPaymentOrderDetailsInput { });
                if (allPaymentOrderDetailDtos !=null && allPaymentOrderDetailDtos.Count()>0)
                {
                    List<string> ponumbers = new List<string>();
                    purchaseOrderDtos.ForEach(d => ponumbers.Add(d.PONumber));
                    var paymentOrderDetailDtos_=  allPaymentOrderDetailDtos.Where(v=>v.PaymentOrderNo!=_paymentOrderViewModel.PaymentOrderNo).ToList();
                    var paymentOrderDetailDtos_2 = allPaymentOrderDetailDtos.Where(v => v.PaymentOrderNo == _paymentOrderViewModel.PaymentOrderNo).ToList();
                    foreach (var item in paymentOrderDetailDtos_)
                    {
                        // Only the first matching PO number is removed per detail row, which is
                        // enough because each purchase order contributes its number once.
                        var ponumbers_ = ponumbers.FirstOrDefault(d=>d==item.PaySourceNum);
                        if (ponumbers_ != null)
                        {
                            ponumbers.Remove(ponumbers_);
                        }
                    }
                    var w = new List<PurchaseOrderInfoViewModel>();
                    w.AddRange(purchaseOrderDtos.Where(d => ponumbers.Any(v => v == d.PONumber)).ToList());
                    // In view mode the grid source is left alone here; it is set to the linked
                    // orders only, further down.
                    if (!_IsView)
                    {
                        gridControl_PurchaseOrder.DataSource = w;
                        gridView_PurchaseOrder.LoadLayoutString(string.Empty);
                    }

                }
                else
                {
                    if (!_IsView)
                    {
                        gridControl_PurchaseOrder.DataSource = purchaseOrderDtos;
                        gridView_PurchaseOrder.LoadLayoutString(string.Empty);
                    }
                   
                }

                gridView_PurchaseOrder.LoadLayoutString(string.Empty);

                if (_paymentOrderViewModel !=null)
                {
                    textEdit1.EditValue = _paymentOrderViewModel.PaymentOrderNo;
                    // Selects the combo item whose value text equals the stored `PaySource`. If
                    // none matches, the earlier selection at index 0 stays.
                    foreach (ImageComboBoxItem paymentOrderPaySourcedtosItem in textEdit2.Properties.Items)
                    {
                        if (paymentOrderPaySourcedtosItem.Value.ToString() == _paymentOrderViewModel.PaySource)
                        {
                            textEdit2.SelectedIndex = textEdit2.Properties.Items.IndexOf(paymentOrderPaySourcedtosItem);
                            break;
                        }
                    }
                    textEdit3.EditValue = _paymentOrderViewModel.Payer;
                    // Lines of this order are matched to purchase orders by `PaySourceNum`. Each
                    // match is recorded in `purchaseOrderDtoList` and checked in the grid by
                    // finding its row handle.
                    var paymentOrderDetailDtos = await _paymentOrderDetailsAppService.GetPaymentOrderDetailsForPaymentOrderNoAsync(new GetPaymentOrderDetailsInput { PaymentOrderNo = _paymentOrderViewModel.PaymentOrderNo });
                    if (paymentOrderDetailDtos != null && paymentOrderDetailDtos.Count() > 0)
                    {
                        var w = purchaseOrderDtos.Where(d => paymentOrderDetailDtos.Any(v => v.PaySourceNum == d.PONumber)).ToList();
                        foreach (var item in w.ToList())
                        {
                            purchaseOrderDtoList.Add(item);
                            var rows = gridView_PurchaseOrder.FindRow(item);
                            gridView_PurchaseOrder.SelectRow(rows);
                        }
                    }
                    
                    // Selecting rows raises `SelectionChanged`, which rewrites the amount editors.
                    // The stored total is therefore assigned after the selection loop so that it
                    // wins.
                    textEdit4.EditValue = _paymentOrderViewModel.AmountOfmoney;

                    // Amount paid is the sum of recorded payments when any exist, and the payable
                    // amount is the total minus that. For example, a total of 1000 with payments
                    // of 300 and 200 gives paid 500 and payable 500. Without records, the order's
                    // stored `AmountPaid` is used.
                    var paymentRecordDtos = await _paymentRecordsAppService.GetPaymentRecordsAsync(_paymentOrderViewModel.PaymentOrderNo);
                    if (paymentRecordDtos != null && paymentRecordDtos.Count() > 0)
                    {
                        decimal amountpaid = Convert.ToDecimal(paymentRecordDtos.Sum(d => d.PaymentAmount));
                        textEdit5.EditValue = amountpaid;
                        textEdit6.EditValue = _paymentOrderViewModel.AmountOfmoney - amountpaid;
                    }
                    else
                    {
                        textEdit5.EditValue = _paymentOrderViewModel.AmountPaid;
                        textEdit6.EditValue = _paymentOrderViewModel.AmountOfmoney - _paymentOrderViewModel.AmountPaid;
                    }

                    dateEdit1.EditValue = _paymentOrderViewModel.PaymentDate;

                    // Null attachment strings become empty strings. Cards are built only if at
                    // least one list is non-blank.
                    _attchmentFileStr = _paymentOrderViewModel.InvoiceAttachment ?? string.Empty;
                    _uploadAttachmentInvoiceFileStr = _paymentOrderViewModel.Attachments ?? string.Empty;
                    if (!string.IsNullOrWhiteSpace(_paymentOrderViewModel.InvoiceAttachment) || !string.IsNullOrWhiteSpace(_paymentOrderViewModel.Attachments))
                    {
                        BindFileView(_paymentOrderViewModel.InvoiceAttachment, _paymentOrderViewModel.Attachments);
                    }
                }
            }
            // View mode shows only the linked orders, hides Save, disables both uploads and locks
            // the editable fields. Otherwise those fields are unlocked. Amount and amount paid
            // stay read-only in both modes.
            if (_IsView)
            {
                gridControl_PurchaseOrder.DataSource = purchaseOrderDtoList;
                gridView_PurchaseOrder.LoadLayoutString(string.Empty);
                Save.Visible = false;
                btnUploadPaymentVvoucher.Enabled = false;
                btnUploadAttachmentInvoice.Enabled = false;
                textEdit2.ReadOnly = true;
                textEdit3.ReadOnly = true;
                dateEdit1.ReadOnly = true;
                textEdit6.ReadOnly = true;
            }
            else
            {
                Save.Visible = true;
                btnUploadPaymentVvoucher.Enabled = true;
                btnUploadAttachmentInvoice.Enabled = true;
                textEdit2.ReadOnly = false;
                textEdit3.ReadOnly = false;
                dateEdit1.ReadOnly = false;
                textEdit6.ReadOnly = false;
            }
            if (_IsEdit)
            {
                textEdit5.ReadOnly = true;
               
            }
            gridView_PurchaseOrder.DrawRowIndicator(35);
        }

        /// <summary>
        /// Cancel form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Setting `DialogResult` on a form shown modally closes it and returns Cancel to the
            // caller.
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Save data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Save_Click(object sender, EventArgs e)
        {
            // The overlay handle is kept outside the try, so the catch block can close the overlay
            // whatever step failed.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = null;

            // The selection is read here only to reject an empty one. The rows are read again as
            // `PurchaseOrderInfoViewModel` in each branch.
            var purchaseOrderDtos = _gridViewHelpService.GetSelectRows<PurchaseOrderDto>(gridView_PurchaseOrder);
            if (purchaseOrderDtos == null || purchaseOrderDtos.Count == 0)
            {
                XtraMessageBox.Show(L["Warehouse::SelectAccountingOrderAndPurchaseOrder"]);
                panel1.Controls.Clear();
                return;
            }

            try
            {
                // Create and edit are separate `if` blocks. After a create, `_IsEdit` is still
                // false, so the edit block is skipped.
                if (!_IsEdit)
                {
                    handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);

                    var createPaymentOrder = new CreatePaymentOrderInput();
                    createPaymentOrder.PaymentOrderCreateDto = new Fentavan.Warehouse.PaymentOrders.PaymentOrderCreateDto();
                    // The pay source sent on create is this fixed literal, not the combo's current
                    // value.
                    createPaymentOrder.PaymentOrderCreateDto.PaySource = "采购单";
                    createPaymentOrder.PONumbers = new List<string>();
                    var purchaseOrderIDs = _gridViewHelpService.GetSelectRows<PurchaseOrderInfoViewModel>(gridView_PurchaseOrder);
                    purchaseOrderIDs.ForEach(d => { createPaymentOrder.PONumbers.Add(d.PONumber); });

                    // All selected orders must share one supplier code. For example, codes S1, S1,
                    // S2 give two distinct values, so the save is refused and the overlay is
                    // closed before returning.
                    if (purchaseOrderIDs.Select(w => w.SupplierCode).Distinct().ToList().Count() > 1)
                    {
                        ToastNotificationsHelper.ShowNotification(L["Warehouse::PaymentOrder:OnlyPurchaseOrdersSameSupplierSelected"], L["iShare::Notification"]);
                        if (handle != null)
                        { DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle); }
                        return;
                    }
                    // Supplier code and name come from the first selected row. The empty-selection
                    // check above guarantees that row exists.
                    createPaymentOrder.PaymentOrderCreateDto.SupplierCode = purchaseOrderIDs.FirstOrDefault().SupplierCode;
                    createPaymentOrder.PaymentOrderCreateDto.SupplierName = purchaseOrderIDs.FirstOrDefault().SupplierName;
                    // The amount editors are parsed from their string form with
                    // `Convert.ToDecimal`, so parsing follows the current culture's number format.
                    createPaymentOrder.PaymentOrderCreateDto.AmountOfmoney = Convert.ToDecimal(textEdit4.EditValue.ToString());
                    createPaymentOrder.PaymentOrderCreateDto.PayableAmount = Convert.ToDecimal(textEdit6.EditValue.ToString());
                    createPaymentOrder.PaymentOrderCreateDto.AmountPaid = Convert.ToDecimal(textEdit5.EditValue.ToString());
                    createPaymentOrder.PaymentOrderCreateDto.PaymentDate = Convert.ToDateTime(dateEdit1.EditValue.ToString());
                    createPaymentOrder.PaymentOrderCreateDto.PaymentOrderNo = (textEdit1.EditValue).ToString();
                    createPaymentOrder.PaymentOrderCreateDto.InvoiceAttachment = _attchmentFileStr;
                    createPaymentOrder.PaymentOrderCreateDto.Attachments = _uploadAttachmentInvoiceFileStr;

                    // Payable above the total amount is refused by throwing. The catch below shows
                    // the localized message and closes the overlay. For example, a total of 800
                    // with payable 900 is rejected.
                    if (createPaymentOrder.PaymentOrderCreateDto.PayableAmount > createPaymentOrder.PaymentOrderCreateDto.AmountOfmoney)
                    {
                        throw new Exception(L["Warehouse::PayableAmountIsMoreAmountOfmoney"]);
                    }

                    await _paymentOrdersAppService.CreatePaymentOrderAsync(createPaymentOrder);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    if (handle != null)
                    { DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle); }
                    DialogResult = DialogResult.OK;
                }
                if (_IsEdit)
                {
                    // Edit mode sends the existing `Id`, the selected PO numbers, both attachment
                    // strings, the three amounts and the payment date.
                    handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);

                    var editPaymentOrderInput = new EditPaymentOrderInput();
                    editPaymentOrderInput.Id = _paymentOrderViewModel.Id;
                    editPaymentOrderInput.paymentOrderDto = new Fentavan.Warehouse.PaymentOrders.PaymentOrderDto();
                    editPaymentOrderInput.PONumbers = new List<string>();
                    var purchaseOrderIDs = _gridViewHelpService.GetSelectRows<PurchaseOrderInfoViewModel>(gridView_PurchaseOrder);
                    if (purchaseOrderIDs.Select(w => w.SupplierCode).Distinct().ToList().Count() > 1)
                    {
                        ToastNotificationsHelper.ShowNotification(L["Warehouse::PaymentOrder:OnlyPurchaseOrdersSameSupplierSelected"], L["iShare::Notification"]);
                        if (handle != null)
                        { DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle); }
                        return;
                    }
                    purchaseOrderIDs.ForEach(d => { editPaymentOrderInput.PONumbers.Add(d.PONumber); });
                    // Every order linked when the form loaded must still be selected; orders may
                    // be added but not removed. For example, with A and B linked and B, C
                    // selected, only one linked order matches, 1 ≠ 2, so the save is refused.
                    var paymentOrderDetail = purchaseOrderDtoList.Where(w => editPaymentOrderInput.PONumbers.Contains(w.PONumber)).ToList();
                    if (purchaseOrderDtoList.Count() != paymentOrderDetail.Count())
                    {
                        ToastNotificationsHelper.ShowNotification(L["Warehouse::PaymentOrder:SelectedPurchaseOrdersCannotCanceled"], L["iShare::Notification"]);
                        if (handle != null)
                        { DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle); }
                        return;
                    }
                    editPaymentOrderInput.paymentOrderDto.InvoiceAttachment = _attchmentFileStr;
                    editPaymentOrderInput.paymentOrderDto.Attachments = _uploadAttachmentInvoiceFileStr;
                    editPaymentOrderInput.paymentOrderDto.AmountOfmoney = Convert.ToDecimal(textEdit4.EditValue.ToString());
                    editPaymentOrderInput.paymentOrderDto.PayableAmount = Convert.ToDecimal(textEdit6.EditValue.ToString());
                    editPaymentOrderInput.paymentOrderDto.AmountPaid = Convert.ToDecimal(textEdit5.EditValue.ToString());
                    editPaymentOrderInput.paymentOrderDto.PaymentDate = Convert.ToDateTime(dateEdit1.EditValue.ToString());
                    await _paymentOrdersAppService.EditPaymentOrderAsync(editPaymentOrderInput);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    if (handle != null)
                    { DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle); }
                    DialogResult = DialogResult.OK;
                }


                // After a successful save the editors and card panel are cleared. `DialogResult`
                // is already set, so the form closes once the handler returns.
                textEdit1.EditValue = string.Empty;
                textEdit2.EditValue = string.Empty;
                textEdit3.EditValue = string.Empty;
                textEdit4.EditValue = 0;
                textEdit5.EditValue = 0;
                textEdit6.EditValue = 0;
                panel1.Controls.Clear();
            }
            catch (Exception ex)
            {
                // Any failure, from parsing, the payable check or a service call, is shown as its
                // message, and the overlay is closed.
                XtraMessageBox.Show(ex.Message);
                if (handle != null)
                { DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle); }
            }
        }

        /// <summary>
        /// Purchase order Selection changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_PurchaseOrder_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps the amount editors in step with the checked rows. With nothing checked, the
            // amount and payable fields drop to 0.
            var purchaseOrderDtos = _gridViewHelpService.GetSelectRows<PurchaseOrderInfoViewModel>(gridView_PurchaseOrder);
            if (purchaseOrderDtos == null || purchaseOrderDtos.Any() == false)
            {
                textEdit4.EditValue = 0;
                textEdit6.EditValue = 0;
                return;
            }
            // The amount is the sum of the selected orders' `PurchasePrice`, which Load set to the
            // net received value. Payable is that sum minus the amount paid.
            var PurchasePrice = purchaseOrderDtos.Sum(d => d.PurchasePrice);
            textEdit4.EditValue = PurchasePrice;
            if (textEdit5.EditValue != null && !string.IsNullOrEmpty(textEdit5.EditValue.ToString()))
            {
                textEdit6.EditValue = PurchasePrice - decimal.Parse(textEdit5.EditValue.ToString());
            }
            // On create, amount paid is reset to 0 and payable equals the full sum. For example,
            // selecting orders worth 40 and 60 gives amount 100, paid 0, payable 100. On edit with
            // 30 paid, payable becomes 70.
            if (!_IsEdit)
            {
                textEdit5.EditValue = 0;
                textEdit6.EditValue = PurchasePrice;

            }
        }

        /// <summary>
        /// resources image for extension.
        /// </summary>
        /// <param name="extensionWithoutDot"></param>
        /// <returns></returns>
        private static Image GetResourcesImageForExtension(string extensionWithoutDot)
        {
            // Maps a lowercase extension without its dot to an icon. "docx" shares the DOC icon
            // and "xlsx" the XLS icon. Any other extension, such as "jpg", falls back to the TXT
            // icon.
            Image image = null;
            switch (extensionWithoutDot)
            {
                case "doc":
                    image = Properties.Resources.DOC_2x;
                    break;
                case "txt":
                    image = Properties.Resources.TXT_2x;
                    break;
                case "pdf":
                    image = Properties.Resources.PDF_2x;
                    break;
                case "ppt":
                    image = Properties.Resources.PPT_2x;
                    break;
                case "xls":
                    image = Properties.Resources.XLS_2x;
                    break;
                case "xlsx":
                    image = Properties.Resources.XLS_2x;
                    break;
                case "png":
                    image = Properties.Resources.PNG_2x;
                    break;
                case "zip":
                    image = Properties.Resources.ZIP_2x;
                    break;
                case "docx":
                    image = Properties.Resources.DOC_2x;
                    break;

                default:
                    image = Properties.Resources.TXT_2x;
                    break;
            }
            return image;
        }

        /// <summary>
        /// generate controls.
        /// </summary>
        public void GenerateControls()
        {
            // `i` advances once per Panel child of `panel1` and picks the table row. `j` stays 0,
            // so each recorded button fills columns 0 to 2 of that row.
            int i = 0;
            int j = 0;
            foreach (Control ctr2 in panel1.Controls)
            {
                if (ctr2 is Panel)
                {
                    foreach (Control ctr in ctr2.Controls)
                    {
                        if (ctr is Button)
                        {

                            arrayList[i, j] = ctr2.Name;
                            arrayList[i, j + 1] = (ctr as Button).Name;

                            string disPlayValue = "0";
                            if ((ctr as Button).Visible)
                            {
                                disPlayValue = "1";
                            }
                            arrayList[i, j + 2] = disPlayValue;
                        }
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Link Delete File
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkDelete_Click(object sender, EventArgs e)
        {
            // Deleting asks for confirmation first; any answer other than Yes leaves both lists
            // untouched.
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Link names are built by `BindFileView` as "linkDelete_p{n}|{file id}". Splitting on
            // '|' gives exactly two parts, and the second parses as the file's Guid.
            string getName = (sender as LinkLabel).Name;
     
            var fileDatas_ = string.IsNullOrWhiteSpace(_attchmentFileStr) ? new List<FileDescriptorDto>() : _jsonSerializer.Deserialize<List<FileDescriptorDto>>(_attchmentFileStr);

            var fileDatas1_ = string.IsNullOrWhiteSpace(_uploadAttachmentInvoiceFileStr) ? new List<FileDescriptorDto>() : _jsonSerializer.Deserialize<List<FileDescriptorDto>>(_uploadAttachmentInvoiceFileStr);

            //Id
            var info = getName.Split("|");
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    // The voucher list is searched first, then the invoice list. The descriptor is
                    // only dropped from the matching JSON string, which is re-serialized, and the
                    // cards are rebuilt. This handler makes no service call.
                    var file = fileDatas_.Where(w => w.Id == Guid.Parse(info[1].ToString())).FirstOrDefault();
                    if (file != null)
                    {
                        fileDatas_.Remove(file);
                        _attchmentFileStr = _jsonSerializer.Serialize(fileDatas_);

                        BindFileView(_attchmentFileStr, _uploadAttachmentInvoiceFileStr);

                    }
                    else
                    {
                        var file1 = fileDatas1_.Where(w => w.Id == Guid.Parse(info[1].ToString())).FirstOrDefault();
                        if (file1 != null)
                        {
                            fileDatas1_.Remove(file1);
                            _uploadAttachmentInvoiceFileStr = _jsonSerializer.Serialize(fileDatas1_);
                            BindFileView(_attchmentFileStr, _uploadAttachmentInvoiceFileStr);
                        }
                    }
                }
            }
        }
        private async void linkOpen_Click(object sender, EventArgs e)
        {
            // Opening a file uses the same id lookup as delete, with the voucher list searched
            // before the invoice list.
            string getName = (sender as LinkLabel).Name;
            var fileDatas_ = string.IsNullOrWhiteSpace(_attchmentFileStr) ? new List<FileDescriptorDto>() : _jsonSerializer.Deserialize<List<FileDescriptorDto>>(_attchmentFileStr);
            var fileDatas1_ = new List<FileDescriptorDto>();
            if (!string.IsNullOrEmpty(_uploadAttachmentInvoiceFileStr))
            {
                fileDatas1_ = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(_uploadAttachmentInvoiceFileStr);
            }
            //Id
            var info = getName.Split("|");
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    var file = fileDatas_.Where(w => w.Id == Guid.Parse(info[1].ToString())).FirstOrDefault();
                    if (file != null)
                    {
                        var streamDto_ = new FentavanFileDownloadDto();

                        streamDto_.Id = file.Id;
                        // A download token is requested for the file's id and set on the same DTO
                        // before the download call, which needs both the id and the token.
                        var geturlresultDto_ = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(streamDto_);
                        streamDto_.Token = geturlresultDto_.Token;
                        // Set a temporary file path and file name to download the content.
                        string filePath = GetTempFilePath(file.Name);
                        if (filePath == null)
                        {
                            return;
                        }
                        using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(streamDto_))
                        {
                            // `FileMode.Create` overwrites any earlier download of the same name
                            // in the temp folder. The stream is closed before the file is opened.
                            var fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
                            await fileDolown.GetStream().CopyToAsync(fs);
                            fs.Close();
                        }

                        if (System.IO.File.Exists(filePath))
                        {
                            // The downloaded file is handed to `Process.Start`, which opens it
                            // with whatever the system associates with its extension.
                            Process.Start(filePath);
                        }
                    }
                    else
                    {
                        var file1 = fileDatas1_.Where(w => w.Id == Guid.Parse(info[1].ToString())).FirstOrDefault();
                        if (file1 != null)
                        {
                            var streamDto_ = new FentavanFileDownloadDto();

                            streamDto_.Id = file1.Id;
                            var geturlresultDto_ = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(streamDto_);
                            streamDto_.Token = geturlresultDto_.Token;
                            // Set a temporary file path and file name to download the content.
                            string filePath = GetTempFilePath(file1.Name);
                            if (filePath == null)
                            {
                                return;
                            }
                            using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(streamDto_))
                            {
                                var fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
                                await fileDolown.GetStream().CopyToAsync(fs);
                                fs.Close();
                            }

                            if (System.IO.File.Exists(filePath))
                            {
                                Process.Start(filePath);
                            }
                        }
                    }
                }
            }
        }
        private static string GetTempFilePath(string fileName)
        {
            // Builds a path for a download inside the temp folder from a stored file name. Only
            // the final name component is kept, so "a/b.pdf" becomes "b.pdf". Blank names, "." and
            // ".." give null.
            string tempPath = System.IO.Path.GetFullPath(System.IO.Path.GetTempPath());
            string name = System.IO.Path.GetFileName(fileName ?? string.Empty);
            if (string.IsNullOrWhiteSpace(name) || name == "." || name == "..")
            {
                return null;
            }
            string filePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(tempPath, name));
            // The combined path's directory must equal the temp folder itself, compared
            // case-insensitively and ignoring trailing separators; otherwise null is returned.
            // Callers treat null as "don't open".
            if (!string.Equals(System.IO.Path.GetDirectoryName(filePath).TrimEnd(System.IO.Path.DirectorySeparatorChar), tempPath.TrimEnd(System.IO.Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            return filePath;
        }
        /// <summary>
        /// Link on save 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void linkSave_Click(object sender, EventArgs e)
        {
            // Save-as uses the same id lookup. It asks for a target path, then downloads with a
            // token into that path.
            string getName = (sender as LinkLabel).Name;
            var fileDatas_ = string.IsNullOrWhiteSpace(_attchmentFileStr) ? new List<FileDescriptorDto>() : _jsonSerializer.Deserialize<List<FileDescriptorDto>>(_attchmentFileStr);
            var fileDatas1_ = string.IsNullOrWhiteSpace(_uploadAttachmentInvoiceFileStr) ? new List<FileDescriptorDto>() : _jsonSerializer.Deserialize<List<FileDescriptorDto>>(_uploadAttachmentInvoiceFileStr);
            //Id
            var info = getName.Split("|");
            if (info.Count() == 2)
            {
                if (info[1] != null)
                {
                    var file = fileDatas_.Where(w => w.Id == Guid.Parse(info[1].ToString())).FirstOrDefault();
                    if (file != null)
                    {
                        SaveFileDialog sfd = new SaveFileDialog();
                        string fileExtension = System.IO.Path.GetExtension(file.Name);
                        // The filter's first entry is the stored file's own extension, so the
                        // dialog proposes files of that type first.
                        sfd.Filter = "files|*" + fileExtension + "|*.*|";
                        sfd.FilterIndex = 1;
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            string filePath = sfd.FileName;
                            var extension = System.IO.Path.GetExtension(file.Name);
                            var extension1 = System.IO.Path.GetExtension(sfd.FileName);
                            // The chosen path's extension is swapped for the stored file's
                            // extension. For example, choosing "report.txt" for a stored "a.pdf"
                            // writes "report.pdf".
                            filePath = filePath.Replace(extension1, extension);
                            var streamDto_ = new FentavanFileDownloadDto();
                            streamDto_.Id = file.Id;
                            var geturlresultDto_ = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(streamDto_);
                            streamDto_.Token = geturlresultDto_.Token;
                            using (var file1 = await _iShareFileDescriptorAppService.GetDownloadAsync(streamDto_))
                            {
                                var fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
                                await file1.GetStream().CopyToAsync(fs);
                                fs.Close();
                            }
                        }
                    }
                    else
                    {

                        var file1 = fileDatas1_.Where(w => w.Id == Guid.Parse(info[1].ToString())).FirstOrDefault();
                        if (file1 != null)
                        {
                            SaveFileDialog sfd = new SaveFileDialog();
                            string fileExtension = System.IO.Path.GetExtension(file1.Name);
                            sfd.Filter = "files|*" + fileExtension + "|*.*|";
                            sfd.FilterIndex = 1;
                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                string filePath = sfd.FileName;
                                var extension = System.IO.Path.GetExtension(file1.Name);
                                var extension1 = System.IO.Path.GetExtension(sfd.FileName);
                                filePath = filePath.Replace(extension1, extension);
                                var streamDto_ = new FentavanFileDownloadDto();
                                streamDto_.Id = file1.Id;
                                var geturlresultDto_ = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(streamDto_);
                                streamDto_.Token = geturlresultDto_.Token;
                                using (var file11 = await _iShareFileDescriptorAppService.GetDownloadAsync(streamDto_))
                                {
                                    var fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
                                    await file11.GetStream().CopyToAsync(fs);
                                    fs.Close();
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// view file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnView_Click(object sender, EventArgs e)
        {
            // Handler for `btnUploadPaymentVvoucher`: uploads one chosen file and appends its
            // descriptor to the voucher list in `_attchmentFileStr`.
            string[] _extsPicture = { ".jpg", ".png", ".gif", ".bmp" };

            // The dialog filter offers PDF, PNG, DOCX and XLSX files. Multiselect is off, so the
            // loop runs at most once.
            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = "|*.pdf;*.png;*.docx;*.xlsx"
            };
            ofd.Multiselect = false;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                List<FileDescriptorDto> fileDescriptorDtos = new List<FileDescriptorDto>();
                List<FileDescriptorDto> fileDescriptorDatas = new List<FileDescriptorDto>();
                foreach (string path in ofd.FileNames)
                {
                    this.txtFileName.Text = path;
                    //获取名称以及内容
                    FileUploadInputDto fileInputDto = new FileUploadInputDto();
                    fileInputDto.Bytes = System.IO.File.ReadAllBytes(path);
                    fileInputDto.Name = System.IO.Path.GetFileName(path);
                    //获取资源类型
                    string mineType = System.Web.MimeMapping.GetMimeMapping(path);
                    //名称
                    var name_ = fileInputDto.Name;
                    //文件流
                    var fileStream_ = System.IO.File.OpenRead(path);
                    //文件描述对象
                    var fileList_ = await _fileDescriptorAppService.CreateAsync(null, new CreateFileInputWithStream
                    {
                        File = new RemoteStreamContent(fileStream_, name_, mineType),
                        Name = name_
                    });
                    if (fileList_ != null)
                    {
                        fileDescriptorDtos.Add(fileList_);
                    }

                    // The new descriptor is appended to the existing voucher list. If the list was
                    // blank, the new descriptors alone form it.
                    var fileDatas_ = new List<FileDescriptorDto>();
                    if (!string.IsNullOrWhiteSpace(_attchmentFileStr))
                    {
                        fileDatas_ = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(_attchmentFileStr);
                        fileDatas_.AddRange(fileDescriptorDtos);
                    }
                    else
                    {
                        fileDatas_ = fileDescriptorDtos;
                    }
                    // Entries are deduplicated by trimmed name, keeping the first. Existing
                    // entries come first, so an upload named like an existing file is left out of
                    // the list after the upload call has already run.
                    foreach (var fileData in fileDatas_)
                    {
                        if (fileDescriptorDatas.FirstOrDefault(t => t.Name.Trim() == fileData.Name.Trim()) == null)
                        {
                            fileDescriptorDatas.Add(fileData);
                        }
                    }
                    // The voucher list is re-serialized, and the cards are rebuilt from both
                    // strings.
                    _attchmentFileStr = _jsonSerializer.Serialize(fileDescriptorDatas);
                    BindFileView(_attchmentFileStr, _uploadAttachmentInvoiceFileStr);
                }
            }
        }
        /// <summary>
        /// Handler for `btnUploadAttachmentInvoice`. It follows the same steps as the voucher
        /// upload but appends to the invoice list in `_uploadAttachmentInvoiceFileStr`.
        /// </summary>
        private async void btnUpload_Click(object sender, EventArgs e)
        {
            string[] _extsPicture = { ".jpg", ".png", ".gif", ".bmp" };
            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = "|*.pdf;*.png;*.docx;*.xlsx"
            };
            ofd.Multiselect = false;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                List<FileDescriptorDto> fileDescriptorDtos = new List<FileDescriptorDto>();
                List<FileDescriptorDto> fileDescriptorDatas = new List<FileDescriptorDto>();

                foreach (string path in ofd.FileNames)
                {
                    this.txtFileName.Text = path;
                    FileUploadInputDto fileInputDto = new FileUploadInputDto();
                    fileInputDto.Bytes = System.IO.File.ReadAllBytes(path);
                    fileInputDto.Name = System.IO.Path.GetFileName(path);
                    string mineType = System.Web.MimeMapping.GetMimeMapping(path);
                    var name_ = fileInputDto.Name;
                    var fileStream_ = System.IO.File.OpenRead(path);
                    var fileList_ = await _fileDescriptorAppService.CreateAsync(null, new CreateFileInputWithStream
                    {
                        File = new RemoteStreamContent(fileStream_, name_, mineType),
                        Name = name_
                    });
                    if (fileList_ != null)
                    {
                        fileDescriptorDtos.Add(fileList_);
                    }
                    var fileDatas_ = new List<FileDescriptorDto>();

                    if (!string.IsNullOrWhiteSpace(_uploadAttachmentInvoiceFileStr))
                    {
                        fileDatas_ = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(_uploadAttachmentInvoiceFileStr);
                        fileDatas_.AddRange(fileDescriptorDtos);
                    }
                    else
                    {
                        fileDatas_ = fileDescriptorDtos;
                    }
                    // Same name-based deduplication as the voucher upload: an existing invoice
                    // file with the same trimmed name keeps its place.
                    foreach (var fileData in fileDatas_)
                    {
                        if (fileDescriptorDatas.FirstOrDefault(t => t.Name.Trim() == fileData.Name.Trim()) == null)
                        {
                            fileDescriptorDatas.Add(fileData);
                        }
                    }
                    _uploadAttachmentInvoiceFileStr = _jsonSerializer.Serialize(fileDescriptorDatas);
                    BindFileView(_attchmentFileStr, _uploadAttachmentInvoiceFileStr);
                }
            }
        }
        /// <summary>
        /// Rebuilds every attachment card in `panel1`. It does nothing when both arguments are
        /// blank. The arguments only decide which list is read; the lists themselves are
        /// deserialized from the two fields.
        /// </summary>
        private void BindFileView(string fileInfo, string attachmentInvoiceFileInfo)
        {

            if (!string.IsNullOrWhiteSpace(fileInfo) || !string.IsNullOrWhiteSpace(attachmentInvoiceFileInfo))
            {
                this.txtFileName.Text = "";
                panel1.Controls.Clear();
                List<FileDescriptorDto> fileDatas = new List<FileDescriptorDto>();
                if (!string.IsNullOrWhiteSpace(fileInfo))
                {
                    fileDatas = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(_attchmentFileStr);
                }
                // Vouchers are ordered by creation time and come first, followed by invoice
                // attachments in their own creation-time order. Voucher cards are therefore
                // numbered 01, 02, … without gaps.
                fileDatas = fileDatas.OrderBy(d => d.CreationTime).ToList();
                List<FileDescriptorDto> fileDatas1 = new List<FileDescriptorDto>();
                if (!string.IsNullOrWhiteSpace(attachmentInvoiceFileInfo))
                {
                    fileDatas1 = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(_uploadAttachmentInvoiceFileStr);
                    fileDatas.AddRange(fileDatas1.OrderBy(d => d.CreationTime).ToList());
                }

                if (fileDatas.Count() > 0)
                {
                    // Cards sit in two columns, with odd card numbers `x` on the left at x=8 and
                    // even ones on the right at 268. Row offset is 1 + 100·g + 5·h. Cards 1 and 2
                    // sit at y=6, cards 3 and 4 at y=111, and card 5 at y=216, so rows of
                    // 100-pixel boxes are spaced 105 apart.
                    int j = 0, h = 0, g = 0;
                    int x = 1;
                    int l = 1;
                    int l1 = 1;
                    foreach (FileDescriptorDto item in fileDatas)
                    {
                        int z = 8;
                        if (x % 2 == 0)
                        {
                            z = z + 260;
                            g++;
                        }
                        else
                        {
                            j = 100 * g;
                            h++;
                        }

                        var fileInfo_ = System.IO.Path.GetExtension(item.Name).TrimStart(new char[] { '.' }).ToLower();
                        GroupBox gpb = new GroupBox();
                        gpb.Size = new Size(250, 100);
                        gpb.Location = new Point(z, l + (j + 5 * h));

                        gpb.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        // A card is labelled as an invoice attachment when its Id is in the
                        // invoice list, and numbered by its own counter `l1`. Otherwise it is a
                        // payment voucher numbered by `x`.
                        var attchmentInvoice = fileDatas1.Where(w => w.Id == item.Id).FirstOrDefault();
                        if (attchmentInvoice != null)
                        {
                            gpb.Text = L["Warehouse::Permission:AttachmentInvoice"] + "-" + l1.ToString("00");
                            gpb.Name = "p" + x.ToString();
                            l1++;
                        }
                        else
                        {
                            gpb.Text = L["Warehouse::Permission:PaymentVoucher"] + "-" + x.ToString("00");
                            gpb.Name = "p" + x.ToString();
                        }


                        panel1.Controls.Add(gpb);
                        //第一个picturebox
                        PictureBox pic = new PictureBox();
                        pic.Size = new Size(45, 45);
                        pic.Location = new Point(10, 23);
                        pic.SizeMode = PictureBoxSizeMode.Zoom;
                        pic.Image = GetResourcesImageForExtension(fileInfo_);
                        pic.Name = "pic_p" + x.ToString();

                        gpb.Controls.Add(pic);

                        //第二个lable
                        LinkLabel lk = new LinkLabel();
                        lk.Size = new Size(230, 23);
                        lk.Location = new Point(10, 75);
                        lk.FlatStyle = FlatStyle.Flat;
                        lk.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lk.Text = item.Name;
                        lk.Name = "linkFile_p" + x.ToString();
                        lk.LinkBehavior = LinkBehavior.NeverUnderline;
                        gpb.Controls.Add(lk);

                        //第三个lable
                        Label lb = new Label();
                        lb.Size = new Size(190, 23);
                        lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        // Because of operator precedence, the label is empty when the payer editor
                        // has no value. Otherwise it reads payer, " | ", creation time.
                        lb.Text = textEdit3.EditValue == null ? "" : textEdit3.EditValue.ToString() + " | " + item.CreationTime.ToString();
                        lb.Location = new Point(55, 24);
                        lb.Name = "lab_P" + x.ToString();
                        gpb.Controls.Add(lb);

                        //linkdelete
                        if (_IsView)
                        {
                            Label label11 = new Label();
                            label11.Size = new Size(40, 23);
                            label11.Location = new Point(55, 49);
                            label11.FlatStyle = FlatStyle.Flat;
                            label11.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                            label11.ForeColor = Color.FromArgb(128, 128, 128);
                            label11.Text = L["Warehouse::Permission:Delete"];

                            // Each action control's name ends in "|" plus the file Id. The delete,
                            // open and save-as handlers split on that bar to find the descriptor.
                            label11.Name = "linkDelete_p" + x.ToString() + "|" + item.Id.ToString();
                            gpb.Controls.Add(label11);
                        }
                        else
                        {
                            LinkLabel lk5 = new LinkLabel();
                            lk5.Size = new Size(40, 23);
                            lk5.Location = new Point(55, 49);
                            lk5.FlatStyle = FlatStyle.Flat;
                            lk5.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                            lk5.Text = L["Warehouse::Permission:Delete"];

                            lk5.Name = "linkDelete_p" + x.ToString() + "|" + item.Id.ToString();
                            lk5.LinkBehavior = LinkBehavior.HoverUnderline;
                            lk5.Click += new EventHandler(this.linkDelete_Click);
                            gpb.Controls.Add(lk5);
                        }


                        LinkLabel lk1 = new LinkLabel();
                        lk1.Size = new Size(40, 23);
                        lk1.Location = new Point(95, 49);
                        lk1.FlatStyle = FlatStyle.Flat;
                        lk1.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lk1.Text = L["Warehouse::Permission:Open"];

                        lk1.Name = "linkOpen_p" + x.ToString() + "|" + item.Id.ToString();
                        lk1.LinkBehavior = LinkBehavior.HoverUnderline;
                        lk1.Click += new EventHandler(this.linkOpen_Click);
                        gpb.Controls.Add(lk1);
                        LinkLabel lk2 = new LinkLabel();
                        lk2.Size = new Size(50, 23);
                        lk2.Location = new Point(135, 49);
                        lk2.FlatStyle = FlatStyle.Flat;
                        lk2.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lk2.Text = L["Warehouse::Permission:SaveAs"];

                        lk2.Name = "linkSave_p" + x.ToString() + "|" + item.Id.ToString();
                        lk2.LinkBehavior = LinkBehavior.HoverUnderline;
                        lk2.Click += new EventHandler(this.linkSave_Click);
                        gpb.Controls.Add(lk2);
                        x = x + 1;
                    }
                    // After the cards are added, `GenerateControls` records the panel's children
                    // into the shared table.
                    GenerateControls();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid is read-only with checkbox multi-selection, and its
        /// `SelectionChanged` drives the amounts. The payment-voucher button is wired to
        /// `btnView_Click` and the invoice button to `btnUpload_Click`. Save, Cancel and the form's
        /// Load event are wired to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl_PurchaseOrder = new DevExpress.XtraGrid.GridControl();
            this.gridView_PurchaseOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnUploadAttachmentInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.btnUploadPaymentVvoucher = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.textEdit4 = new DevExpress.XtraEditors.SpinEdit();
            this.textEdit5 = new DevExpress.XtraEditors.SpinEdit();
            this.textEdit6 = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PurchaseOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PurchaseOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            this.SuspendLayout();
            this.gridControl_PurchaseOrder.Location = new System.Drawing.Point(9, 12);
            this.gridControl_PurchaseOrder.MainView = this.gridView_PurchaseOrder;
            this.gridControl_PurchaseOrder.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.gridControl_PurchaseOrder.Name = "gridControl_PurchaseOrder";
            this.gridControl_PurchaseOrder.Size = new System.Drawing.Size(546, 521);
            this.gridControl_PurchaseOrder.TabIndex = 4;
            this.gridControl_PurchaseOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PurchaseOrder});
            this.gridView_PurchaseOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridView_PurchaseOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_PurchaseOrder.GridControl = this.gridControl_PurchaseOrder;
            this.gridView_PurchaseOrder.Name = "gridView_PurchaseOrder";
            this.gridView_PurchaseOrder.OptionsBehavior.ReadOnly = true;
            this.gridView_PurchaseOrder.OptionsSelection.MultiSelect = true;
            this.gridView_PurchaseOrder.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView_PurchaseOrder.OptionsView.ColumnAutoWidth = false;
            this.gridView_PurchaseOrder.OptionsView.ShowAutoFilterRow = true;
            this.gridView_PurchaseOrder.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_PurchaseOrder_SelectionChanged);
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "SupplierName";
            this.gridColumn7.MinWidth = 10;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 74;
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "PONumber";
            this.gridColumn1.MinWidth = 10;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 24;
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "PurchasePrice";
            this.gridColumn3.MinWidth = 10;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 24;
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "CreationTime";
            this.gridColumn2.MinWidth = 10;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 24;
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "Quantity";
            this.gridColumn4.MinWidth = 10;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Width = 24;
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "TotalPrice";
            this.gridColumn5.MinWidth = 10;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Width = 24;
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "UnitPrice";
            this.gridColumn6.MinWidth = 10;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Width = 24;
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "PurchaseStatus";
            this.gridColumn8.MinWidth = 10;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Width = 10;
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "ErrorCnt";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "ReturnOrderCnt";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 6;
            this.gridColumn11.Width = 57;
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnUploadAttachmentInvoice);
            this.groupControl1.Controls.Add(this.txtFileName);
            this.groupControl1.Controls.Add(this.btnUploadPaymentVvoucher);
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Location = new System.Drawing.Point(560, 213);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(537, 320);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "groupControl1";
            this.btnUploadAttachmentInvoice.Location = new System.Drawing.Point(442, 25);
            this.btnUploadAttachmentInvoice.Name = "btnUploadAttachmentInvoice";
            this.btnUploadAttachmentInvoice.Size = new System.Drawing.Size(90, 23);
            this.btnUploadAttachmentInvoice.TabIndex = 6;
            this.btnUploadAttachmentInvoice.Text = "UploadAttachmentInvoice";
            this.btnUploadAttachmentInvoice.Click += new System.EventHandler(this.btnUpload_Click);
            this.txtFileName.Location = new System.Drawing.Point(5, 25);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Properties.AutoHeight = false;
            this.txtFileName.Properties.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(325, 24);
            this.txtFileName.TabIndex = 7;
            this.btnUploadPaymentVvoucher.Location = new System.Drawing.Point(344, 25);
            this.btnUploadPaymentVvoucher.Name = "btnUploadPaymentVvoucher";
            this.btnUploadPaymentVvoucher.Size = new System.Drawing.Size(89, 23);
            this.btnUploadPaymentVvoucher.TabIndex = 5;
            this.btnUploadPaymentVvoucher.Text = "UploadPaymentVvoucher";
            this.btnUploadPaymentVvoucher.Click += new System.EventHandler(this.btnView_Click);
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(5, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(527, 264);
            this.panel1.TabIndex = 2;
            this.Save.Location = new System.Drawing.Point(919, 546);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 7;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            this.simpleButton2.Location = new System.Drawing.Point(1014, 546);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.dateEdit1);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.textEdit3);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.textEdit1);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.textEdit2);
            this.groupControl2.Controls.Add(this.textEdit4);
            this.groupControl2.Controls.Add(this.textEdit5);
            this.groupControl2.Controls.Add(this.textEdit6);
            this.groupControl2.Location = new System.Drawing.Point(560, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(537, 195);
            this.groupControl2.TabIndex = 9;
            this.groupControl2.Text = "groupControl2";
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(15, 166);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(168, 20);
            this.dateEdit1.TabIndex = 14;
            this.labelControl7.Location = new System.Drawing.Point(15, 146);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "labelControl7";
            this.labelControl6.Location = new System.Drawing.Point(197, 146);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "labelControl6";
            this.labelControl5.Location = new System.Drawing.Point(197, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "labelControl5";
            this.labelControl4.Location = new System.Drawing.Point(15, 90);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "labelControl4";
            this.textEdit3.Location = new System.Drawing.Point(365, 54);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(155, 20);
            this.textEdit3.TabIndex = 5;
            this.labelControl3.Location = new System.Drawing.Point(365, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "labelControl3";
            this.labelControl2.Location = new System.Drawing.Point(197, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "labelControl2";
            this.textEdit1.Location = new System.Drawing.Point(15, 54);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(168, 20);
            this.textEdit1.TabIndex = 1;
            this.labelControl1.Location = new System.Drawing.Point(15, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "labelControl1";
            this.textEdit2.Location = new System.Drawing.Point(197, 54);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit2.Size = new System.Drawing.Size(155, 20);
            this.textEdit2.TabIndex = 3;
            this.textEdit4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit4.Location = new System.Drawing.Point(15, 109);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(168, 20);
            this.textEdit4.TabIndex = 7;
            this.textEdit5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit5.Location = new System.Drawing.Point(197, 109);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit5.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(155, 20);
            this.textEdit5.TabIndex = 9;
            this.textEdit6.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit6.Location = new System.Drawing.Point(197, 166);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit6.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.textEdit6.Size = new System.Drawing.Size(155, 20);
            this.textEdit6.TabIndex = 11;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 581);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridControl_PurchaseOrder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentOrderDialog";
            this.Text = "PaymentOrderDialog";
            this.Load += new System.EventHandler(this.PaymentOrderDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PurchaseOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PurchaseOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
