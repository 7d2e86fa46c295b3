/*
 * Refreshes the scan screen for either the batch tab or the order tab, and handles label printing,
 * submitting scan results and checking the settings. SetDetailData sorts the details so the most
 * recently scanned come first. On the first tab it fills the batch counters, the detail list and
 * the per-order classification. On the other tab it fills the order counters and list, and either
 * reloads the order picking list from the server or updates the cached one in place. CheckAsync
 * refreshes the shared settings, machine and operation fields that SetDetailData, MutilPrint and
 * UpdateWorkOrderDataAsync all read.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Fentavan.iShare.Client.Core.Localizations;
    using Fentavan.iShare.Client.Forms.WorkShop.Enums;
    using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
    using Fentavan.iShare.Client.Util;
    using Fentavan.ProductionScheduling.Machines;
    using Fentavan.ProductionScheduling.Operations;
    using Fentavan.ProductionScheduling.ProductionSolutions;
    using Fentavan.ProductionScheduling.Settings;
    using Fentavan.ProductionScheduling.WorkOrderDetails;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Volo.Abp.DependencyInjection;
    using Volo.Abp.ObjectMapping;

    public partial class CIScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Passing null or an empty list clears the chosen tab. An empty currentTab falls back to
        /// the tab field. isextract asks for the summary grid to be rebuilt, and isRefresh lets the
        /// cached picking list be updated in place. allData, when given, is the full detail set
        /// that the batch classification is counted over.
        /// </summary>
        private async void SetDetailData(List<WorkOrderDetailModel> data = null, string currentTab = "", bool isextract = true, bool isRefresh = true, List<WorkOrderDetailModel> OrderIdGroupBydata = null, List<WorkOrderDetailModel> allData = null)
        {
            // A null list stays null here. The ordering puts the latest scan at the top of the
            // grids.
            data = data?.OrderByDescending(m => m.ScanningDate).ToList();
            // This is false for both null and empty lists, which is why every later data.Count and
            // data.Count(...) call is guarded by it.
            var noEmpty = (data?.Count > 0);
            if (string.IsNullOrEmpty(currentTab))
            {
                currentTab = tab;
            }
            if (tabArr[0].Equals(currentTab))
            {
                LabelBatchNotScanCountValue.Text = !noEmpty ? "0" : data.Count(t => t.Status == WorkOrderDetailStatus.UnProcessed).ToString();
                LabelBatchScanCountValue.Text = !noEmpty ? "0" : data.Count(t => t.Status == WorkOrderDetailStatus.Completed).ToString();
                LabelBatchBoardCountValue.Text = !noEmpty ? "0" : data.Count.ToString();
                this.batchWorkOrderDetailData = data;
                // The full batch list is dropped only for null, not for an empty list.
                if (data == null)
                    this.allbatchWorkOrderDetailData = null;
                gridBatchWorkOrderList.DataSource = data;
                batchWorkOrderClassification = new List<OrderClassification>();
                if (allData != null)
                {
                    // Status, scan date, scan count and operator are copied into allData from the
                    // detail in data with the same Id, stopping at the first match. allData
                    // entries with no match keep their old values.
                    foreach (var item in allData)
                    {
                        foreach (var itemNew in data)
                        {
                            if (item.Id == itemNew.Id)
                            {
                                item.Status = itemNew.Status;
                                item.ScanningDate = itemNew.ScanningDate;
                                item.ScanCnt = itemNew.ScanCnt;
                                item.OperatePeople = itemNew.OperatePeople;
                                break;
                            }
                        }
                    }
                    // Counts are made per OrderId. For example, an order with two Completed
                    // details and one UnProcessed detail gets Scanned 2 and UnScanned 1. A detail
                    // in any other status is counted in neither.
                    allData.GroupBy(x => x.OrderId).ToList().ForEach(x =>
                    {
                        OrderClassification model = new OrderClassification();
                        model.OrderId = x.Key;
                        model.Scanned = allData.Where(s => s.OrderId == x.Key && s.Status == WorkOrderDetailStatus.Completed).Count();
                        model.UnScanned = allData.Where(s => s.OrderId == x.Key && s.Status == WorkOrderDetailStatus.UnProcessed).Count();
                        batchWorkOrderClassification.Add(model);
                    });
                }
                else if (data != null)
                {
                    // Without allData, the classification covers only the shown details. An empty
                    // list yields no rows, and null yields none either because this branch is
                    // skipped.
                    data.GroupBy(x => x.OrderId).ToList().ForEach(x =>
                    {
                        OrderClassification model = new OrderClassification();
                        model.OrderId = x.Key;
                        model.Scanned = data.Where(s => s.OrderId == x.Key && s.Status == WorkOrderDetailStatus.Completed).Count();
                        model.UnScanned = data.Where(s => s.OrderId == x.Key && s.Status == WorkOrderDetailStatus.UnProcessed).Count();
                        batchWorkOrderClassification.Add(model);
                    });
                }
                gridOrderClassification.DataSource = batchWorkOrderClassification;
                BatchEdit.Text = string.Empty;
                if (!noEmpty)
                    scanCodeTypeBatch = ScanCodeType.UnKonw;
                if (isextract)
                {
                    // This gives one row per distinct PlanNo, keeping the first detail of each
                    // group.
                    gridBatchData.DataSource = !noEmpty ? null : data?.Select(m => new BatchModel { PlanNo = m.PlanNo }).GroupBy(m => m.PlanNo).Select(m => m.First()).ToList();
                    gridView2.BestFitColumns();
                }
            }
            else
            {
                LabelOrderNotScanCountValue.Text = !noEmpty ? "0" : data.Count(t => t.Status == WorkOrderDetailStatus.UnProcessed).ToString();
                LabelOrderScanCountValue.Text = !noEmpty ? "0" : data.Count(t => t.Status == WorkOrderDetailStatus.Completed).ToString();
                LabelOrderBoardCountValue.Text = !noEmpty ? "0" : data.Count.ToString();
                this.orderWorkOrderDetailData = data;
                gridOrderWorkOrderList.DataSource = data;
                OrderEdit.Text = string.Empty;
                if (!noEmpty)
                    scanCodeTypeOrder = ScanCodeType.UnKonw;
                // The picking list is reloaded when isextract is set. It is also reloaded when
                // data has details and the cached list has entries, but none of the cached
                // OrderIds appear among the orders in data.
                if (isextract || (noEmpty && OrderModelList.Count() > 0 && OrderModelList.Where(x => data.GroupBy(m => m.OrderId).Select(m => m.Key).ToList().Contains(x.OrderId)).Count() == 0))
                {
                    if (!noEmpty)
                    {
                        gridOrderData.DataSource = null;
                    }
                    else
                    {
                        List<string> orders = data?.GroupBy(m => m.OrderId).Select(m => m.Key).ToList();
                        // The operation is loaded lazily from the machine's OperationId, because
                        // its TypeName is needed for the picking query.
                        if (operationDto == null)
                        {
                            this.operationDto = await this._operationAppService.GetAsync(machineDto.OperationId.Value);
                        }
                        // The server returns the picking rows for exactly the orders present in
                        // data, filtered by the operation's type name. This list replaces the
                        // cached OrderModelList.
                        var orderClassification = await this._workOrderDetailAppService.GetOrderPickingListAsync(string.Empty, operationDto.TypeName, orders);
                        OrderModelList = new List<OrderPickingDto>();
                        OrderModelList = orderClassification;
                        gridOrderData.DataSource = _objectMapper.Map<List<OrderPickingDto>, List<OrderModel>>(OrderModelList);
                        gridView4.BestFitColumns();
                    }
                }
                else
                {
                    // Otherwise the cached picking list is updated in place, but only when it
                    // exists, data has details and isRefresh is set.
                    if (OrderModelList != null && noEmpty && isRefresh)
                    {
                        List<string> all = data?.GroupBy(m => m.OrderId).Select(m => m.Key).ToList();
                        foreach (string order in all)
                        {
                            OrderPickingDto orderPicking = OrderModelList.Where(x => x.OrderId == order)?.FirstOrDefault();
                            if (orderPicking != null)
                            {
                                foreach (var item in orderPicking.workOrderDetailDtos)
                                {
                                    foreach (var itemData in data)
                                    {
                                        // Details are matched by Upi. A matching detail that is
                                        // not Completed is stored as UnProcessed, so other
                                        // statuses collapse to UnProcessed here.
                                        if (itemData.Upi == item.Upi)
                                        {
                                            if (itemData.Status == WorkOrderDetailStatus.Completed)
                                            {
                                                item.Status = WorkOrderDetailStatus.Completed;
                                            }
                                            else
                                            {
                                                item.Status = WorkOrderDetailStatus.UnProcessed;
                                            }
                                        }
                                    }
                                }
                                // The order's counts are recomputed from its details after the
                                // status copy. For example, four details with three Completed give
                                // Scanned 3 and UnScanned 1.
                                orderPicking.Scanned = orderPicking.workOrderDetailDtos.Where(x => x.Status == WorkOrderDetailStatus.Completed).Count();
                                orderPicking.UnScanned = orderPicking.workOrderDetailDtos.Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).Count();
                            }
                        }
                        gridOrderData.DataSource = new List<OrderModel>();
                        gridOrderData.DataSource = this._objectMapper.Map<List<OrderPickingDto>, List<OrderModel>>(OrderModelList);
                        gridView4.BestFitColumns();
                    }
                }
                // These totals sum over every cached picking order, not just the shown details. A
                // board counts once, either as scanned or as unscanned.
                int NotScanCount = 0;
                int ScanCount = 0;
                int BoardCount = 0;
                if (OrderModelList != null)
                {
                    OrderModelList.ForEach(x =>
                    {
                        NotScanCount += x.UnScanned;
                        ScanCount += x.Scanned;
                        BoardCount += x.UnScanned + x.Scanned;
                    });
                    // When data is empty, the totals show 0 even if the cached list still has
                    // orders.
                    LabelAllOrderNotScanCountValue.Text = noEmpty ? NotScanCount.ToString() : "0";
                    LabelAllOrderScanCountValue.Text = noEmpty ? ScanCount.ToString() : "0";
                    LabelAllOrderBoardCountValue.Text = noEmpty ? BoardCount.ToString() : "0";
                }
            }
        }

        /// <summary>
        /// Sends the values to the configured CI printer with the given report template. The step
        /// runs only after CheckAsync succeeds with the sign check.
        /// </summary>
        private async Task MutilPrint(string name, List<string> values, Guid printerReport)
        {
            if (!await CheckAsync(true))
                return;
            // A missing template or printer name stops the print and shows the template-setting
            // message instead.
            if (printerReport == Guid.Empty || string.IsNullOrEmpty(productionSchedulingSettingDto.CISettingDto.CIPrinter))
            {
                Loading(false, (string)L["Package::DataScan:Settemplate"], -1);
                return;
            }
            if (string.IsNullOrEmpty(productionSchedulingSettingDto.CISettingDto.CIPrinter))
                return;
            await _printHandle.PrinterReport(printerReport, name, values, productionSchedulingSettingDto.CISettingDto.CIPrinter);
        }

        /// <summary>
        /// Submits the sorted details of the list that the scan of code finished: their states go to
        /// the server as this machine's work, as an order scan when the current tab scans by order.
        /// </summary>
        private async Task UpdateWorkOrderDataAsync(List<WorkOrderDetailModel> data, string code = null)
        {
            var details = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(data);
            // The final flag is true when the active tab's scan code type is OrderId. The active
            // tab is the batch tab when tab equals tabArr[0], otherwise the order tab.
            await _workOrderAppService.UpdateProductionSchedulingStatusAsync(details, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople,
                (tab.Equals(tabArr[0]) ? scanCodeTypeBatch : scanCodeTypeOrder) == ScanCodeType.OrderId);
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private async Task<bool> CheckAsync(bool isCheckSign = false)
        {
            // On failure, the message is shown and false is returned, and the cached settings,
            // machine and operation stay unchanged.
            var scanResult = await _scanCommon.CheckAsync(productionSchedulingSettingDto, machineDto, SchedulingSettingType.CI, personValue, isCheckSign);
            if (!scanResult.Success)
            {
                Loading(false, scanResult.Msg, -1);
                return false;
            }
            // On success, the settings and machine from the check replace the cached ones, and the
            // operation is reloaded from the new machine.
            productionSchedulingSettingDto = scanResult.Data;
            machineDto = scanResult.SecondData;
            operationDto = await _operationAppService.GetAsync(machineDto.OperationId.Value);
            // Guid.Parse throws a FormatException when the work group or machine code is not a
            // GUID, and an ArgumentNullException when the code is null.
            workGroupId = Guid.Parse(productionSchedulingSettingDto?.CISettingDto.WorkGroupCode);
            machineId = Guid.Parse(productionSchedulingSettingDto?.CISettingDto.Machine);
            return true;
        }
    }
}
