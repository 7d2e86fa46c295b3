/*
 * Handles scan input for the workshop scan control from the scan buttons and from a serial port,
 * and loads the batch and order grids and the work order details from the results. Serial bytes
 * are appended under _bufferLock to a shared buffer on the port's event thread. A thread-pool task
 * then cuts off the first CR LF-terminated frame and passes its text through BeginInvoke to
 * UpdateUI on the UI thread. Each scan path calls ScanAsync, sorts the results newest first and
 * hands them to SetDetailData. Between scans allbatchWorkOrderDetailData is kept and refetched
 * only when the plan number changes. Grid clicks first require CheckAsync and a successful
 * SaveData before they replace the details.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SalesOrder.SalesOrderDetails;
using Fentavan.SalesOrder.SalesOrders;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using System.IO.Ports;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CIScan : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// If no scan type is set, the method goes straight to clearing. Otherwise it asks for
        /// confirmation: OK clears the batch grid and details. Cancel with loaded batch details
        /// re-fills the batch list for their plan and returns; Cancel with no details falls through
        /// to clearing.
        /// </summary>
        private async void BatchReset_Click(object sender, EventArgs e)
        {
            Loading();

            try
            {
                if (scanCodeTypeBatch != ScanCodeType.UnKonw)
                {
                    if (XtraMessageBox.Show(L["Package::DataScan:Reset"], "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        if (batchWorkOrderDetailData?.Count > 0)
                        {
                            var result = await _productionBatchAppService.GetListAsync(new GetProductionBatchsInput() { PlanNo = batchWorkOrderDetailData.FirstOrDefault().PlanNo });
                            // The batch list is mapped only when the query found items; an empty
                            // or missing result leaves the grid with no data source.
                            gridBatchData.DataSource = result.Items?.Count > 0 ? _objectMapper.Map<List<ProductionBatchDto>, List<BatchModel>>(result.Items.ToList()) : null;
                            return;
                        }
                    }
                }
                gridBatchData.DataSource = null;
                //批次区域 加工工单信息
                SetDetailData(null);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        }
        /// <summary>
        /// Unlike the batch reset, Cancel here returns at once and leaves the order grid and
        /// details as they are.
        /// </summary>
        private async void OrderReset_Click(object sender, EventArgs e)
        {
            Loading();

            try
            {
                if (scanCodeTypeOrder != ScanCodeType.UnKonw)
                {
                    if (XtraMessageBox.Show(L["Package::DataScan:Reset"], "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                gridOrderData.DataSource = null;
                SetDetailData(null);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        }

        /// <summary>
        /// Uses the edit text exactly as typed. The Warning dialog is shown right after ScanAsync,
        /// before the details are updated, and reads isSuccess as it stands at that point.
        /// </summary>
        private async void btnBatchScan_Click(object sender, EventArgs e)
        {
            Loading();
            try
            {
                var result = await ScanAsync(BatchEdit.Text, ScanCodeType.UnKonw, true, true);

                new Warning() { result = isSuccess }.ShowDialog();

                // 获取订单明细
                if (result != null && result.Count > 0)
                {
                    // Sorting by ScanningDate in descending order puts the newest scan first, and
                    // its PlanNo decides whether the cache must be refreshed.
                    result = result.OrderByDescending(t => t.ScanningDate).ToList();
                    // The cache is refetched only when it is empty or its first entry belongs to
                    // another plan; for example, a cache for plan P1 and a newest scan from plan
                    // P2 cause a fetch for P2.
                    if (allbatchWorkOrderDetailData == null || (allbatchWorkOrderDetailData ?? new List<WorkOrderDetailModel>()).FirstOrDefault()?.PlanNo != result.FirstOrDefault()?.PlanNo)
                    {
                        var allwork = await _workOrderAppService.GetListWithNavigationPropertiesAsync(new WorkOrderWithNavigationPropertiesInput()
                        { 
                            PlanNo = result.FirstOrDefault()?.PlanNo ,
                            TypeName = operationDto.TypeName
                        });
                        // The cache keeps only the WorkOrderDetail part of each record, for every
                        // work order of the plan and operation type.
                        allbatchWorkOrderDetailData  = _objectMapper.Map<List<WorkOrderDetailDto>, List<WorkOrderDetailModel>>(allwork.Items.Select(t => t.WorkOrderDetail).ToList());
                    }
                    SetDetailData(result, xtraTabControl1.SelectedTabPage.Name, false, false, null, allbatchWorkOrderDetailData);
                }

                // The sound follows isSuccess as it stands after ScanAsync, and isPlay switches
                // the sound off altogether.
                if (isPlay)
                {
                    if (isSuccess)
                    {
                        SoundPlayerHelper.SoundPlayer("扫描成功");
                    }
                    else
                    {
                        SoundPlayerHelper.SoundPlayer("扫描失败");
                    }
                }
                // 设置光标
                BatchEdit.Focus();
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        } 

        /// <summary>
        /// Runs on a thread-pool task started by serialPort1_DataReceived and takes at most one
        /// frame per call. A frame ends at the first CR LF, and any later frames stay in the buffer
        /// for the next call.
        /// </summary>
        private void ProcessSerialData()
        {
            byte[] data;
            lock (_bufferLock)
            {
                // The buffer is copied under the lock so that the search below can run while the
                // port thread keeps appending.
                data = _serialBuffer.ToArray();
            }

            int frameEndIndex = -1;
            // The bound stops at Length - 1 so that data[i + 1] stays in range; a buffer of zero
            // or one byte is not searched at all.
            for (int i = 0; i < data.Length - 1; i++)
            {
                if (data[i] == 0x0D && data[i + 1] == 0x0A)
                {
                    frameEndIndex = i;
                    break;
                }
            }

            // No CR LF yet means the frame is still incomplete, so the bytes stay buffered until
            // more data arrives.
            if (frameEndIndex == -1) return;

            // The frame keeps its CR LF so it can be matched byte for byte against the buffer
            // below; for "AB12\r\nCD", frameEndIndex is 4 and the frame holds 6 bytes.
            byte[] validFrame = new byte[frameEndIndex + 2];
            Array.Copy(data, 0, validFrame, 0, frameEndIndex + 2);

            lock (_bufferLock)
            {
                byte[] current = _serialBuffer.ToArray();
                // A concurrent call may already have consumed this frame; then the buffer is left
                // as it is.
                if (current.Length < frameEndIndex + 2 || !current.Take(frameEndIndex + 2).SequenceEqual(validFrame)) return;
                byte[] remaining = new byte[current.Length - (frameEndIndex + 2)];
                Array.Copy(current, frameEndIndex + 2, remaining, 0, remaining.Length);
                // The buffer is emptied and refilled with only the bytes after the frame, so the
                // next frame starts at position 0; in the example, "CD" remains.
                _serialBuffer.SetLength(0);
                _serialBuffer.Write(remaining, 0, remaining.Length);
            }
            // The two terminator bytes are dropped, so "AB12\r\n" becomes "AB12".
            string asciiResult = Encoding.ASCII.GetString(validFrame, 0, validFrame.Length - 2);

            // The controls may only be touched on the UI thread, so the text is queued there
            // without blocking this worker.
            BeginInvoke(new Action(() => UpdateUI(asciiResult)));

        }

        /// <summary>
        /// The selected tab decides which edit gets the scanned text and which path runs. Errors
        /// from the scan are reported through Loading, and any other error, such as reading tabArr,
        /// reaches the outer message box.
        /// </summary>
        private async void UpdateUI(string scanValue)
        {
            try
            {
                if (tabArr[0].Equals(tab))
                {
                    BatchEdit.Text = string.Empty;
                    this.BatchEdit.Text = scanValue;
                    try
                    {
                        Loading();

                        // The batch path removes spaces and CR/LF and upper-cases the code before
                        // the lookup; the order path passes the text unchanged.
                        var dataResult = await ScanAsync(BatchEdit.Text.Trim().Replace("\r", "").Replace("\n", "").ToUpper(), ScanCodeType.UnKonw, true, true);

                        // 获取订单明细
                        if (dataResult != null && dataResult.Count > 0)
                        {
                            dataResult = dataResult.OrderByDescending(t => t.ScanningDate).ToList();
                            if (allbatchWorkOrderDetailData == null || (allbatchWorkOrderDetailData ?? new List<WorkOrderDetailModel>()).FirstOrDefault()?.PlanNo != dataResult.FirstOrDefault()?.PlanNo)
                            {
                                var allwork = await _workOrderAppService.GetListWithNavigationPropertiesAsync(new WorkOrderWithNavigationPropertiesInput()
                                { 
                                    PlanNo = dataResult.FirstOrDefault()?.PlanNo,
                                    TypeName = operationDto.TypeName
                                });
                                allbatchWorkOrderDetailData = _objectMapper.Map<List<WorkOrderDetailDto>, List<WorkOrderDetailModel>>(allwork.Items.Select(t => t.WorkOrderDetail).ToList());
                            }
                            // Unlike the button path, this call passes true for both flags.
                            SetDetailData(dataResult, xtraTabControl1.SelectedTabPage.Name, true, true, null, allbatchWorkOrderDetailData);
                        }

                        if (isPlay)
                        {
                            if (isSuccess)
                            {
                                SoundPlayerHelper.SoundPlayer("扫描成功");
                            }
                            else
                            {
                                SoundPlayerHelper.SoundPlayer("扫描失败");
                            }
                        }
                        // 设置光标
                        new Warning() { result = isSuccess }.ShowDialog();
                        Loading(false);
                        BatchEdit.Focus();
                    }
                    catch (Exception ex)
                    {
                        Loading(false, ex.Message);
                        return;
                    }

                }
                else
                {
                    OrderEdit.Text = string.Empty;
                    this.OrderEdit.Text = scanValue;


                    try
                    {
                        Loading();

                        var dataResult = await ScanAsync(OrderEdit.Text, ScanCodeType.UnKonw, true, true);



                        // 获取订单明细
                        if (dataResult != null && dataResult.Count > 0)
                        {
                            dataResult = dataResult.OrderByDescending(t => t.ScanningDate).ToList();
                            // The order path neither consults nor refreshes the plan cache, and
                            // passes no full detail list.
                            SetDetailData(dataResult, xtraTabControl1.SelectedTabPage.Name, false, true);
                        }

                        if (isPlay)
                        {
                            if (isSuccess)
                            {
                                SoundPlayerHelper.SoundPlayer("扫描成功");
                            }
                            else
                            {
                                SoundPlayerHelper.SoundPlayer("扫描失败");
                            }
                        }
                        // 设置光标
                        new Warning() { result = isSuccess }.ShowDialog();
                        Loading(false);
                        OrderEdit.Focus();
                    }
                    catch (Exception ex)
                    {
                        Loading(false, ex.Message);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("UI更新错误: " + ex.Message);
            }
        }

        /// <summary>
        /// SerialPort raises this event on a secondary thread, so the handler only buffers the
        /// bytes and hands the frame parsing to a task.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                var serialPort = (SerialPort)sender;
                byte[] buffer = new byte[serialPort.BytesToRead];
                // Read may return fewer bytes than BytesToRead reported, so only bytesRead bytes
                // are appended.
                int bytesRead = serialPort.Read(buffer, 0, buffer.Length);

                lock (_bufferLock)
                {
                    // This is the same lock that ProcessSerialData uses for its copy and its trim,
                    // which keeps appends from interleaving with the trim.
                    _serialBuffer.Write(buffer, 0, bytesRead);
                }

                // A task is started for each event, so two tasks can parse the same buffer at
                // once; the prefix check in ProcessSerialData deals with that.
                Task.Run(() => ProcessSerialData());
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据接收错误: " + ex.Message);
            }
        }

        /// <summary>
        /// Besides the scan, the typed code is checked against the order details already loaded,
        /// and the Success flag of that check is passed on to SetDetailData.
        /// </summary>
        private async void btnOrderScan_Click(object sender, EventArgs e)
        {
            Loading();
            try
            {
                var result = await ScanAsync(OrderEdit.Text, ScanCodeType.UnKonw, true, true);

                // 获取订单明细
                if (result != null && result.Count > 0)
                {
                    result = result.OrderByDescending(t => t.ScanningDate).ToList();
                    var sacnResult = _scanCommon.CheckCodeInCurrentData(OrderEdit.Text, orderWorkOrderDetailData, OrderEdit.Text);
                    SetDetailData(result, xtraTabControl1.SelectedTabPage.Name, false, sacnResult.Success);
                }
                if (isPlay)
                {
                    if (isSuccess)
                    {
                        SoundPlayerHelper.SoundPlayer("扫描成功");
                    }
                    else
                    {
                        SoundPlayerHelper.SoundPlayer("扫描失败");
                    }
                }
                // 设置光标
                new Warning() { result = isSuccess }.ShowDialog();
                OrderEdit.Focus();
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        }

        /// <summary>
        /// Loads the details of the clicked batch row. A missing row, a failed CheckAsync or a
        /// failed save stops it without changing anything.
        /// </summary>
        private async void gridBatchData_Click(object sender, EventArgs e)
        {
            Loading();
            try
            {
                BatchModel viewmodel = (this.gridView1.GetFocusedRow() as BatchModel);
                if (viewmodel == null)
                {
                    return;
                }

                if (await CheckAsync() == false)//不能操作
                {
                    return;
                }

                // The current data is saved before the details are replaced by those of the
                // clicked batch; if the save fails, the current batch stays.
                if (!await SaveData(false)) return;

                PagedResultDto<WorkOrderDto> workOrderResult = null;
                //获取工序类型
                var operation = await _operationAppService.GetAsync(machineDto.OperationId.Value);
                // The work orders are filtered by the type name of the machine's operation, while
                // the cache refresh below uses operationDto.TypeName.
                var workOrderResultList = await _workOrderAppService.GetListAsync(new GetWorkOrdersInput() { PlanNo = viewmodel.PlanNo,TypeName=operation.TypeName });           
                workOrderResult = workOrderResultList;

                if (workOrderResult?.Items?.Count > 0)
                {
                    if (allbatchWorkOrderDetailData == null || (allbatchWorkOrderDetailData ?? new List<WorkOrderDetailModel>()).FirstOrDefault()?.PlanNo != viewmodel.PlanNo)
                    {
                        var allworkresult = await _workOrderAppService.GetListWithNavigationPropertiesAsync(new WorkOrderWithNavigationPropertiesInput()
                        { 
                            PlanNo = viewmodel.PlanNo, 
                            TypeName = operationDto.TypeName 
                        });
                        allbatchWorkOrderDetailData = _objectMapper.Map<List<WorkOrderDetailDto>, List<WorkOrderDetailModel>>(allworkresult.Items.Select(t => t.WorkOrderDetail).ToList());
                    }

                    // This local takes the field's name but only holds the cached details of the
                    // first returned work order, for example all rows with Wono W1 if W1 came
                    // first.
                    var batchWorkOrderDetailData = allbatchWorkOrderDetailData.Where(x => x.Wono == workOrderResult.Items.FirstOrDefault().Wono).ToList();

                    SetDetailData(batchWorkOrderDetailData, xtraTabControl1.SelectedTabPage.Name, false,false,null, allbatchWorkOrderDetailData);
                }
                else
                {
                    // A batch with no work orders for this operation type reports Batchnotfound
                    // and leaves the current details in place.
                    Loading(false, L["Package::DataScan:Batchnotfound"]);
                    return;
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        }

        /// <summary>
        /// Highlights the classification rows whose OrderId matches the first entry of the current
        /// batch details. Negative row handles, which are not data rows, are skipped, and so are
        /// rows with an empty OrderId.
        /// </summary>
        private void gridView5_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // 确保行句柄有效且当前行的OrderId与选中批次的OrderId匹配
            if (e.RowHandle >= 0 && allbatchWorkOrderDetailData != null && batchWorkOrderDetailData != null)
            {
                // 获取当前行的OrderId值
                string currentOrderId = view.GetRowCellDisplayText(e.RowHandle, view.Columns["OrderId"]);
                if (!string.IsNullOrEmpty(currentOrderId))
                {
                    // 比较OrderId值
                    if (currentOrderId == batchWorkOrderDetailData?.FirstOrDefault()?.OrderId)
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the details to the work order of the clicked classification row, with the same
        /// guards and save step as a batch click.
        /// </summary>
        private async void gridOrderClassification_Click(object sender, EventArgs e)
        {
            Loading();
            try
            {
                OrderClassification viewmodel = (this.gridView5.GetFocusedRow() as OrderClassification);
                if (viewmodel == null)
                {
                    return;
                }

                if (await CheckAsync() == false)//不能操作
                {
                    return;
                }

                if (!await SaveData(false)) return;

                // Without a cached plan nothing is loaded, and the method ends normally.
                if (allbatchWorkOrderDetailData != null)
                {
                    // The first detail with the row's OrderId supplies the Wono. If none matches,
                    // workorder is null and the filter below keeps only details whose Wono is
                    // null.
                    var workorder = allbatchWorkOrderDetailData.Where(x => x.OrderId == viewmodel.OrderId).FirstOrDefault();
                    var batchWorkOrderDetailData = allbatchWorkOrderDetailData.Where(x => x.Wono == workorder?.Wono).ToList();

                    SetDetailData(batchWorkOrderDetailData, xtraTabControl1.SelectedTabPage.Name, false, false, null, allbatchWorkOrderDetailData);
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        }
	}
}
