/*
 * Handles operator sign-in and sign-out for the CIScan control, saving or clearing the grid layout
 * of the active tab, tracking which tab is selected, and checking scanned codes before they are
 * merged into that tab's work-order detail list. ScanAsync is the entry point for a scan. It turns
 * the code into a barcode and decides whether the code belongs to the tab's current data or needs
 * a new work order. New codes go through ScanCheck, then ScanDataUpdate. Unprocessed rows are
 * written to a file and timer2 is restarted. The methods share the tab name, tabArr, the per-tab
 * scan types and detail lists, and the isSuccess and isPlay flags.
 */
using Fentavan.Utility.IO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.ProductionScheduling;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using System.IO.Ports;
using DevExpress.XtraBars;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.Package.Packages;
using Volo.Abp.Json;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.Machines;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// CI扫描
    /// </summary>
    public partial class CIScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 登录登出
        /// </summary>
        /// <param name="operationType"></param>
        /// <returns></returns>
        private async Task UserSignInOrOut(string operationType)
        {
            // Shows the busy state. CheckAsync(false) must pass before the sign-in dialog opens;
            // on failure the method returns straight away.
            Loading(true);

            if (!await CheckAsync(false))
            {
                return;
            }

            Loading(false);
          // The dialog receives the machine's current OperatePeople together with the configured
          // COM port and baud rate. It returns the updated person list (PersonValue) and a message
          // (ReturnMes).
          var  signInValue = await _dialogUserSign.UserSignInOrOut(operationType, machineDto.MDCode, machineDto.Id, workGroupId, machineDto.OperatePeople,
                productionSchedulingSettingDto.CISettingDto.ComPort,productionSchedulingSettingDto.CISettingDto.Baudrate);
            // Both the machine DTO and the personValue field take the new person list, so they
            // stay in step.
            machineDto.OperatePeople = signInValue.PersonValue;
            personValue = signInValue.PersonValue;
            Loading(false, signInValue.ReturnMes, 0);

            // Trim(',') strips only leading and trailing commas, so ",A,B," shows as "A,B". An
            // empty value shows a single space instead.
            LabelBatchSignPersonnelValue.Text = string.IsNullOrEmpty(signInValue.PersonValue) ? " " : signInValue.PersonValue.Trim(',');
            LabelOrderSignPersonnelValue.Text = string.IsNullOrEmpty(signInValue.PersonValue) ? " " : signInValue.PersonValue.Trim(',');

            // The port is set up only when both COM port and baud rate are configured and it is
            // not already open, so later sign-ins reuse an open port.
            if (!string.IsNullOrWhiteSpace(productionSchedulingSettingDto.CISettingDto.ComPort) &&
                !string.IsNullOrWhiteSpace(productionSchedulingSettingDto.CISettingDto.Baudrate) && !serialPort1.IsOpen)
            {
                try
                {
                    serialPort1.PortName = productionSchedulingSettingDto.CISettingDto.ComPort;
                    // A baud rate that is not an integer makes int.Parse throw, which the catch
                    // below handles like any other open failure.
                    serialPort1.BaudRate = int.Parse(productionSchedulingSettingDto.CISettingDto.Baudrate);
                    // The read buffer is 512 KB (1024 * 512 bytes).
                    serialPort1.ReadBufferSize = 1024 * 512;
                    serialPort1.RtsEnable = true;
                    serialPort1.DtrEnable = true;
                    serialPort1.StopBits = StopBits.One;
                    serialPort1.Parity = Parity.None;
                    serialPort1.Handshake = Handshake.None;
                    serialPort1.DataBits = 8;
                    serialPort1.WriteTimeout = 1000;
                    // Settings are applied before Open. DiscardInBuffer runs right after it so
                    // bytes received before this point are not read as a scan.
                    serialPort1.Open();
                    serialPort1.DiscardInBuffer();
                    serialPort1.ReadTimeout = 1000;
                }
                catch (Exception err)
                {
                    // After a failure the port is closed, so the !IsOpen test lets the next
                    // sign-in try again.
                    XtraMessageBox.Show(err.Message);
                    serialPort1.Close();
                }
            }
        }

        /// <summary>
        /// 布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same route key that the restore handler deletes, so saving and restoring
            // act on one stored layout.
            var dto = new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "WorkShop.CIScan"
            };
            // When the first tab in tabArr is selected, the layout comes from gridView2; for any
            // other tab it comes from gridView4.
            if (tabArr[0].Equals(tab))
            {
                dto.Config = gridView2.GetLayoutString();
            }
            else
            {
                dto.Config = gridView4.GetLayoutString();
            }

            await _pageConfigurationAppService.SavePageConfigAsync(dto);
            Loading(false, L["iShare::SuccessfullySaved"], 0);
        }

        /// <summary>
        /// 布局复原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the stored configuration for this route, which removes any layout saved for
            // either grid.
            await _pageConfigurationAppService.DeletePageConfigAsync("WorkShop.CIScan");
            Loading(false, L["iShare::SuccessfullyRestored"], 0);
        }

        /// <summary>
        /// 选择按钮变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The selected page's Name is kept in tab. Every batch-or-order choice in this file
            // compares it with tabArr[0].
            tab = (xtraTabControl1.SelectedTabPage as Control).Name;
        }

        /// <summary>
        /// 物料扫描
        /// </summary>
        /// <param name="code"></param>
        /// <param name="currentScanCodeType"></param>
        /// <param name="isSynthSpeck"></param>
        /// <param name="isCaptureUpi"></param>
        /// <returns></returns>
        private async Task<List<WorkOrderDetailModel>> ScanAsync(string code, ScanCodeType currentScanCodeType, bool isSynthSpeck = true, bool isCaptureUpi = true)
        {
            // Both flags are reset at the start, and every early return sets isSuccess to false.
            // On those paths an empty list is returned.
            isPlay = true;
            isSuccess = true;
            // 成功的时候返回数据
            var data = new List<WorkOrderDetailModel>();

            if (string.IsNullOrEmpty(code))
            {
                Loading(false, L["Package::OMSClient:InputCode"], -1);
                isSuccess = false;
                return data;
            }

            //检查数据是否有维护
            if (!await CheckAsync(true))
            {
                isSuccess = false;
                return data;
            }

            // With isCaptureUpi set, the barcode comes from GetUPIScanDigitsAsync; otherwise it is
            // the trimmed code. The untrimmed code is still what gets passed on below.
            string barcode = "";
            if (isCaptureUpi)
            {
                barcode = await _packageAppService.GetUPIScanDigitsAsync(code);
            }
            else
            {
                barcode = code.Trim();
            }

            // When the type is unknown, the code is first looked up in the current tab's list. If
            // it is not found there, it belongs to another work order. Switching is allowed only
            // when IsScanSwitchWorkOrder is set, and only after SaveData(false) has saved the
            // current data.
            if (currentScanCodeType == ScanCodeType.UnKonw)
            {
                //扫描数据里筛选出是否已经存在
                var currentDataResult = _scanCommon.CheckCodeInCurrentData(code, tab.Equals(tabArr[0]) ? batchWorkOrderDetailData : orderWorkOrderDetailData, barcode);
                if (!currentDataResult.Success)
                {
                    if (!productionSchedulingSettingDto.CISettingDto.IsScanSwitchWorkOrder)
                    {
                        Loading(false, L["Package::DataScan:WonoCanNotSwitch"], -1);
                        isSuccess = false;
                        return data;
                    }

                    if (!await SaveData(false)) { isSuccess = false; return data; }
                }

                // The lookup supplies the code's type. If the type is still UnKonw, the code goes
                // on to ScanCheck below.
                currentScanCodeType = currentDataResult.Data;
            }

            if (currentScanCodeType == ScanCodeType.UnKonw)
            {
                if (!await ScanCheck(code))
                {
                    isSuccess = false;
                    return data;
                }
            }

      

            // A known type replaces the tab's remembered scan type. Otherwise the previous value
            // is used, or the one ScanCheck just set.
            if (tabArr[0].Equals(tab))
            {
                if (currentScanCodeType != ScanCodeType.UnKonw)
                {
                    scanCodeTypeBatch = currentScanCodeType;
                }

                data = await ScanDataUpdate(batchWorkOrderDetailData, code, scanCodeTypeBatch, isSynthSpeck, barcode);
            }
            else
            {
                if (currentScanCodeType != ScanCodeType.UnKonw)
                {
                    scanCodeTypeOrder = currentScanCodeType;
                }

                data = await ScanDataUpdate(orderWorkOrderDetailData, code, scanCodeTypeOrder, isSynthSpeck, barcode);
            }

            // Only rows with status UnProcessed are kept for saving. A null result is treated as
            // an empty list.
            saveWorkOrderDetail = (data ?? new List<WorkOrderDetailModel>()).Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).ToList();

            // These rows are written as JSON to filePath, replacing the earlier snapshot with the
            // latest scan state.
            FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);

            // IntervalTime is in seconds and is turned into milliseconds, so 5 gives 5000.
            // Stopping and starting the timer makes the interval count from this scan. A value of
            // 0 leaves timer2 as it is.
            if (productionSchedulingSettingDto.OPSettingDto.IntervalTime != 0)
            {
                timer2.Stop();
                timer2.Interval = productionSchedulingSettingDto.OPSettingDto.IntervalTime * 1000;
                timer2.Start();
            }
            return data;
        }

        /// <summary>
        /// Tries each ScanCodeType in enum order and stops at the first one that finds work orders
        /// for the machine's operation. That type becomes the active tab's scan type. The method
        /// then runs the process, order, completion and batch checks, and returns true only if all
        /// of them pass.
        /// </summary>
        private async Task<bool> ScanCheck(string code)
        {
            PagedResultDto<WorkOrderWithNavigationPropertiesDto> woNoResult = null;
            foreach (ScanCodeType scanType in Enum.GetValues(typeof(ScanCodeType)))
            {
                woNoResult = await _scanCommon.GetWorkOrderWithNavigationPropertiesDtoAsync(code, scanType, this.machineDto.OperationId.Value);
                if (woNoResult?.Items?.Count > 0)
                {
                    if (tabArr[0].Equals(tab))
                    {
                        scanCodeTypeBatch = scanType;
                      
                        break;
                    }
                    else
                    {
                        scanCodeTypeOrder = scanType;
                        break;
                    }
                }
            }

            // No type matched, so the barcode is reported as not existing.
            if (woNoResult == null || woNoResult?.Items == null || woNoResult?.Items.Count <= 0)
            {
                Loading(false, L["Package::DataScan:Barcodedoesnotexist"], -1);
                return false;
            }

            // Takes the work order number and operation type name from the first match. All work
            // orders with that number and type are then loaded.
            var woModel = woNoResult.Items.Select(t => t.WorkOrder).FirstOrDefault();
            var opModel =woNoResult.Items.Select(t => t.Operation).FirstOrDefault();
            string woNo = woModel.Wono;
            string typeName = opModel.TypeName;

            WorkOrderWithNavigationPropertiesInput input = new WorkOrderWithNavigationPropertiesInput();
            input.WorkOrderNo = woNo;
            input.TypeName = typeName;

            PagedResultDto<WorkOrderWithNavigationPropertiesDto> woNoResultGroup = await _workOrderAppService.GetListWithNavigationPropertiesAsync(input);

            // 按组查询是否有上一个OP未完成的工单
            var groupsLastOPCode = woNoResultGroup.Items.Select(t => t.WorkOrderDetail).GroupBy(x => x.LastOPCode).ToList();

            groupsLastOPCodeDetail = new List<WorkOrderDetailDto>();

            ScanResult<List<WorkOrderDetailModel>, bool> result;

            ScanResult checkResult;

            // With PartProcessRestrictions on, groupsLastOPCodeDetail is filled with every detail
            // of the first work order's plan. Otherwise it stays an empty list.
            if (productionSchedulingSettingDto.OPSettingDto.PartProcessRestrictions)
            {
                var list = await _workOrderDetailAppService.GetWorkOrderDetailsByPlanNoAsync(woNoResult.Items.Select(t => t.WorkOrder).FirstOrDefault().PlanNo);
                groupsLastOPCodeDetail = list.Select(x => x.WorkOrderDetail).ToList();
            }

            // With ProcessRestrictions on, each LastOPCode group is checked using the Upi of its
            // first detail. The first group that fails stops the scan and shows its message.
            if (productionSchedulingSettingDto.OPSettingDto.ProcessRestrictions)
            {
                foreach (var item in groupsLastOPCode)
                {
                    checkResult = await _scanCommon.CheckLastOPNotCompletedAsync(true, item.Key, woNoResultGroup.Items.Select(t => t.WorkOrderDetail).Where(x => x.LastOPCode == item.Key).FirstOrDefault().Upi);

                    if (!checkResult.Success)
                    {
                        Loading(false, checkResult.Msg, -1);
                        return false;
                    }
                }
            }


// For an OrderId scan, the active tab must already hold rows, and the order id must not be among
// them already. Both cases show the same ScanUPIfirst message.
if (tabArr[0].Equals(tab)){
            if (scanCodeTypeBatch == ScanCodeType.OrderId)
            {
                if (batchWorkOrderDetailData == null || batchWorkOrderDetailData?.Count == 0)
                {
                    Loading(false, L["Package::OMSClient:ScanUPIfirst"], -1);
                    return false;
                }
            }

            if (scanCodeTypeBatch == ScanCodeType.OrderId)
            {
                if (batchWorkOrderDetailData.Select(t => t.OrderId).Contains(code))
                {
                    Loading(false, L["Package::OMSClient:ScanUPIfirst"], -1);
                    return false;
                }
            }
}else{
if (scanCodeTypeOrder == ScanCodeType.OrderId)
            {
                if (orderWorkOrderDetailData == null || orderWorkOrderDetailData?.Count == 0)
                {
                    Loading(false, L["Package::OMSClient:ScanUPIfirst"], -1);
                    return false;
                }
            }

            if (scanCodeTypeOrder == ScanCodeType.OrderId)
            {
                if (orderWorkOrderDetailData.Select(t => t.OrderId).Contains(code))
                {
                    Loading(false, L["Package::OMSClient:ScanUPIfirst"], -1);
                    return false;
                }
            }
}



            // Checks completion using the active tab's scan type. A returned message is shown with
            // 0 even when the check then fails. The scan is rejected if the check fails or
            // SecondData is true.
            result = await _scanCommon.CheckCompletedAsync(woNoResult, tabArr[0].Equals(tab) ? scanCodeTypeBatch : scanCodeTypeOrder, false);

            if (!string.IsNullOrWhiteSpace(result.Msg))
            {
                Loading(false, result.Msg, 0);
            }

            if (!result.Success || result.SecondData)
            {
                return false;
            }

            // Detail data is set before the empty check. The batch checks below clear it with null
            // again if they fail.
            SetDetailData(result.Data);

            if (result.Data == null || result.Data.Count <= 0)
            {
                return false;
            }

            var data = result.Data;

            // 获取批号
            var planNoResult = await _productionBatchAppService.GetListAsync(new GetProductionBatchsInput { PlanNo = data.FirstOrDefault().PlanNo });
            if (planNoResult == null || planNoResult?.Items == null || planNoResult?.Items.Count <= 0)
            {
                Loading(false, L["Package::DataScan:Batchnotfound"], -1);
                SetDetailData(null);
                return false;
            }
            else
            {
                if (planNoResult?.Items.FirstOrDefault().IsRelease == false || planNoResult?.Items.FirstOrDefault().IsRelease == null)
                {
                    Loading(false, L["Package::DataScan:Notreleased"], -1);
                    SetDetailData(null);
                    return false;
                }
            }

            // Reached only after every check has passed. ScanAsync then merges the code through
            // ScanDataUpdate.
            return true;
        }
    }
}
