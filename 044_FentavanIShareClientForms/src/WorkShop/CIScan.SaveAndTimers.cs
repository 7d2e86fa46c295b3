/*
 * Sends scanned work-order details to the server, shows short-lived status messages on the batch
 * and order tabs, colours grid rows by their unscanned count, and uploads details queued in a
 * local JSON file on a timer. SaveData passes the batch and order lists to
 * _scanCommon.UpdateWorkOrderDetailDataAsync with machineDto, and reports failures through
 * Loading. Loading writes to the label of the tab selected by comparing tab with tabArr and
 * restarts timer1, whose tick blanks both labels. timer2 reads the file at filePath, uploads its
 * items and empties the file, with _isUploading stopping overlapping runs.
 */
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.ProductionScheduling.Machines;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Volo.Abp.Json;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CIScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// With isAllData true both lists are considered; with false only the list of the currently
        /// selected tab is. Updates run one after another, so if the first throws, the second is
        /// not attempted, the error is shown and false is returned.
        /// </summary>
        public async Task<bool> SaveData(bool isAllData = true)
        {
            try
            {
                
                if (isAllData)
                {
                    if (batchWorkOrderDetailData?.Count > 0)
                    {
                        // A list is sent only if at least one item is Completed and not every item
                        // is UnProcessed. Example: 5 items with 1 Completed and 4 UnProcessed
                        // gives 4 != 5, so the list is uploaded.
                        if (batchWorkOrderDetailData.Count(t => t.Status == Fentavan.ProductionScheduling.ProductionSolutions.WorkOrderDetailStatus.Completed) > 0)
                        {
                            if (batchWorkOrderDetailData.Count(t => t.Status == Fentavan.ProductionScheduling.ProductionSolutions.WorkOrderDetailStatus.UnProcessed) != batchWorkOrderDetailData.Count)
                                await _scanCommon.UpdateWorkOrderDetailDataAsync(batchWorkOrderDetailData.ToList(), machineDto);
                        }
                    }
                    if (orderWorkOrderDetailData?.Count > 0)
                    {
                        if (orderWorkOrderDetailData.Count(t => t.Status == Fentavan.ProductionScheduling.ProductionSolutions.WorkOrderDetailStatus.Completed) > 0)
                        {
                            if (orderWorkOrderDetailData.Count(t => t.Status == Fentavan.ProductionScheduling.ProductionSolutions.WorkOrderDetailStatus.UnProcessed) != orderWorkOrderDetailData.Count)
                                await _scanCommon.UpdateWorkOrderDetailDataAsync(orderWorkOrderDetailData.ToList(), machineDto);
                        }
                    }
                }
                else
                {
                    // tabArr[0] selects the batch list and tabArr[1] the order list, matching the
                    // labels Loading uses.
                    if (batchWorkOrderDetailData?.Count > 0 && !isAllData && tab.Equals(tabArr[0]))
                    {
                        if (batchWorkOrderDetailData.Count(t => t.Status == Fentavan.ProductionScheduling.ProductionSolutions.WorkOrderDetailStatus.Completed) > 0)
                        {
                            if (batchWorkOrderDetailData.Count(t => t.Status == Fentavan.ProductionScheduling.ProductionSolutions.WorkOrderDetailStatus.UnProcessed) != batchWorkOrderDetailData.Count)
                                await _scanCommon.UpdateWorkOrderDetailDataAsync(batchWorkOrderDetailData.ToList(), machineDto);
                        }
                    }
                    if (orderWorkOrderDetailData?.Count > 0 && !isAllData && tab.Equals(tabArr[1]))
                    {
                        if (orderWorkOrderDetailData.Count(t => t.Status == Fentavan.ProductionScheduling.ProductionSolutions.WorkOrderDetailStatus.Completed) > 0)
                        {
                            if (orderWorkOrderDetailData.Count(t => t.Status == Fentavan.ProductionScheduling.ProductionSolutions.WorkOrderDetailStatus.UnProcessed) != orderWorkOrderDetailData.Count)
                                await _scanCommon.UpdateWorkOrderDetailDataAsync(orderWorkOrderDetailData.ToList(), machineDto);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // isShow false means Loading also clears the active tab's input box, and msgType
                // -1 shows the message in the orange warning colours.
                this.Loading(false, ex.Message, -1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every call restarts timer1, so a shown message stays for 3500 ms counted from the latest
        /// call, and any earlier pending clear is pushed back.
        /// </summary>
        private void Loading(bool isShow = true, string msg = null, int msgType = -1)
        {
            timer1.Stop();
            timer1.Interval = 3500;
            timer1.Start();
            // The label is reset to a single space with a transparent background before a new
            // message may overwrite it.
            if (isShow)
            {
                if (tab.Equals(tabArr[0]))
                {
                    this.BatchLabelMsg.Text = " ";
                    this.BatchLabelMsg.PaintAppearanceItemCaption.BackColor = Color.Transparent;
                    this.BatchLabelMsg.PaintAppearanceItemCaption.ForeColor = Color.Green;
                }
                else
                {
                    this.OrderLabelMsg.Text = " ";
                    this.OrderLabelMsg.PaintAppearanceItemCaption.BackColor = Color.Transparent;
                    this.OrderLabelMsg.PaintAppearanceItemCaption.ForeColor = Color.Green;
                }
            }
            if (!string.IsNullOrWhiteSpace(msg))
            {
                if (tab.Equals(tabArr[0]))
                {
                    this.BatchLabelMsg.Text = msg;
                    this.BatchLabelMsg.PaintAppearanceItemCaption.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF1E6");
                    // msgType -1 gives orange text; any other value gives green text on the same
                    // light background.
                    if (msgType == -1)
                    {
                        this.BatchLabelMsg.PaintAppearanceItemCaption.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF8E32");
                    }
                    else
                    {
                        this.BatchLabelMsg.PaintAppearanceItemCaption.ForeColor = Color.Green;
                    }
                }
                else
                {
                    this.OrderLabelMsg.Text = msg;
                    this.OrderLabelMsg.PaintAppearanceItemCaption.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF1E6");
                    if (msgType == -1)
                    {
                        this.OrderLabelMsg.PaintAppearanceItemCaption.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF8E32");
                    }
                    else
                    {
                        this.OrderLabelMsg.PaintAppearanceItemCaption.ForeColor = Color.Green;
                    }
                }
            }
            // Clearing the input box of the active tab lets the next scan start from an empty
            // field.
            if (!isShow)
            {
                if (tab.Equals(tabArr[0]))
                    this.BatchEdit.Text = string.Empty;
                else
                    this.OrderEdit.Text = string.Empty;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped so the clear happens once per Loading call; both tabs are
            // cleared regardless of which one showed the message.
            timer1.Stop();
            this.BatchLabelMsg.Text = " ";
            this.BatchLabelMsg.PaintAppearanceItemCaption.BackColor = Color.Transparent;
            this.OrderLabelMsg.Text = " ";
            this.OrderLabelMsg.PaintAppearanceItemCaption.BackColor = Color.Transparent;
        }

        private void gridView3_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative row handles are not data rows, so they keep their default appearance.
            if (e.RowHandle >= 0)
            {
                var val = view.GetRowCellDisplayText(e.RowHandle, view.Columns["UnScanned"]);
                // If the UnScanned display text is not an integer, TryParse fails and the row is
                // yellow. Example: "0" gives green, while "3" or "" gives yellow.
                int num = int.MaxValue;
                if (int.TryParse(val, out num) && num == 0)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
                else
                {
                    e.Appearance.BackColor = Color.LightYellow;
                }
            }
        }

        /// <summary>
        /// Set while timer2_Tick is running so that a tick arriving during the awaited upload
        /// returns at once instead of uploading the same file contents twice.
        /// </summary>
        private bool _isUploading;

        private async void timer2_Tick(object sender, EventArgs e)
        {
            // Because the handler is async void, the timer can fire again as soon as the first
            // await yields, which is why this flag is needed.
            if (_isUploading) { return; }
            _isUploading = true;
            try
            {
                if (!Directory.Exists(baseDir))
                {
                    Directory.CreateDirectory(baseDir);
                }
                // When the file does not exist yet, it is created holding an empty JSON list and
                // nothing is uploaded on this tick.
                if (!File.Exists(filePath))
                {
                    // Close releases the handle from File.Create before File.CreateText opens the
                    // same path for writing.
                    File.Create(filePath).Close();
                    List<WorkOrderDetailModel> list = new List<WorkOrderDetailModel>();
                    using (StreamWriter streamWriter = File.CreateText(filePath))
                    {
                        JsonSerializer jsonSerializer = new JsonSerializer();
                        jsonSerializer.Serialize(streamWriter, list);
                    }
                }
                else
                {
                    string jsonData = FileHelper.ReadFile(filePath);
                    // An empty file or an empty list ends the tick early; the finally block still
                    // clears the flag.
                    if (string.IsNullOrEmpty(jsonData)) { return; }
                    var items = this._jsonSerializer.Deserialize<List<WorkOrderDetailModel>>(jsonData, true);
                    if ((items ?? new List<WorkOrderDetailModel>()).Count() <= 0) { return; }
                    await _scanCommon.UpdateWorkOrderDetailDataAsync(items, this.machineDto);
                    // The file is emptied only after the upload finishes. If the upload throws, the
                    // items stay in the file for the next tick. If scans were written to the file
                    // during the await, the file is left as it is and sent again on the next tick.
                    if (FileHelper.ReadFile(filePath) == jsonData)
                        FileHelper.WriteFile(this._jsonSerializer.Serialize(
                            new List<WorkOrderDetailModel>(), true, false), filePath);
                }
            }
            finally
            {
                // Clearing the flag in finally means a failed or early-returning tick never blocks
                // later uploads.
                _isUploading = false;
            }
        }

        /// <summary>
        /// Disposes the designer's components container, which holds components such as the timers,
        /// then lets the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
