/*
 * Partial QCScan control logic for serial-port barcode input and for completing sorting of a
 * scanned batch. The serial handler copies received bytes into a shared buffer under a lock, then
 * queues background processing of that buffer. The sorting routine maps view models to DTOs and
 * submits a status update for the configured machine. It can then print order labels, clear the
 * detail view, play a sound, and report success for the batch and, if nothing remains unprocessed,
 * for the whole order.
 */
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.QCScan.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using DevExpress.XtraEditors;

namespace Fentavan.iShare.Client.Forms.WorkShop.QCScan
{
    public partial class QCScan : XtraUserControl, ITransientDependency
    {


        #region 孔位数据
        /// <summary>
        /// Built from the application base directory, so the JSON file is found relative to the
        /// executable, not the working directory.
        /// </summary>
        private static string _dataBaseFile =
       Path.Combine(
           AppDomain.CurrentDomain.BaseDirectory,
           "DataBase",
           "HolePreview.json"
       );
        /// <summary>
        /// Parameterless wrapper, so Task.Run can take it as a method group and run
        /// ProcessSerialData on a thread-pool thread.
        /// </summary>
        private void ProcessSerialDataInBackground() {
            ProcessSerialData();
        }
        #endregion
        /// <summary>
        /// Static, so this value and machineId are shared by every instance of the control.
        /// </summary>
        public static Guid workGroupId = Guid.Empty;
        /// <summary>
        /// 加工中心设备Id
        /// </summary>
        public static Guid machineId = Guid.Empty;
        private static string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging", "QCScan.json");

        /// <summary>
        /// 读取暂存
        /// </summary>
        private static string baseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging");
        /// <summary>
        /// 开始完成分拣
        /// </summary>
        /// <param name="workOrderDetailModels"></param>
        private async Task operationCompleteToSortingAsyncs(List<WorkOrderDetailModel> workOrderDetailModels)
        {
            //本批次暂用bool值来判断批次是否扫描结束
            var Details = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(workOrderDetailModels);
            // The only difference between the two calls is the fifth argument, which is true only
            // when the scan code type is OrderId.
            if (scanCodeTypeOrder == ScanCodeType.OrderId)
            {
                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(Details, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true, null);
            }
            else
            {
                await _workOrderAppService.UpdateProductionSchedulingStatusAsync(Details, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false, null);
            }
            // The null-conditional check skips printing for a null or empty list.
            if (workOrderDetailModels?.Count > 0)
            {
                Guid printerGuid = Guid.Empty;
                if (productionSchedulingSettingDto.QCSettingDto.AutomaticPrintingOfOrderSortingCompletionLabel)
                {
                    // Printing happens only when auto-print is enabled and the configured printer
                    // setting parses as a Guid; one label is requested per distinct OrderId.
                    if (Guid.TryParse(productionSchedulingSettingDto.QCSettingDto.OrderSortingCompletion, out printerGuid))
                    {
                        //打印
                        await _printHandle.PrinterReport(printerGuid, "OrderId", workOrderDetailModels.GroupBy(m => m.OrderId).Select(m => m.Key).ToList(), productionSchedulingSettingDto.QCSettingDto.CIPrinter);
                    }
                }

            }
            // Holds when every detail is Completed, and also for an empty list, since zero items
            // then fail the check.
            if (workOrderDetailModels.Count(m => m.Status != WorkOrderDetailStatus.Completed) == 0)
            {
                SetDetailData(null);
            }
            isPlay = false;
            SoundPlayerHelper.SoundPlayer("批次完成分拣");
            Loading(false, L["ProductionScheduling::Wono"] + workOrderDetailModels.FirstOrDefault()?.Wono + L["Package::DataScan:Scansucceeded"] + " " + L["ProductionScheduling::PlanCompletionSorting"], 0);
            var detsilRes = await _workOrderDrtailAppService.GetListAsync(new GetWorkOrderDetailsInput()
            {
                OrderId = workOrderDetailModels?.FirstOrDefault()?.OrderId
            });
            // Re-queries all details of the first item's order; if the result is null the
            // comparison is false and the order-level message is not shown.
            if (detsilRes?.Items.Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).Count() == 0)
            {
                Loading(false, L["ProductionScheduling::OrderId"] + workOrderDetailModels?.FirstOrDefault()?.OrderId + L["Package::DataScan:Scansucceeded"], 0);

            }
        }
        #region 串口读取
    
        /// <summary>
        /// Raised on a serial-port thread, not the UI thread.
        /// </summary>
        private async void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort sp = (SerialPort)sender;

                // 读取所有可用数据
                byte[] buffer = new byte[sp.BytesToRead];
                // Read can return fewer bytes than requested, so only length bytes are appended
                // below.
                int length = sp.Read(buffer, 0, buffer.Length);

                // _bufferLock makes this append exclusive with any other code that takes the same
                // lock.
                lock (_bufferLock)
                {
                    _serialBuffer.Write(buffer, 0, length);
                }
                // Each received chunk queues its own processing run; the task is not awaited, so
                // its exceptions never reach the catch below.
                _ = Task.Run(this.ProcessSerialDataInBackground);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据接收错误: " + ex.Message);
            }
        }
        #endregion
    }
}
