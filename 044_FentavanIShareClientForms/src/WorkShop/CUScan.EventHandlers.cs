/*
 * Event handlers for the CUScan control: toolbar buttons, the scan text box, the serial scanner,
 * the grid's context menu and the grid's display events. Scans from the text box, the scan button,
 * selected grid rows or serial frames all go through ScanAsync, then play a result sound, show a
 * modal Warning dialog and rebind the grid with SetDetailData. Confirm and revoke rewrite every
 * row of the shared WorkOrderDetailData list, send it as DTOs to the work order service, and then
 * overwrite the file at filePath with an empty saved list. Serial bytes are appended to
 * _serialBuffer on the port's thread, cut into CR+LF frames on a pool task under _bufferLock, and
 * handed to the UI thread with BeginInvoke. The grid layout is saved to or deleted from the page
 * configuration service under one route key, and it is reapplied each time the data source
 * changes.
 */
using Fentavan.Utility.IO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.ProductionScheduling;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Package;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CUScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Touch Confirm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnConfirm_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading(true);
            // CheckAsync runs first, and a failure there returns at once; the later checks end the
            // busy state with Loading(false) and a localized reason.
            if (!await CheckAsync())
            {
                return;
            }

            // A value left in the scan box must belong to the loaded work order; an empty box
            // skips this check, so confirmation can proceed from the grid data alone.
            if (!string.IsNullOrWhiteSpace(ScanValue.Text))
            {
                if (!_scanCommon.CheckCodeInCurrentData(ScanValue.Text, WorkOrderDetailData).Success)
                {
                    Loading(false, L["Package::DataScan:ScanWorkOrderNotEqualWithCurrencyWorkOrder"]);
                    return;
                }
            }

            // With no loaded details there is nothing to confirm; this also guards the
            // FirstOrDefault().Wono reads below, which would throw on an empty list because
            // FirstOrDefault returns null.
            if (WorkOrderDetailData == null || WorkOrderDetailData.Count <= 0)
            {
                Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                return;
            }

            // The busy state is cleared before the modal prompt so the user can answer it, and it
            // is set again only after OK.
            Loading(false);

            if (XtraMessageBox.Show(L["Package::DataScan:Conductendconfirmation"] + " " + WorkOrderDetailData.FirstOrDefault().Wono, "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            Loading(true);

            // Completion is sent only when ScanCount differs from BoardCount and is not "0",
            // comparing the label text; e.g. 7 of 10 proceeds, while 10 of 10 or 0 of 10 falls
            // straight through to Loading(false) with no server call.
            if (ScanCount.Text != BoardCount.Text && ScanCount.Text != "0")
            {
                // The work order is looked up by the Wono of the first detail, so all loaded
                // details are treated as one order.
                var workOrder = await _workOrderAppService.GetListAsync(new GetWorkOrdersInput()
                {
                    Wono = WorkOrderDetailData.FirstOrDefault().Wono,
                });
                if (workOrder == null || workOrder.Items == null || workOrder.Items.Count <= 0)
                {
                    Loading(false, L["Package::DataScan:Wononotfound"]);
                    return;
                }
                // The order's own times gate completion: a missing StartTime or an already set
                // EndTime stops here with its own message.
                if (workOrder.Items.FirstOrDefault().StartTime == null)
                {
                    Loading(false, L["Package::DataScan:Scanningunit"]);
                    return;
                }
                else if (workOrder.Items.FirstOrDefault().EndTime != null)
                {
                    Loading(false, L["Package::DataScan:Confirmend"]);
                    return;
                }

                // The overlay blocks the control during the update; the finally block closes it
                // even when the service call throws.
                var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    WorkOrderDetailData.ForEach(item =>
                    {
                        // Completion marks every detail as fully scanned: ScanCnt is set to
                        // TotalCnt and the status to Completed, stamped with this machine and
                        // operator.
                        item.ScanCnt = item.TotalCnt;
                        item.ScanningDate = DateTime.Now;
                        item.Status = WorkOrderDetailStatus.Completed;
                        item.OperatePeople = PersonValue;
                        // Each row is stamped with the machine's Id and MDCode, and OperationId is
                        // read with .Value below, so machineDto and its OperationId must both be
                        // set before confirming.
                        item.MachineId = machineDto.Id;
                        item.MDCode = machineDto.MDCode;
                    });

                    // The edited view models are mapped to DTOs for the service; the two calls
                    // below differ only in isScanOrder, which is true when scanCodeType is
                    // OrderId.
                    var model = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(WorkOrderDetailData);
                    if (this.scanCodeType == ScanCodeType.OrderId)
                    {
                        await this._workOrderAppService.UpdateProductionSchedulingStatusAsync(model,
                            machineId: machineDto.Id,
                            operationId: machineDto.OperationId.Value,
                            machineDto.OperatePeople,
                            isScanOrder: true);
                    }
                    else
                    {
                        await this._workOrderAppService.UpdateProductionSchedulingStatusAsync(model,
                          machineId: machineDto.Id,
                          operationId: machineDto.OperationId.Value,
                          machineDto.OperatePeople,
                          isScanOrder: false);
                    }
                    // After a successful update, timer2 is stopped and saveWorkOrderDetail is
                    // replaced by an empty list, which is serialized to JSON at filePath, so the
                    // file no longer holds the submitted details.
                    timer2.Stop();
                    saveWorkOrderDetail = new List<WorkOrderDetailModel>();
                    FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);
                }
                catch (Exception ex)
                {
                    // A failed update shows the exception text and skips the success message,
                    // printing and refresh; the in-memory rows keep the Completed values set
                    // above.
                    Loading(false, ex.Message);
                    return;
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(overlayHandle);
                }
                Loading(false, L["Package::DataScan:Conductendconfirmation"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Success"], 0);

                // Prints the completion report for this Wono using the CU settings' report,
                // printer and auto-print flag.
                await this.CompleteHandlePrint(new List<string> { WorkOrderDetailData.FirstOrDefault().Wono }, productionSchedulingSettingDto.CUSettingDto.CUPrinterReport, productionSchedulingSettingDto.CUSettingDto.CUPrinter,
                    productionSchedulingSettingDto.CUSettingDto.IsAutoCUPrinterReport);
                SetDetailData();
            }
            Loading(false);

        }

        /// <summary>
        /// Reverses a confirmation for the whole loaded order. It uses the same validation and
        /// prompt as confirm, but without the count or work order time checks, and every detail is
        /// sent back to the service as UnProcessed.
        /// </summary>
        private async void btnRevoke_ItemClick(object sender, ItemClickEventArgs e)
        {
            Loading(true);

            if (!await CheckAsync())
            {
                return;
            }

            if (!String.IsNullOrWhiteSpace(ScanValue.Text))
            {
                if (!_scanCommon.CheckCodeInCurrentData(ScanValue.Text, WorkOrderDetailData).Success)
                {
                    Loading(false, L["Package::DataScan:ScanWorkOrderNotEqualWithCurrencyWorkOrder"]);
                    return;
                }
            }

            if (WorkOrderDetailData == null || WorkOrderDetailData.Count <= 0)
            {
                Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                return;
            }

            Loading(false);

            if (XtraMessageBox.Show(L["Package::DataScan:RevokeWonoconfirmation"] + " " + WorkOrderDetailData.FirstOrDefault().Wono, "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            Loading(true);

            var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Scan count, date, machine and MD code become null, while OperatePeople becomes
                // an empty string.
                WorkOrderDetailData.ForEach(item =>
                {
                    item.ScanningDate = null;
                    item.ScanCnt = null;
                    item.OperatePeople = string.Empty;
                    item.Status = WorkOrderDetailStatus.UnProcessed;
                    item.MachineId = null;
                    item.MDCode = null;
                });
                var model = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(WorkOrderDetailData);
                if (this.scanCodeType == ScanCodeType.OrderId)
                {
                    await this._workOrderAppService.UpdateProductionSchedulingStatusAsync(model,
                        machineId: machineDto.Id,
                        operationId: machineDto.OperationId.Value,
                        machineDto.OperatePeople,
                        isScanOrder: true);
                }
                else
                {
                    await this._workOrderAppService.UpdateProductionSchedulingStatusAsync(model,
                      machineId: machineDto.Id,
                      operationId: machineDto.OperationId.Value,
                      machineDto.OperatePeople,
                      isScanOrder: false);
                }
                // Uses the same local clean-up as confirmation: timer2 stops and the file at
                // filePath is overwritten with an empty list.
                timer2.Stop();
                saveWorkOrderDetail = new List<WorkOrderDetailModel>();
                FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);

                // Unlike in confirmation, the success message and SetDetailData run inside the
                // try, so an exception from them is also reported by the catch.
                Loading(false, L["Package::DataScan:RevokeWonoconfirmation"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Success"], 0);
                SetDetailData();
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
            Loading(false);

        }

        /// <summary>
        /// Touch Reset
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reset acts only when details are loaded and the user confirms; it clears iscomplete
            // and calls SetDetailData(), and nothing is sent to the server.
            Loading(true);
            if (WorkOrderDetailData?.Count > 0)
            {
                Loading(false);
                if (XtraMessageBox.Show(L["Package::DataScan:Reset"], "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                iscomplete = false;

                SetDetailData();
            }
            Loading(false);
        }

        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the current grid layout under the route key WorkShop.CUScan and keeps the
            // returned configuration, which WorkOrderDetialView_DataSourceChanged reapplies on the
            // next rebind.
            pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "WorkShop.CUScan",
                Config = GridViewExtension.GetLayoutString(gridView1)
            });
            Loading(false, L["iShare::SuccessfullySaved"], 0);
        }

        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the stored layout for the same route key and clears pageConfigurationDto, so
            // the next data source change passes null to LoadLayoutString instead of the saved
            // layout.
            await _pageConfigurationAppService.DeletePageConfigAsync("WorkShop.CUScan");
            pageConfigurationDto = null;
            Loading(false, L["iShare::SuccessfullyRestored"], 0);
        }

        private async void btnScan_Click(object sender, EventArgs e)
        {
            Loading(true);

            var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The box text is passed unchanged, and UnKonw leaves ScanAsync to work out the
                // code type; the boolean argument is true on the free-form scan paths and false
                // only for grid-row scans.
                var result = await ScanAsync(ScanValue.Text, ScanCodeType.UnKonw, true);
                if (result)
                {
                    SoundPlayerHelper.SoundPlayer("扫描成功");
                }
                else
                {
                    SoundPlayerHelper.SoundPlayer("扫描失败");
                }
                // The Warning dialog is modal and receives the result, so the grid rebind below
                // waits until the operator closes it.
                Warning warning = new Warning();
                warning.result = result;
                warning.ShowDialog();
                SetDetailData(WorkOrderDetailData);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
            Loading(false);
            // Focus returns to the scan box so the next code can be entered straight away.
            ScanValue.Focus();
        }

        /// <summary>
        /// 处理扫描枪的高速数据流
        /// </summary>
        private void ProcessSerialData()
        {
            // 解析报文边界
            byte[] data;
            byte[] message;
            // This runs on a thread-pool task while the serial handler keeps appending, so the
            // buffer is copied, parsed and trimmed under one lock.
            lock (_bufferLock)
            {
                data = _serialBuffer.ToArray();

                int endIndex = -1;
                // Finds the first CR (0x0D) followed by LF (0x0A); the loop stops one byte early
                // so data[i + 1] stays in range, and a buffer of 0 or 1 byte never enters it.
                for (int i = 0; i < data.Length - 1; i++)
                {
                    if (data[i] == 0x0D && data[i + 1] == 0x0A) // CR+LF
                    {
                        endIndex = i;
                        break;
                    }
                }

                // An incomplete frame stays buffered untouched; returning inside the lock still
                // releases it, and the next DataReceived call starts another parse.
                if (endIndex == -1) return; // 未找到完整报文

                // 提取有效数据
                message = new byte[endIndex + 2];
                Array.Copy(data, 0, message, 0, endIndex + 2);

                // 清理缓冲区
                // Only the first frame is removed. Bytes after it stay in the buffer as the start
                // of the next frame, so two frames in one read are handled by two calls.
                var remaining = new byte[_serialBuffer.Length - (endIndex + 2)];
                Array.Copy(data, endIndex + 2, remaining, 0, remaining.Length);
                // _serialBuffer.Length equals data.Length here because appends also take
                // _bufferLock; the buffer is truncated and refilled with only the leftover bytes.
                _serialBuffer.SetLength(0);
                _serialBuffer.Write(remaining, 0, remaining.Length);
            }

            // Decoding happens outside the lock and drops the two terminator bytes; for the
            // example above the text is "AB".
            string asciiResult = Encoding.ASCII.GetString(message, 0, message.Length - 2);

            // The parse runs on a pool thread, so control access is marshalled to the UI thread
            // with BeginInvoke, which queues UpdateUI without waiting for it.
            BeginInvoke(new Action(() =>
            {
                UpdateUI(asciiResult);
            }));
        }

        /// <summary>
        /// Runs on the UI thread for one serial frame. It shows the code and then runs the same
        /// scan, sound, dialog and rebind sequence as the scan button, but on a cleaned value. The
        /// outer catch reports errors from the steps outside the inner try in a plain message box.
        /// </summary>
        private async void UpdateUI(string scanValue)
        {
            try
            {
                this.ScanValue.Text = string.Empty;
                // 显示在文本框中
                this.ScanValue.Text = scanValue;

                Loading(true);

                var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    // The value is trimmed, stripped of any CR or LF and upper-cased before
                    // ScanAsync, so "ab12 " arrives as "AB12".
                    var result = await ScanAsync(ScanValue.Text.Trim().Replace("\r", "").Replace("\n", "").ToUpper(), ScanCodeType.UnKonw, true);
                    if (result)
                    {
                        SoundPlayerHelper.SoundPlayer("扫描成功");
                    }
                    else
                    {
                        SoundPlayerHelper.SoundPlayer("扫描失败");
                    }
                    Warning warning = new Warning();
                    warning.result = result;
                    warning.ShowDialog();
                    SetDetailData(WorkOrderDetailData);
                }
                catch (Exception ex)
                {
                    Loading(false, ex.Message);
                    return;
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(overlayHandle);
                }
                Loading(false);
                ScanValue.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("UI更新错误: " + ex.Message);
            }

        }

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, not the UI thread. This handler only
        /// reads the bytes available now and appends them under _bufferLock, and it leaves framing
        /// to ProcessSerialData on a separate task.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort port = (SerialPort)sender;
                // The array is sized from BytesToRead, and bytesRead, not the array length,
                // decides how many bytes are appended.
                byte[] rawData = new byte[port.BytesToRead];
                int bytesRead = port.Read(rawData, 0, rawData.Length);

                lock (_bufferLock)
                {
                    _serialBuffer.Write(rawData, 0, bytesRead);
                }
                // One parse task starts per read, and each parse removes at most one frame, so
                // data arriving in small pieces triggers several parses over the same growing
                // buffer.
                Task.Run(() =>
                {
                    ProcessSerialData();
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据接收错误: " + ex.Message);
            }

        }

        /// <summary>
        /// Undoes the scan of the code in the scan box through RevocationScan; an exception is
        /// reported with its message.
        /// </summary>
        private async void btnRevokeScan_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                await RevocationScan(ScanValue.Text);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }

            Loading(false);
        }

        /// <summary>
        /// Scans each selected grid row by its Upi as a WDUpi code, awaiting one call at a time.
        /// </summary>
        private async void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            Loading(true);
            var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var result = true;
                int[] selectedRows = gridView1.GetSelectedRows();
                // With no selected rows, nothing is scanned and no dialog is shown.
                if (selectedRows.Count() > 0)
                {
                    foreach (var item in selectedRows)
                    {
                        var model = gridView1.GetRow(item) as WorkOrderDetailModel;
                        result = await ScanAsync(model?.Upi, ScanCodeType.WDUpi, false);
                    }
                    // result holds only the last row's outcome, so the sound and the Warning
                    // dialog reflect the last selected row.
                    if (result)
                    {
                        SoundPlayerHelper.SoundPlayer("扫描成功");
                    }
                    else
                    {
                        SoundPlayerHelper.SoundPlayer("扫描失败");
                    }
                    Warning warning = new Warning();
                    warning.result = result;
                    warning.ShowDialog();
                    SetDetailData(WorkOrderDetailData);
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
            Loading(false);
            ScanValue.Focus();
        }

        /// <summary>
        /// Revokes the scan of each selected row by its Upi, one awaited call at a time.
        /// </summary>
        private async void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Loading(true);
            var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                int[] selectedRows = gridView1.GetSelectedRows();

                if (selectedRows.Count() > 0)
                {
                    foreach (var item in selectedRows)
                    {
                        var model = gridView1.GetRow(item) as WorkOrderDetailModel;
                        await RevocationScan(model?.Upi);
                    }
                    // Re-sorts the shared list by ScanningDate, newest first, and rebinds it
                    // directly instead of through SetDetailData; rows with a null ScanningDate,
                    // such as revoked ones, sort last.
                    WorkOrderDetailData = WorkOrderDetailData.OrderByDescending(t => t.ScanningDate).ToList();
                    WorkOrderDetialView.DataSource = WorkOrderDetailData;
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
            Loading(false);
        }

        /// <summary>
        /// Reprints the supplementary report for the focused row's Upi on the CU printer; a missing
        /// row or an empty Upi stops with a prompt to select one item, and CheckAsync must pass
        /// before printing.
        /// </summary>
        private async void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                if (!(gridView1.GetFocusedRow() is WorkOrderDetailModel viewmodel) || viewmodel.Upi.IsNullOrEmpty())
                {
                    Loading(false, L["Package::OMSClient:SelectItemOne"]);
                    return;
                }
                if (!await CheckAsync())
                {
                    Loading(false);
                    return;
                }

                await HandlePrint(new List<string>() { viewmodel.Upi }, productionSchedulingSettingDto.CUSettingDto.CUSupplementaryReport,
                    productionSchedulingSettingDto.CUSettingDto.CUPrinter);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        }


        /// <summary>
        /// Clicking a row copies its Upi into the scan box, so the confirm, revoke and revoke-scan
        /// buttons then act on that code.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is WorkOrderDetailModel viewmodel))
            {
                return;
            }

            ScanValue.Text = viewmodel.Upi;

        }

        /// <summary>
        /// Runs on each rebind. It fits column widths, hides internal id, routing and
        /// order-extension fields, localizes every caption with the field name as key, and turns
        /// IsUploadPictures into an always-visible button column.
        /// </summary>
        private void WorkOrderDetialView_DataSourceChanged(object sender, EventArgs e)
        {
            gridView1.BestFitColumns();
            // Field names are lower-cased before the lookup, so every entry in this list must be
            // lower case.
            var deleteColumns = new string[] {"id","tenantid", "workorderid", "machineid", "workgroupid", "routing", "lastopcode", "lastopstatus", "nextopcode", "lastoptime", "itemdetailid", "edgeinfo",
                "customer", "salesorderno", "orderextendinfo1", "orderextendinfo2", "orderextendinfo3", "orderextendinfo4", "orderextendinfo5" };
            foreach (var item in gridView1.Columns.ToList())
            {
                if (deleteColumns.Contains(item.FieldName.ToLower()))
                {
                    item.Visible = false;
                }

                item.Caption = L["ProductionScheduling::" + item.FieldName];
                if (item.FieldName == "IsUploadPictures")
                {
                    RepositoryItemButtonEdit _editor = new RepositoryItemButtonEdit();
                    _editor.TextEditStyle = TextEditStyles.HideTextEditor;
                    // A new editor is created on every rebind, and its click goes to
                    // RepositoryItemButtonEdit_ButtonClick; the button shows a glyph with the
                    // localized Download caption.
                    _editor.ButtonClick += this.RepositoryItemButtonEdit_ButtonClick;
                    _editor.Buttons[0].Caption = L["ProductionScheduling::" + "Download"];
                    _editor.Buttons[0].Kind = ButtonPredefines.Glyph;
                    _editor.Buttons[0].ImageLocation = ImageLocation.TopCenter;
                    item.OptionsColumn.AllowEdit = true;
                    item.ColumnEdit = _editor;
                    item.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                }
            }
            // The saved layout is loaded after these defaults, so it can change the column
            // visibility set above; after a restore, null is passed as is.
            gridView1.LoadLayoutString(pageConfigurationDto?.Config);
        }
        /// <summary>
        /// A FALSE upload flag is painted white on white, which hides the cell text, and any other
        /// value gets a green background; the value is compared upper-cased, so "False" and "false"
        /// both match.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "IsUploadPictures" && e.CellValue.ToString().ToUpper() == "FALSE")
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.White;
            }
            else if (e.Column.FieldName == "IsUploadPictures")
            {
                e.Appearance.BackColor = Color.Green;
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                // Status values are shown through the key Package::Enum:Status:<value>; e.g. a
                // Completed value looks up Package::Enum:Status:Completed.
                e.DisplayText = L["Package::Enum:" + e.Column.FieldName + ":" + e.Value.ToString()];
            }
        }

        /// <summary>
        /// Colors data rows by their displayed ScanCnt and TotalCnt text and skips rows with
        /// negative handles. Example: 3 of 5 is dark orange, 5 of 5 is light green, and 0 or an
        /// empty scan count keeps the default color.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView me = sender as GridView;
            if (e.RowHandle >= 0)
            {
                string scanCnt = me.GetRowCellDisplayText(e.RowHandle, me.Columns["ScanCnt"]);
                string totalCnt = me.GetRowCellDisplayText(e.RowHandle, me.Columns["TotalCnt"]);

                if (!string.IsNullOrEmpty(scanCnt) && scanCnt != "0" && totalCnt != scanCnt)
                {
                    e.Appearance.BackColor = Color.DarkOrange;
                }
                else if (!string.IsNullOrEmpty(scanCnt) && totalCnt == scanCnt)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Only Enter ('\r') starts a scan of the raw box text; for any other key only
        /// Loading(true) runs. The success path clears the busy state and refocuses inside the try
        /// before returning.
        /// </summary>
        private async void ScanValue_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            Loading(true);

            if (e.KeyChar == '\r')
            {
                var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    var result = await ScanAsync(ScanValue.Text, ScanCodeType.UnKonw, true);
                    if (result)
                    {
                        SoundPlayerHelper.SoundPlayer("扫描成功");
                    }
                    else
                    {
                        SoundPlayerHelper.SoundPlayer("扫描失败");
                    }
                    Warning warning = new Warning();
                    warning.result = result;
                    warning.ShowDialog();
                    SetDetailData(WorkOrderDetailData);
                    Loading(false);
                    ScanValue.Focus();
                    return;
                }
                catch (Exception ex)
                {
                    Loading(false, ex.Message);
                    return;
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(overlayHandle);

                }
            }
        }

        /// <summary>
        /// When the control loses focus, SaveData is awaited; a failure is reported through Loading
        /// with the exception text.
        /// </summary>
        private async void CUScan_Leave(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                await SaveData();
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        }

        private void WorkOrderDetialView_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {

        }

    }
}
