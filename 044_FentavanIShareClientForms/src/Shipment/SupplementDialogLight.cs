/*
 * Turns an after-sales order into a supplementary return order. InitAsync fills the order-type
 * list with remedy order types, preselects the sales order's own type, and stores the after-sales
 * view model with its order rows and item rows, which Submit depends on. Submit asks the
 * sales-order service to create the return order and copies the returned new order ids and
 * barcodes onto the stored rows. It then saves every row, copies .mpr files from the old order's
 * folder to names built from the new barcodes, updates the after-sales order's delivery dates, and
 * calls GenerateMarkAsync and SalesOrderDriveActivitiesAsync in that order.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.SalesOrder.OrderTypes;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SalesOrder.SalesOrders.Etos;
using Fentavan.Shipment.AfterSalesOrderDetails;
using Fentavan.Shipment.AfterSalesOrderItemDetails;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    public partial class SupplementDialogLight : XtraForm, ITransientDependency
    {
        #region 构造函数
        /// <summary>
        /// Localizer whose indexer turns resource keys into display text for captions and messages.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IAfterSalesOrdersAppService _afterSalesOrdersAppService;
        private readonly IAfterSalesOrderDetailsAppService _afterSalesOrderDetailsAppService;
        private readonly IAfterSalesOrderItemDetailsAppService _afterSalesOrderItemDetailsAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly IOrderTypeAppService _orderTypeAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        /// <summary>
        /// Set only by InitAsync; btnSubmit_Click reads this, _afterSalesOrderOrders and
        /// _afterSalesOrderDetails, so InitAsync must complete before the user submits.
        /// </summary>
        private AfterSalesOrderDetailViewModel _afterSalesOrder;
        private List<AfterSalesOrderDetailDto> _afterSalesOrderOrders;
        /// <summary>
        /// Item rows share OrderId with the order rows in _afterSalesOrderOrders, and that key is
        /// used to hand each item its order's new id.
        /// </summary>
        private List<AfterSalesOrderItemDetailDto> _afterSalesOrderDetails;
        private readonly ILogFile _logFile;


        public SupplementDialogLight(
            ILocalizationConfiguration l, IObjectMapper objectMapper,
            IAfterSalesOrdersAppService afterSalesOrdersAppService,
            IAfterSalesOrderDetailsAppService afterSalesOrderDetailsAppService,
            IAfterSalesOrderItemDetailsAppService afterSalesOrderItemDetailsAppService,
            IOrderTypeAppService orderTypeAppService,
            ISalesOrderAppService salesOrderAppService,
            IOrderItemDetailAppService orderItemDetailAppService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            ILogFile logFile)
        {
            L = l;
            _objectMapper = objectMapper;
            _afterSalesOrdersAppService = afterSalesOrdersAppService;
            _afterSalesOrderDetailsAppService = afterSalesOrderDetailsAppService;
            _afterSalesOrderItemDetailsAppService = afterSalesOrderItemDetailsAppService;
            _orderTypeAppService = orderTypeAppService;
            _salesOrderAppService = salesOrderAppService;
            _orderItemDetailAppService = orderItemDetailAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _logFile = logFile;
            // The localized captions below overwrite the designer's placeholder texts, so they
            // must run after InitializeComponent has created the layout items and buttons.
            InitializeComponent();
            this.SetFormControlsStyle(L["Shipment::Permission:AfterOrderGenerate"]);
            layoutControlItem1.Text = L["Shipment::OrderType"];
            layoutControlItem2.Text = L["Shipment::DeliveryDate"];
            layoutControlItem3.Text = L["Shipment::SecondDeliveryDate"];
            Save.Text = L["Shipment::Submit"];
            btnCancel.Text = L["Shipment::Cancel"];
        }
        #endregion

        #region 业务方法
        public async Task InitAsync(AfterSalesOrderDetailViewModel vm, List<AfterSalesOrderDetailDto> orders, List<AfterSalesOrderItemDetailDto> details)
        {
            _logFile.WritePackageLogsFile("2.显示订单类型和交货期");
            // MinValue uses the current date and time, so neither calendar lets the user choose a
            // moment earlier than when the dialog was initialized.
            DeliveryDateDateEdit.Properties.MinValue = DateTime.Now;
            SecondDeliveryDateDateEdit.Properties.MinValue = DateTime.Now;
            // Only order types flagged as remedy orders are offered; their names become the combo
            // items, and the combo is cleared first so a repeated InitAsync does not duplicate
            // entries.
            var orderTypes = (await _orderTypeAppService.GetListAsync(new GetOrderTypesInput
            {
                IsRemedyOrder = true
            })).Items;
            var orderTypeNames = orderTypes.Select(s => s.OrderType.OrderTypeName).ToList();
            cbOrderType.Properties.Items.Clear();
            cbOrderType.Properties.Items.AddRange(orderTypeNames);

            // Looks up the sales order by id and takes the first match, or null if the list is
            // empty, to find its current order type.
            var salesOrder = (await _salesOrderAppService.GetAllListAsync(new GetSalesOrdersInput
            {
                SalesOrderId = vm.SalesOrderId
            })).Items.FirstOrDefault()?.SalesOrder;
            // The sales order's type is preselected only if it is among the remedy types;
            // otherwise the combo is left empty and Submit will do nothing until the user picks
            // one.
            if (salesOrder != null && cbOrderType.Properties.Items.Contains(salesOrder.OrderTypeName))
            {
                cbOrderType.EditValue = salesOrder.OrderTypeName;
            }
            else
            {
                cbOrderType.EditValue = null;
            }
            // Stored last, after both service calls succeed; if either call throws, the previous
            // values stay in place.
            _afterSalesOrder = vm;
            _afterSalesOrderOrders = orders;
            _afterSalesOrderDetails = details;
        }

        private async void btnSubmit_Click(object sender, EventArgs e)
        {
            // Without an order type the click is ignored silently, with no message.
            if (cbOrderType.EditValue == null)
            {
                return;
            }

            // Guards against Submit running before InitAsync has supplied item rows.
            if (_afterSalesOrderDetails == null)
            {
                XtraMessageBox.Show(L["Shipment::CannotCreateAfterSalesOrder"]);
                return;
            }

            // The overlay blocks the form during the awaited calls below, and both the success
            // path and the catch close it with this handle.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);

            try
            {
                // The DeliveryDate editor is hidden in the designer, so its value normally stays
                // null. Example: if only the second date is set to a day X, both DeliveryDate and
                // SecondDeliveryDate are sent as X; if neither is set, both become the current
                // time.
                var retSalesOrderReturnOrders = await _salesOrderAppService.CreateSalesOrderReturnOrderAsync(new SalesOrderReturnOrderInputDto
                {
                    AfterSalesOrderNo = _afterSalesOrder.AfterSalesOrderNo,
                    SalesOrderId = _afterSalesOrder.SalesOrderId,
                    Remark = _afterSalesOrder.Remark,
                    JudgmentFile = _afterSalesOrder.JudgmentFile,
                    OrderTypeName = cbOrderType.EditValue.ToString(),
                    DeliveryDate = DeliveryDateDateEdit.EditValue as DateTime? ?? SecondDeliveryDateDateEdit.EditValue as DateTime? ?? DateTime.Now,
                    SecondDeliveryDate = SecondDeliveryDateDateEdit.EditValue as DateTime? ?? DateTime.Now,
                    SalesOrderReturnOrderCnts = _objectMapper.Map<List<AfterSalesOrderDetailDto>, List<SalesOrderReturnOrderCnt>>(_afterSalesOrderOrders),
                    SalesOrderReturnOrders = _objectMapper.Map<List<AfterSalesOrderItemDetailDto>, List<SalesOrderReturnOrder>>(_afterSalesOrderDetails)
                });
                _logFile.WritePackageLogsFile("3.创建售后单");

                // Each order row receives the NewOrderId of the return order whose OrderId
                // matches, or null if none matches, and then passes it to all of its item rows.
                _afterSalesOrderOrders.ForEach(fe =>
                {
                    // When the server generated barcodes, item rows take their new barcodes from
                    // the response; otherwise the new barcodes are derived locally from the old
                    // ones.
                    if (retSalesOrderReturnOrders.IsGenerateBarcode)
                    {
                        fe.NewOrderId = retSalesOrderReturnOrders.ReturnOrders.Where(w => w.OrderId == fe.OrderId)?.FirstOrDefault()?.NewOrderId;
                        _afterSalesOrderDetails.Where(w => w.OrderId == fe.OrderId).ToList().ForEach(fee =>
                        {
                            fee.NewOrderId = fe.NewOrderId;
                            // Matched on the old barcode; if no entry matches, the item's New*
                            // barcode fields are left unchanged.
                            var returnOrderBarcode = retSalesOrderReturnOrders.ReturnOrderBarcodes.Where(w => w.OldBarcode == fee.Barcode).FirstOrDefault();
                            if (returnOrderBarcode != null)
                            {
                                fee.NewBarcode = returnOrderBarcode.Barcode;
                                fee.NewCncBarcode1 = returnOrderBarcode.CncBarcode1;
                                fee.NewCncBarcode2 = returnOrderBarcode.CncBarcode2;
                            }
                        });
                    }
                    else
                    {
                        fe.NewOrderId = retSalesOrderReturnOrders.ReturnOrders.Where(w => w.OrderId == fe.OrderId)?.FirstOrDefault()?.NewOrderId;
                        _afterSalesOrderDetails.Where(w => w.OrderId == fe.OrderId).ToList().ForEach(fee =>
                        {
                            fee.NewOrderId = fe.NewOrderId;
                            // Every occurrence of the old order id inside each barcode is
                            // replaced. Example: Barcode "A100-07" with OrderId "A100" and
                            // NewOrderId "B200" gives "B200-07"; null barcodes stay null.
                            fee.NewBarcode = fee.Barcode?.Replace(fe.OrderId, fe.NewOrderId);
                            fee.NewCncBarcode1 = fee.CncBarcode1?.Replace(fe.OrderId, fe.NewOrderId);
                            fee.NewCncBarcode2 = fee.CncBarcode2?.Replace(fe.OrderId, fe.NewOrderId);
                        });
                    }
                });

                // Saves the mapped new ids and barcodes to the server one row at a time, order
                // rows first and then item rows; a failing call stops the loop and goes to the
                // catch.
                foreach (var order in _afterSalesOrderOrders)
                {
                    await _afterSalesOrderDetailsAppService.UpdateAsync(order.Id, _objectMapper.Map<AfterSalesOrderDetailDto, AfterSalesOrderDetailUpdateDto>(order));
                    _logFile.WritePackageLogsFile("4.售后单更新订单信息【" + order.OrderId + "】");
                }
                foreach (var detail in _afterSalesOrderDetails)
                {
                    await _afterSalesOrderItemDetailsAppService.UpdateAsync(detail.Id, _objectMapper.Map<AfterSalesOrderItemDetailDto, AfterSalesOrderItemDetailUpdateDto>(detail));
                    _logFile.WritePackageLogsFile("5.获取售后订单板件信息【" + detail.Barcode + "】");
                }
                // Settings are read once and supply MPRPath, the root that holds each order's
                // machining files.
                var settingDto = await _splitOrderSettingsAppService.GetAsync();
                foreach (var order in _afterSalesOrderOrders)
                {
                    // Loads the new order's items with the "AssemblyEntity" discriminator; their
                    // TopUPI, BackUPI and barcodes decide which files are copied and how the
                    // copies are named.
                    var newOrders = await _orderItemDetailAppService.GetListAsync(new GetOrderItemDetailsInput
                    {
                        OrderId = order.NewOrderId,
                        Discriminator = "AssemblyEntity"
                    });

                    // Folders are copied only for new orders that have items; otherwise no file
                    // work is done for that order.
                    if (newOrders.Items.Count > 0)
                    {
                        var newDetailDtos = newOrders.Items.Select(w => w.OrderItemDetail).ToList();
                        // The source folder is MPRPath joined with the old order id, and
                        // CopyOrderFile derives the target folders by putting the new id in place
                        // of the old one.
                        var orderDirectory = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, order.OrderId);
                        CopyOrderFile(orderDirectory, order.OrderId, order.NewOrderId, newDetailDtos);
                        _logFile.WritePackageLogsFile("6.复制MPR【" + order.NewOrderId + "】");
                    }
                }

                // Re-reads the after-sales order so the update carries its current server values,
                // and only the two delivery dates are replaced.
                var dto = await _afterSalesOrdersAppService.GetAsync(_afterSalesOrder.Id);
                var updateDto = _objectMapper.Map<AfterSalesOrderDto, AfterSalesOrderUpdateDto>(dto);
                // Unlike the return-order input above, there is no current-time fallback here, so
                // both dates are written as null when neither editor has a value.
                updateDto.DeliveryDate = DeliveryDateDateEdit.EditValue as DateTime? ?? SecondDeliveryDateDateEdit.EditValue as DateTime?;
                updateDto.SecondDeliveryDate = SecondDeliveryDateDateEdit.EditValue as DateTime?;
                await _afterSalesOrdersAppService.UpdateAsync(dto.Id, updateDto);
                _logFile.WritePackageLogsFile("7.更新售后单交货期");

                await _afterSalesOrdersAppService.GenerateMarkAsync(dto.Id);
                _logFile.WritePackageLogsFile("8.更新售后单是否生成完成信息");

                // Uses the sales order number returned when the return order was created, together
                // with the "AfterOrderCreate" activity name.
                await _salesOrderAppService.SalesOrderDriveActivitiesAsync(retSalesOrderReturnOrders.SalesOrderNo, "AfterOrderCreate");
                _logFile.WritePackageLogsFile("9.售后单更新销售订单节点");

                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(L["Shipment::SubmitCompleted"]);
                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the dialog stays open; server calls that
                // already succeeded in this method are not undone here.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Copies one machining file pair from the old order to the new one. With IsPXM the layout
        /// is MPRPath\orderId\StandardMachineName, otherwise MPRPath\StandardMachineName\orderId.
        /// The second file name puts "2" in place of the first character of ncno. Example: orderId
        /// "A100" with ncno "105" reads A100105.mpr and A100205.mpr.
        /// </summary>
        private void CopyFileSplitOrder(string orderId, string newOrderId, string ncno, SplitOrderSettingDto settingDto, string serialNo = null)
        {
            var OrderDirectory = string.Empty;
            var OldMPRPath = string.Empty;
            var OldPXMPath = string.Empty;
            var NewMPRPath = string.Empty;
            var NewPXMPath = string.Empty;
            if (settingDto.ImportOrderSettingDto.IsPXM)
            {
                OrderDirectory = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, orderId, settingDto.ImportOrderSettingDto.StandardMachineName);
                OldMPRPath = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, orderId, settingDto.ImportOrderSettingDto.StandardMachineName, orderId + ncno + ".mpr");
                // ncno must have at least one character, because Substring(1, Length - 1) throws
                // on an empty string.
                OldPXMPath = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, orderId, settingDto.ImportOrderSettingDto.StandardMachineName, orderId + "2" + ncno.Substring(1, ncno.Length - 1) + ".mpr");
                NewMPRPath = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newOrderId, settingDto.ImportOrderSettingDto.StandardMachineName, newOrderId + ncno + serialNo + ".mpr");
                NewPXMPath = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newOrderId, settingDto.ImportOrderSettingDto.StandardMachineName, newOrderId + "2" + ncno.Substring(1, ncno.Length - 1) + serialNo + ".mpr");
                // The new order's folder is created only when the source machine folder exists;
                // the copies below expect that folder to be there.
                if (Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(OrderDirectory))
                {
                    if (!System.IO.Directory.Exists(System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newOrderId, settingDto.ImportOrderSettingDto.StandardMachineName)))
                    {
                        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newOrderId, settingDto.ImportOrderSettingDto.StandardMachineName));
                    }
                }
            }
            else
            {
                OrderDirectory = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName);
                OldMPRPath = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, orderId, orderId + ncno + ".mpr");
                OldPXMPath = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, orderId, orderId + "2" + ncno.Substring(1, ncno.Length - 1) + ".mpr");
                NewMPRPath = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, newOrderId, newOrderId + ncno + serialNo + ".mpr");
                NewPXMPath = System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, newOrderId, newOrderId + "2" + ncno.Substring(1, ncno.Length - 1) + serialNo + ".mpr");
                if (Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(OrderDirectory))
                {
                    if (!System.IO.Directory.Exists(System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, newOrderId)))
                    {
                        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, newOrderId));
                    }
                }
            }

            // Each file is copied only if its source exists, and File.Copy with true overwrites
            // any file already at the target.
            if (Fentavan.Utility.IO.FileHelper.IsExistFile(OldMPRPath))
            {
                System.IO.File.Copy(OldMPRPath, NewMPRPath, true);
            }

            if (Fentavan.Utility.IO.FileHelper.IsExistFile(OldPXMPath))
            {
                System.IO.File.Copy(OldPXMPath, NewPXMPath, true);
            }
        }

        /// <summary>
        /// Walks orderDirectory recursively, handling subfolders first and then files. Each .mpr
        /// file whose name equals an item's TopUPI is copied as that item's Barcode, and each one
        /// whose name equals an item's BackUPI is copied as its CncBarcode2, into a matching folder
        /// for the new order.
        /// </summary>
        public void CopyOrderFile(string orderDirectory, string orderId, string newOrderId, List<OrderItemDetailDto> newDetailDtos)
        {
            // The folder is processed only when the helper returns true; otherwise nothing under
            // it is copied.
            if (Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(orderDirectory))
            {
                var dirKeys = Fentavan.Utility.IO.DirectoryHelper.GetDirInfo(orderDirectory);
                foreach (var dirKey in dirKeys)
                {
                    CopyOrderFile(dirKey.Key, orderId, newOrderId, newDetailDtos);
                }

                var fileKeys = Fentavan.Utility.IO.FileHelper.GetAllFile(orderDirectory, "*.*");
                foreach (var fileKey in fileKeys)
                {
                    var ext = System.IO.Path.GetExtension(fileKey.Key);
                    // The extension test is case-sensitive, so a file ending in ".MPR" is skipped.
                    if (ext == ".mpr")
                    {
                        var fileName = System.IO.Path.GetFileNameWithoutExtension(fileKey.Key);
                        var sourceDir = System.IO.Path.GetDirectoryName(fileKey.Key);
                        // One source file can produce several copies, one for each item whose
                        // TopUPI matches its name; items without a barcode are skipped.
                        var newDetails1 = newDetailDtos.Where(w => w.TopUPI == fileName).ToList();
                        foreach (var newDetail1 in newDetails1)
                        {
                            if (!string.IsNullOrEmpty(newDetail1.Barcode))
                            {
                                // Every occurrence of the old id in the folder path is replaced.
                                // Example: "D:\MPR\A100\M1" with orderId "A100" and newOrderId
                                // "B200" becomes "D:\MPR\B200\M1", and a TopUPI file P01.mpr for
                                // barcode "B200-01" is copied to "D:\MPR\B200\M1\B200-01.mpr".
                                var targetDir = System.IO.Path.Combine(sourceDir.Replace(orderId, newOrderId));
                                var targetPath = System.IO.Path.Combine(targetDir, newDetail1.Barcode + ext);
                                if (!System.IO.Directory.Exists(targetDir))
                                {
                                    System.IO.Directory.CreateDirectory(targetDir);
                                }
                                Fentavan.Utility.IO.FileHelper.CopyFile(fileKey.Key, targetPath, false);
                            }
                        }

                        // This mirrors the TopUPI pass for back-side programs: the copy is named
                        // after CncBarcode2, and items without that barcode get no copy.
                        var newDetails2 = newDetailDtos.Where(w => w.BackUPI == fileName).ToList();
                        foreach (var newDetail2 in newDetails2)
                        {
                            if (!string.IsNullOrEmpty(newDetail2.CncBarcode2))
                            {
                                var targetDir = System.IO.Path.Combine(sourceDir.Replace(orderId, newOrderId));
                                var targetPath = System.IO.Path.Combine(targetDir, newDetail2.CncBarcode2 + ext);
                                if (!System.IO.Directory.Exists(targetDir))
                                {
                                    System.IO.Directory.CreateDirectory(targetDir);
                                }
                                Fentavan.Utility.IO.FileHelper.CopyFile(fileKey.Key, targetPath, false);
                            }
                        }
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel, so the caller sees Cancel.
            Close();
        }
        #endregion
    }
}
