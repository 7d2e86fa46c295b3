/*
 * Handles package scans that arrive from the scan text box, a serial scanner or a line-capture
 * device, and lets the user act on selected grid rows through buttons and context menus. In
 * scanner mode, DataReceived appends raw bytes to _serialBuffer under _bufferLock, and a
 * thread-pool task cuts off the first CR LF frame. In capture mode, DataReceived instead does a
 * blocking read of one line. Both serial paths pass the text through BeginInvoke to UpdateUI,
 * which calls ScanAsync with ScanType.ScanCapture, while the button and menu handlers use
 * ScanType.GoOffStage. Missing-part submission creates abnormal-part records for the selected
 * rows, flags those rows and sends the changed details back.
 */
using DevExpress.XtraGrid.Views.Grid;
using ELTATO;
using ELTATO.Utility;
using Fentavan.Utility.IO;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Settings;
using Fentavan.ProductionScheduling.AbnormalPartDetails;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Threading;
using System.Windows.Threading;
using System.Windows.Media.TextFormatting;
using System.Net.Sockets;
using DevExpress.Internal;
using DevExpress.XtraGrid.Columns;
using Fentavan.ProductionScheduling.AbnormalParts;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.Optimization.Materials;
using Fentavan.iShare.Client.Forms.Package.Packages;
using System.Net.Http;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    /// <summary>
    /// Scanning PackageScan data
    /// </summary>
    public partial class PackageScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        #region Field
        /// <summary>
        /// Static, so every instance shares it; DataReceived takes the frame-buffer path only when
        /// this is set and IsCaptureSymbol is false, and a null value falls to the line-read path.
        /// </summary>
        public static PackageSettingDto packageSetting { get; set; }
        /// <summary>
        /// Rows flagged by missing-part submission are sent back from here through
        /// UpdatePackageDetailDataAsync and rebound to PackageDetailGrid.
        /// </summary>
        public List<PackageDetailModel> packageDetailData { get; set; } = new List<PackageDetailModel>();
        /// <summary>
        /// Missing-part submission replaces this with an empty list and writes that list as JSON to
        /// filePath.
        /// </summary>
        private List<PackageDetailModel> saveWorkOrderDetail { get; set; }
        public List<PackageModel> packageData { get; set; } = new List<PackageModel>();
        /// <summary>
        /// 是否播放扫描音频
        /// </summary>
        private bool isPlay { get; set; } = false;

        /// <summary>
        /// The whole selection is checked before any record is created, so one completed row or one
        /// MetalPartEntity row stops the submission with nothing sent; an empty selection does
        /// nothing.
        /// </summary>
        private async void SubmitMissingPartsBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<string> upis = new List<string>();
            int[] indexs = gridView2.GetSelectedRows();
            if (indexs.Count() > 0)
            {
                var dataSource = (List<PackageDetailModel>)gridView2.DataSource;
                // GetSelectedRows returns view row handles, which differ from list positions when
                // the grid is sorted or filtered, so each handle is converted to an index in the
                // bound list.
                foreach (var i in indexs.Select(h => gridView2.GetDataSourceRowIndex(h)))
                { 
                    if (dataSource[i].IsScanComplete) 
                    {
                        Loading(false, L["Package::OMSClient:SubmitPartsNotScanned"]);
                        return;
                    } 
                    if (dataSource[i].Discriminator == "MetalPartEntity")
                    {
                        Loading(false, L["Package::OMSClient:SubmitPartsNotAssemblyEntity"]);
                        return;
                    } 
                    upis.Add(dataSource[i].Upi);
                }
                int abnormalPartSum = 0;
                for (int i = 0; i < upis.Count; i++)
                {

                    // Only the first returned item is used for each barcode.
                    var list = await _productionBatchDetailPartAppService.GetListAsync(new GetProductionBatchDetailPartsInput() { Barcode = upis[i], MaxResultCount = 999 });
                    // Returning here leaves in place the records already created for earlier
                    // barcodes, while their local flags are not sent on and no success message is
                    // shown.
                    if (list.Items.Count() <= 0) { Loading(false, L["ProductionScheduling::AbnormalPart:ProductionDataNotFound"]); return; }

                    // Every field comes from the first production part found, and the type is
                    // always AbnormalPartType.Other.
                    var viewModel = new AbnormalPartDetailsViewModel();
                    viewModel.PlanNo = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().PlanNo;
                    viewModel.OrderId = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().OrderId;
                    viewModel.DetailName = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().DetailName;
                    viewModel.Barcode = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().Barcode;
                    viewModel.Matid = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().Matid;
                    viewModel.Matgrid = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().Matgrid;
                    viewModel.Matname = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().Matname;
                    viewModel.MatOrderId = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().Matname;
                    viewModel.MatBestellung = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().Matname;
                    viewModel.MatComment = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().Matname;
                    viewModel.Cleng = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().CLeng;
                    viewModel.CWidth = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().Cwidth;
                    viewModel.CThk = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().Cthk;
                    viewModel.Description = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().DetailName;
                    viewModel.OrderItemDetailId = list.Items.Select(w => w.ProductionBatchDetailPart).FirstOrDefault().OrderItemDetailId;
                    viewModel.AbnormalPartType = AbnormalPartType.Other;

                    var abnormalPartDetail = _objectMapper.Map<AbnormalPartDetailsViewModel, AbnormalPartDetailCreateDto>(viewModel);
                    await _abnormalPartDetailsAppService.CreateAsync(abnormalPartDetail);

                    abnormalPartSum++;

                    // Every detail row with this UPI is flagged, including repeated rows.
                    packageDetailData.Where(x => x.Upi == upis[i]).ToList().ForEach(x => { x.IsMissingPartsSubmitted = true; });
                    timer2.Stop();
                    saveWorkOrderDetail = new List<PackageDetailModel>();
                    // The saved detail file is overwritten with an empty JSON list once per
                    // submitted part.
                    FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true, false), filePath);
                }
                try
                {
                    // A failed update is swallowed, so the grid still rebinds and the success
                    // message still shows.
                    await UpdatePackageDetailDataAsync(packageDetailData, false);
                }
                catch { }

                PackageDetailGrid.DataSource = packageDetailData;

                // The message appears only if at least one abnormal-part record was created.
                if (abnormalPartSum > 0)
                {
                    Loading(false, L["Package::OMSClient:SubmittedSuccessfully"], -1);
                }
            }
        }

        #endregion

        #region Btn_Click

        /// <summary>
        /// The typed text is trimmed and upper-cased before scanning, but ShowPlayResultAsync
        /// receives the raw text.
        /// </summary>
        private async void btnScan_Click(object sender, EventArgs e)
        {
            //扫包号
            var resultState = await ScanAsync(ScanValue.Text.Trim().ToUpper(), ScanType.GoOffStage, true);
            /****扫码播放声音*****/
            ShowPlayResultAsync(ScanValue.Text, isPlay, resultState, packageData);
            ScanValue.Text = string.Empty;
            ScanValue.Focus();
        }

        /// <summary>
        /// Blocks until a CR or LF arrives and returns the text before it without the terminator.
        /// For "AB\r\n", this returns "AB" and also consumes the LF if it is already buffered; if
        /// the LF arrives later, the next call returns an empty string.
        /// </summary>
        public static string ReadWithAnyLineEnding(SerialPort port, ILogFile _logFile)
        {
            StringBuilder sb = new StringBuilder();
            while (true)
            {
                // ReadChar blocks and throws a TimeoutException once the port's ReadTimeout
                // elapses, which the caller logs.
                char c = (char)port.ReadChar();
                if (c == '\n' || c == '\r')
                {
                    if (c == '\r' && port.BytesToRead > 0)
                    {
                        ushort aShortByte = (ushort)port.ReadChar();
                    }

                    return sb.ToString();
                }
                sb.Append(c);
            }
        }

        /// <summary>
        /// Removes at most one frame per call. With buffer bytes 41 42 0D 0A 43, frameEndIndex is
        /// 2, the frame is the 4 bytes "AB\r\n", and 43 stays buffered; a second complete frame in
        /// the same event waits for the next DataReceived.
        /// </summary>
        private void ProcessSerialData()
        {
            byte[] data;
            lock (_bufferLock)
            {
                data = _serialBuffer.ToArray();
            }
            int frameEndIndex = -1;
            // The loop stops one byte early so data[i + 1] stays in range, so a trailing CR with
            // no LF yet is not a frame end.
            for (int i = 0; i < data.Length - 1; i++)
            {
                if (data[i] == 0x0D && data[i + 1] == 0x0A)
                {
                    frameEndIndex = i;
                    break;
                }
            }
            // If no terminator has arrived, the buffer is left untouched until more bytes come.
            if (frameEndIndex == -1) return;
            var frameData = new byte[frameEndIndex + 2];
            Array.Copy(data, 0, frameData, 0, frameEndIndex + 2);
            lock (_bufferLock)
            {
                // More bytes may have arrived since the copy, and a pass of another event may already
                // have taken this frame; then the buffer is left as it is.
                var current = _serialBuffer.ToArray();
                if (current.Length < frameData.Length || !current.Take(frameData.Length).SequenceEqual(frameData)) return;
                var remainingData = new byte[current.Length - (frameEndIndex + 2)];
                Array.Copy(current, frameEndIndex + 2, remainingData, 0, remainingData.Length);
                _serialBuffer.SetLength(0);
                _serialBuffer.Write(remainingData, 0, remainingData.Length);
            }
            // The two terminator bytes are dropped, and any non-ASCII byte decodes to '?'.
            var asciiResult = Encoding.ASCII.GetString(frameData, 0, frameData.Length - 2);
            var hexResult = BitConverter.ToString(frameData).Replace("-", " ");
            // This runs on a thread-pool task, so control updates are posted to the UI thread.
            BeginInvoke((Action)(() =>
            {
                UpdateUI(asciiResult);
            }));
        }

        /// <summary>
        /// Async void, so exceptions from ScanAsync are caught and logged here rather than lost.
        /// </summary>
        private async void UpdateUI(string scanValue)
        {
            try
            {
                ScanValue.Text = scanValue;
                // CR and LF are removed anywhere in the value, not only at the ends, and then the
                // value is upper-cased.
                var assembleScanKeyItemList = scanValue.Trim().Replace("\r", "").Replace("\n", "").ToUpper();
                var resultState = await ScanAsync(assembleScanKeyItemList, ScanType.ScanCapture, true);
                ShowPlayResultAsync(scanValue, isPlay, resultState, packageData);
                ScanValue.Text = string.Empty;
                ScanValue.Focus();
            }
            catch (Exception ex)
            {
                _logFile.WritePackageLogsFile($"UI更新错误: {ex.Message}", true);
            }
        }

        /// <summary>
        /// SerialPort raises this on a secondary thread, not the UI thread.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            //扫描枪
            if (packageSetting != null && !packageSetting.IsCaptureSymbol)
            {
                try
                {
                    SerialPort sp = (SerialPort)sender;
                    // Only the bytes reported as available at this moment are read; later bytes
                    // raise another event.
                    byte[] data = new byte[sp.BytesToRead];
                    int bytesRead = sp.Read(data, 0, data.Length);
                    lock (_bufferLock)
                    {
                        _serialBuffer.Write(data, 0, bytesRead);
                    }
                    // The frame search runs off the port thread, so the next DataReceived is not
                    // held up by the frame search.
                    Task.Run(() =>
                    {
                        ProcessSerialData();
                    });
                }
                catch (Exception ex)
                {
                    _logFile.WritePackageLogsFile($"数据接收错误: {ex.Message}", true);
                }
            }
            else
            {
                //线刀采集
                try
                {
                    // The blocking read runs on the port thread; only the result is passed to
                    // the UI thread.
                    var line = ReadWithAnyLineEnding(serialPort1, _logFile);
                    BeginInvoke((Action)(() =>
                    {
                        UpdateUI(line);
                    }));
                }
                catch (Exception ex)
                {
                    _logFile.WritePackageLogsFile($"数据接收错误: {ex.Message}", true);
                }
            }
        }
        #endregion


        #region ContextMenuStrip 右键菜单

        //打印 大包号标签
        private async void printPackageChildLableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A focused PackageModel row in gridView3 is required; otherwise the user is told
            // there is no label.
            var data = gridView3.GetFocusedRow() as PackageModel;
            if (data == null)
            {
                Loading(false, L["Package::OMSClient:NotLabel"]);
                return;
            }

            // Prints the tag template for this one package code.
            await PrinterReport(PrinterReportType.TagTemplateReport, new List<string> { data.PackageCode });
        }

        /// <summary>
        /// Scans the UPI of each selected row that is not yet complete. isPlaySuccess keeps only
        /// the last scan's result, or true if no row needed scanning, and the sound plays once
        /// using the first selected row's UPI.
        /// </summary>
        private async void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            var isPlaySuccess = true;


            int[] indexs = gridView2.GetSelectedRows();
            if (indexs.Count() > 0)
            {
                PackageDetailModel firstData = gridView2.GetRow(indexs[0]) as PackageDetailModel;
                foreach (int index in indexs)
                {
                    PackageDetailModel data = gridView2.GetRow(index) as PackageDetailModel;
                    // A null row gives null rather than false and is skipped.
                    if (data?.IsScanComplete == false) isPlaySuccess = await ScanAsync(data.Upi.Trim(), ScanType.GoOffStage);
                }

                if (firstData != null) ShowPlayResultAsync(firstData.Upi, isPlay, isPlaySuccess, packageData);
            }

            ScanValue.Text = string.Empty;
            ScanValue.Focus();
        }

        private async void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //扫包号
            var isPlaySuccess = await ScanAsync(newPageAgeCode, ScanType.GoOffStage);
            ShowPlayResultAsync(newPageAgeCode, isPlay, isPlaySuccess, packageData);
            ScanValue.Text = string.Empty;
            ScanValue.Focus();
        }
        #endregion

    }
}
