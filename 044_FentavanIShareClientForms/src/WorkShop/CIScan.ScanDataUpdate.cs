/*
 * Applies one scan to the work-order detail rows held by the scan control and sends the result to
 * the work-order services. A UPI scan finds one row and checks that its previous operation is
 * finished. It then adds to the row's scanned count, either one or a quantity typed into a dialog,
 * and completes the row once the count reaches its total. Work-order, order and plan-number scans
 * complete whole groups of rows at once. Refusals are reported through Loading and by setting the
 * shared isSuccess flag to false. The method returns null once it has passed rows to
 * UpdateWorkOrderDataAsync, and otherwise the list it was given, with machine, operator, work
 * group, tab and settings fields of the class supplying the stamped values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Speech.Synthesis;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Tile;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DevXLayoutItem = DevExpress.XtraLayout.LayoutControl;
using LayoutControlItem = DevExpress.XtraLayout.LayoutControlItem;


namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// 扫描API 一个用户控制类，用于展示扫描数据的界面
    /// </summary>
    public partial class CIScan : XtraUserControl, ITransientDependency
    {
		/// <summary>
		/// Changes the rows in data in place, so the caller's list shows every count and status
		/// change even when the same reference comes back. A null or empty list skips every case
		/// and is returned as is.
		/// </summary>
		private async Task<List<WorkOrderDetailModel>> ScanDataUpdate(List<WorkOrderDetailModel> data, string code, Enums.ScanCodeType scanCodeType, bool isSynthSpeck = true, string barcode = "")
        {
            if (data != null && data.Count > 0)
            {
                switch (scanCodeType)
                {
                    // UPI 扫描
                    case Enums.ScanCodeType.WDUpi:

                        // Set only when a row that was not yet completed gets counted; it gates
                        // both the first-completion service call and the removal check further
                        // down.
                        bool isChange = false;

                        // Matching ignores case, and a row with a null Upi never matches; when
                        // several rows share the UPI only the first one is counted.
                        var scanData = data.FirstOrDefault(t => t.Upi?.ToLower() == barcode.ToLower());
                        if (scanData == null)
                        {
                            // Unknown UPI: nothing is changed and the list is returned unchanged,
                            // so the caller keeps it.
                            Loading(false, L["Package::OMSClient:InputUpiCode"], -1);
                            this.isSuccess = false;
                            return data;
                        }
                        else
                        {
                            // 检测前序工序是否完成

                            if (productionSchedulingSettingDto.OPSettingDto.PartProcessRestrictions && !string.IsNullOrEmpty(scanData.LastOPCode) && groupsLastOPCodeDetail.Count() > 0 && groupsLastOPCodeDetail.Where(x => x.Upi == scanData.Upi
                                && x.CurrentOPCode == scanData.LastOPCode).Count() > 0 && groupsLastOPCodeDetail.Where(x => x.Upi == scanData.Upi
                                && x.CurrentOPCode == scanData.LastOPCode).FirstOrDefault().Status == WorkOrderDetailStatus.UnProcessed)
                            {
                                // 该工序尚未完工
                                Loading(false, scanData.Upi + ", " + scanData.LastOPCode + ", " + L["Package::DataScan:NotCompleted"], -1);
                                // Reached when part restrictions are on and the first record in
                                // groupsLastOPCodeDetail for this UPI at its LastOPCode is still
                                // UnProcessed; the scan is refused before any count changes.
                                this.isSuccess = false;
                                return data;
                            }

                            // An already completed row goes to the else branch, which reports it
                            // without returning, so the voice step below still runs while isChange
                            // stays false.
                            if (scanData.Status != WorkOrderDetailStatus.Completed)
                            {
                                isChange = true;

                                // Parts with a total above one can be counted in bulk when the
                                // multi-part scan setting is on; otherwise each scan adds exactly
                                // one.
                                if (scanData.TotalCnt > 1 && productionSchedulingSettingDto.OPSettingDto.IsMordPartsScanSetting)
                                {
                                    // Pre-fills the remaining quantity, e.g. TotalCnt 5 and
                                    // ScanCnt 2 give 3.
                                    _inputScanNumberDialog.number = (scanData.TotalCnt - (scanData.ScanCnt ?? 0)).ToString();
                                    if (_inputScanNumberDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        // With TotalCnt 5 and ScanCnt 2, entering 3 gives 5 <= 5
                                        // and the count jumps to 5, while entering 1 leaves it at
                                        // 3. If ScanCnt is still null the lifted sum is null, the
                                        // comparison is false, and the else branch adds the entry
                                        // to zero; the completion check below then decides.
                                        if (scanData.TotalCnt <= (int.Parse(_inputScanNumberDialog.number) + scanData.ScanCnt))
                                        {
                                            // 扫描数量正确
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
                                        // Closing the dialog without OK still counts the scan as
                                        // one part.
                                        scanData.ScanCnt = (scanData.ScanCnt ?? 0) + 1;
                                    }
                                }
                                else
                                {
                                    scanData.ScanCnt = (scanData.ScanCnt ?? 0) + 1;
                                }

                                // Completion check for every path above. The count is capped at
                                // the total, e.g. a first entry of 7 against a total of 5 is
                                // stored as 5, and the row is stamped with the current time,
                                // operator, work group and machine.
                                if (scanData.TotalCnt <= scanData.ScanCnt)
                                {
                                    scanData.ScanCnt = scanData.TotalCnt;
                                    scanData.Status = WorkOrderDetailStatus.Completed;
                                    scanData.ScanningDate = DateTime.Now;
                                    scanData.OperatePeople = personValue;
                                    scanData.WorkGroupId = workGroupId;
                                    scanData.MachineId = this.machineDto.Id;
                                    scanData.MDCode = this.machineDto.MDCode;
                                    scanData.MDName = this.machineDto.MDName;
                                }

                                // The row's Single text is read aloud only when the caller allows
                                // speech; any failure in Speak is swallowed, so a missing voice
                                // does not stop the scan.
                                if (!string.IsNullOrEmpty(scanData.Single) && isSynthSpeck)
                                {
                                    try
                                    {
                                        Speak(scanData.Single);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else
                            {
                                // Re-scanning a completed row reports it and sets isSuccess to
                                // false, yet the method carries on instead of returning.
                                Loading(false, L["Package::isComplete"], -1);
                                this.isSuccess = false;
                            }

                            if (isChange)
                            {
                                // The call fires only when exactly one row of the whole list is
                                // completed after this scan, e.g. when the scan completed the
                                // first row; with two or more completed rows it is skipped.
                                if (data.Where(t => t.Status == WorkOrderDetailStatus.Completed).Count() == 1) // 本次扫描
                                {
                                    // 更新工单明细
                                    var updateData = this._objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(data);
                                    // The scan mode comes from scanCodeTypeBatch on the first tab
                                    // and from scanCodeTypeOrder on any other; only OrderId passes
                                    // true as the last argument. The whole list is mapped, not
                                    // just the scanned row.
                                    if ((this.tab.Equals(tabArr[0]) ? scanCodeTypeBatch : scanCodeTypeOrder) == Enums.ScanCodeType.OrderId)
                                    {
                                        // 订单扫描
                                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(updateData, this.machineDto.Id, this.machineDto.OperationId.Value, this.machineDto.OperatePeople, true);
                                    }
                                    else
                                    {
                                        // 批次扫描
                                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(updateData, this.machineDto.Id, this.machineDto.OperationId.Value, this.machineDto.OperatePeople, false);
                                    }
                                }
                            }

                            // 语音播放分拣单下发
                            if (isPlay && data.Where(t => t.Status == WorkOrderDetailStatus.UnProcessed && t.OrderId == scanData.OrderId).Count() == 0)
                            {
                                // 获取订单明细
                                var orderPickingDtos = await _workOrderDetailAppService.GetOrderPickingListAsync(scanData.OrderId, this.operationDto?.TypeName, new List<string>());
                                // Runs only while isPlay is set and no row of the scanned order is
                                // still UnProcessed in the local list; the first picking entry for
                                // that order must also carry details, otherwise nothing is played.
                                if (orderPickingDtos.Where(x => x.OrderId == scanData.OrderId).FirstOrDefault()?.workOrderDetailDtos.Count > 0)
                                {
                                    // 在等待分拣状态中没有获取该UPI，则表示本次UPI为最后一个分拣码
                                    var groups = orderPickingDtos.Where(x => x.OrderId == scanData.OrderId)?.FirstOrDefault()?.workOrderDetailDtos;
                                    // Each fetched detail takes its status from the local row with
                                    // the same UPI; a detail with no local match keeps the status
                                    // the service returned, so it can still hold back the
                                    // announcement.
                                    foreach (var group in groups)
                                    {
                                        foreach (var item in data)
                                        {
                                            if (item.Upi == group.Upi)
                                            {
                                                // 对分拣工单进行标记
                                                if (item.Status == WorkOrderDetailStatus.Completed)
                                                {
                                                    group.Status = WorkOrderDetailStatus.Completed;
                                                }
                                                else
                                                {
                                                    group.Status = WorkOrderDetailStatus.UnProcessed;
                                                }
                                            }
                                        }
                                    }

                                    // 进行判断
                                    if (groups.Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).Count() == 0)
                                    {
                                        // 语音下发
                                        SoundPlayerHelper.SoundPlayer(@"订单完成分拣");
                                        // Sleep blocks the thread running this method for two
                                        // seconds after the sound call; isPlay is then cleared, so
                                        // the announcement is not repeated while it stays false.
                                        Thread.Sleep(2000);
                                        // 语言播放后，进行标识变更
                                        isPlay = false;
                                        Loading(false, scanData.OrderId + L["ProductionScheduling::OrderCompletionSorting"], 0);
                                    }
                                }
                            }

                            // 判断是否需要移除
                            if (isChange)
                            {
                                // Once no row in the list is UnProcessed, the whole list is
                                // written together with the scanned code, and null is returned in
                                // place of the list.
                                if (data.Where(t => t.Status == WorkOrderDetailStatus.UnProcessed).Count() == 0)
                                {
                                    await UpdateWorkOrderDataAsync(data, code);

                                    data = null;
                                }
                            }
                        }
                        break;
                    // 工单号扫描
                    case Enums.ScanCodeType.WorkOrderNo:
                        // Work-order scans are allowed only on the first tab; on any other tab the
                        // scan is refused without touching the rows.
                        if (tabArr[0].Equals(this.tab))
                        {
                            // If every row is already completed, nothing is sent and the list is
                            // returned unchanged with no message.
                            if (data?.Where(m => m.Status == WorkOrderDetailStatus.UnProcessed).Count() > 0)
                            {
                                // Every unfinished row is completed with its full count at once,
                                // with the same stamps as a finished UPI scan; workGroupId is
                                // reached through the class name, so it is a static field shared
                                // by all instances.
                                data.ForEach(item =>
                                {
                                    if (item.Status != WorkOrderDetailStatus.Completed)
                                    {
                                        item.ScanCnt = item.TotalCnt;
                                        item.Status = WorkOrderDetailStatus.Completed;
                                        item.ScanningDate = DateTime.Now;
                                        item.OperatePeople = personValue;
                                        item.WorkGroupId = CIScan.workGroupId;
                                        item.MachineId = this.machineDto.Id;
                                        item.MDCode = this.machineDto.MDCode;
                                        item.MDName = this.machineDto.MDName;
                                    }
                                });

                                // Unlike the UPI path, no code is passed on.
                                await UpdateWorkOrderDataAsync(data);
                                data = null;
                            }
                        }
                        else
                        {
                            Loading(false, L["Package::OMSClient:ProhibitscanningWono"], -1);
                            this.isSuccess = false;
                        }
                        break;
                    // 订单号扫描
                    case Enums.ScanCodeType.OrderId:

                        // Works on either tab. Only rows whose OrderId equals the scanned code,
                        // ignoring case, are selected; rows with a null OrderId are left out.
                        var model2 = data.Where(t => t.OrderId?.ToLower() == code.ToLower()).ToList();
                        if (model2 != null)
                        {
                            // The list stays unchanged when none of the order's rows is
                            // UnProcessed, including when no row matched.
                            if (model2.Where(m => m.Status == WorkOrderDetailStatus.UnProcessed).Count() > 0)
                            {
                                model2.ForEach(item =>
                                {
                                    if (item.Status != WorkOrderDetailStatus.Completed)
                                    {
                                        item.ScanCnt = item.TotalCnt;
                                        item.Status = WorkOrderDetailStatus.Completed;
                                        item.ScanningDate = DateTime.Now;
                                        item.OperatePeople = personValue;
                                        item.WorkGroupId = CIScan.workGroupId;
                                        item.MachineId = this.machineDto.Id;
                                        item.MDCode = this.machineDto.MDCode;
                                        item.MDName = this.machineDto.MDName;
                                    }
                                });

                                // The full list is sent, including rows of other orders, and null
                                // is returned even if those rows are still open.
                                await UpdateWorkOrderDataAsync(data);

                                data = null;
                            }
                        }

                        break;
                    // 计划编号扫描，区分tab页
                    case Enums.ScanCodeType.PlanNo:
                        // Plan-number scans, like work-order scans, are accepted only on the first
                        // tab.
                        if (tabArr[0].Equals(this.tab))
                        {
                            // The UnProcessed test covers the whole list, not only the rows of
                            // this plan number.
                            if (data?.Where(m => m.Status == WorkOrderDetailStatus.UnProcessed).Count() > 0)
                            {
                                // Only rows whose plan number matches, ignoring case, are
                                // completed.
                                var model = data.Where(t => t.PlanNo?.ToLower() == code.ToLower()).ToList();
                                model.ForEach(item =>
                                {
                                    if (item.Status != WorkOrderDetailStatus.Completed)
                                    {
                                        item.ScanCnt = item.TotalCnt;
                                        item.Status = WorkOrderDetailStatus.Completed;
                                        item.ScanningDate = DateTime.Now;
                                        item.OperatePeople = personValue;
                                        item.WorkGroupId = CIScan.workGroupId;
                                        item.MachineId = this.machineDto.Id;
                                        item.MDCode = this.machineDto.MDCode;
                                        item.MDName = this.machineDto.MDName;
                                    }
                                });
                                // Only the matched rows are sent, in contrast to the order case,
                                // and null is returned afterwards.
                                await UpdateWorkOrderDataAsync(model);
                                data = null;
                            }
                        }
                        else
                        {
                            Loading(false, L["Package::OMSClient:ProhibitscanningPlanNo"], -1);
                            this.isSuccess = false;
                        }
                        break;

                    // Other scan types leave the rows untouched and return the list as given.
                    default: break;
                }
            }
            return data;
        }

        /// <summary>
        /// Speaks the text on the system's voice; apart from the scan so that a machine without the
        /// speech assembly (Mono has none) fails here, where the scan catches it, and not in the scan.
        /// </summary>
        private static void Speak(string text)
        {
            // SpeakAsync queues the text and returns at once, so the scan continues while the
            // voice plays.
            new SpeechSynthesizer()
            {
                // Rate -1 is slightly slower than the default 0 on the -10 to 10 scale, and Volume
                // 100 is the top of the 0 to 100 range.
                Rate = -1,
                Volume = 100
            }.SpeakAsync(text);
        }
    }
}
