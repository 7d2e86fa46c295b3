/*
 * Checks a code scanned at a QC station and then applies it to the work order details loaded in
 * this partial QCScan control. ScanCheck tries each ScanCodeType in enum order against the
 * machine's operation and stores the first type that finds work orders in the scanCodeTypeOrder
 * field. It then checks previous operations, completion and batch release, and hands the details
 * to SetDetailData. ScanDataUpdate changes that detail list according to the scan type, either
 * counting pieces for a UPI or completing a whole order. It saves through the work order service
 * and returns null once no detail is left pending. Both methods report problems through Loading,
 * and ScanDataUpdate also sets the isSuccess field to false when it refuses a scan.
 */
using DevExpress.XtraReports.UI;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SplitOrder.ItemDetailEdges;
using DevExpress.XtraEditors;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System.Speech.Synthesis;
using Fentavan.ProductionScheduling.Machines;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.iShare.Client.Forms.Shared;
using Volo.Abp.Application.Dtos;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;

namespace Fentavan.iShare.Client.Forms.WorkShop.QCScan
{
    public partial class QCScan : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 扫描效验
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private async Task<bool> ScanCheck(string code)
        {
            PagedResultDto<WorkOrderWithNavigationPropertiesDto> woNoResult = default(PagedResultDto<WorkOrderWithNavigationPropertiesDto>);
            // Enum order sets precedence: the first type whose lookup returns items wins. If none
            // match, woNoResult keeps the last lookup's result, which may be null or empty, so the
            // check after the loop covers both cases.
            foreach (ScanCodeType item in Enum.GetValues(typeof(ScanCodeType)))
            {
                // OperationId must be set on the machine, because .Value throws when it is null.
                woNoResult = await _scanCommon.GetWorkOrderWithNavigationPropertiesDtoAsync(code, item, machineDto.OperationId.Value);
                if (woNoResult != null)
                {
                    if (woNoResult != null && woNoResult.Items?.Count > 0)
                    {
                        scanCodeTypeOrder = item;
                        break;

                    }
                }
            }
            if (woNoResult == null || woNoResult.Items == null || woNoResult.Items.Count <= 0)
            {
                Loading(false, L["Package::DataScan:Barcodedoesnotexist"]);
                return false;
            }
            // Reloads every work order with the found work order number and operation type name,
            // so the previous-operation check covers all details of that work order and not only
            // the scanned one.
            var woNoResultGroup = await _workOrderAppService.GetListWithNavigationPropertiesAsync(new WorkOrderWithNavigationPropertiesInput()
            {
                WorkOrderNo = woNoResult.Items.Select(t => t.WorkOrder).FirstOrDefault().Wono,
                TypeName = woNoResult.Items.Select(t => t.Operation).FirstOrDefault().TypeName
            });
            var result1 = woNoResultGroup.Items.Select(t => t.WorkOrderDetail).GroupBy(x => x.LastOPCode).ToList();
            foreach (var item in result1)
            {
                // Details are grouped by LastOPCode, and one UPI per group (the first detail with
                // that code) is checked against the process restrictions setting. The first
                // failing group stops the scan and shows its message.
                var result = await _scanCommon.CheckLastOPNotCompletedAsync(productionSchedulingSettingDto.OPSettingDto.ProcessRestrictions, item.Key, woNoResultGroup.Items.Select(t => t.WorkOrderDetail).Where(x => x.LastOPCode == item.Key).FirstOrDefault().Upi);
                if (!result.Success)
                {
                    Loading(false, result.Msg);
                    return false;
                }
            }
            if (scanCodeTypeOrder == ScanCodeType.OrderId)
            {
                // An order scan needs details already loaded by an earlier UPI scan, so a null or
                // empty orderWorkOrderDetailData refuses it.
                if (orderWorkOrderDetailData == null || orderWorkOrderDetailData?.Count == 0)
                {
                    Loading(false, L["Package::OMSClient:ScanUPIfirst"]);
                    return false;
                }
            }
            if (scanCodeTypeOrder == ScanCodeType.OrderId)
            {
                // An order id that is already among the loaded details is also refused, with the
                // same message.
                if (orderWorkOrderDetailData.Select(t => t.OrderId).Contains(code))
                {
                    Loading(false, L["Package::OMSClient:ScanUPIfirst"]);
                    return false;
                }
            }
            #region 验证使用

            var result2 = await _scanCommon.CheckCompletedAsync(woNoResult, scanCodeTypeOrder);
            if (!string.IsNullOrWhiteSpace(result2.Msg)) {
                // The message is shown whatever Success is, so a notice can appear on a scan that
                // still goes through.
                Loading(false, result2.Msg,0);
            }
            // SecondData being true stops the scan even when Success is true.
            if (!result2.Success || result2.SecondData)
            {
                return false;
            }
            // The details reach SetDetailData before the empty check, and the batch failures below
            // undo this with SetDetailData(null).
            SetDetailData(result2.Data);

            if (result2.Data == null || result2.Data.Count <= 0)
            {
                return false;
            }
            var data = result2.Data;
            // Only the first detail's PlanNo is used to find the batch.
            var batch = await _productionBatchAppService.GetListAsync(new GetProductionBatchsInput() { PlanNo = data.FirstOrDefault().PlanNo });
            if (batch == null || batch.Items == null || batch.Items.Count <= 0)
            {
                Loading(false, L["Package::DataScan:Batchnotfound"]);
                SetDetailData(null);

                return false;
            }
            // A null IsRelease is treated the same as false.
            if (batch.Items.FirstOrDefault().IsRelease == null || batch.Items.FirstOrDefault().IsRelease == false)
            {
                Loading(false, L["Package::DataScan:Notreleased"]);
                SetDetailData(null);

                return false;
            }
            #endregion
            return true;
        }
        /// <summary>
        ///扫描完成 逻辑判断 并添加扫描完成逻辑
        /// </summary>
        /// <param name="data"></param>
        /// <param name="code"></param>
        /// <param name="scanCodeType"></param>
        private async Task<List<WorkOrderDetailModel>> ScanDataUpdate(List<WorkOrderDetailModel> data, string code, ScanCodeType scanCodeType, string barcode = "")
        {

            // Null or empty input is returned unchanged. Otherwise, a null return means the list
            // was completed and handed to UpdateWorkOrderDataAsync.
            if (data == null || data.Count <= 0)
            {
                return data;
            }
            switch (scanCodeType)
            {
                case ScanCodeType.WDUpi://条码扫描
                    bool isChange = false;//验证工单是否改变 必须重命名
                    // Matches on barcode, not code, comparing Upi case-insensitively. A detail
                    // with a null Upi never matches.
                    var scanData = data.FirstOrDefault(t => t.Upi?.ToLower() == barcode.ToLower());
                    if (scanData == null)
                    {
                        Loading(false, L["Package::OMSClient:InputUpiCode"]);
                        isSuccess = false; return data;
                    }
                    //扫描逻辑处理
                    if (  Edges == null || Edges.Where(x => x.OrderId == scanData.OrderId  ).Count()==0)
                    {
                        // Edges act as a cache for one order at a time. The whole list is replaced
                        // only when it holds no edge for this OrderId, so switching orders reloads
                        // it and drops the previous order's edges.
                        Edges = await _itemDetailEdgeAppService.GetEdgesInfoAsync(scanData.OrderId);

                    }
                    // edge starts as an empty DTO, so without an ItemDetailId the profile names
                    // come from its defaults. With an ItemDetailId, FirstOrDefault may make it
                    // null, and the ?. below then yields null names.
                    var edge = new ItemDetailEdgeDto();
                    if (scanData.ItemDetailId != null && scanData.ItemDetailId!=Guid.Empty)
                    {
                        if ((Edges?? new List<ItemDetailEdgeDto>()).Count > 0 )
                        {
                           edge = Edges.Where(x => x.OrderItemDetailId == scanData.ItemDetailId).FirstOrDefault();
                        }
                    }
                    
                    // Size joins length, width and thickness, so 600, 400 and 18 give
                    // "600*400*18". The UPI is trimmed and upper-cased.
                    var huoleDate = new HoleViewModel()
                    {
                        Size = scanData.Fleng.ToString() + "*" + scanData.Fwidth.ToString() + "*" + scanData.Fthk.ToString(),
                        Prfid1 = edge?.Prfname1,
                        Prfid2 = edge?.Prfname2,
                        Prfid3 = edge?.Prfname3,
                        Prfid4 = edge?.Prfname4,
                        PlanNo = " ",
                        SpecialProcess = scanData.SpecialProcess,
                        cncBarcode1URL = scanData.CncBarcode1,
                        orderId = scanData.OrderId,
                        upi = scanData.Upi?.Trim().ToUpper(),
                        DetailName = scanData.DetailName,
                        Matname = scanData.Matname,
                        Matgrid = scanData.Matgrid,
                        Length = scanData.Fleng,
                        Width = scanData.Fwidth
                    };

                    // This call is not awaited, so the counting below goes on without waiting for
                    // the picture.
                    ShowHoleBitmapAsync(huoleDate);
                    if (scanData.Status != WorkOrderDetailStatus.Completed)//已完成的订单不能进行修改
                    {
                        isChange = true;
                        // The quantity dialog appears only for a detail with more than one piece
                        // and only when the multi-part scan setting is on. In every other case
                        // each scan counts one piece.
                        if (scanData.TotalCnt > 1 && productionSchedulingSettingDto.OPSettingDto.IsMordPartsScanSetting)
                        {
                            // Prefilled with the remaining count, so TotalCnt 5 and ScanCnt 2 give
                            // "3".
                            _inputScanNumberDialog.number = (scanData.TotalCnt - (scanData.ScanCnt ?? 0)).ToString();
                            if (_inputScanNumberDialog.ShowDialog() == DialogResult.OK)
                            {
                                // Entering 3 gives 3+2 >= 5, so ScanCnt becomes 5; entering 1 goes
                                // to the else branch and makes it 3. When ScanCnt is null the sum
                                // is null and the comparison is false, so the else branch stores
                                // the entered number alone. int.Parse throws on an entry that is
                                // not a whole number.
                                if (scanData.TotalCnt <= (int.Parse(_inputScanNumberDialog.number) + scanData.ScanCnt))
                                {
                                    Loading(false, L["Package::OMSClient:QuantityVerificationIsCorrect"],0);
                                    scanData.ScanCnt = scanData.TotalCnt;
                                }
                                else
                                {
                                    // The entered number is added to ScanCnt.
                                    scanData.ScanCnt = int.Parse(_inputScanNumberDialog.number) + (scanData.ScanCnt ?? 0);
                                }
                            }
                            else
                            {
                                // Closing the dialog without OK still counts one piece.
                                scanData.ScanCnt = (scanData.ScanCnt ?? 0) + 1;
                            }
                        }
                        else
                        {
                            scanData.ScanCnt = (scanData.ScanCnt ?? 0) + 1;
                        }
                        // Reaching or passing the total caps ScanCnt and records the completion
                        // time, operator and work group.
                        if (scanData.TotalCnt <= scanData.ScanCnt)
                        {
                            scanData.ScanCnt = scanData.TotalCnt;
                            scanData.Status = WorkOrderDetailStatus.Completed;
                            scanData.ScanningDate = DateTime.Now;
                            scanData.OperatePeople = personValue;
                            scanData.WorkGroupId = workGroupId;
                        }
                        if (!string.IsNullOrEmpty(scanData.Single))
                        {
                            try
                            {
                                // Any speech failure is swallowed, so it never aborts the scan.
                                Speak(scanData.Single);
                            }
                            catch (Exception) { }

                        }
                    }
                    else
                    {
                        // An already completed detail is neither changed nor saved, because
                        // isChange stays false.
                        Loading(false, L["Package::isComplete"]);
                        isSuccess = false;
                    }
                    if (isChange)
                    {
                        // Runs on every counted scan while exactly one detail in the list is
                        // completed. It first fires on the first completion and can fire again on
                        // partial scans until a second detail completes. The last argument below
                        // is true only when ScanCheck classified the code as an order id.
                        if ((data.Where(t => t.Status == WorkOrderDetailStatus.Completed)).Count() == 1)
                        {
                            //修改工单明细表
                            var wdSaves = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(data);
                            if (scanCodeTypeOrder == ScanCodeType.OrderId)
                            {
                                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(wdSaves, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                            }
                            else
                            {
                                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(wdSaves, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false);
                            }
                        }
                    }
                    if (isPlay)
                    {
                        // isPlay gates a one-time notice. When no detail of this order still has
                        // status 0, a sound and a message announce the order, and isPlay is
                        // cleared so later scans stay silent until it is set again.
                        if ((data.Where(t => t.Status == 0 && t.OrderId == scanData.OrderId)).Count() == 0)
                        {
                            isPlay = false;
                            //订单完成分拣
                            Fentavan.iShare.Client.Forms.Shared.Helpers.SoundPlayerHelper.SoundPlayer("订单完成分拣");
                            Loading(false, scanData.OrderId + L["ProductionScheduling::OrderCompletionSorting"],0);
                        }
                    }
                    if (isChange)
                    {
                        // Once no detail in the whole list has status 0, the list goes to
                        // UpdateWorkOrderDataAsync and null is returned, so the caller treats it
                        // as finished.
                        if ((data.Where(t => t.Status == 0)).Count() == 0)
                        {
                            await UpdateWorkOrderDataAsync(data);
                            data = null;
                        }
                    }
                    break;
                case ScanCodeType.WorkOrderNo:
                    // Work order number scans are refused, and data is returned unchanged.
                    Loading(false, L["Package::OMSClient:ProhibitscanningWono"]);

                    isSuccess = false;
                    break;
                case ScanCodeType.OrderId://扫描订单
                    // Picks the details of the scanned order by comparing OrderId with code
                    // case-insensitively.
                    var orderWorkOrders = data.Where(t => t.OrderId?.ToLower() == code.ToLower()).ToList();
                    if (orderWorkOrders != null)
                    {
                        // Only when some detail of that order still has status 0 are all of its
                        // non-completed details completed in full and the whole list saved. If
                        // none is pending, nothing changes and data is returned as it is.
                        if (orderWorkOrders.Count(m => m.Status == 0) > 0)
                        {
                            orderWorkOrders.ForEach(item =>
                            {
                                if (item.Status != WorkOrderDetailStatus.Completed)
                                {
                                    item.ScanCnt = item.TotalCnt;
                                    item.Status = WorkOrderDetailStatus.Completed;
                                    item.ScanningDate = DateTime.Now;
                                    item.OperatePeople = personValue;
                                    item.WorkGroupId = workGroupId;
                                }
                            });
                            await UpdateWorkOrderDataAsync(data);
                            data = null;
                        }
                    }
                    break;
                case ScanCodeType.PlanNo://扫描计划
                    // Plan number scans are refused in the same way as work order numbers.
                    Loading(false, L["Package::OMSClient:ProhibitscanningPlanNo"]);
                    isSuccess = false;
                    break;
            }

            return data;
        }

        /// <summary>
        /// Speaks the text on the system's voice; apart from the scan so that a machine without the
        /// speech assembly (Mono has none) fails here, where the scan catches it, and not in the scan.
        /// </summary>
        private static void Speak(string text)
        {
            System.Speech.Synthesis.SpeechSynthesizer synth = new System.Speech.Synthesis.SpeechSynthesizer();
            // Rate -1 is one step slower than the default of 0, and a volume of 100 is the
            // maximum.
            synth.Rate = -1; //速度 [-10,10] 
            synth.Volume = 100;  //音量 [0,100] 
            // SpeakAsync returns at once, so the scan is not held up while the text is spoken.
            synth.SpeakAsync(text);
        }
    }
}
