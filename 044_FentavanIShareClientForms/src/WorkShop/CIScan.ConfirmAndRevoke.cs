/*
 * Drives the confirm and revoke actions of the CIScan scanning screen and keeps the detail grids
 * in step with them. Clicking an order row saves pending data first and then loads that order's
 * work order details for the machine's operation type. The batch buttons act on
 * batchWorkOrderDetailData and the order buttons act on orderWorkOrderDetailData: they set every
 * detail to Completed, or back to UnProcessed, and send the mapped DTOs to
 * UpdateProductionSchedulingStatusAsync. After the update they stop timer2 and overwrite the JSON
 * save file at filePath with an empty list. Loading(true) and Loading(false, message) bracket each
 * action, and the row-style handlers colour rows by scan progress.
 */
using Fentavan.Utility.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Fentavan.Abp.Notifications;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CIScan : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Loads the focused order's details into the selected tab. CheckAsync must pass first, and
        /// then SaveData stores pending data before SetDetailData replaces the lists. If the
        /// machine has no operation, machineDto.OperationId.Value throws, and the catch below shows
        /// that message.
        /// </summary>
        private async void gridOrderData_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                var viewmodel = gridView3.GetFocusedRow() as OrderModel;
                // A null row means no row is focused, or the focused row is not an OrderModel, so
                // nothing is loaded.
                if (viewmodel == null)
                {
                    return;
                }

                if (!await CheckAsync())
                {
                    return;
                }

                // The current state is saved before the lookup, so any later failure in the lookup
                // does not lose what was already scanned.
                await SaveData();

                var operation = await _operationAppService.GetAsync(machineDto.OperationId.Value);

                // The query is narrowed by both the order id and the operation's TypeName, so only
                // work orders of this machine's operation type come back.
                var output = await _workOrderAppService.GetListWithNavigationPropertiesAsync(new WorkOrderWithNavigationPropertiesInput { OrderId = viewmodel.OrderId, TypeName = operation.TypeName });

                if (output?.Items?.Count > 0)
                {
                    // Only the WorkOrderDetail of each result is kept and mapped from DTO to grid
                    // model. The selected tab page's Name tells SetDetailData which list and grid
                    // to fill.
                    SetDetailData(_objectMapper.Map<System.Collections.Generic.List<WorkOrderDetailDto>, System.Collections.Generic.List<WorkOrderDetailModel>>(output.Items.Select(t => t.WorkOrderDetail).ToList()), xtraTabControl1.SelectedTabPage.Name);
                }
                else
                {
                    // A null or empty Items list counts as not found, and the current detail grids
                    // are left as they were.
                    Loading(false, L["Package::DataScan:Ordernotfound"]);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failures from CheckAsync, SaveData or either service call all end here, and
                // their message is shown through Loading.
                Loading(false, ex.Message);
                return;
            }

            Loading(false);
        }

        /// <summary>
        /// Copies the focused detail's Upi into BatchEdit; clicks that leave no focused detail row
        /// are ignored.
        /// </summary>
        private void gridView2_Click(object sender, EventArgs e)
        {
            var viewmodel = gridView2.GetFocusedRow() as WorkOrderDetailModel;

            if (viewmodel == null)
            {
                return;
            }

            BatchEdit.Text = viewmodel.Upi;
        }

        /// <summary>
        /// The same as gridView2_Click, but for the order tab: the Upi goes into OrderEdit.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {
            var viewmodel = gridView4.GetFocusedRow() as WorkOrderDetailModel;

            if (viewmodel == null)
            {
                return;
            }

            OrderEdit.Text = viewmodel.Upi;
        }

        /// <summary>
        /// Reverts every detail in batchWorkOrderDetailData to unscanned and saves the change on
        /// the server. Loading is cleared before the OK/Cancel prompt and set again after OK;
        /// pressing Cancel returns with no detail changed.
        /// </summary>
        private async void btnRevokeBacth_Click(object sender, EventArgs e)
        {
            Loading(true);
            if (!await CheckAsync())
            {
                return;
            }

            if (batchWorkOrderDetailData == null || batchWorkOrderDetailData.Count <= 0)
            {
                Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                return;
            }
            Loading(false);
            if (XtraMessageBox.Show(L["Package::DataScan:RevokeBacthTips"], "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            Loading(true);
            var ss = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The models are changed in place, before the server call. If the update below
                // throws, the list still holds the reverted values.
                batchWorkOrderDetailData.ForEach(item =>
                {
                    item.Status = WorkOrderDetailStatus.UnProcessed;
                    item.ScanningDate = null;
                    item.ScanCnt = null;
                    item.OperatePeople = string.Empty;
                });

                // The mapped DTO list, not the models, is what gets sent, so any field the mapping
                // drops is not saved.
                var saveData = _objectMapper.Map<System.Collections.Generic.List<WorkOrderDetailModel>, System.Collections.Generic.List<WorkOrderDetailDto>>(batchWorkOrderDetailData);

                // 更新
                if (scanCodeTypeBatch == ScanCodeType.OrderId)
                {
                    // The last argument is true only when the batch was scanned by order id
                    // (scanCodeTypeBatch); the two calls differ in nothing else.
                    await _workOrderAppService.UpdateProductionSchedulingStatusAsync(
                        saveData,
                        machineDto.Id,
                        machineDto.OperationId.Value,
                        machineDto.OperatePeople, true);
                }
                else
                {
                    await _workOrderAppService.UpdateProductionSchedulingStatusAsync(
                        saveData,
                        machineDto.Id,
                        machineDto.OperationId.Value,
                        machineDto.OperatePeople, false);
                }

                // Clears the detail grids once the server has accepted the revoke.
                SetDetailData(null, "", true, true);

                // 停止定时器
                timer2.Stop();

                // The in-memory list and the indented JSON file at filePath are both emptied, so
                // the locally saved scan state no longer holds the revoked details.
                saveWorkOrderDetail = new System.Collections.Generic.List<WorkOrderDetailModel>();
                FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);

                Loading(false, L["Package::DataScan:RevokesuccessText"], 0);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            finally
            {
                // Runs on success and on error, so the overlay never stays over the control.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(ss);
            }
            Loading(false);
        }

        /// <summary>
        /// Completes the whole batch, but only when some of its details are already completed and
        /// some are not. For example, 3 of 10 completed runs the update, while 0 of 10 or 10 of 10
        /// skips straight to Loading(false) with no change.
        /// </summary>
        private async void btnBatchConfirm_Click(object sender, EventArgs e)
        {
            Loading(true);
            if (!await CheckAsync())
            {
                return;
            }

            if (batchWorkOrderDetailData == null || batchWorkOrderDetailData.Count <= 0)
            {
                Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                return;
            }

            Loading(false);
            // The list was checked to be non-empty, so FirstOrDefault is not null here; the prompt
            // names only the first detail's Wono.
            if (XtraMessageBox.Show(L["Package::DataScan:Conductendconfirmation"] + " " + batchWorkOrderDetailData.FirstOrDefault().Wono, "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            Loading(true);

            var batchCompleted = batchWorkOrderDetailData.Count(m => m.Status == WorkOrderDetailStatus.Completed);
            var batchTotal = batchWorkOrderDetailData.Count();

            if (batchCompleted > 0 && batchCompleted < batchTotal)
            {
                // The work order is looked up by the first detail's Wono. It must exist, must have
                // a StartTime and must have no EndTime, or the handler stops with a message and no
                // detail is changed.
                var workOrder = await _workOrderAppService.GetListAsync(new GetWorkOrdersInput
                {
                    Wono = batchWorkOrderDetailData.FirstOrDefault().Wono
                });

                if (workOrder == null || workOrder.Items == null || workOrder.Items.Count <= 0)
                {
                    Loading(false, L["Package::DataScan:Wononotfound"]);
                    return;
                }

                var firstWorkOrder = workOrder.Items.FirstOrDefault();
                if (!firstWorkOrder.StartTime.HasValue)
                {
                    Loading(false, L["Package::DataScan:Scanningunit"]);
                    return;
                }

                if (firstWorkOrder.EndTime.HasValue)
                {
                    Loading(false, L["Package::DataScan:Confirmend"], 0);
                    return;
                }

                var ss = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    batchWorkOrderDetailData.ForEach(item =>
                    {
                        // Setting ScanCnt to TotalCnt makes the counts equal, which is the case
                        // gridView2_RowStyle paints green.
                        item.ScanCnt = item.TotalCnt;
                        item.ScanningDate = DateTime.Now;
                        item.Status = WorkOrderDetailStatus.Completed;
                        // Each detail records personValue as its operator, while the service call
                        // below passes machineDto.OperatePeople.
                        item.OperatePeople = personValue;
                        item.MachineId = machineDto.Id;
                    });

                    var saveData = _objectMapper.Map<System.Collections.Generic.List<WorkOrderDetailModel>, System.Collections.Generic.List<WorkOrderDetailDto>>(batchWorkOrderDetailData);

                    // 更新
                    if (scanCodeTypeBatch == ScanCodeType.OrderId)
                    {
                        // As in the batch revoke, the flag is true only for an order-id batch
                        // scan.
                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(
                            saveData,
                            machineDto.Id,
                            machineDto.OperationId.Value,
                            machineDto.OperatePeople, true);
                    }
                    else
                    {
                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(
                            saveData,
                            machineDto.Id,
                            machineDto.OperationId.Value,
                            machineDto.OperatePeople, false);
                    }

                    // 停止定时器
                    timer2.Stop();

                    saveWorkOrderDetail = new System.Collections.Generic.List<WorkOrderDetailModel>();
                    FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail,true), filePath);

                    // The success message is shown before any printing, so a print failure comes
                    // after the update has already been saved.
                    Loading(false, L["Package::DataScan:Conductendconfirmation"] + batchWorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Success"], 0);
                }
                catch (Exception ex)
                {
                    Loading(false, ex.Message);
                    return;
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(ss);
                }

                // A label prints only when automatic printing for batch sorting completion is on
                // and the BatchSortingCompletion setting parses as a Guid printer id. The label
                // list holds the single Wono.
                if (batchWorkOrderDetailData?.Count > 0)
                {
                    Guid printer = Guid.Empty;
                    var labelCodeList = new List<string> { batchWorkOrderDetailData.FirstOrDefault().Wono };
                    if (productionSchedulingSettingDto.CISettingDto.AutomaticPrintingOfBatchSortingCompletionLabel && Guid.TryParse(productionSchedulingSettingDto.CISettingDto.BatchSortingCompletion, out printer))
                    {
                        await _printHandle.PrinterReport(printer, "Wono", labelCodeList, productionSchedulingSettingDto.CISettingDto.CIPrinter);
                    }
                }

                // The grids are cleared only after the print step has run.
                SetDetailData(null, "", true, true);
            }

            // This is also reached when the partial-completion condition fails, and it then only
            // clears the loading state.
            Loading(false);
        }

        /// <summary>
        /// The same revoke flow as btnRevokeBacth_Click, but on orderWorkOrderDetailData and with
        /// the order-specific prompt.
        /// </summary>
        private async void btnRevokeOrder_Click(object sender, EventArgs e)
        {
            Loading(true);
            if (!await CheckAsync())
            {
                return;
            }

            if (orderWorkOrderDetailData == null || orderWorkOrderDetailData.Count <= 0)
            {
                Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                return;
            }

            Loading(false);
            if (XtraMessageBox.Show(L["Package::DataScan:RevokeBacthOrderTips"], "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            Loading(true);
            var ss = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The list is reset in place, as in the batch revoke, so it holds UnProcessed
                // values even if the update fails.
                orderWorkOrderDetailData.ForEach(item =>
                {
                    item.Status = WorkOrderDetailStatus.UnProcessed;
                    item.ScanningDate = null;
                    item.ScanCnt = null;
                    item.OperatePeople = string.Empty;
                });

                var saveData = _objectMapper.Map<System.Collections.Generic.List<WorkOrderDetailModel>, System.Collections.Generic.List<WorkOrderDetailDto>>(orderWorkOrderDetailData);

                // 更新
                if (scanCodeTypeOrder == ScanCodeType.OrderId)
                {
                    // Both branches pass the same arguments, including true, whatever
                    // scanCodeTypeOrder holds.
                    await _workOrderAppService.UpdateProductionSchedulingStatusAsync(
                        saveData,
                        machineDto.Id,
                        machineDto.OperationId.Value,
                        machineDto.OperatePeople, true);
                }
                else
                {
                    await _workOrderAppService.UpdateProductionSchedulingStatusAsync(
                        saveData,
                        machineDto.Id,
                        machineDto.OperationId.Value,
                        machineDto.OperatePeople, true);
                }

                SetDetailData(null, "", true, true);

                // 停止定时器
                timer2.Stop();

                // The save file is emptied here too, after the grids have already been cleared at
                // the SetDetailData call above.
                saveWorkOrderDetail = new System.Collections.Generic.List<WorkOrderDetailModel>();
                FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail,true), filePath);

                Loading(false, L["Package::DataScan:RevokesuccessText"], 0);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(ss);
            }
            Loading(false);
        }

        /// <summary>
        /// The same flow as btnBatchConfirm_Click, applied to orderWorkOrderDetailData, with labels
        /// keyed by order id.
        /// </summary>
        private async void btnOrderConfirm_Click(object sender, EventArgs e)
        {
            Loading(true);
            if (!await CheckAsync())
            {
                return;
            }

            if (orderWorkOrderDetailData == null || orderWorkOrderDetailData.Count <= 0)
            {
                Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                return;
            }

            Loading(false);
            // Joins the distinct OrderIds with commas. For example, details belonging to orders A,
            // A and B give "A,B" in the prompt.
            var orderIds = string.Join(",", orderWorkOrderDetailData.GroupBy(m => m.OrderId).Select(m => m.Key).ToList());
            if (XtraMessageBox.Show(L["Package::DataScan:ConductendconfirmationOrder"] + " " + orderIds, "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            Loading(true);
            var orderCompleted = orderWorkOrderDetailData.Count(m => m.Status == WorkOrderDetailStatus.Completed);
            var orderTotal = orderWorkOrderDetailData.Count();

            // The same partial rule as the batch confirm. For example, 2 of 5 completed runs the
            // update, while 0 of 5 or 5 of 5 changes nothing.
            if (orderCompleted > 0 && orderCompleted < orderTotal)
            {
                // Even when the details span several orders, only the first detail's Wono is used
                // for the StartTime and EndTime checks.
                var workOrder = await _workOrderAppService.GetListAsync(new GetWorkOrdersInput
                {
                    Wono = orderWorkOrderDetailData.FirstOrDefault().Wono
                });

                if (workOrder == null || workOrder.Items == null || workOrder.Items.Count <= 0)
                {
                    Loading(false, L["Package::DataScan:Wononotfound"]);
                    return;
                }

                var firstWorkOrder = workOrder.Items.FirstOrDefault();
                if (!firstWorkOrder.StartTime.HasValue)
                {
                    Loading(false, L["Package::DataScan:Scanningunit"]);
                    return;
                }

                if (firstWorkOrder.EndTime.HasValue)
                {
                    Loading(false, L["Package::DataScan:Confirmend"], 0);
                    return;
                }

                var ss = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    orderWorkOrderDetailData.ForEach(item =>
                    {
                        item.ScanCnt = item.TotalCnt;
                        item.ScanningDate = DateTime.Now;
                        item.Status = WorkOrderDetailStatus.Completed;
                        item.OperatePeople = personValue;
                        item.MachineId = machineDto.Id;
                    });

                    var saveData = _objectMapper.Map<System.Collections.Generic.List<WorkOrderDetailModel>, System.Collections.Generic.List<WorkOrderDetailDto>>(orderWorkOrderDetailData);

                    // 更新
                    if (scanCodeTypeOrder == ScanCodeType.OrderId)
                    {
                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(
                            saveData,
                            machineDto.Id,
                            machineDto.OperationId.Value,
                            machineDto.OperatePeople, true);
                    }
                    else
                    {
                        await _workOrderAppService.UpdateProductionSchedulingStatusAsync(
                            saveData,
                            machineDto.Id,
                            machineDto.OperationId.Value,
                            machineDto.OperatePeople, true);
                    }

                    // 停止定时器
                    timer2.Stop();

                    // No success message is shown here; it appears only after printing and the
                    // grid reset below.
                    saveWorkOrderDetail = new System.Collections.Generic.List<WorkOrderDetailModel>();

                    FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail,true), filePath);
                }
                catch (Exception ex)
                {
                    Loading(false, ex.Message);
                    return;
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(ss);
                }

                if (orderWorkOrderDetailData?.Count > 0)
                {
                    Guid printer = Guid.Empty;
                    // The printer id comes from the OrderSortingCompletion setting and must parse
                    // as a Guid, and automatic order-label printing must be on.
                    if (productionSchedulingSettingDto.CISettingDto.AutomaticPrintingOfOrderSortingCompletionLabel && Guid.TryParse(productionSchedulingSettingDto.CISettingDto.OrderSortingCompletion, out printer))
                    {
                        // One label is requested for each distinct OrderId, using the same
                        // grouping as the confirmation prompt.
                        await _printHandle.PrinterReport(printer, "OrderId", orderWorkOrderDetailData.GroupBy(m => m.OrderId).Select(m => m.Key).ToList(), productionSchedulingSettingDto.CISettingDto.CIPrinter);
                    }
                }
                SetDetailData(null, "", true, true);
                // A success message is shown after the grids are reset, which differs from the
                // batch confirm.
                Loading(false, L["Package::DataScan:Conductendconfirmation"] + L["Package::DataScan:Success"], 0);
            }

            Loading(false);
        }

        /// <summary>
        /// When focus leaves the control, SaveData(true) stores the current scans, and any error is
        /// shown rather than thrown.
        /// </summary>
        private async void CIScan_Leave(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                await SaveData(true);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        }

        /// <summary>
        /// Colours gridView2 rows by comparing the display text of ScanCnt with that of TotalCnt.
        /// ScanCnt "3" with TotalCnt "5" gives DarkOrange, "5" with "5" gives LightGreen, and an
        /// empty or "0" count with a non-zero total keeps the default colour. Both values are
        /// compared as formatted text, so the column formats affect the result.
        /// </summary>
        private void gridView2_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative row handles are not data rows, so they are skipped.
            if (e.RowHandle >= 0)
            {
                string column1 = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ScanCnt"]);
                string column2 = view.GetRowCellDisplayText(e.RowHandle, view.Columns["TotalCnt"]);
                if (!string.IsNullOrEmpty(column1) && column1 != "0" && column2 != column1)
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkOrange;
                }
                else if (!string.IsNullOrEmpty(column1) && column2 == column1)
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Colours a gridView4 row LightGreen once its ScanningDate display text parses as a real
        /// date. An empty date, as left by a revoke, fails to parse, so the row keeps the default
        /// colour.
        /// </summary>
        private void gridView4_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                string column1 = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ScanningDate"]);

                DateTime dateTimeResult = DateTime.MinValue;
                // The parse uses the current culture, so the ScanningDate column's display format
                // must be one that culture can read.
                if (DateTime.TryParse(column1, out dateTimeResult) && dateTimeResult != DateTime.MinValue)
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }
    }
}
