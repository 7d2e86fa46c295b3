/*
 * Audits an after-sales order and recalculates its quotes from a tree-list view. The audit
 * rebuilds creation input from the order's detail rows and their item details, then sends it to
 * the service. It then pairs the returned barcodes back onto the item details, copies machining
 * files for each new order and saves both detail levels. Last, it fires the follow-up events and
 * refreshes the view with DataBind. Both handlers work on PreviousParent, the after-sales order
 * being shown, and they do nothing when it is null.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Fentavan.Utility.IO;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.Shipment.AfterSalesOrderDetails;
using Fentavan.Shipment.AfterSalesOrderItemDetails;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    public partial class AfterOrderCreateView:
        DevExpress.XtraEditors.XtraUserControl,
        ITransientDependency
    {
        /// <summary>
        /// Runs the whole audit while an overlay covers the control; the steps after creation
        /// depend on what the creation call returns, so their order matters.
        /// </summary>
        async void btnAudit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PreviousParent == null) return;
            // With _editAll set, any user may audit; otherwise only the user whose name matches
            // the order's Handler may continue.
            if (!_editAll)
            {
                if (_currentUserDto.UserName != PreviousParent.Handler)
                {
                    XtraMessageBox.Show(L["Shipment::NotAfterSalesOrderHandlerMsg"]);
                    return;
                }
            }
            // The policy result is passed as ShowAll when the detail rows are listed below.
            bool isHandlerAuditCheck = false;
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterOrderCreate.HandlerAuditCheck"))
            {
                isHandlerAuditCheck = true;
            }
            // No finally block closes this overlay, so each exit path below calls CloseOverlayForm
            // with this handle itself.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
            //创建售后单
            CreateAfterOrdersInput input = new CreateAfterOrdersInput();
            // The settings are read once here because their MPRPath is the root folder for the
            // file copies later in the audit.
            var settingDto = await _splitOrderSettingsAppService.GetAsync();
            // The sales order is looked up by the after-sales order number; if none is found, the
            // overlay is closed and nothing is created.
            var salesOrder = await _salesOrderAppService.GetSalesOrderBySalesOrderNoAsync(PreviousParent.AfterSalesOrderNo);
            List<Fentavan.Shipment.AfterSalesOrders.AfterOrder> afterOrders = new List<Fentavan.Shipment.AfterSalesOrders.AfterOrder>();
            List<Fentavan.Shipment.AfterSalesOrders.AfterOrderBarcode> afterOrderBarcodes = new List<Fentavan.Shipment.AfterSalesOrders.AfterOrderBarcode>();
            if (salesOrder != null)
            {
                var items = await _afterSalesOrderDetailsAppService.GetListAsync(new GetAfterSalesOrderDetailsInput
                {
                    AfterSalesOrderId = PreviousParent.Id,
                    ShowAll = isHandlerAuditCheck
                });
                List<AfterSalesOrderDetailDto> orders = items.Items.Select(s => s.AfterSalesOrderDetail).ToList();
                // An empty detail list stops the audit with a message before any service write.
                if (orders.Count() == 0)
                {
                    XtraMessageBox.Show(L["Shipment::PleaseConfirmCurrentLoginPersonnelConsistent"]);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }
                List<AfterSalesOrderItemDetailDto> details = new List<AfterSalesOrderItemDetailDto>();
                // One call per detail row gathers its item details into a single flat list, so
                // details holds the item rows of every order together.
                foreach (var item in orders)
                {
                    var resltitem = await _afterSalesOrderItemDetailsAppService.GetListAsync(new GetAfterSalesOrderItemDetailsInput
                    {
                        AfterSalesOrderDetailId = item.Id
                    });
                    details.AddRange(resltitem.Items.Select(s => s.AfterSalesOrderItemDetail));
                }
                input.SalesOrderId = salesOrder.Id;
                // SalesOrderNo is filled from the sales order's SalesOrderId field, while
                // SalesOrderId gets its Id.
                input.SalesOrderNo = salesOrder.SalesOrderId;
                // Each detail row becomes one AfterOrder that carries the old OrderId, the
                // NewOrderId and OrderCnt.
                foreach (var item in orders)
                {
                    Fentavan.Shipment.AfterSalesOrders.AfterOrder order = new Fentavan.Shipment.AfterSalesOrders.AfterOrder();
                    order.OrderId = item.OrderId;
                    order.NewOrderId = item.NewOrderId;
                    order.SId = salesOrder.Id;  //注意这个是销售单ID,不是售后单ID
                    order.OrderCnt = item.OrderCnt;
                    afterOrders.Add(order);
                }
                foreach (var item in details)
                {
                    // Each item detail is copied field by field into a barcode entry; Id keeps the
                    // item detail's own Id.
                    Fentavan.Shipment.AfterSalesOrders.AfterOrderBarcode barcode = new Fentavan.Shipment.AfterSalesOrders.AfterOrderBarcode();
                    barcode.Barcode = item.Barcode;
                    barcode.OrderId = item.OrderId;
                    barcode.Id = item.Id;
                    barcode.ArticleID = item.ArticleID;
                    barcode.Cleng = item.Cleng;
                    barcode.CncBarcode1 = item.CncBarcode1;
                    barcode.CncBarcode2 = item.CncBarcode2;
                    barcode.Cnt = item.Cnt;
                    barcode.Cpid = item.Cpid;
                    barcode.Cthk = item.Cthk;
                    barcode.Cwidth = item.Cwidth;
                    barcode.DetailName = item.DetailName;
                    barcode.DetailType = item.DetailType;
                    barcode.Discriminator = item.Discriminator;
                    barcode.Fleng = item.Fleng;
                    barcode.Fthk = item.Fthk;
                    barcode.Fwidth = item.Fwidth;
                    barcode.Matgrid = item.Matgrid;
                    barcode.Matid = item.Matid;
                    barcode.Matname = item.Matname;
                    barcode.OrderId = item.OrderId;
                    barcode.Routing = item.Routing;
                    barcode.SysType = item.SysType;
                    barcode.Unit = item.Unit;
                    barcode.PRFID1 = item.PRFID1;
                    barcode.PRFID2 = item.PRFID2;
                    barcode.PRFID3 = item.PRFID3;
                    barcode.PRFID4 = item.PRFID4;
                    barcode.Remark = item.Remark;
                    barcode.ProductName = item.ProductName;
                    barcode.Price = item.Price;
                    barcode.AdditionalPrice = item.AdditionalPrice;
                    barcode.ResponsibleDepart = item.ResponsibleDepart;
                    barcode.ResponsiblePeople = item.ResponsiblePeople;
                    barcode.ItemDetailId = item.ItemDetailId;
                    barcode.PrfThk1 = item.PrfThk1;
                    barcode.PrfThk2 = item.PrfThk2;
                    barcode.PrfThk3 = item.PrfThk3;
                    barcode.PrfThk4 = item.PrfThk4;
                    barcode.RendErpMat = item.RendErpMat;
                    barcode.SolutionConfigCode = item.SolutionConfigCode;
                    afterOrderBarcodes.Add(barcode);
                }
                input.AfterOrders = afterOrders;
                input.AfterOrderBarcodes = afterOrderBarcodes;
                try
                {
                    // The result supplies ReturnOrderBarcodes and IsGenerateBarcode, which drive
                    // the pairing loop below.
                    var result = await _afterSalesOrdersAppService.CreateAfterOrderAsync(input);
                    _logFile.WritePackageLogsFile("1.售后单创建", true);
                    // For each order, its item details and the returned barcodes of its new order
                    // are taken in list order.
                    foreach (var order in orders)
                    {
                        var orderBarcodes = result.ReturnOrderBarcodes.Where(c => c.OrderId == order.NewOrderId).ToList();
                        var orderDetails = details.Where(c => c.OrderId == order.OrderId).ToList();
                        foreach (var detail in orderDetails)
                        {
                            detail.NewOrderId = order.NewOrderId;
                            // Each detail of the order is paired with the returned barcode at the
                            // same position for the new order.
                            var barcodes = orderBarcodes.ElementAtOrDefault(orderDetails.IndexOf(detail));
                            // A detail with no barcode at its position gets only NewOrderId. For
                            // example, with 3 details and 2 barcodes, the third detail keeps its
                            // old new-barcode values.
                            if (barcodes != null)
                            {
                                // When the service generated barcodes, they are taken as returned.
                                // Otherwise every occurrence of the old order id inside them is
                                // replaced by the new one. For example, with OrderId "A1" and
                                // NewOrderId "B7", "A1001" becomes "B7001".
                                if (result.IsGenerateBarcode)
                                {
                                    detail.NewBarcode = barcodes.Barcode;
                                    detail.NewCncBarcode1 = barcodes.CncBarcode1;
                                    detail.NewCncBarcode2 = barcodes.CncBarcode2;
                                }
                                else
                                {
                                    detail.NewBarcode = barcodes.Barcode?.Replace(order.OrderId, order.NewOrderId);
                                    detail.NewCncBarcode1 = barcodes.CncBarcode1?.Replace(order.OrderId, order.NewOrderId);
                                    detail.NewCncBarcode2 = barcodes.CncBarcode2?.Replace(order.OrderId, order.NewOrderId);
                                }
                            }
                        }
                    }
                    // For each order, this saves the detail row, loads the new order's
                    // "AssemblyEntity" items and copies the old order's files. The copy happens
                    // only when the new order has items and a folder named after the old OrderId
                    // exists under MPRPath.
                    foreach (var item in orders)
                    {
                        #region 复制开料机对应文件
                        await _afterSalesOrderDetailsAppService.UpdateAsync(item.Id, _objectMapper.Map<AfterSalesOrderDetailDto, AfterSalesOrderDetailUpdateDto>(item));
                        _logFile.WritePackageLogsFile("2.售后单更新订单信息【" + item.OrderId + "】", true);
                        //获取材料板件信息
                        var orderItems = await _orderItemDetailAppService.GetListAsync(
                                  new Fentavan.SplitOrder.OrderItemDetails.GetOrderItemDetailsInput
                                  {
                                      OrderId = item.NewOrderId,
                                      Discriminator = "AssemblyEntity"
                                  });
                        _logFile.WritePackageLogsFile("3.获取售后订单板件信息【" + item.NewOrderId + "】", true);
                        if (orderItems.Items.Count > 0)
                        {
                            List<OrderItemDetailDto> orderItemDetails = orderItems.Items.Select(x => x.OrderItemDetail).ToList();
                            //判断是否有文件存在
                            string fileToOrderPath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, item.OrderId);
                            if (Directory.Exists(fileToOrderPath))
                            {
                                //复制售后的原始数据
                                _supplementDialogLight.CopyOrderFile(fileToOrderPath, item.OrderId, item.NewOrderId, orderItemDetails);
                                _logFile.WritePackageLogsFile("4.复制MPR【" + item.NewOrderId + "】", true);
                            }
                        }
                        #endregion
                    }
                    // This saves the NewOrderId and new barcode values that the pairing loop wrote
                    // onto each item detail.
                    foreach (var detail in details)
                    {
                        await _afterSalesOrderItemDetailsAppService.UpdateAsync(detail.Id, _objectMapper.Map<AfterSalesOrderItemDetailDto, AfterSalesOrderItemDetailUpdateDto>(detail));
                        _logFile.WritePackageLogsFile("5.更新售后单Barcode【" + detail.Barcode + "】", true);
                    }
                    // The after-sales order is marked as generated, and its audit-complete event
                    // runs only after all detail and item updates are saved.
                    await _afterSalesOrdersAppService.GenerateMarkAsync(PreviousParent.Id);
                    _logFile.WritePackageLogsFile("6.更新售后单是否生成完成信息", true);
                    await _afterSalesOrdersAppService.ExecuteBusinessAfterSalesOrderAuditCompleteEventAsync(PreviousParent.AfterSalesOrderNo); //执行售后单审核完成事件
                    _logFile.WritePackageLogsFile("7.售后单审核完成事件", true);
                    //更新判责结果
                    if (!String.IsNullOrEmpty(PreviousParent.Remark) || !String.IsNullOrEmpty(PreviousParent.Addons))
                    {
                        var dto = _objectMapper.Map<Fentavan.SalesOrder.SalesOrders.SalesOrderDto, Fentavan.SalesOrder.SalesOrders.SalesOrderUpdateDto>(salesOrder);
                        dto.Remark = PreviousParent.Remark;
                        dto.JudgmentFile = PreviousParent.JudgmentFile;
                        await _salesOrderAppService.UpdateAsync(salesOrder.Id, dto);
                        _logFile.WritePackageLogsFile("8.售后单更新销售单判责", true);
                    }
                    // The sales order's activity is driven with the "AfterOrderAudit" step once
                    // the sales order updates are done.
                    await _salesOrderAppService.SalesOrderDriveActivitiesAsync(salesOrder.SalesOrderId, "AfterOrderAudit");
                    _logFile.WritePackageLogsFile("9.售后单更新销售订单节点", true);
                    //执行售后单审核业务逻辑
                    await _customizeActionHandler.HandleEventAsync(new Fentavan.IShare.Client.Core.CustomizeActions.CustomizeActionModel
                    {
                        ActionKey = "AfterSales.AfterOrderCreate.Audit",
                        Value = PreviousParent.AfterSalesOrderNo
                    });
                    // The overlay is closed before DataBind so the refreshed list shows the saved
                    // state.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    DataBind();
                }
                catch (Exception ex)
                {
                    // The exception message is itself looked up as a localization key and appended
                    // to the general error text.
                    XtraMessageBox.Show(L["iShare::ExceptionInformation"] + L[ex.Message]);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
            else
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(L["iShare::ExceptionInformation"] + L[ex.Message]);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Copies the two .mpr files named by the CNC barcodes of an old order to the new order's
        /// names under MPRPath. With IsPXM the path is MPRPath/orderId/machine/barcode.mpr;
        /// otherwise it is MPRPath/machine/orderId/barcode.mpr.
        /// </summary>
        void CopyFileSplitOrder(string orderId, string newOrderId, string cncBarcode1, string cncBarcode2,
            string newCncBarcode1, string newCncBarcode2,
            SplitOrderSettingDto settingDto)
        {
            string sourceFilePath = string.Empty;
            string sourceFilePathToo = string.Empty;
            string destFilePath = string.Empty;
            string destFilePathToo = string.Empty;
            if (settingDto.ImportOrderSettingDto.IsPXM)
            {
                string standardMacineNameByOrderPath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, orderId, settingDto.ImportOrderSettingDto.StandardMachineName);
                sourceFilePath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, orderId, settingDto.ImportOrderSettingDto.StandardMachineName, cncBarcode1 + ".mpr");
                sourceFilePathToo = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, orderId, settingDto.ImportOrderSettingDto.StandardMachineName, cncBarcode2 + ".mpr");
                destFilePath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newOrderId, settingDto.ImportOrderSettingDto.StandardMachineName, newCncBarcode1 + ".mpr");
                destFilePathToo = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newOrderId, settingDto.ImportOrderSettingDto.StandardMachineName, newCncBarcode2 + ".mpr");
                // The new order's machine folder is created only when the old order's machine
                // folder exists, since that is the only case where the source files below can
                // exist.
                if (DirectoryHelper.IsExistDirectory(standardMacineNameByOrderPath))
                {
                    if (!Directory.Exists(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newOrderId, settingDto.ImportOrderSettingDto.StandardMachineName)))
                    {
                        Directory.CreateDirectory(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newOrderId, settingDto.ImportOrderSettingDto.StandardMachineName));
                    }
                }
            }
            else
            {

                string standardMaciePath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName);
                sourceFilePath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, orderId, cncBarcode1 + ".mpr");
                sourceFilePathToo = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, orderId, cncBarcode2 + ".mpr");
                destFilePath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, newOrderId, newCncBarcode1 + ".mpr");
                destFilePathToo = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, newOrderId, newCncBarcode2 + ".mpr");
                // This is the same guard for the layout where the machine folder sits above the
                // order folders; the new order folder is created inside it.
                if (DirectoryHelper.IsExistDirectory(standardMaciePath))
                {
                    if (!Directory.Exists(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, newOrderId)))
                    {
                        Directory.CreateDirectory(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, newOrderId));
                    }
                }
            }
            // Each file is copied on its own and overwrites any existing target, so one missing
            // source skips only that file.
            if (FileHelper.IsExistFile(sourceFilePath))
            {
                File.Copy(sourceFilePath, destFilePath, true);
            }
            if (FileHelper.IsExistFile(sourceFilePathToo))
            {
                File.Copy(sourceFilePathToo, destFilePathToo, true);
            }
        }
        /// <summary>
        /// Recalculates quotes for every order of the after-sales order and stores the results as a
        /// recalculation.
        /// </summary>
        private async void barGenesisQuote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//创世重载计算
        {
            // The overlay is shown before the focused row is checked, so the early return must
            // close it by hand; later returns rely on the finally block.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            AfterSalesOrderDetailViewModel currentObject = treeList1.GetFocusedRow() as AfterSalesOrderDetailViewModel;
            if (currentObject == null || PreviousParent == null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                return;
            }
            try
            {
                // The focused node is stored in listNode before the finally block rebuilds the
                // list through DataBind.
                listNode = treeList1.FocusedNode;

                var items = await _afterSalesOrderDetailsAppService.GetListAsync(new GetAfterSalesOrderDetailsInput
                {
                    AfterSalesOrderId = PreviousParent.Id,
                });
                var newItems = items.Items.ToList();
                List<AfterSalesOrderDetailDto> orders = newItems.Select(s => s.AfterSalesOrderDetail).ToList();
                // Returns from inside the try, including this one and a "No" at the confirmation,
                // still run the finally block, which closes the overlay and rebinds.
                if (orders.Count() == 0)
                {
                    XtraMessageBox.Show(string.Format(L["Shipment::GenesisQuoteHint"], _currentUserDto.UserName));
                    return;
                }

                if (XtraMessageBox.Show(string.Format(L["SplitOrder::HeavyLoadQuoteConfirm"], currentObject.AfterSalesOrderNo), L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                List<Fentavan.SplitOrder.QuoteTypeResults.QuoteTypeResultDto> quoteResults = new List<Fentavan.SplitOrder.QuoteTypeResults.QuoteTypeResultDto>();
                // One quote call runs per detail row with its OrderId, and all results are
                // collected into one list.
                foreach (var item in orders)
                {
                    var result = await _orderQuoteService.GetAfterOrderQuoteResultAsync(PreviousParent.Id, currentObject.AfterSalesOrderNo, item.OrderId);
                    quoteResults.AddRange(result);
                }
                // Results are bulk-inserted only when at least one was returned; with none, no
                // success message is shown.
                if (quoteResults.Count > 0)
                {
                    await _quoteTypeResultsAppService.BulkInsertAsync(new Fentavan.SplitOrder.QuoteTypeResults.QuoteTypeResultBulkCreateDto
                    {
                        QuoteResultContents = quoteResults,
                        OperationType = Fentavan.SplitOrder.QuoteTypeResults.OperationType.ReCalculation
                    });
                    XtraMessageBox.Show(string.Format(L["SplitOrder::HeavyLoadQuoteSuccess"], currentObject.AfterSalesOrderNo));
                }
                return;
            }
            catch (Exception ex)
            {
                // The overlay is closed before the error message so the dialog is not covered; the
                // finally block calls CloseOverlayForm again.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(string.Format(L["SplitOrder::HeavyLoadQuoteError"], currentObject.AfterSalesOrderNo, ex.Message));
                return;
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                DataBind();
            }
        }

        /// <summary>
        /// Shows DateTime.MinValue as blank text; the cast runs only after the column type is
        /// confirmed to be DateTime.
        /// </summary>
        private void treeList1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) && (DateTime)e.Value == DateTime.MinValue)
            {
                e.DisplayText = "";
            }
        }
    }
}
