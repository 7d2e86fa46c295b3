/*
 * Grid display handlers and ribbon button handlers for a scanning control that loads the
 * work-order details of one order and reports their progress to the server. SetDetailData is the
 * single place that fills the counters, the detail grid and the order grid; the other handlers
 * pass it fetched details, or null to clear the screen. Confirm and Revoke rewrite every loaded
 * detail, submit the batch through UpdateProductionSchedulingStatusAsync, and then overwrite the
 * pending-scan file at filePath with an empty list. The handlers share the fields
 * orderWorkOrderDetailData, scanCodeTypeOrder and machineDto. The layout buttons save or delete
 * gridView3's layout under the route key "WorkShop.QCScan".
 */
using Fentavan.Utility.IO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop.QCScan
{
    public partial class QCScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Fills the screen from a detail list, where null and empty both mean clear it. For
        /// example, 5 details with 2 Completed and 3 UnProcessed show 3 not scanned, 2 scanned and
        /// 5 boards. Details in any other status count only toward the total.
        /// </summary>
        private void SetDetailData(List<WorkOrderDetailModel> data)
        {
            #region 汇总数据
            // ToList creates a new list holding the same detail objects, so the field and the grid
            // below hold this sorted list rather than the caller's list.
            data = data?.OrderBy(m => m.ScanningDate)?.ToList();

            var load = data?.Count > 0;
            LabelOrderNotScanCountValue.Text = load ? data.Count(t => t.Status == WorkOrderDetailStatus.UnProcessed).ToString() : "0";
            LabelOrderScanCountValue.Text = load ? data.Count(t => t.Status == WorkOrderDetailStatus.Completed).ToString() : "0";
            LabelOrderBoardCountValue.Text = load ? data.Count.ToString() : "0";
            #endregion
            #region 封端机订单图片数据
            // This field is the set that Confirm, Revoke and ReSet act on, so it must always match
            // what the grid shows.
            orderWorkOrderDetailData = data;
            gridOrderWorkOrderList.DataSource = data;
            #endregion
            OrderEdit.Text = string.Empty;
            if (!load)
            {
                // Clearing the scan type also means ReSet will skip its confirmation prompt until
                // something is loaded again.
                scanCodeTypeOrder = ScanCodeType.UnKonw;
            }
            #region 订单状态列表
            // Builds one OrderModel per distinct OrderId and keeps the first one seen in
            // scanning-date order. For example, details with OrderIds A, A, B give two rows, A and
            // B.
            gridOrderData.DataSource = load ? data?.Select(m => new OrderModel() { OrderId = m.OrderId }).GroupBy(m => m.OrderId).Select(m => m.First()).ToList() : null;
            #endregion
            gridView2.BestFitColumns();
        }

        /// <summary>
        /// Expects at least one detail, because it reads index 0. It looks up the work orders of
        /// that detail's order and submits nothing if any of them is not IsUltraHD and has an
        /// ItemId that, once trimmed, starts with "1-". In every other case, including an empty
        /// result, it calls ScanOrderAsync.
        /// </summary>
        private async Task UpdateWorkOrderDataAsync(List<WorkOrderDetailModel> workOrderDetailModels)
        {
            var paged = await _workOrderAppService.GetListAsync(new GetWorkOrdersInput() { OrderId = workOrderDetailModels[0].OrderId });
            // Comparing with true turns a null result or null Items into false, so a missing
            // result still leads to submission.
            var isCnc = (paged as PagedResultDto<WorkOrderDto>)?.Items?.Where(t => t.IsUltraHD == false && t.ItemId.Trim().StartsWith("1-")).Any() == true;
            if (isCnc) return;
            else await ScanOrderAsync(workOrderDetailModels);
        }

        /// <summary>
        /// Submits the scanned details of the order: their states go to the server as the
        /// machine's work, as an order scan when the order was scanned by its id.
        /// </summary>
        private async Task ScanOrderAsync(List<WorkOrderDetailModel> workOrderDetailModels)
        {
            var details = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(workOrderDetailModels);
            // OperationId.Value throws InvalidOperationException when the machine has no operation
            // set.
            await _workOrderAppService.UpdateProductionSchedulingStatusAsync(details, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, scanCodeTypeOrder == ScanCodeType.OrderId);
        }

        #region 扫唛头
        /// <summary>
        /// Colours a row by comparing the display texts of ScanCnt and TotalCnt. "3" of "5" is a
        /// partial scan and shows orange; "5" of "5" shows light green. "0" of "5", or an empty
        /// count, keeps the default colour. "0" of "0" fails the orange test but is equal, so it
        /// shows green.
        /// </summary>
        private void gridView3_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative row handles belong to non-data rows such as group rows, which have no cell
            // values to compare.
            if (e.RowHandle >= 0)
            {
                string scanCnt = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ScanCnt"]);
                string totalCnt = view.GetRowCellDisplayText(e.RowHandle, view.Columns["TotalCnt"]);

                if (!string.IsNullOrEmpty(scanCnt) && scanCnt != "0" && totalCnt != scanCnt)
                {
                    e.Appearance.BackColor = Color.DarkOrange;
                }
                else if (!string.IsNullOrEmpty(scanCnt) && totalCnt == scanCnt)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
            }
        }
        #endregion
        #region 封端机扫订单
        /// <summary>
        /// Refits the order grid's column widths whenever its data source is replaced.
        /// </summary>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            gridView2.BestFitColumns();
        }
        /// <summary>
        /// Starts the order grid with an empty list, then gives each column a localized caption
        /// under the key "ProductionScheduling::" plus its field name.
        /// </summary>
        private void gridOrderClassification_Load(object sender, EventArgs e)
        {
            gridOrderData.DataSource = new List<OrderModel>();

            foreach (var item in gridView2.Columns.ToList())
            {
                item.Caption = L["ProductionScheduling::" + item.FieldName];
            }
        }
        private void gridBatchWorkOrderList_DataSourceChanged(object sender, EventArgs e)
        {
            gridView3.BestFitColumns();
        }
        /// <summary>
        /// Status cells show the localized text under "Package::Enum:Status:" plus the enum value,
        /// for example "Package::Enum:Status:Completed".
        /// </summary>
        private void gridView3_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                e.DisplayText = L["Package::Enum:" + e.Column.FieldName + ":" + e.Value.ToString()];
            }
            if (e.Column.FieldName == "ScanningDate")
            {
                if (e.Value != null)
                {
                    var dateValue = DateTime.MinValue;
                    // If the value parses as DateTime.MinValue, the cell is blanked. If it doesn't
                    // parse at all, the grid's default text stays.
                    var isDateTimeFlag = DateTime.TryParse(e.Value?.ToString(), out dateValue);
                    if (isDateTimeFlag)
                    {
                        e.DisplayText = isDateTimeFlag && dateValue != DateTime.MinValue ? dateValue.ToString() : null;
                    }
                }
            }
        }

        /// <summary>
        /// A FALSE upload flag is painted white on white, which hides its text; any other value
        /// gets a green background. The comparison is on the upper-cased string, so "False" matches
        /// too.
        /// </summary>
        private void gridView3_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "IsUploadPictures")
            {
                if (e.CellValue.ToString().ToUpper() == "FALSE")
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.White;
                }
                else
                {
                    e.Appearance.BackColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Loads the clicked order's details. It reads the machine's operation to get its TypeName,
        /// queries the order's work orders with that TypeName, and maps each row's WorkOrderDetail
        /// into the models shown by SetDetailData. An empty result shows the order-not-found
        /// message, and exceptions are shown through Loading.
        /// </summary>
        private async void gridOrderData_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                var viewmodel = gridView2.GetFocusedRow() as OrderModel;
                if (viewmodel == null) return;
                if (!await CheckAsync()) return;
                // Pending scans are saved before another order's items replace the current list; if
                // the save fails, the current order stays.
                if (!await SaveData(false)) return;
                PagedResultDto<WorkOrderWithNavigationPropertiesDto> paged = null;
                OperationDto operationDto = await _operationAppService.GetAsync(machineDto.OperationId.Value);
                paged = await _workOrderAppService.GetListWithNavigationPropertiesAsync(new WorkOrderWithNavigationPropertiesInput() { OrderId = viewmodel.OrderId, TypeName = operationDto.TypeName });

                if ((paged as PagedResultDto<WorkOrderWithNavigationPropertiesDto>)?.Items?.Count > 0)
                {
                    SetDetailData(_objectMapper.Map<List<WorkOrderDetailDto>, List<WorkOrderDetailModel>>((paged as PagedResultDto<WorkOrderWithNavigationPropertiesDto>)?.Items?.Select(t => t.WorkOrderDetail).ToList()));
                    Loading(false);
                }
                else
                {
                    Loading(false, L["Package::DataScan:Ordernotfound"]);
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
            }
        }
        #endregion
        #region 按钮事件
        /// <summary>
        /// Loading(false) runs after both success and a caught failure, so the loading state is
        /// always released here.
        /// </summary>
        private async void SignIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                await UserSignInOrOut("SIGN");
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
            }
            Loading(false);
        }

        /// <summary>
        /// Signs out first, then saves. If signing out throws, the pending scans are not submitted.
        /// </summary>
        private async void SignOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                await UserSignInOrOut("SIGNOUT");
                //获取登出时，提交所有已扫描数据
                await SaveData(true);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
            }
            Loading(false);
        }
        /// <summary>
        /// Completes every loaded detail at once, after the user confirms a prompt that lists the
        /// distinct order ids joined by commas, for example "A,B".
        /// </summary>
        private async void Confirm_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading(true);
            if (!await CheckAsync()) return;
            if (orderWorkOrderDetailData == null || orderWorkOrderDetailData.Count <= 0)
            {
                Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                return;
            }
            Loading(false);
            string orderIds = string.Join(",", orderWorkOrderDetailData.GroupBy(m => m.OrderId).Select(m => m.Key).ToList());
            if (XtraMessageBox.Show($"{L["Package::DataScan:ConductendconfirmationOrder"] + " " + orderIds}", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) return;

            Loading(true);
            int scanCoutn = orderWorkOrderDetailData.Count(m => m.Status == WorkOrderDetailStatus.Completed);
            int allCount = orderWorkOrderDetailData.Count();
            // The completion work runs only when some, but not all, details are Completed. For
            // example, 3 of 5 proceeds, while 0 of 5 or 5 of 5 goes straight to the final
            // Loading(false).
            if (scanCoutn > 0 && scanCoutn < allCount)
            {
                // The work order is looked up by the first detail's Wono. It must exist, have a
                // StartTime and have no EndTime before anything is changed.
                var paged = await _workOrderAppService.GetListAsync(new GetWorkOrdersInput() { Wono = orderWorkOrderDetailData.FirstOrDefault().Wono });
                if (paged == null || paged.Items == null || paged.Items.Count <= 0)
                {
                    Loading(false, L["Package::DataScan:Wononotfound"]);
                    return;
                }
                if (paged.Items.FirstOrDefault().StartTime == null)
                {
                    Loading(false, L["Package::DataScan:Scanningunit"]);
                    return;
                }
                if (paged.Items.FirstOrDefault().EndTime != null)
                {
                    Loading(false, L["Package::DataScan:Confirmend"], 0);
                    return;
                }
                var handle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    // Marks each detail as fully scanned: its count is set to the total, it is
                    // stamped with the current time, the Completed status, the operator and the
                    // machine. These are the same objects the grid is bound to.
                    orderWorkOrderDetailData.ForEach(item =>
                    {
                        item.ScanCnt = item.TotalCnt;
                        item.ScanningDate = DateTime.Now;
                        item.Status = WorkOrderDetailStatus.Completed;
                        item.OperatePeople = personValue;
                        item.MachineId = machineDto.Id;
                    });

                    var workOrderDetailDtos = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(orderWorkOrderDetailData);

                    if (scanCodeTypeOrder == ScanCodeType.OrderId)
                    {
                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetailDtos, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                    }
                    else
                    {
                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetailDtos, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                    }
                    // Once the server accepts the batch, the in-memory pending list is emptied and
                    // that empty list is serialized to filePath, replacing any pending scans the
                    // file held.
                    saveWorkOrderDetail = new List<WorkOrderDetailModel>();
                    FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
                }
                catch (Exception ex)
                {
                    Loading(false, ex.Message);
                    // Returning here skips printing and clearing, but the finally block still
                    // closes the overlay.
                    return;
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
                #region 打印订单完成报工标签
                // A completion label is printed only when automatic printing is enabled and
                // OrderSortingCompletion parses as a template Guid. The label is keyed by
                // "OrderId", gets the distinct order ids, and goes to CIPrinter.
                if (orderWorkOrderDetailData?.Count > 0)
                {
                    Guid tableTemplateConfigValueGuid = Guid.Empty;
                    if (productionSchedulingSettingDto.QCSettingDto.AutomaticPrintingOfOrderSortingCompletionLabel
                        && Guid.TryParse(productionSchedulingSettingDto.QCSettingDto.OrderSortingCompletion, out tableTemplateConfigValueGuid))
                    {
                        await _printHandle.PrinterReport(tableTemplateConfigValueGuid, "OrderId", orderWorkOrderDetailData.GroupBy(m => m.OrderId).Select(m => m.Key).ToList(), productionSchedulingSettingDto.QCSettingDto.CIPrinter);
                    }
                }
                #endregion
                // The screen is cleared only after printing, because the print step reads
                // orderWorkOrderDetailData.
                SetDetailData(null);
                Loading(false, $"{L["Package::DataScan:Conductendconfirmation"] + L["Package::DataScan:Success"]}", 0);
            }
            Loading(false);
        }
        /// <summary>
        /// Reverses every loaded detail back to UnProcessed and clears its date, count and
        /// operator. It then submits the batch, clears the screen and empties the pending-scan
        /// file, the same way Confirm does.
        /// </summary>
        private async void RevokeBacth_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading(true);
            if (!await CheckAsync()) return;
            if (orderWorkOrderDetailData == null || orderWorkOrderDetailData.Count <= 0)
            {
                Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                return;
            }
            Loading(false);
            if (XtraMessageBox.Show($"{L["Package::DataScan:RevokeBacthOrderTips"]}", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) return;

            Loading(true);
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                orderWorkOrderDetailData.ForEach(item =>
                {
                    item.Status = WorkOrderDetailStatus.UnProcessed;
                    item.ScanningDate = null;
                    item.ScanCnt = null;
                    item.OperatePeople = string.Empty;
                });

                var workOrderDetailDtos = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(orderWorkOrderDetailData);

                if (scanCodeTypeOrder == ScanCodeType.OrderId)
                {
                    await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetailDtos, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                }
                else
                {
                    await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetailDtos, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                }
                SetDetailData(null);
                saveWorkOrderDetail = new List<WorkOrderDetailModel>();
                FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);

                Loading(false, L["Package::DataScan:RevokesuccessText"], 0);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
            Loading(false);
        }
        /// <summary>
        /// Clears the whole screen: both grids, the picture and the detail labels.
        /// </summary>
        private async void ReSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading(true);
            try
            {
                // The prompt appears only when a scan type is set. On Cancel, the order grid is
                // reloaded with the orders matching the first loaded detail's OrderId, and the
                // detail list is kept.
                if (scanCodeTypeOrder != ScanCodeType.UnKonw && XtraMessageBox.Show($"{L["Package::DataScan:Reset"]}", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                {
                    PagedResultDto<OrderDto> paged = await _orderAppService.GetListAsync(new GetOrdersInput() { OrderId = orderWorkOrderDetailData.FirstOrDefault().OrderId });
                    gridOrderData.DataSource = paged.Items?.Count > 0 ? _objectMapper.Map<List<OrderDto>, List<OrderModel>>(paged.Items.ToList()) : null;
                    return;
                }
                gridOrderData.DataSource = null;
                SetDetailData(null);
                #region 封端机
                // 图片清空
                pictureEdit1.Image = null;
                // 文本框
                PlanNoLab.Text = " ";
                // Labels are set to a single space rather than an empty string.
                DetailNameLab.Text = " ";
                MatnameLab.Text = " ";
                SizeLab.Text = " ";
                Prfid1Lab.Text = " ";
                Prfid2Lab.Text = " ";
                Prfid3Lab.Text = " ";
                Prfid4Lab.Text = " ";
                SpecialProcessLab.Text = " "; // 特殊工序
                #endregion
                #region 唛头
                LableMatgrid.Text = " ";
                // Restores the default localized special-process text and removes the
                // special-process highlight.
                CncBarcode1Lable.Text = L["Package::SpecialProcessText"];
                SpecialProcessLab.AppearanceItemCaption.BackColor = Color.Transparent; //特殊工序
                #endregion
            }
            catch (Exception ex) { Loading(false, ex.Message); return; }
            Loading(false);
        }
        /// <summary>
        /// Caches the machine's operation on first use, then passes its TypeName to
        /// OrderSortscanQuery before the dialog's order list fills the order grid.
        /// </summary>
        private async void Query_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (operationDto == null)
            {
                OperationDto operationDtoTemp = await _operationAppService.GetAsync(machineDto.OperationId.Value);
                operationDto = operationDtoTemp;
            }
            OrderSortscanQuery.TypeName = operationDto.TypeName;

            gridOrderData.DataSource = _dialogOrderSortscanQuery.GetOrderModelList();
        }
        /// <summary>
        /// Saves only gridView3's layout string, under the route key "WorkShop.QCScan";
        /// LayoutRestore deletes the configuration stored under that same key.
        /// </summary>
        private async void Layout_ItemClick(object sender, ItemClickEventArgs e)
        {
            var pageConfigurationCreateOrUpdateDto = new PageConfigurationCreateOrUpdateDto() { RouteKey = "WorkShop.QCScan" };
            pageConfigurationCreateOrUpdateDto.Config = gridView3.GetLayoutString();
            await _pageConfigurationAppService.SavePageConfigAsync(pageConfigurationCreateOrUpdateDto);
            Loading(false, L["iShare::SuccessfullySaved"], 0);
        }
        private async void LayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("WorkShop.QCScan");
            Loading(false, L["iShare::SuccessfullyRestored"], 0);
        }
        #endregion

    }
}
