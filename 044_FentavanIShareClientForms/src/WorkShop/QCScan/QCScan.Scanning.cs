/*
 * Drives QC scanning on a work-order detail grid. Scans come from the Enter key or the scan button
 * and go through ScanAsync. ScanAsync checks the code against the loaded order, may save and
 * switch to another work order, updates the rows and writes the completed rows to a local JSON
 * file. Other handlers save completed rows to the server, undo a single row's scan, sign operators
 * in or out (opening the configured serial port), print reports and download a row's drawing
 * attachment. The methods share orderWorkOrderDetailData, machineDto, scanCodeTypeOrder and the
 * isPlay/isSuccess flags. Status messages all go through Loading, and timer1 clears them.
 */
using Fentavan.Utility.IO;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SplitOrder.ItemDetailInformations;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Timer = System.Windows.Forms.Timer;

namespace Fentavan.iShare.Client.Forms.WorkShop.QCScan
{
    public partial class QCScan : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Shows or clears the status caption and restarts timer1 at 3500 ms on every call, so any
        /// message stays up 3.5 seconds after the most recent call. isShow blanks the caption. A
        /// non-blank msg shows on a light background, orange when msgType is -1 and green for any
        /// other value. isShow false also clears the scan input. For example, Loading(false, text,
        /// -1) shows an orange warning and empties OrderEdit.
        /// </summary>
        private void Loading(bool isShow = true, string msg = null, int msgType = -1)//0 1 -1
        {
            timer1.Stop();
            timer1.Interval = 3500;
            timer1.Start();
            if (isShow)
            {
                BatchLabelMsg.Text = " ";
                BatchLabelMsg.PaintAppearanceItemCaption.BackColor = Color.Transparent;
                BatchLabelMsg.PaintAppearanceItemCaption.ForeColor = Color.Green;
            }
            if (!string.IsNullOrWhiteSpace(msg))
            {
                BatchLabelMsg.Text = msg;
                BatchLabelMsg.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                if (msgType == -1)
                {
                    BatchLabelMsg.PaintAppearanceItemCaption.ForeColor = ColorTranslator.FromHtml("#FF8E32");
                }
                else
                {
                    BatchLabelMsg.PaintAppearanceItemCaption.ForeColor = Color.Green;
                }
            }
            if (!isShow)
            {
                OrderEdit.Text = string.Empty;
            }
        }

