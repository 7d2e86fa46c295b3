/*
 * Generates factory return orders for the selected after-sales order and opens the
 * distribution-solution dialog for selected grid rows. In the generate path, the order's details
 * and item details are loaded and sent to the sales-order service. The returned order ids and
 * barcodes are written back and saved, and the .mpr machining files are copied under the new ids
 * and barcodes. The parent order is then restamped, its marks are generated and the grids are
 * rebound.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.Shipment.AfterSalesOrderDetails;
using Fentavan.Shipment.AfterSalesOrderItemDetails;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.SplitOrder.Settings;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Users;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.iShare.Client.Forms.SplitOrder;
using Fentavan.Utility.IO;
using System;
using System.Windows.Forms;
using Microsoft.Extensions.Options;
using Volo.Abp.Http.Client.Authentication;
using Fentavan.SplitOrder.OrderItemDetails;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    public partial class AfterOrderCreateView : XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Each step awaits the one before. An exception at any step is shown in a message box and
        /// stops the remaining steps, but updates already sent stay sent.
        /// </summary>
        private async void btnAfterFactoryOrderGenerate_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PreviousParent == null)
            {
                return;
            }

            // Only the user named as Handler may generate, matched by user name, unless _editAll
            // is set.
            if (!_editAll && _currentUserDto.UserName != PreviousParent.Handler)
            {
                XtraMessageBox.Show(L["Shipment::NotAfterSalesOrderHandlerMsg"]);
                return;
            }

            // The finally block closes the overlay on every path after this point, including the
            // early return inside the try.
            IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var list = await _afterSalesOrderDetailsAppService.GetListAsync(new GetAfterSalesOrderDetailsInput()
                {
                    AfterSalesOrderId = PreviousParent.Id
                });
                var orders = list.Items.Select(s => s.AfterSalesOrderDetail).ToList();
                List<AfterSalesOrderItemDetailDto> details = new List<AfterSalesOrderItemDetailDto>();
                // Issues one item-detail query per order detail, pooling all items in one list.
                // Items are later matched back to their order by OrderId.
                foreach (var order in orders)
                {
                    var cioitem = await _afterSalesOrderItemDetailsAppService.GetListAsync(new GetAfterSalesOrderItemDetailsInput()
                    {
                        AfterSalesOrderDetailId = order.Id
                    });
                    details.AddRange(cioitem.Items.Select(s => s.AfterSalesOrderItemDetail).ToList());
                }
                if (details == null)
                {
                    XtraMessageBox.Show(L["Shipment::CannotCreateAfterSalesOrder"]);
                    return;
                }

                // The response carries ReturnOrders, which pair each old OrderId with a
                // NewOrderId. When IsGenerateBarcode is set, it also carries ReturnOrderBarcodes
                // keyed by OldBarcode.
                var retSalesOrderReturnOrders = await _salesOrderAppService.CreateSalesOrderReturnOrderAsync(new SalesOrderReturnOrderInputDto
                {

                    AfterSalesOrderNo = PreviousParent.AfterSalesOrderNo,
                    SalesOrderId = PreviousParent.AfterSalesOrderNo,
                    Remark = "",
                    JudgmentFile = "",
                    OrderTypeName = "",
                    SalesOrderReturnOrders = _objectMapper.Map<List<AfterSalesOrderItemDetailDto>, List<SalesOrderReturnOrder>>(details),
                    DeliveryDate = DateTime.Now,
                    SecondDeliveryDate = DateTime.Now
                });

                orders.ForEach(fe =>
                {
                    // When the server generated barcodes, each item takes the barcode triple whose
                    // OldBarcode equals its own Barcode. Without a match, its new barcode fields
                    // keep their previous values.
                    if (retSalesOrderReturnOrders.IsGenerateBarcode)
                    {
                        // NewOrderId becomes null when no returned order has this OrderId.
                        fe.NewOrderId = retSalesOrderReturnOrders.ReturnOrders.Where(w => w.OrderId == fe.OrderId)?.FirstOrDefault()?.NewOrderId;
                        details.Where(w => w.OrderId == fe.OrderId).ToList().ForEach(fee =>
                        {
                            fee.NewOrderId = fe.NewOrderId;
                            var barcodeInfo = retSalesOrderReturnOrders.ReturnOrderBarcodes.Where(w => w.OldBarcode == fee.Barcode)?.FirstOrDefault();
                            if (barcodeInfo != null)
                            {
                                fee.NewBarcode = barcodeInfo.Barcode;
                                fee.NewCncBarcode1 = barcodeInfo.CncBarcode1;
                                fee.NewCncBarcode2 = barcodeInfo.CncBarcode2;
                            }
                        });
                    }
                    else
                    {
                        // Otherwise each new barcode is built locally by replacing every
                        // occurrence of the old order id text. For example, OrderId "A100" with
                        // NewOrderId "A200" turns barcode "A100-07" into "A200-07". Null barcodes
                        // stay null.
                        fe.NewOrderId = retSalesOrderReturnOrders.ReturnOrders.Where(w => w.OrderId == fe.OrderId)?.FirstOrDefault()?.NewOrderId;
                        details.Where(w => w.OrderId == fe.OrderId).ToList().ForEach(fee =>
                        {
                            fee.NewOrderId = fe.NewOrderId;
                            fee.NewBarcode = fee.Barcode?.Replace(fe.OrderId, fe.NewOrderId);
                            fee.NewCncBarcode1 = fee.CncBarcode1?.Replace(fe.OrderId, fe.NewOrderId);
                            fee.NewCncBarcode2 = fee.CncBarcode2?.Replace(fe.OrderId, fe.NewOrderId);
                        });
                    }
                });

                // Order details are saved before item details, with one awaited update call per
                // record.
                foreach (AfterSalesOrderDetailDto order in orders)
                {
                    await _afterSalesOrderDetailsAppService.UpdateAsync(order.Id, _objectMapper.Map<AfterSalesOrderDetailDto, AfterSalesOrderDetailUpdateDto>(order));
                }
                foreach (var item in details)
                {
                    await _afterSalesOrderItemDetailsAppService.UpdateAsync(item.Id, _objectMapper.Map<AfterSalesOrderItemDetailDto, AfterSalesOrderItemDetailUpdateDto>(item));
                }

                // The MPR root comes from the split-order settings. Files under MPRPath\OrderId
                // are copied only when the new order has AssemblyEntity item details.
                var settingDto = await _splitOrderSettingsAppService.GetAsync();
                foreach (var order in orders)
                {
                    var orderDetail = await _orderItemDetailAppService.GetListAsync(new GetOrderItemDetailsInput
                    {
                        OrderId = order.NewOrderId,
                        Discriminator = "AssemblyEntity"
                    });
                    if (orderDetail.Items.Count > 0)
                    {
                        var newDetailDtos = orderDetail.Items.Select(w => w.OrderItemDetail).ToList();
                        // The source folder is named after the old order id. CopyOrderFile swaps
                        // that id for the new one to form the target folders.
                        var OrderDir = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, order.OrderId);
                        CopyOrderFile(OrderDir, order.OrderId, order.NewOrderId, newDetailDtos);
                    }

                }
                // The parent is re-read so the update is built from the server's current values.
                // Both delivery dates are stamped with the current time, then marks are generated
                // and the grids rebound.
                var dto = await _afterSalesOrdersAppService.GetAsync(PreviousParent.Id);
                AfterSalesOrderUpdateDto updateDto = _objectMapper.Map<AfterSalesOrderDto, AfterSalesOrderUpdateDto>(dto);
                updateDto.DeliveryDate = DateTime.Now;
                updateDto.SecondDeliveryDate = DateTime.Now;
                await _afterSalesOrdersAppService.UpdateAsync(dto.Id, updateDto);
                await _afterSalesOrdersAppService.GenerateMarkAsync(dto.Id);
                DataBind();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
            }
        }

        /// <summary>
        /// Walks the directory tree depth-first, handling subdirectories before the files of the
        /// current folder. Each .mpr file is matched to items by its name without extension. A file
        /// "5.mpr" in "...\A100\" is copied for an item with OrderItemId 5 and Barcode "B9" to
        /// "...\A200\B9.mpr". It is also copied for an item with OrderItemId 51 and CncBarcode2
        /// "C3" to "...\A200\C3.mpr".
        /// </summary>
        public void CopyOrderFile(string orderDirectory, string orderId, string newOrderId, List<OrderItemDetailDto> newDetailDtos)
        {
            // When the helper returns false for this directory, nothing beneath it is visited.
            if (DirectoryHelper.CreateDirectory(orderDirectory) == false)
            {
                return;
            }

            var dirs = DirectoryHelper.GetDirInfo(orderDirectory);
            foreach (var dir in dirs)
            {
                // The recursion passes the same ids and item list, so nested folders are renamed
                // and matched by the same rules.
                CopyOrderFile(dir.Key, orderId, newOrderId, newDetailDtos);
            }

            var files = FileHelper.GetAllFile(orderDirectory, "*.*");
            foreach (var file in files)
            {
                var fileExtension = Path.GetExtension(file.Key);
                // The comparison is case-sensitive, so a file ending in ".MPR" is not copied.
                if (fileExtension == ".mpr")
                {
                    var path = Path.GetDirectoryName(file.Key);
                    var fileName = Path.GetFileNameWithoutExtension(file.Key);
                    // OrderItemId is compared as text, so the file name must equal its string form
                    // exactly.
                    var orderDetailDtos1 = newDetailDtos.Where(w => w.OrderItemId.ToString() == fileName).ToList();
                    foreach (var orderDetailDto in orderDetailDtos1)
                    {
                        if (!string.IsNullOrEmpty(orderDetailDto.Barcode))
                        {
                            // Replace acts on the whole directory path, so any other occurrence of
                            // the old id text in the path, such as in MPRPath, is also changed.
                            // Path.Combine with one argument returns it as is.
                            string copyFilePath = Path.Combine(path.Replace(orderId, newOrderId));
                            // Items with an empty Barcode are skipped, so they get no copy.
                            string copyfilename = Path.Combine(copyFilePath, orderDetailDto.Barcode + fileExtension);
                            if (!Directory.Exists(copyFilePath))
                            {
                                Directory.CreateDirectory(copyFilePath);
                            }
                            FileHelper.CopyFile(file.Key, copyfilename, false);
                        }
                    }

                    // A second pass matches item ids equal to the file name plus "1". Those items
                    // receive a copy named after CncBarcode2 instead of Barcode.
                    var orderDetailDtos2 = newDetailDtos.Where(w => w.OrderItemId.ToString() == fileName + "1").ToList();
                    foreach (var orderDetailDto in orderDetailDtos2)
                    {
                        if (!string.IsNullOrEmpty(orderDetailDto.CncBarcode2))
                        {
                            string copyFilePath = Path.Combine(path.Replace(orderId, newOrderId));
                            string copyfilename = Path.Combine(copyFilePath, orderDetailDto.CncBarcode2 + fileExtension);
                            if (!Directory.Exists(copyFilePath))
                            {
                                Directory.CreateDirectory(copyFilePath);
                            }
                            FileHelper.CopyFile(file.Key, copyfilename, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the control's initial data when it is first shown.
        /// </summary>
        private async void AfterOrderCreateView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        /// <summary>
        /// Only the grid of the active tab is read: index 0 for parts and index 1 for metal. On any
        /// other tab, both arrays stay null and the method returns.
        /// </summary>
        private async void barDistributionSolution_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PreviousParent == null)
            {
                return;
            }

            int[] selectPartRows = null;
            int[] selectMetalRows = null;
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                selectPartRows = gridView1.GetSelectedRows();
            }
            if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                selectMetalRows = gridView2.GetSelectedRows();
            }

            // With nothing selected, the dialog is not opened.
            if ((selectPartRows == null || selectPartRows.Length == 0) && (selectMetalRows == null || selectMetalRows.Length == 0))
            {
                return;
            }

            var details = new List<AfterSalesOrderItemDetailDto>();
            if (selectPartRows != null)
            {
                foreach (int rowHandle in gridView1.GetSelectedRows())
                {
                    var afterSalesOrderPartDetailViewModel = gridView1.GetRow(rowHandle) as AfterSalesOrderPartDetailViewModel;
                    // Part and metal rows map to the same item-detail DTO, so the dialog receives
                    // one combined list.
                    var detailDto = _objectMapper.Map<AfterSalesOrderPartDetailViewModel, AfterSalesOrderItemDetailDto>(afterSalesOrderPartDetailViewModel);
                    details.Add(detailDto);
                }
            }
            if (selectMetalRows != null)
            {
                foreach (int rowHandle in gridView2.GetSelectedRows())
                {
                    var afterSalesOrderMetalDetailViewModel = gridView2.GetRow(rowHandle) as AfterSalesOrderMetalDetailViewModel;
                    var detailDto = _objectMapper.Map<AfterSalesOrderMetalDetailViewModel, AfterSalesOrderItemDetailDto>(afterSalesOrderMetalDetailViewModel);
                    details.Add(detailDto);
                }
            }

            // The dialog receives the parent order and the selected items. The detail grids are
            // reloaded only when it closes with OK.
            _distributionSolutionDialog.InitAsync(PreviousParent, details);
            if (_distributionSolutionDialog.ShowDialog() == DialogResult.OK)
            {
                await DetailDataBind();
            }
        }
        /// <summary>
        /// Releases the designer components when disposing, then defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
