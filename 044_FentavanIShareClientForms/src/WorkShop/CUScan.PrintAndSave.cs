/*
 * Handles the scan list of the CU scanning control: undoing a scan, printing labels from a report
 * template, binding detail rows to the grid and counters, checking settings, saving completed rows
 * and showing timed status messages. The current rows live in WorkOrderDetailData, and every
 * change to them is mirrored into the JSON file at filePath as the list of Completed rows. timer2
 * uploads those rows from that file through _scanCommon and then empties it. CheckAsync refreshes
 * productionSchedulingSettingDto and machineDto, so it has to run before code that reads
 * machineDto, as in RevocationScan.
 */
using Fentavan.Utility.IO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CUScan : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 撤销扫描
        /// </summary>
        public async Task RevocationScan(string Upi)
        {
            if (string.IsNullOrEmpty(Upi)) { Loading(false, L["Package::OMSClient:SelectItemOne"], -1); return; }
            // Runs after the empty-code check but before the row lookup, so machineDto holds fresh
            // settings when it is passed to the update call below.
            if (!await CheckAsync()) { return; }
            if (!string.IsNullOrWhiteSpace(Upi) && !_scanCommon.CheckCodeInCurrentData(Upi, WorkOrderDetailData, Upi).Success) { Loading(false, L["Package::DataScan:ScanWorkOrderNotEqualWithCurrencyWorkOrder"], -1); return; }
            if (WorkOrderDetailData == null || WorkOrderDetailData.Count <= 0) { Loading(false, L["Package::DataScan:NoWorkOrderData"], -1); return; }
            var model = WorkOrderDetailData.FirstOrDefault(t => t.Upi == Upi);
            // When no row is still UnProcessed, undoing a scan reopens a list that was complete,
            // so the whole list is sent to the server. Otherwise only the local row is reset.
            if (WorkOrderDetailData.Where(t => t.Status == WorkOrderDetailStatus.UnProcessed).Count() == 0)
            {
                if (model != null)
                {
                    model.Status = WorkOrderDetailStatus.UnProcessed;
                    model.ScanningDate = null;
                    model.ScanCnt = null;
                    model.OperatePeople = null;
                }

                // The row is reset before mapping, so the list that is sent already shows it as
                // UnProcessed.
                var list = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(WorkOrderDetailData);
                // The only difference between the two calls is the last argument, which is true
                // only when the current codes were recognised as OrderId.
                if (this.scanCodeType == ScanCodeType.OrderId)
                {
                    await _workOrderAppService.UpdateProductionSchedulingStatusAsync(list, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                }
                else
                {
                    await _workOrderAppService.UpdateProductionSchedulingStatusAsync(list, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, false);
                }
            }
            else
            {
                if (model != null)
                {
                    model.Status = WorkOrderDetailStatus.UnProcessed;
                    model.ScanningDate = null;
                    model.ScanCnt = null;
                    model.OperatePeople = null;
                }
            }
            // Rewriting the cache with only Completed rows takes the undone row out of what timer2
            // will upload next. BoardCount is left alone because the row count does not change.
            saveWorkOrderDetail = WorkOrderDetailData.Where(x => x.Status == WorkOrderDetailStatus.Completed).ToList();
            FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
            NotScanCount.Text = WorkOrderDetailData.Where(t => t.Status == WorkOrderDetailStatus.UnProcessed).Count().ToString();
            ScanCount.Text = WorkOrderDetailData.Where(t => t.Status == WorkOrderDetailStatus.Completed).Count().ToString();
        }

        /// <summary>
        /// 装载标签数据
        /// </summary>
        private async Task HandlePrint(List<string> upis, string printerReport, string PrinterName)
        {
            // This checks the template and printer before Guid.Parse, so an empty setting gives a
            // message instead of an exception. A template id that is not a GUID still throws to
            // the caller here.
            if (string.IsNullOrEmpty(printerReport) || string.IsNullOrEmpty(PrinterName)) { Loading(false, L["Package::DataScan:Settemplate"], -1); return; }

            var reportCode = Guid.Parse(printerReport);
            var labelDRReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportCode);
            // The template is fetched only to confirm that it exists and has XML. Printing then
            // passes its Name, and each code becomes the "Upi" parameter of one print call.
            if (labelDRReport != null && !string.IsNullOrEmpty(labelDRReport.ReportXml))
            {
                foreach (var upi in upis)
                {
                    await _labelPrintService.PrintLableAsync(labelDRReport.Name, PrinterName, "Upi", upi, false);
                }
            }
        }

        private async Task CompleteHandlePrint(List<string> Wonos, string printerReport, string PrinterName, bool IsAutoPrint)
        {
            // When IsAutoPrint is false, nothing happens and no message is shown.
            if (IsAutoPrint)
            {
                if (string.IsNullOrEmpty(printerReport) || string.IsNullOrEmpty(PrinterName)) { Loading(false, L["Package::DataScan:Settemplate"], -1); return; }
                // Unlike HandlePrint, a bad template id or a failed print here shows the
                // print-error message instead of throwing. Labels printed before the failure stay
                // printed.
                try
                {
                    var reportCode = Guid.Parse(printerReport);
                    var labelDRReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportCode);
                    if (labelDRReport != null && !string.IsNullOrEmpty(labelDRReport.ReportXml))
                    {
                        foreach (var wono in Wonos)
                        {
                            await _labelPrintService.PrintLableAsync(labelDRReport.Name, PrinterName, "Wono", wono, false);
                        }
                    }
                }
                catch (Exception)
                {
                    Loading(false, L["Package::OMSClient:PrintError"], -1);
                }
            }
        }

        /// <summary>
        /// 数据赋值
        /// </summary>
        private void SetDetailData(List<WorkOrderDetailModel> data = null)
        {
            // A descending sort puts rows with a null ScanningDate last, so the most recently
            // scanned rows appear at the top of the grid.
            data = data?.OrderByDescending(m => m.ScanningDate)?.ToList();
            var hasData = data?.Count > 0;
            BoardCount.Text = hasData ? Convert.ToString(data.Count) : "0";
            NotScanCount.Text = hasData ? data.Where(t => t.Status == WorkOrderDetailStatus.UnProcessed).Count().ToString() : "0";
            ScanCount.Text = hasData ? data.Where(t => t.Status == WorkOrderDetailStatus.Completed).Count().ToString() : "0";
            // The control state and the grid share the same sorted list instance, so later status
            // changes to its rows also show in the grid.
            WorkOrderDetailData = data;
            WorkOrderDetialView.DataSource = data;
            ScanValue.Text = string.Empty;
            if (data != null)
            {
                if (data.Where(x => !string.IsNullOrEmpty(x.EdgeInfo)).Count() > 0)
                {
                    // The edge summary is built only while the label is blank. A summary that is
                    // already shown is kept when new data arrives that also has edge info.
                    if (string.IsNullOrWhiteSpace(EdgeInfo.Text))
                    {
                        EdgeInfo.Text = GetEdgeGroup(data);
                    }
                }
                else
                {
                    EdgeInfo.Text = " ";
                }
            }
            else
            {
                EdgeInfo.Text = " ";
            }
            if (hasData == false)
            {
                // An empty or null list resets the code type, so the next scan can set it again.
                scanCodeType = ScanCodeType.UnKonw;
            }
        }

        /// <summary>
        /// Adds up the per-key float values from every row's EdgeInfo JSON. For example, {"L":1.5}
        /// and {"L":2,"W":1} give " L,  3.5 / W,  1 / ". Rows with empty EdgeInfo are skipped.
        /// Values are formatted with the current culture.
        /// </summary>
        private string GetEdgeGroup(List<WorkOrderDetailModel> data)
        {
            string edgeGroup = " ";
            Dictionary<string, float> keyValuePairs = new Dictionary<string, float>();
            foreach (var item in data)
            {
                if (!string.IsNullOrEmpty(item.EdgeInfo))
                {
                    var edge = _jsonSerializer.Deserialize<Dictionary<string, float>>(item.EdgeInfo);
                    if (edge != null)
                    {
                        foreach (var key in edge)
                        {
                            if (!keyValuePairs.ContainsKey(key.Key))
                            {
                                keyValuePairs.Add(key.Key, key.Value);
                            }
                            else
                            {
                                var sum = keyValuePairs[key.Key] + key.Value;
                                keyValuePairs.Remove(key.Key);
                                keyValuePairs.Add(key.Key, sum);
                            }
                        }
                    }
                }
            }
            foreach (var item in keyValuePairs)
            {
                edgeGroup += item.Key + ",  " + item.Value.ToString() + " / ";
            }
            return edgeGroup;
        }

        /// <summary>
        /// On success, this replaces the cached settings and machine with the ones returned, and
        /// parses the work group and machine codes with Guid.Parse. A code that is not a GUID
        /// throws a FormatException to the caller.
        /// </summary>
        private async Task<bool> CheckAsync(bool isCheckSign = true)
        {
            var rt = await _scanCommon.CheckAsync(productionSchedulingSettingDto, machineDto, SchedulingSettingType.CU, PersonValue, isCheckSign);
            if (!rt.Success) { Loading(false, rt.Msg, -1); return false; } else { productionSchedulingSettingDto = rt.Data; machineDto = rt.SecondData; workGroupId = Guid.Parse(productionSchedulingSettingDto?.CUSettingDto.WorkGroupCode); machineId = Guid.Parse(productionSchedulingSettingDto?.CUSettingDto.Machine); return true; }
        }

        /// <summary>
        /// Sends the Completed rows only while at least one row is still UnProcessed. A fully
        /// completed list is not sent from here. Returns false only when the update throws, after
        /// showing the exception message.
        /// </summary>
        public async Task<bool> SaveData()
        {
            try
            {
                if (WorkOrderDetailData?.Count > 0)
                {
                    if (WorkOrderDetailData.Where(t => t.Status == WorkOrderDetailStatus.UnProcessed).Count() > 0 && WorkOrderDetailData.Where(t => t.Status == WorkOrderDetailStatus.Completed).Count() != WorkOrderDetailData.Count)
                    {
                        await _scanCommon.UpdateWorkOrderDetailDataAsync(WorkOrderDetailData.Where(x => x.Status == WorkOrderDetailStatus.Completed).ToList(), machineDto);
                    }
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message, -1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 加载信息
        /// </summary>
        private void Loading(bool isShow = true, string msg = null, int msgType = -1)
        {
            // Restarting timer1 on every call means each message stays for the full 3500 ms
            // interval. timer1_Tick then clears it.
            timer1.Stop();
            timer1.Interval = 3500;
            timer1.Start();
            if (isShow)
            {
                // isShow first resets the label to a blank green state. A non-empty msg then
                // overrides the text and the colours.
                LabelMsg.Text = " ";
                LabelMsg.PaintAppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
                LabelMsg.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            }
            if (!string.IsNullOrWhiteSpace(msg))
            {
                LabelMsg.Text = msg;
                LabelMsg.PaintAppearanceItemCaption.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF1E6");
                // msgType -1 selects the orange-toned fore colour. Any other value shows the
                // message in green.
                if (msgType == -1) { LabelMsg.PaintAppearanceItemCaption.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF8E32"); } else { LabelMsg.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Green; }
            }
            // Hiding the message also clears the scan input, so every error path above leaves the
            // input box empty for the next scan.
            if (!isShow) { ScanValue.Text = string.Empty; }
        }

        /// <summary>
        /// This is the other half of Loading: after one interval it clears the message text and
        /// background. It stops itself, so it runs once per message.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            LabelMsg.Text = " ";
            LabelMsg.PaintAppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
        }
        #region
        private bool _isUploading;

        /// <summary>
        /// 定时扫描
        /// </summary>
        private async void timer2_Tick(object sender, EventArgs e)
        {
            // A tick that comes while an upload is still awaited is skipped.
            if (_isUploading) { return; }
            _isUploading = true;
            try
            {
            // On the first tick, the folder and an empty JSON list file are created, and nothing
            // is uploaded until a later tick.
            if (!Directory.Exists(baseDir)) { Directory.CreateDirectory(baseDir); }
            if (!File.Exists(filePath))
            {
                // The handle from File.Create is closed at once, so File.CreateText can open the
                // same path for writing.
                File.Create(filePath).Close();
                List<WorkOrderDetailModel> workOrders = new List<WorkOrderDetailModel>();
                using (StreamWriter file = File.CreateText(filePath))
                {
                    var serializer = new Newtonsoft.Json.JsonSerializer();
                    serializer.Serialize(file, workOrders);
                }
            }
            else
            {
                var fileData = FileHelper.ReadFile(filePath);
                if (!string.IsNullOrEmpty(fileData))
                {
                    // A file that holds only whitespace or the empty list "[]" gives no rows, so
                    // no upload call is made.
                    var dataResult = _jsonSerializer.Deserialize<List<WorkOrderDetailModel>>(fileData);
                    // The file is emptied only after the update call returns. If the call throws,
                    // the entries stay in the file for the next tick. If a scan wrote the file
                    // during the await, it is left as it is and sent on the next tick.
                    if ((dataResult ?? new List<WorkOrderDetailModel>()).Count() > 0)
                    {
                        await _scanCommon.UpdateWorkOrderDetailDataAsync(dataResult, machineDto);
                        if (FileHelper.ReadFile(filePath) == fileData)
                            FileHelper.WriteFile(_jsonSerializer.Serialize(new List<WorkOrderDetailModel>()), filePath);
                    }
                }
            }
            }
            finally
            {
                // Resetting the flag in finally means a failed upload does not block every later
                // tick.
                _isUploading = false;
            }
        }
        #endregion

        /// <summary>
        /// The designer components container is disposed only on an explicit dispose, before the
        /// base control releases its own resources.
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
