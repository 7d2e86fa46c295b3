/*
 * Handles one scanned code on this XtraUserControl. It works out which ScanCodeType the code is
 * (WDUpi, WorkOrderNo, OrderId or PlanNo), loads and checks the matching work-order detail rows,
 * then updates scan counts and completion status. The loaded rows live in WorkOrderDetailData and
 * the detected type lives in the scanCodeType field, so a later call continues the work order an
 * earlier call loaded. Progress is written as JSON to filePath after each counted WDUpi scan and
 * emptied when an order finishes. Finished orders are sent through
 * UpdateProductionSchedulingStatusAsync and CompleteHandlePrint, and every message goes through
 * Loading, with 0 for success and -1 for errors.
 */
using Fentavan.Utility.IO;
using CSScriptLibrary;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkGroups;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using IdentityModel.Client;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using Volo.Abp.Account;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Caching;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.IdentityModel;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CUScan : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Returns false when a check stops the scan, usually after showing a message, and true
        /// otherwise. currentScanCodeType only decides whether the in-memory check runs; the switch
        /// below reads the scanCodeType field, which keeps its earlier value when the caller passes
        /// a known type. isCaptureUpi chooses between extracting digits through _packageAppService
        /// and just trimming the raw code.
        /// </summary>
        private async Task<bool> ScanAsync(string code, ScanCodeType currentScanCodeType, bool isCaptureUpi = true)
        {
            // A null or empty code is rejected before any service call is made.
            if (string.IsNullOrEmpty(code))
            {
                Loading(false, L["Package::OMSClient:InputCode"], -1);
                return false;
            }
            // CheckAsync(true) gates every scan; when it fails, this method shows no message of
            // its own.
            if (!await CheckAsync(true)) return false;
            var barcode = "";
            // barcode is used for the WDUpi row lookup and in messages, while the raw code is
            // still what detection and the OrderId case compare against.
            if (isCaptureUpi)
            {
                var digits = await _packageAppService.GetUPIScanDigitsAsync(code);
                barcode = digits;
            }
            else
            {
                barcode = code.Trim();
            }

            // When the caller does not know the type, the code is first matched against the rows
            // already loaded, using both the raw code and the extracted barcode.
            if (currentScanCodeType == ScanCodeType.UnKonw)
            {
                ScanResult<ScanCodeType> result = _scanCommon.CheckCodeInCurrentData(code, WorkOrderDetailData, barcode);
                // A miss means the code is not in the loaded rows. Moving to another work order is
                // allowed only when IsScanSwitchWorkOrder is set, and even then SaveData must
                // return true before the scan goes on.
                if (!result.Success)
                {
                    if (!productionSchedulingSettingDto.CUSettingDto.IsScanSwitchWorkOrder)
                    {
                        Loading(false, L["Package::DataScan:WonoCanNotSwitch"] + barcode, -1);
                        return false;
                    }
                    else
                    {
                        if (!await SaveData()) return false;
                    }
                }
                // result.Data is stored even when the check failed; if it is UnKonw, the server
                // detection below runs.
                scanCodeType = result.Data;
            }

            if (scanCodeType == ScanCodeType.UnKonw)
            {
                PagedResultDto<WorkOrderWithNavigationPropertiesDto> woNoResult = null;
                // Tries every enum value in declaration order, UnKonw included, and the first
                // non-empty lookup fixes scanCodeType. After the loop, woNoResult holds either
                // that hit or the empty result of the last value tried, which is what the next
                // check sees.
                foreach (ScanCodeType scanType in Enum.GetValues(typeof(ScanCodeType)))
                {
                    woNoResult = await _scanCommon.GetWorkOrderWithNavigationPropertiesDtoAsync(code, scanType, machineDto.OperationId.Value);

                    if (woNoResult != null && woNoResult?.Items != null && woNoResult.Items.Count > 0)
                    {
                        scanCodeType = scanType;
                        break;
                    }
                }

                if (woNoResult == null || woNoResult?.Items == null || woNoResult.Items.Count <= 0)
                {
                    Loading(false, L["Package::DataScan:Barcodedoesnotexist"], -1);
                    return false;
                }

                // A second query uses the Wono and operation TypeName of the first hit to load the
                // detail rows matching that work order and type.
                WorkOrderWithNavigationPropertiesInput woNoInput = new WorkOrderWithNavigationPropertiesInput();
                woNoInput.WorkOrderNo = woNoResult.Items.Select(x => x.WorkOrder).FirstOrDefault().Wono;
                woNoInput.TypeName = woNoResult.Items.Select(x => x.Operation).FirstOrDefault().TypeName;
                PagedResultDto<WorkOrderWithNavigationPropertiesDto> woNoResultGroup = await _workOrderAppService.GetListWithNavigationPropertiesAsync(woNoInput);

                // Groups are keyed by LastOPCode, so each distinct previous-operation code is
                // checked once rather than once per row.
                List<IGrouping<string, WorkOrderDetailDto>> groupsLastOPCode = woNoResultGroup.Items.Select(x => x.WorkOrderDetail).GroupBy(x => x.LastOPCode).ToList();
                groupsLastOPCodeDetail = new List<WorkOrderDetailDto>();
                // Plan-wide detail rows, fetched by the first hit's PlanNo, are kept in
                // groupsLastOPCodeDetail for the PartProcessRestrictions check in the WDUpi case,
                // including on later scans that skip detection.
                var groupsLastOPCodeDetail1 = await _workOrderDetailAppService.GetWorkOrderDetailsByPlanNoAsync(woNoResult.Items.Select(x => x.WorkOrder).FirstOrDefault().PlanNo);
                groupsLastOPCodeDetail = groupsLastOPCodeDetail1.Select(x => x.WorkOrderDetail).ToList();
                foreach (var item in groupsLastOPCode)
                {
                    // The Upi passed is the Upi of the group's first row; the Where/FirstOrDefault
                    // finds that same value again in the full list.
                    ScanResult sresult =
                        await _scanCommon.CheckLastOPNotCompletedAsync(
                            true,
                            item.Key,
                            woNoResultGroup.Items.Select(x => x.WorkOrderDetail).Where(c => c.Upi == item.FirstOrDefault().Upi).FirstOrDefault().Upi
                            );
                    // A failed previous-operation check blocks the scan only when
                    // ProcessRestrictions is on; otherwise the failure is ignored and the loop
                    // goes on.
                    if (!sresult.Success)
                    {
                        if (productionSchedulingSettingDto.OPSettingDto.ProcessRestrictions)
                        {
                            Loading(false, sresult.Msg, -1);
                            return false;
                        }
                    }
                }
                // An OrderId scan needs rows already loaded by an earlier scan, or it is refused.
                if (scanCodeType == ScanCodeType.OrderId)
                {
                    if (WorkOrderDetailData == null || WorkOrderDetailData?.Count == 0)
                    {
                        Loading(false, L["Package::OMSClient:ScanUPIfirst"], -1);
                        return false;
                    }
                }
                if (scanCodeType == ScanCodeType.OrderId)
                {
                    // A code that already equals a loaded Upi is also refused as an OrderId scan,
                    // with the same message.
                    if (WorkOrderDetailData.Select(x => x.Upi).Contains(code))
                    {
                        Loading(false, L["Package::OMSClient:ScanUPIfirst"], -1);
                        return false;
                    }
                }
                // iscomplete is reset, then replaced by CheckCompletedAsync's second value; when
                // true, it later suppresses the WDUpi completion block.
                iscomplete = false;
                ScanResult<List<WorkOrderDetailModel>, bool> result = await _scanCommon.CheckCompletedAsync(woNoResult, scanCodeType, iscomplete);
                iscomplete = result.SecondData;
                // An empty message shows nothing; otherwise the message level follows
                // result.Success.
                if (!string.IsNullOrEmpty(result.Msg))
                {
                    if (result.Success) Loading(false, result.Msg, 0);
                    else Loading(false, result.Msg, -1);
                }
                // SetDetailData receives the returned rows even when the check failed, before the
                // method returns false.
                SetDetailData(result.Data);
                if (!result.Success) return false;
            }

            switch (scanCodeType)
            {
                // WDUpi rows are matched on the extracted barcode, not on the raw code.
                case ScanCodeType.WDUpi:
                    bool isChange = false;
                    var scanData = WorkOrderDetailData.FirstOrDefault(x => x.Upi == barcode);
                    if (scanData == null)
                    {
                        Loading(false, L["Package::OMSClient:InputUpiCode"], -1);
                        return false;
                    }
                    // With PartProcessRestrictions on, the row's LastOPCode is looked up as a Upi
                    // among the plan-wide rows, and the scan is refused if that row is still
                    // UnProcessed. An empty LastOPCode, or no matching plan row, lets the scan
                    // pass.
                    if (productionSchedulingSettingDto.OPSettingDto.PartProcessRestrictions)
                    {
                        if (!string.IsNullOrEmpty(scanData.LastOPCode))
                        {
                            if (groupsLastOPCodeDetail.Count() > 0)
                            {
                                if (groupsLastOPCodeDetail.Where(w => w.Upi == scanData.LastOPCode).Count() > 0)
                                {
                                    if (groupsLastOPCodeDetail.Where(w => w.Upi == scanData.LastOPCode).FirstOrDefault().Status == WorkOrderDetailStatus.UnProcessed)
                                    {
                                        Loading(false, scanData.Upi + ", " + scanData.LastOPCode + ", " + L["Package::DataScan:NotCompleted"], -1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    // Only rows not yet Completed are counted; a repeat scan of a finished row
                    // falls to the error branch below.
                    if (scanData.Status != WorkOrderDetailStatus.Completed)
                    {
                        isChange = true;
                        var scanCnt = scanData.TotalCnt;
                        // The quantity dialog appears only for rows with TotalCnt above 1 when
                        // IsMordPartsScanSetting is on. It is prefilled with the remaining count:
                        // TotalCnt 5 and ScanCnt 2 give "3".
                        if (scanCnt > 1 && productionSchedulingSettingDto.OPSettingDto.IsMordPartsScanSetting)
                        {
                            _inputScanNumberDialog.number = (scanData.TotalCnt - (scanData.ScanCnt ?? 0)).ToString();
                            if (_inputScanNumberDialog.ShowDialog() == DialogResult.OK)
                            {
                                // If the entered count reaches the total, ScanCnt is capped at
                                // TotalCnt. Otherwise the entered number is added to ScanCnt.
                                // int.Parse throws on non-numeric input.
                                if (scanData.TotalCnt <= scanData.ScanCnt + int.Parse(_inputScanNumberDialog.number))
                                {
                                    Loading(false, L["Package::OMSClient:QuantityVerificationIsCorrect"], 0);
                                    scanData.ScanCnt = scanData.TotalCnt;
                                }
                                else
                                {
                                    scanData.ScanCnt = int.Parse(_inputScanNumberDialog.number) + (scanData.ScanCnt ?? 0);
                                }
                            }
                            else
                            {
                                // Cancelling the dialog counts one piece. A null ScanCnt gives
                                // null + 1 = null, so ?? turns it into 1.
                                scanData.ScanCnt = scanData.ScanCnt + 1 ?? 1;
                            }
                        }
                        else
                        {
                            // Single-quantity rows, or rows scanned with the dialog setting off,
                            // add one per scan the same way.
                            scanData.ScanCnt = scanData.ScanCnt + 1 ?? 1;
                        }
                        // The row becomes Completed only once its count reaches TotalCnt, and it
                        // is then stamped with the time, the operator, the work group and the
                        // machine. ScanCnt 4 of 5 leaves the status unchanged.
                        if (scanData.TotalCnt <= scanData.ScanCnt)
                        {
                            scanData.ScanCnt = scanData.TotalCnt;
                            scanData.Status = WorkOrderDetailStatus.Completed;
                            scanData.ScanningDate = DateTime.Now;
                            scanData.OperatePeople = PersonValue;
                            scanData.WorkGroupId = workGroupId;
                            scanData.MachineId = machineDto.Id;
                            scanData.MDCode = machineDto.MDCode;
                            scanData.MDName = machineDto.MDName;
                        }
                        // Only rows whose status is no longer UnProcessed are written to filePath,
                        // so a row whose count rose but did not reach TotalCnt is left out while
                        // it is still UnProcessed.
                        saveWorkOrderDetail = WorkOrderDetailData.Where(w => w.Status != WorkOrderDetailStatus.UnProcessed).ToList();
                        FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
                        // timer2 is restarted on every counted scan, with IntervalTime in seconds
                        // turned into milliseconds: 30 gives 30000. An IntervalTime of 0 leaves
                        // the timer untouched.
                        if (productionSchedulingSettingDto.OPSettingDto.IntervalTime != 0)
                        {
                            timer2.Stop();
                            timer2.Interval = productionSchedulingSettingDto.OPSettingDto.IntervalTime * 1000;
                            timer2.Start();
                        }
                    }
                    else
                    {
                        Loading(false, L["Package::isComplete"], -1);
                        return false;
                    }
                    if (isChange)
                    {
                        // When exactly one UnProcessed row remains, the whole list is mapped to
                        // DTOs and sent to the server before the last part is scanned.
                        if (WorkOrderDetailData.Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).Count() == 1)
                        {
                            List<WorkOrderDetailDto> upiChanges = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(WorkOrderDetailData);
                            if (scanCodeType == ScanCodeType.OrderId)
                            {
                                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(upiChanges, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                            }
                            else
                            {
                                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(upiChanges, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false);
                            }
                        }
                    }
                    if (isChange)
                    {
                        // When no UnProcessed rows remain and CheckCompletedAsync did not report
                        // the order complete, the order is finished. This block and the one-left
                        // block above cannot both run, since the count does not change between
                        // them.
                        if (WorkOrderDetailData.Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).Count() == 0 && !iscomplete)
                        {
                            List<WorkOrderDetailDto> upiChanges = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(WorkOrderDetailData);
                            if (scanCodeType == ScanCodeType.OrderId)
                            {
                                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(upiChanges, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                            }
                            else
                            {
                                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(upiChanges, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false);
                            }

                            // Finishing refreshes the grid, plays the completion sound, shows the
                            // Wono, prints, and then clears the shared state; the print and
                            // message must come first because they read WorkOrderDetailData before
                            // it is set to null.
                            SetDetailData(WorkOrderDetailData);
                            SoundPlayerHelper.SoundPlayer("工单完成扫描");
                            Loading(false, L["ProductionScheduling::Wono"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Scansucceeded"], 0);
                            await CompleteHandlePrint(new List<string>() { WorkOrderDetailData.FirstOrDefault().Wono }, productionSchedulingSettingDto.CUSettingDto.CUPrinterReport, productionSchedulingSettingDto.CUSettingDto.CUPrinter, productionSchedulingSettingDto.CUSettingDto.IsAutoCUPrinterReport);
                            WorkOrderDetailData = null;
                            timer2.Stop();
                            saveWorkOrderDetail = new List<WorkOrderDetailModel>();
                            // The progress file is overwritten with an empty JSON list, so no
                            // finished rows remain in it.
                            FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
                        }
                    }
                    break;
                // A WorkOrderNo scan completes every non-Completed row at once with its full
                // count. When the rows are null or all Completed, nothing happens and the method
                // still returns true.
                case ScanCodeType.WorkOrderNo:
                    if (WorkOrderDetailData?.Count(x => x.Status != WorkOrderDetailStatus.Completed) > 0)
                    {
                        foreach (WorkOrderDetailModel item in WorkOrderDetailData)
                        {
                            if (item.Status != WorkOrderDetailStatus.Completed)
                            {
                                item.ScanCnt = item.TotalCnt;
                                item.Status = WorkOrderDetailStatus.Completed;
                                item.ScanningDate = DateTime.Now;
                                item.OperatePeople = PersonValue;
                                item.WorkGroupId = workGroupId;
                                item.MachineId = machineDto.Id;
                                item.MDCode = machineDto.MDCode;
                                item.MDName = machineDto.MDName;
                            }
                        }
                        // The whole list, including rows that were already Completed, is mapped
                        // and sent in one update.
                        List<WorkOrderDetailDto> isChanges = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(WorkOrderDetailData);
                        if (scanCodeType == ScanCodeType.OrderId)
                        {
                            await _workOrderAppService.UpdateProductionSchedulingStatusAsync(isChanges, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                        }
                        else
                        {
                            await _workOrderAppService.UpdateProductionSchedulingStatusAsync(isChanges, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false);
                        }
                        SetDetailData(WorkOrderDetailData);
                        SoundPlayerHelper.SoundPlayer("工单完成扫描");
                        Loading(false, L["ProductionScheduling::Wono"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Scansucceeded"], 0);
                        await CompleteHandlePrint(new List<string>() { WorkOrderDetailData.FirstOrDefault().Wono }, productionSchedulingSettingDto.CUSettingDto.CUPrinterReport, productionSchedulingSettingDto.CUSettingDto.CUPrinter, productionSchedulingSettingDto.CUSettingDto.IsAutoCUPrinterReport);
                        WorkOrderDetailData = null;
                        timer2.Stop();
                        saveWorkOrderDetail = new List<WorkOrderDetailModel>();
                        FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
                    }
                    break;
                // An OrderId scan proceeds only when an UnProcessed row has a Upi equal to the raw
                // code, and then every UnProcessed row is completed with its full count.
                case ScanCodeType.OrderId:
                    var detailDataUnCompleted = WorkOrderDetailData.Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).ToList();
                    if (detailDataUnCompleted != null)
                    {
                        if (detailDataUnCompleted.Count(x => x.Upi == code) > 0)
                        {
                            foreach (WorkOrderDetailModel item in detailDataUnCompleted)
                            {
                                if (item.Status != WorkOrderDetailStatus.Completed)
                                {
                                    item.ScanCnt = item.TotalCnt;
                                    item.Status = WorkOrderDetailStatus.Completed;
                                    item.ScanningDate = DateTime.Now;
                                    item.OperatePeople = PersonValue;
                                    item.WorkGroupId = workGroupId;
                                    item.MachineId = machineDto.Id;
                                    item.MDCode = machineDto.MDCode;
                                    item.MDName = machineDto.MDName;
                                }
                            }
                            // Although only UnProcessed rows were changed, the full
                            // WorkOrderDetailData list is sent, with the final flag true for this
                            // case.
                            List<WorkOrderDetailDto> isChanges = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(WorkOrderDetailData);
                            if (scanCodeType == ScanCodeType.OrderId)
                            {
                                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(isChanges, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                            }
                            else
                            {
                                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(isChanges, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false);
                            }
                            SetDetailData(WorkOrderDetailData);
                            if (WorkOrderDetailData.Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).Count() == 0)
                            {
                                SoundPlayerHelper.SoundPlayer("工单完成扫描");
                                Loading(false, L["ProductionScheduling::Wono"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Scansucceeded"], 0);
                                await CompleteHandlePrint(new List<string>() { WorkOrderDetailData.FirstOrDefault().Wono }, productionSchedulingSettingDto.CUSettingDto.CUPrinterReport, productionSchedulingSettingDto.CUSettingDto.CUPrinter, productionSchedulingSettingDto.CUSettingDto.IsAutoCUPrinterReport);
                                WorkOrderDetailData = null;
                                timer2.Stop();
                                saveWorkOrderDetail = new List<WorkOrderDetailModel>();
                                FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
                            }
                            else
                            {
                                // Resetting scanCodeType makes the next call run type detection
                                // again instead of reusing OrderId.
                                scanCodeType = ScanCodeType.UnKonw;
                            }
                        }
                    }
                    break;
                case ScanCodeType.PlanNo:
                    // The guard counts every non-Completed row, but only rows that are UnProcessed
                    // are changed below, so rows with any other status keep it.
                    if (WorkOrderDetailData?.Count(x => x.Status != WorkOrderDetailStatus.Completed) > 0)
                    {
                        foreach (WorkOrderDetailModel item in WorkOrderDetailData.Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).ToList())
                        {
                            if (item.Status != WorkOrderDetailStatus.Completed)
                            {
                                item.ScanCnt = item.TotalCnt;
                                item.Status = WorkOrderDetailStatus.Completed;
                                item.ScanningDate = DateTime.Now;
                                item.OperatePeople = PersonValue;
                                item.WorkGroupId = workGroupId;
                                item.MachineId = machineDto.Id;
                                item.MDCode = machineDto.MDCode;
                                item.MDName = machineDto.MDName;
                            }
                        }
                        // As in the other cases, the full list is mapped and sent, then the order
                        // is finished and the progress file is emptied.
                        List<WorkOrderDetailDto> isChanges = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(WorkOrderDetailData);
                        if (scanCodeType == ScanCodeType.OrderId)
                        {
                            await _workOrderAppService.UpdateProductionSchedulingStatusAsync(isChanges, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                        }
                        else
                        {
                            await _workOrderAppService.UpdateProductionSchedulingStatusAsync(isChanges, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false);
                        }
                        SetDetailData(WorkOrderDetailData);
                        SoundPlayerHelper.SoundPlayer("工单完成扫描");
                        Loading(false, L["ProductionScheduling::Wono"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Scansucceeded"], 0);
                        await CompleteHandlePrint(new List<string>() { WorkOrderDetailData.FirstOrDefault().Wono }, productionSchedulingSettingDto.CUSettingDto.CUPrinterReport, productionSchedulingSettingDto.CUSettingDto.CUPrinter, productionSchedulingSettingDto.CUSettingDto.IsAutoCUPrinterReport);
                        WorkOrderDetailData = null;
                        timer2.Stop();
                        saveWorkOrderDetail = new List<WorkOrderDetailModel>();
                        FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
                    }
                    break;
            }

            // True is also returned when a case found nothing to change.
            return true;
        }
    }
}
