/*
 * Handles the quality-check scan screen's grid context menu, serial scanner input and drill-hole
 * drawing preview. Menu handlers act on rows selected or focused in gridView3, calling ScanAsync,
 * RevocationScan or MutilPrint, then refresh the grid through SetDetailData with the newest scan
 * first. Serial bytes collect in _serialBuffer under _bufferLock. ProcessSerialData cuts off one
 * CRLF-terminated packet and passes its text to UpdateUI on the UI thread, which scans it like a
 * typed code. ShowHoleBitmapAsync reads an .mpr file under HolebitmapURL, finds its grain angle,
 * renders it into pictureEdit1 and fills the side labels from the HoleViewModel.
 */
using Fentavan.Utility.Extensions;
using DevExpress.Utils;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Printing;
using ELTATO;
using Fentavan.Drawing;
using Fentavan.Drawing.Core;
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.ViewModels;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop.QCScan
{
    /// <summary>
    /// 质检扫描
    /// </summary>
    public partial class QCScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void sacnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loading(true);
            // The overlay form covers the control while scans run; the finally block closes it on
            // every exit path, including the early return and the catch.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                int[] selectedRows = null;
                selectedRows = gridView3.GetSelectedRows();
                // With nothing selected, the else branch shows the select-one prompt and returns
                // without scanning.
                if (selectedRows.Count() > 0)
                {
                    List<WorkOrderDetailModel> workOrderDetailModels = new List<WorkOrderDetailModel>();
                    foreach (int row in selectedRows)
                    {
                        // Each selected row is scanned by its Upi in turn, and each result
                        // replaces workOrderDetailModels, so the grid is refreshed from the list
                        // returned by the last scan. A row that is not a WorkOrderDetailModel
                        // gives a null Upi, which is passed to ScanAsync as is.
                        WorkOrderDetailModel workOrderDetailModel = gridView3.GetRow(row) as WorkOrderDetailModel;
                        workOrderDetailModels = await ScanAsync(workOrderDetailModel?.Upi, ScanCodeType.WDUpi, false);
                    }
                    // A null or empty result leaves the grid as it was; otherwise rows are shown
                    // with the newest ScanningDate first.
                    if (workOrderDetailModels != null && workOrderDetailModels.Count > 0)
                    {
                        workOrderDetailModels = workOrderDetailModels.OrderByDescending(t => t.ScanningDate).ToList();
                        SetDetailData(workOrderDetailModels);
                    }
                    // isPlay and isSuccess are shared fields, read as they stand once all scans
                    // have finished; on failure the half-second pause comes before the failure
                    // sound.
                    if (isPlay)
                    {
                        if (isSuccess)
                        {
                            //播放成功的声音
                            SoundPlayerHelper.SoundPlayer("扫描成功");
                        }
                        else
                        {
                            Thread.Sleep(500);
                            //播放失败的声音
                            SoundPlayerHelper.SoundPlayer("扫描失败");
                        }
                    }
                    // The Warning dialog is modal, so OrderEdit gets focus back only after the
                    // user closes it, ready for the next code.
                    new Shared.Helpers.Warning()
                    {
                        result = isSuccess
                    }.ShowDialog();
                }
                else
                {
                    Loading(false, L["Package::OMSClient:SelectItemOne"].ToString());
                    return;
                }
                Loading(false);
                OrderEdit.Focus();
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            finally
            {
                // 关闭加载页面
                SplashScreenManager.CloseOverlayForm(handle);
            }
            Loading(false);
        }
        /// <summary>
        /// 撤销扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void revocationScanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the scan handler, no overlay form is shown while revoking.
            Loading(true);
            try
            {
                int[] selectedRows = null;
                selectedRows = gridView3.GetSelectedRows();
                if (selectedRows.Count() > 0)
                {
                    // Every selected row's Upi is revoked before the shared data is saved, so the
                    // file write below sees all of the revocations.
                    foreach (int row in selectedRows)
                    {
                        WorkOrderDetailModel workOrderDetailModel = gridView3.GetRow(row) as WorkOrderDetailModel;
                        await RevocationScan(workOrderDetailModel?.Upi);
                    }
                    // workOrderDetailModels refers to the same list object as
                    // orderWorkOrderDetailData; if that field is null, the Where call throws and
                    // the catch shows the message.
                    List<WorkOrderDetailModel> workOrderDetailModels = orderWorkOrderDetailData;
                    saveWorkOrderDetail = workOrderDetailModels.Where(x => x.Status == WorkOrderDetailStatus.Completed).ToList();
                    // The JSON file at filePath is rewritten to hold only the details still in
                    // Completed status, so revoked rows drop out of it.
                    Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
                    SetDetailData(workOrderDetailModels.OrderByDescending(t => t.ScanningDate).ToList());
                }
                else
                {
                    Loading(false, L["Package::OMSClient:SelectItemOne"].ToString());
                    return;
                }
                Loading(false);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        }
        /// <summary>
        /// 补块标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void patchingplatelabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                // Only the focused row is used, even when several rows are selected.
                WorkOrderDetailModel workOrderDetailModel = gridView3.GetFocusedRow() as WorkOrderDetailModel;
                if (workOrderDetailModel==null)
                {
                    Loading(false, L["Package::OMSClient:SelectItemOne"].ToString());
                    return;
                }
                Guid id = Guid.Empty;
                // OrderSupplementaryLabel must parse as a Guid to select the label template; if it
                // does not, nothing is printed and no message is shown.
                if (Guid.TryParse(productionSchedulingSettingDto.QCSettingDto.OrderSupplementaryLabel,out id))
                {
                    // The print is keyed by the field name Upi, with this row's single value.
                    await MutilPrint("Upi", new List<string> { workOrderDetailModel.Upi},id);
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
        /// 打印板件清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void printplatelistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                Guid id = Guid.Empty;
                // Prints the plate list for the work order of the first loaded detail row only.
                // The print is skipped without a message when no details are loaded or when
                // OrderPlateList is not a Guid.
                if (orderWorkOrderDetailData?.Count > 0 && Guid.TryParse(productionSchedulingSettingDto.QCSettingDto.OrderPlateList, out id)) {
                    await MutilPrint("Wono", new List<string> { orderWorkOrderDetailData.FirstOrDefault().Wono }, id);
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
        /// Cuts one CRLF-terminated packet from the front of _serialBuffer and queues its text to
        /// UpdateUI. The search for the terminator runs on a snapshot outside the lock, then the
        /// lock is taken again to remove the packet. One packet is handled per call and later
        /// packets stay buffered. Example: bytes 41 42 0D 0A 43 give crIndex 2, a 4-byte packet and
        /// the text "AB", and leave the single byte 43 in the buffer.
        /// </summary>
        private void ProcessSerialData()
        {
            byte[] fullBuffer;
            lock (_bufferLock)
            {
                fullBuffer = _serialBuffer.ToArray();
            }
            // 查找\r\n（0D 0A）的位置
            int crIndex = -1;
            // The loop stops at Length - 1 so that i + 1 stays in range; a buffer ending in a lone
            // 0x0D counts as incomplete.
            for (int i = 0; i < fullBuffer.Length - 1; i++)
            {
                if (fullBuffer[i] == 0x0D && fullBuffer[i + 1] == 0x0A) // \r\n
                {
                    crIndex = i;
                    break;
                }
            }

            // 如果没有找到\r\n，继续等待更多数据
            if (crIndex == -1)
            {
                return;
            }
            // 提取\r\n及其之前的数据（完整数据包）
            byte[] passedData = new byte[crIndex + 2];
            Array.Copy(fullBuffer, 0, passedData, 0, crIndex + 2);
            // 清理已处理的数据（从缓冲区删除）
            lock (_bufferLock)
            {
                byte[] currentBuffer = _serialBuffer.ToArray();
                // A parsing task started by another read may already have taken this packet; then
                // the buffer is left as it is.
                if (currentBuffer.Length < passedData.Length || !currentBuffer.Take(passedData.Length).SequenceEqual(passedData)) return;
                // The remaining bytes are copied out before SetLength(0) empties the stream, then
                // written back, so the buffer now starts at the next packet.
                byte[] remainingData = new byte[currentBuffer.Length - (crIndex + 2)];
                Array.Copy(currentBuffer, crIndex + 2, remainingData, 0, remainingData.Length);
                _serialBuffer.SetLength(0);
                _serialBuffer.Write(remainingData, 0, remainingData.Length);
            }
            // Decoding covers the packet length minus 2, which drops the CR and LF; Encoding.ASCII
            // turns any byte above 0x7F into '?'.
            string asciiResult = Encoding.ASCII.GetString(passedData, 0, passedData.Length - 2); // 去除\r\n再解码
            // BeginInvoke queues UpdateUI on the control's UI thread without waiting for the scan
            // to finish; UpdateUI touches controls, so it must run there.
            BeginInvoke(new Action(() =>
            {
                UpdateUI(asciiResult);
            }));
        }
        /// <summary>
        /// 在UI线程更新界面
        /// </summary>
        private async void UpdateUI(string scanValue)
        {
            try
            {
                // Clearing before assigning means the text always changes, even when the same code
                // is read twice in a row.
                OrderEdit.Text = string.Empty;
                OrderEdit.Text = scanValue;
                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    Loading(true);
                    // The code is trimmed, stripped of any CR and LF left in it and upper-cased
                    // before the lookup, so "ab12\r" and "AB12" scan alike.
                    var inBoundResponses = await ScanAsync(OrderEdit.Text.Trim().Replace("\r", "").Replace("\n", "").ToUpper(), ScanCodeType.UnKonw, true);
                    if (inBoundResponses != null && inBoundResponses.Count > 0)
                    {
                        inBoundResponses = inBoundResponses.OrderByDescending(t => t.ScanningDate).ToList();
                        SetDetailData(inBoundResponses);
                    }
                    // The sound, the Warning dialog and the refocus follow the same sequence as
                    // the menu scan handler.
                    if (isPlay)
                    {
                        if (isSuccess)
                        {
                            //播放成功的声音
                            SoundPlayerHelper.SoundPlayer("扫描成功");
                        }
                        else
                        {
                            Thread.Sleep(500);
                            //播放失败的声音
                            SoundPlayerHelper.SoundPlayer("扫描失败");
                        }
                    }
                    new Shared.Helpers.Warning()
                    {
                        result = isSuccess
                    }.ShowDialog();
                    Loading(false);
                    OrderEdit.Focus();
                }
                catch (Exception ex)
                {
                    Loading(false, ex.Message);
                    return;
                }
                finally
                {
                    // 关闭加载页面
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
            catch (Exception ex)
            {

                // The inner catch reports scan failures through Loading; this outer catch only
                // sees errors raised outside it, such as from setting OrderEdit or opening or
                // closing the overlay.
                MessageBox.Show($"UI更新错误: {ex.Message}");
            }
        }
        private void pictureEdit1_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            // 设置缩放模式为手动缩放
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Clip;
            // 根据鼠标滚轮的滚动方向增减ZoomPercent值，并应用缩放速度因子进行平滑过渡
            pictureEdit1.Properties.ZoomPercent += e.Delta * zoomSpeedFactor;
            // 由于我们调整了缩放，可能需要暂停事件传播
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }
        /// <summary>
        /// Builds the .mpr path for a hole view, fills the labels and renders the drawing, trying a
        /// second time if the first attempt throws.
        /// </summary>
        private async void ShowHoleBitmapAsync(HoleViewModel holeViewModel)
        {
            // When the QC settings are not loaded yet, CheckAsync(false) is awaited first; later
            // reads of the settings still fall back to a default QCSettingDto when they are null.
            if(productionSchedulingSettingDto?.QCSettingDto==null){
                await CheckAsync(false);
            }
            if (string.IsNullOrEmpty(HolebitmapURL))
            {
                XtraMessageBox.Show(L[$"Package::PathNotFound"]);
                return;
            }
            string fullPath = string.Empty;
            // IsPXM is read with .Value, so it must have a value before this call. With PXM the
            // machine name adds a folder level; otherwise order O1 and barcode B7 give root, O1
            // and B7.mpr joined by Path.Combine.
            if (IsPXM.Value)
            {
                if (string.IsNullOrEmpty(StandardMachineName))
                {
                    XtraMessageBox.Show(L[$"ProductionScheduling::HolePreview:PleaseFillInTheStandardMachineName"]); return;
                }
                fullPath = System.IO.Path.Combine(HolebitmapURL, holeViewModel.orderId, StandardMachineName, holeViewModel.cncBarcode1URL + ".mpr");
            }
            else
            {
                fullPath = System.IO.Path.Combine(HolebitmapURL, holeViewModel.orderId, holeViewModel.cncBarcode1URL + ".mpr");
            }
            // The path is built before this check; with no barcode, the picture and labels are
            // blanked and no file is read.
            if (string.IsNullOrEmpty(holeViewModel.cncBarcode1URL))
            {
                pictureEdit1.Image = null;
                PlanNoLab.Text = " ";
                DetailNameLab.Text = " ";
                MatnameLab.Text = " ";
                LableMatgrid.Text = " ";
                SizeLab.Text = " ";
                Prfid1Lab.Text = " ";
                Prfid2Lab.Text = " ";
                Prfid3Lab.Text = " ";
                SpecialProcessLab.AppearanceItemCaption.BackColor = Color.Transparent;
                Prfid4Lab.Text = " ";
                SpecialProcessLab.Text = " ";
                CncBarcode1Lable.Text = " ";
            }
            else
            {
                // isRights feeds FileParameter.IsCutSize; it starts true and becomes false after a
                // failed attempt. ii counts the attempts made.
                bool isRights = true;
                var ii = 0;
                while (true)
                {

                    try
                    {
                        bool isBack = false;
                        ii += 1;
                        PlanNoLab.Text = L[$"Package::PlanNo"] + ": " + holeViewModel.PlanNo;
                        DetailNameLab.Text = L[$"Package::DetailName"] + ": " + holeViewModel.DetailName;
                        MatnameLab.Text = L[$"Package::MatnameText"] + ": " + holeViewModel.Matname;
                        SizeLab.Text = L[$"Package::Size"] + ": " + holeViewModel.Size;
                        Prfid1Lab.Text = L[$"Package::Prfid1Text"] + ": " + holeViewModel.Prfid1;
                        Prfid2Lab.Text = L[$"Package::Prfid2Text"] + ": " + holeViewModel.Prfid2;
                        Prfid3Lab.Text = L[$"Package::Prfid3Text"] + ": " + holeViewModel.Prfid3;
                        Prfid4Lab.Text = L[$"Package::Prfid4Text"] + ": " + holeViewModel.Prfid4;
                        SpecialProcessLab.Text = L[$"Package::SpecialProcessText"] + ": " + holeViewModel.SpecialProcess;
                        // A non-empty SpecialProcess turns its caption red; otherwise the colour
                        // is reset to transparent, so red does not carry over from the previous
                        // piece.
                        if (!string.IsNullOrEmpty(holeViewModel.SpecialProcess))
                        {
                            SpecialProcessLab.AppearanceItemCaption.BackColor = Color.Red;
                        }
                        else
                        {
                            SpecialProcessLab.AppearanceItemCaption.BackColor = Color.Transparent;
                        }
                        CncBarcode1Lable.Text = holeViewModel.cncBarcode1URL + L["Package::CncBarcode1"];
                        float length = 0;
                        float width = 0;
                        if (holeViewModel.Matgrid == "0")
                        {
                            length = Convert.ToSingle(holeViewModel.Length);
                        }
                        else
                        {
                            if (!(productionSchedulingSettingDto?.QCSettingDto ?? new QCSettingDto()).WccGrainNonRotationSize)
                            {
                                if (holeViewModel.Matgrid == "1" || holeViewModel.Matgrid == "2")
                                {
                                    length = Convert.ToSingle(holeViewModel.Length);
                                }
                            }
                            else
                            {
                                if((productionSchedulingSettingDto?.QCSettingDto ?? new QCSettingDto()).WccGrainNonRotationSize && holeViewModel.Matgrid == "1")
                                {
                                    length = Convert.ToSingle(holeViewModel.Length);
                                }
                                else if ((productionSchedulingSettingDto?.QCSettingDto ?? new QCSettingDto()).WccGrainNonRotationSize && holeViewModel.Matgrid == "2")
                                {
                                    width = Convert.ToInt32(holeViewModel.Width);
                                }
                            }
                        }
                        // 读取文件内容
                        GrainDirection grainDirection = GrainDirection.NoDisplay;
                        // The text is split only on CRLF, so a file with bare LF line endings is
                        // read as a single line.
                        string[] lines = File.ReadAllText(fullPath).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries); // 根据换行符拆分字符串

                        // The WI search only starts after the first line containing "<152" and
                        // then a line naming _sgleich.ply, that line included. From there the
                        // first WI value found ends the loop, and a WI before both markers is
                        // ignored.
                        bool is152SectionActive = false;
                        bool isTargetSectionActive = false;
                        string wiValue = "";
                        for (int i = 0; i < lines.Length; i++)
                        {
                            string line = lines[i];

                            if (line.Contains("<152"))
                            {
                                is152SectionActive = true;
                            }
                            if (is152SectionActive && line.Contains("NM=\"_sgleich.ply\""))
                            {
                                isTargetSectionActive = true;
                            }
                            if (isTargetSectionActive)
                            {
                                // 使用正则表达式匹配WI值
                                string pattern = @"WI=\""(\d+)\""";
                                // Only whole-number values match; a value such as WI="90.0" or a
                                // negative one is not captured, which leaves wiValue empty.
                                Match match = Regex.Match(line, pattern);
                                if (match.Success)
                                {
                                    wiValue = match.Groups[1].Value;
                                    break;
                                }
                            }
                        }
                        // 90 or 270 means Horizontal grain and 0 or 180 means Vertical. Any other
                        // value, or no WI found, leaves GrainDirection.NoDisplay.
                        if (wiValue == "90" || (wiValue == "270"))
                        {
                            grainDirection = GrainDirection.Horizontal;
                        }
                        else if (wiValue == "0" || wiValue == "180")
                        {
                            grainDirection = GrainDirection.Vertical;
                        }
                        // The drawing is rendered at 2400 by 1200 with the grain direction
                        // applied. Rotation is read with float.Parse, so a missing or non-numeric
                        // setting throws and goes down the retry path.
                        FileParameter fileParameter = new FileParameter()
                        {
                            Width = 2400,
                            Height = 1200, languagesType = _languagesType, IsCutSize = isRights, IsBack = isBack,
                            Degree = float.Parse((productionSchedulingSettingDto?.QCSettingDto ?? new QCSettingDto()).Rotation),
                            grainDirection = grainDirection,
                            UsedGrainDirection = true,

                        };
                        // Each successful load resets the editor to Zoom at 100 percent, which
                        // undoes any wheel zoom left from the previous drawing.
                        pictureEdit1.Image = ProcessFileFactory.ConvertFileDraw(fullPath, fileParameter);
                        pictureEdit1.Properties.SizeMode = PictureSizeMode.Zoom;
                        pictureEdit1.Properties.ZoomPercent = 100d;//恢复大小
                    }
                    catch (Exception ex)
                    {
                        isRights = false;
                        #region 为空
                        // Every label and the picture are blanked, so a failed load shows nothing
                        // stale from the previous piece.
                        pictureEdit1.Image = null;
                        PlanNoLab.Text = " ";
                        DetailNameLab.Text = " ";
                        MatnameLab.Text = " ";
                        LableMatgrid.Text = " ";
                        SizeLab.Text = " ";
                        Prfid1Lab.Text = " ";
                        Prfid2Lab.Text = " ";
                        Prfid3Lab.Text = " ";
                        Prfid4Lab.Text = " ";
                        SpecialProcessLab.Text = " ";
                        CncBarcode1Lable.Text = " ";
                        SpecialProcessLab.AppearanceItemCaption.BackColor = Color.Transparent;
                        #endregion
                        // After the first failure the loop runs again with isRights false; a
                        // second failure is rethrown from this async void method.
                        if (ii == 1)
                        {
                            continue;
                        }
                        throw ex;
                    }
                    // Reaching this break means the drawing loaded, which ends the retry loop.
                    break;
                }
            }
        }
        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
