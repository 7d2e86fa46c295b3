/*
 * Applies the result of a sorting scan to the scanned work order details and reports completion.
 * The scanned models are mapped to DTOs and sent to the work order service, which updates detail
 * and order statuses. When the matching setting is on, a completion label is printed. Sound and
 * Loading messages then announce when the work order and the order have no unprocessed details
 * left. Tab choice, scan type, the selected machine and settings all come from shared CIScan
 * fields, so these must be set before the call.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using Fentavan.Abp.Notifications;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.MessageService;
using ELTATO;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.CustomMenu;
using Fentavan.SalesOrder;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CIScan : XtraUserControl, ITransientDependency
    {
        public async Task WorkOrderStatus(string barCode, List<WorkOrderDetailModel> workOrderDetailModels)
        {
            // 转化
            var workOrderDetailDtos = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(workOrderDetailModels);

            // 修改明细状态、修改生产单状态
            if ((tab.Equals(tabArr[0]) ? scanCodeTypeBatch : scanCodeTypeOrder) == ScanCodeType.OrderId || !tab.Equals(tabArr[0]))
            {
                // The final argument is true whenever the active tab is not the first one. On the
                // first tab, it is true only when the batch scan type is OrderId. The
                // OperationId.Value call requires the machine to have an operation set.
                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetailDtos, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
            }
            else
            {
                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetailDtos, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false);
            }

            if (workOrderDetailModels?.Count > 0)
            {
                // Used only as the out target for parsing the configured label template ids.
                Guid printGuidId = Guid.Empty;
                if (tab.Equals(tabArr[0]))
                {
                    // The first tab prints a single label keyed by the work order number of the
                    // first scanned model.
                    List<string> orderIds = new List<string>() { workOrderDetailModels.FirstOrDefault().Wono };
                    // Printing happens only when the setting is enabled and the configured
                    // template string parses as a Guid. Otherwise, no label is printed and nothing
                    // is reported.
                    if (productionSchedulingSettingDto.CISettingDto.AutomaticPrintingOfBatchSortingCompletionLabel)
                    {
                        //批次完成分拣
                        if (Guid.TryParse(productionSchedulingSettingDto.CISettingDto.BatchSortingCompletion, out printGuidId))
                            await _printHandle.PrinterReport(printGuidId, "Wono", orderIds, productionSchedulingSettingDto.CISettingDto.CIPrinter);
                    }
                }
                else
                {
                    if (productionSchedulingSettingDto.CISettingDto.AutomaticPrintingOfOrderSortingCompletionLabel)
                    {
                        //订单完成分拣
                        if (Guid.TryParse(productionSchedulingSettingDto.CISettingDto.OrderSortingCompletion, out printGuidId))
                            await _printHandle.PrinterReport(printGuidId, "OrderId", workOrderDetailModels.GroupBy(m => m.OrderId).Select(m => m.Key).ToList(), productionSchedulingSettingDto.CISettingDto.CIPrinter);
                    }
                }
            }

            // Reached when no model is still open, which includes an empty list.
            if (workOrderDetailModels.Count(m => m.Status != WorkOrderDetailStatus.Completed) == 0)
            {
                SetDetailData(null, "", true, true, null, null);
            }

            if (!string.IsNullOrEmpty(barCode))
            {
                // Loads every detail of the work order of the first unfinished model in one large
                // page, so the completion check sees the whole work order.
                var workOrderDetailDtosAll = await _workOrderDetailAppService.GetListAsync(new GetWorkOrderDetailsInput() { Wono = workOrderDetailModels?.Where(m => m.Status != WorkOrderDetailStatus.Completed).FirstOrDefault()?.Wono, MaxResultCount = 9999999 });
                // Overlays the scanned state on the fetched details, matched by Upi. A matching
                // Completed model keeps the detail Completed, and any other matching status sets
                // it back to UnProcessed. Unmatched details keep their stored status.
                foreach (var item in workOrderDetailDtosAll?.Items) 
                {
                    foreach(var item2 in workOrderDetailModels)
                    { 
                        if (item2.Upi == item.Upi)
                        {
                            if (item2.Status == WorkOrderDetailStatus.Completed)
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

                if (workOrderDetailDtosAll?.Items.Where(x=> x.Status == WorkOrderDetailStatus.UnProcessed).Count()==0)
                {
                    SoundPlayerHelper.SoundPlayer("批次完成分拣");
                    // Thread.Sleep blocks the calling thread for two seconds while the sound
                    // plays, before the message is shown.
                    System.Threading.Thread.Sleep(2000);
                    isPlay = false;
                    Loading(false, L["ProductionScheduling::Wono"] + workOrderDetailModels.FirstOrDefault().Wono + L["Package::DataScan:Scansucceeded"] + " " + L["ProductionScheduling::PlanCompletionSorting"], 0);
                }
            }
            else
            {
                // Without a barcode, the work order is announced as complete without checking the
                // remaining details.
                SoundPlayerHelper.SoundPlayer("批次完成分拣");
                System.Threading.Thread.Sleep(2000);
                isPlay = false;
                Loading(false, L["ProductionScheduling::Wono"] + workOrderDetailModels.FirstOrDefault().Wono + L["Package::DataScan:Scansucceeded"] + " " + L["ProductionScheduling::PlanCompletionSorting"], 0);
            }


            // This runs after either branch, so an order-level message can replace the work order
            // message. The order id is taken from the first model.
            var workOrderDetailDtosAll1 = await _workOrderDetailAppService.GetListAsync(new GetWorkOrderDetailsInput() { OrderId = workOrderDetailModels?.FirstOrDefault().OrderId, MaxResultCount = 9999999 });
            if (workOrderDetailDtosAll1?.Items.Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).Count() == 0)
            {
                Loading(false, L["ProductionScheduling::OrderId"] + workOrderDetailModels.FirstOrDefault().OrderId + L["Package::DataScan:Scansucceeded"], 0);
            }
        }
    }
}