        /// <summary>
        /// Stopping the timer makes each Loading call a one-shot clear; only text and background
        /// are reset, so the next message sets its own foreground colour.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            BatchLabelMsg.Text = " ";
            BatchLabelMsg.PaintAppearanceItemCaption.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Returns false after showing the exception text, letting ScanAsync abort a work-order
        /// switch when the save fails.
        /// </summary>
        public async Task<bool> SaveData(bool isAllData = true)
        {
            try
            {
                if (isAllData == true)//整单保存 不区分扫码还是号工单扫码
                {
                    // Sends only when at least one row is still unprocessed and not every row is
                    // completed. With 5 rows, 3 completed and 2 unprocessed, the 3 completed rows
                    // are sent. A fully unprocessed or fully completed order sends nothing.
                    if (orderWorkOrderDetailData?.Count > 0 && orderWorkOrderDetailData.Count(t => t.Status == WorkOrderDetailStatus.UnProcessed) > 0
                        && orderWorkOrderDetailData.Count(t => t.Status == WorkOrderDetailStatus.Completed) != orderWorkOrderDetailData.Count)
                    {
                        // Only the Completed rows are passed to the shared update, together with
                        // the current machine.
                        await _scanCommon.UpdateWorkOrderDetailDataAsync(orderWorkOrderDetailData.Where(x => x.Status == WorkOrderDetailStatus.Completed).ToList(), machineDto);
                    }
                }
                else
                {
                    // The same count rules as the whole-order branch apply here; the flag only
                    // chooses the branch.
                    if (orderWorkOrderDetailData?.Count > 0 && isAllData == false)//当前区分这个单据有没有子单子
                    {
                        if (orderWorkOrderDetailData.Count(t => t.Status == WorkOrderDetailStatus.UnProcessed) > 0)
                        {
                            if (orderWorkOrderDetailData.Count(t => t.Status == WorkOrderDetailStatus.Completed) != orderWorkOrderDetailData.Count)
                            {
                                await _scanCommon.UpdateWorkOrderDetailDataAsync(orderWorkOrderDetailData.Where(x => x.Status == WorkOrderDetailStatus.Completed).ToList(), machineDto);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The input is cleared as well, because isShow is false.
                Loading(false, ex.Message, -1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Printing needs CheckAsync(true) to pass, a non-empty report id and a configured CI
        /// printer; otherwise it returns early with a warning.
        /// </summary>
        private async Task MutilPrint(string name, List<string> values, Guid printerReport)
        {
            if (!await CheckAsync(true))
                return;
            if (printerReport == Guid.Empty || string.IsNullOrEmpty(productionSchedulingSettingDto.QCSettingDto.CIPrinter))
            {
                Loading(false, L["Package::DataScan:Settemplate"], -1);
                return;
            }
            if (string.IsNullOrEmpty(productionSchedulingSettingDto.QCSettingDto.CIPrinter)) return;
            await _printHandle.PrinterReport(printerReport, name, values, productionSchedulingSettingDto.QCSettingDto.CIPrinter);
        }

        /// <summary>
        /// Loading() blanks the caption before the check. Loading(false) then clears the scan input
        /// before the sign-in dialog opens.
        /// </summary>
        private async Task UserSignInOrOut(string operationType)
        {
            Loading();
            if (!await CheckAsync(false))
                return;
            Loading(false);
            var signInOrOutModel = await _dialogUserSign.UserSignInOrOut(operationType,
                    machineDto.MDCode, machineDto.Id, workGroupId, machineDto.OperatePeople,
                    productionSchedulingSettingDto.QCSettingDto.ComPort, productionSchedulingSettingDto.QCSettingDto.Baudrate);
            // The returned person list is stored on the machine and in personValue; RevocationScan
            // stamps personValue onto reverted rows.
            machineDto.OperatePeople = signInOrOutModel.PersonValue;
            personValue = signInOrOutModel.PersonValue;
            Loading(false, signInOrOutModel.ReturnMes, 0);
            // The person value is treated as comma-separated with stray commas trimmed, so ",A,B,"
            // shows as "A,B"; an empty value shows a single space.
            LabelBatchSignPersonnelValue.Text = string.IsNullOrEmpty(signInOrOutModel.PersonValue) ? " " : signInOrOutModel.PersonValue.Trim(',');
            // The port is opened only when both port and baud rate are set and it is not already
            // open, so repeated sign-ins reuse the open port.
            if (!string.IsNullOrWhiteSpace(productionSchedulingSettingDto.QCSettingDto.ComPort) && !string.IsNullOrWhiteSpace(productionSchedulingSettingDto.QCSettingDto.Baudrate) && serialPort1.IsOpen == false)
            {
                try
                {
                    this.serialPort1.PortName = productionSchedulingSettingDto.QCSettingDto.ComPort;
                    // Int32.Parse throws on a non-numeric baud rate; the catch below shows the
                    // message and closes the port.
                    this.serialPort1.BaudRate = Int32.Parse(productionSchedulingSettingDto.QCSettingDto.Baudrate);
                    this.serialPort1.ReadBufferSize = 1024 * 512;
                    this.serialPort1.RtsEnable = true;
                    this.serialPort1.DtrEnable = true;
                    this.serialPort1.StopBits = StopBits.One;
                    this.serialPort1.Parity = Parity.None;
                    this.serialPort1.Handshake = Handshake.None;
                    this.serialPort1.DataBits = 8;
                    this.serialPort1.WriteTimeout = 1000;
                    this.serialPort1.Open();
                    // Drops any bytes buffered before the open so later reads see only fresh
                    // device data.
                    this.serialPort1.DiscardInBuffer();
                    this.serialPort1.ReadTimeout = 1000;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    serialPort1.Close();
                }
            }
        }

        /// <summary>
        /// Reverts one scanned row to unprocessed and pushes the order status to the server when
        /// the change moves the order across the all-processed or none-processed boundary.
        /// </summary>
        public async Task RevocationScan(string Upi)
        {
            if (string.IsNullOrEmpty(Upi))
            {
                Loading(false, L["Package::OMSClient:SelectItemOne"], -1);
                return;
            }
            if (!await CheckAsync(true))
                return;
            var data = orderWorkOrderDetailData;
            // Both counts are taken before the row is reset below, so they describe the order as
            // it was before the undo.
            var num = data.Count(t => t.Status == WorkOrderDetailStatus.UnProcessed);
            var noUnprocessedCount = data.Count(t => t.Status != WorkOrderDetailStatus.UnProcessed);
            // An unknown Upi returns silently, with no message.
            var workOrderDetailModel = data?.FirstOrDefault(t => t.Upi == Upi);
            if (workOrderDetailModel == null)
                return;
            workOrderDetailModel.Status = WorkOrderDetailStatus.UnProcessed;
            workOrderDetailModel.ScanningDate = null;
            workOrderDetailModel.ScanCnt = null;
            workOrderDetailModel.OperatePeople = personValue;
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // num 0 means every row was processed before the undo. Reverting one row makes the
                // order partly unprocessed again, so the whole list is sent to update the
                // scheduling status.
                if (num == 0)
                {
                    var workOrderDetailDto = _objectMapper.Map<List<WorkOrderDetailModel>, List<Fentavan.ProductionScheduling.WorkOrderDetails.WorkOrderDetailDto>>(data);
                    // isScanOrder follows how the order was last scanned: true for a whole-order
                    // scan, false otherwise.
                    if (scanCodeTypeOrder == ScanCodeType.OrderId)
                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetailDto,
                        machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, isScanOrder: true);
                    else
                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetailDto,
                            machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false);
                }
                // noUnprocessedCount 1 means the reverted row was the only processed one, so the
                // order is now wholly unprocessed. With a single-row order both branches run.
                if (noUnprocessedCount == 1)//直接按撤销时状态改为未完成，没有扫码之前状态是未作业的
                {
                    var workOrderDetailDto = _objectMapper.Map<List<WorkOrderDetailModel>, List<Fentavan.ProductionScheduling.WorkOrderDetails.WorkOrderDetailDto>>(data);
                    if (scanCodeTypeOrder == ScanCodeType.OrderId)
                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetailDto,
                        machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, isScanOrder: true);
                    else
                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetailDto,
                            machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false);
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message, -1);
            }
            finally
            {
                // The overlay is closed in finally so a failed server call does not leave the form
                // blocked.
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        #region 01产钱类型--扫描

        /// <summary>
        /// Loading() runs on every keystroke, blanking the caption and restarting the timer. Only
        /// Enter with non-empty input starts a scan.
        /// </summary>
        private async void BatchEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Loading();
            if (e.KeyChar == '\r' && !string.IsNullOrEmpty(OrderEdit.Text))
            {
                var handle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    var orderScan = await ScanAsync(OrderEdit.Text, ScanCodeType.UnKonw);
                    if (orderScan != null && orderScan.Count > 0)
                    {
                        // Newest scans come first. Rows with a null ScanningDate sort last in
                        // descending order.
                        orderScan = orderScan.OrderByDescending(t => t.ScanningDate).ToList();
                        SetDetailData(orderScan);
                    }
                    // isPlay and isSuccess are set by ScanAsync and decide the sound and the modal
                    // result dialog.
                    if (isPlay)
                    {
                        if (isSuccess)
                            SoundPlayerHelper.SoundPlayer("扫描成功");
                        else
                        { Thread.Sleep(500); SoundPlayerHelper.SoundPlayer("扫描失败"); }
                    }
                    new Warning() { result = isSuccess }.ShowDialog();
                    // Clears the scan input so the next barcode starts fresh.
                    Loading(false);
                    OrderEdit.Focus();
                }
                catch (Exception ex)
                {
                    Loading(false, ex.Message, -1);
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// Same flow as the Enter handler, except that the result dialog appears before the grid is
        /// refreshed.
        /// </summary>
        private async void Scan_Click(object sender, EventArgs e)
        {
            Loading();
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var data = await ScanAsync(OrderEdit.Text, ScanCodeType.UnKonw);
                if (isPlay)
                {
                    if (isSuccess)
                        SoundPlayerHelper.SoundPlayer("扫描成功");
                    else
                    {
                        Thread.Sleep(500);
                        SoundPlayerHelper.SoundPlayer("扫描失败");
                    }
                }
                new Warning() { result = isSuccess }.ShowDialog();
                if (data != null && data.Count > 0)
                {
                    data = data.OrderByDescending(t => t.ScanningDate).ToList();
                    SetDetailData(data);
                }
                OrderEdit.Focus();
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message, -1);
                // Returning here skips the final Loading(false), so the exception message stays
                // visible; finally still closes the overlay.
                return;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
            Loading(false);
        }

        /// <summary>
        /// 通用扫码逻辑
        /// </summary>
        /// <param name="code">扫描所获取到的码</param>
        /// <param name="currentScanCodeType">默认扫描的类型是那个码类型</param>
        /// <param name="isCaptureUpi">是否截取UPI判断，针对成品或者包装范围的操作入口不需要截取</param>
        /// <returns></returns>
        private async Task<List<WorkOrderDetailModel>> ScanAsync(string code, ScanCodeType currentScanCodeType, bool isCaptureUpi = true)
        {
            // The flags are reset on every call. Each early return sets isSuccess false, and the
            // callers read them afterwards.
            isPlay = true;
            isSuccess = true;
            var workOrderDetailModels = new List<WorkOrderDetailModel>();
            if (string.IsNullOrEmpty(code))
            {
                Loading(false, L["Package::OMSClient:InputCode"], -1);
                isSuccess = false;
                return workOrderDetailModels;
            }
            if (!await CheckAsync(true))
            {
                isSuccess = false;
                return workOrderDetailModels;
            }
            var barcode = "";
            // With isCaptureUpi the server extracts the UPI digits from the raw code; otherwise
            // the trimmed code is used as is.
            if (isCaptureUpi)
                barcode = await _packageAppService.GetUPIScanDigitsAsync(code);
            else
                barcode = code.Trim();
            if (currentScanCodeType == ScanCodeType.UnKonw)
            {
                // Checks the raw code and the extracted barcode against the loaded rows. A failure
                // here means the code belongs to another work order.
                var scanResult = _scanCommon.CheckCodeInCurrentData(code, orderWorkOrderDetailData, barcode);
                if (!scanResult.Success)
                {
                    // Switching is refused unless the QC settings allow it.
                    if (!productionSchedulingSettingDto.QCSettingDto.IsScanSwitchWorkOrder)
                    {
                        Loading(false, L["Package::DataScan:WonoCanNotSwitch"], -1);
                        isSuccess = false;
                        return workOrderDetailModels;
                    }
                    // Switching first saves the current order's completed rows, either silently or
                    // after the user confirms. Cancel or a failed save aborts the scan as failed.
                    var saved = false;
                    if (productionSchedulingSettingDto.QCSettingDto.SwitchingWithoutPrompting)
                        saved = await SaveData(isAllData: false);
                    else if (XtraMessageBox.Show(L["Package::OMSClient:IsScanSwitchOrder"], L["Package::OMSClient:Hint"],
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)//当扫码其他工单时 弹出是否提示框
                        saved = await SaveData(isAllData: false);
                    else
                    {
                        isSuccess = false;
                        return workOrderDetailModels;
                    }
                    if (!saved)
                    {
                        isSuccess = false;
                        return workOrderDetailModels;
                    }
                }
                // Data is taken even after a switch, and may still be UnKonw.
                currentScanCodeType = scanResult.Data;
            }

            if (currentScanCodeType == ScanCodeType.UnKonw)
            {
                // A code whose type is still unknown must pass ScanCheck before any row is
                // updated.
                if (!await ScanCheck(code))
                {
                    isSuccess = false;
                    return workOrderDetailModels;
                }
            }
            // An unknown type keeps the previous scanCodeTypeOrder, so the update uses the last
            // known scan mode.
            if (currentScanCodeType != ScanCodeType.UnKonw)
                scanCodeTypeOrder = currentScanCodeType;
            workOrderDetailModels = await ScanDataUpdate(orderWorkOrderDetailData, code, scanCodeTypeOrder, barcode);
            saveWorkOrderDetail = (workOrderDetailModels ?? new List<WorkOrderDetailModel>()).Where(x => x.Status == WorkOrderDetailStatus.Completed).ToList();
            // The completed rows are written to filePath after every scan, so the file always
            // holds the latest completed set.
            FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true, false), filePath);
            return workOrderDetailModels;
        }

        private async void RepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The grid's focused row supplies the item detail id used to look up its drawing.
            Guid ItemDetailId = (gridView3.GetFocusedRow() as WorkOrderDetailModel).ItemDetailId;
            var information = await _itemDetailInformationAppService.GetListAsync(new GetItemDetailInformationsInput() { OrderItemDetailId = ItemDetailId });
            if (information.Items.Count > 0)
            {
                // Only the first information item is used. Its DrawPic holds a file descriptor id
                // that must parse as a Guid.
                if (!string.IsNullOrEmpty(information.Items.FirstOrDefault().ItemDetailInformation.DrawPic))
                {
                    // A download token is fetched first and then passed to the download call.
                    var downloadToken = await _fileDescriptorAppService.GetDownloadTokenAsync(Guid.Parse(information.Items.FirstOrDefault().ItemDetailInformation.DrawPic));
                    var file = await _iShareFileDescriptorAppService.DownloadAsync(Guid.Parse(information.Items.FirstOrDefault().ItemDetailInformation.DrawPic), downloadToken.Token);
                    //使用Windows文件资源管理器方式选取路径
                    FolderBrowserDialog dialog = new FolderBrowserDialog();
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The name is URL-decoded and cut to its last path segment, so the file
                        // lands directly in the chosen folder. Empty, "." and ".." names are
                        // rejected below.
                        string fileName = Path.GetFileName(System.Net.WebUtility.UrlDecode(file.FileName) ?? string.Empty);
                        if (string.IsNullOrWhiteSpace(fileName) || fileName == "." || fileName == "..")
                        {
                            file.Dispose();
                            Loading(false, L["Package::DataScan:NoAttachmentContent"], -1);
                            return;
                        }
                        string fileArchivePath = Path.Combine(dialog.SelectedPath, fileName);
                        // FileMode.Create overwrites any existing file with the same name.
                        FileStream fs = new FileStream(fileArchivePath, FileMode.Create);
                        await file.GetStream().CopyToAsync(fs);
                        fs.Close();
                        file.Dispose();
                        Loading(false, L["Package::DataScan:DownloadSuccessful"], 1);
                    }
                }
                else
                {
                    // With no information items at all nothing happens; this message covers only
                    // an empty DrawPic.
                    Loading(false, L["Package::DataScan:NoAttachmentContent"], -1);
                }
            }
        }

        #endregion
    }
}
