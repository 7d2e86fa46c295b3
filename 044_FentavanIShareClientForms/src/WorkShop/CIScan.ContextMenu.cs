/*
 * Handles the scan boxes, the grid context menu and the sign-in/out buttons of the CIScan control,
 * which has a batch tab and an order tab. Comparing `tab` with `tabArr[0]` picks the tab: batch
 * means gridView2, `batchWorkOrderDetailData` and BatchEdit, and order means gridView4,
 * `orderWorkOrderDetailData` and OrderEdit. A scan sends codes through ScanAsync and sorts the
 * rows newest-first. It reloads the plan's full detail list into `allbatchWorkOrderDetailData`
 * only when the plan number changes, then hands both lists to SetDetailData. It then plays a sound
 * and shows a Warning dialog, both driven by the shared `isSuccess` field. Cancelling a scan
 * resets rows locally, saves completed rows to `filePath` and may push the new status to the
 * server; printing looks up report template ids in the CI settings.
 */
using Fentavan.Utility.IO;
using Fentavan.Utility.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Threading;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Volo.Abp.Application.Dtos;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Fentavan.ProductionScheduling;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.MessageService.Notifications;
using DevExpress.XtraLayout.Utils;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared.Helpers;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CIScan : XtraUserControl, ITransientDependency
    {
        //订单扫描
        private async void OrderEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Loading(true);

            // Only Enter ('\r') with a non-empty box runs a scan; any other key does nothing more
            // here.
            if (e.KeyChar == '\r' && !string.IsNullOrEmpty(OrderEdit.Text))
            {
                try
                {
                    // The code type is passed as UnKonw, so ScanAsync gets no fixed type for typed
                    // or scanned input.
                    var scanDatas = await ScanAsync(OrderEdit.Text, ScanCodeType.UnKonw, true, true);
                    if (scanDatas != null && scanDatas.Count > 0)
                    {
                        // ScanningDate is nullable, so rows never scanned (null) sort after every
                        // dated row in this descending order.
                        scanDatas = scanDatas.OrderByDescending(t => t.ScanningDate).ToList();

                        // Checks the typed code against the order tab's current rows, and passes
                        // the outcome's Success flag on to SetDetailData as its last argument.
                        var re = _scanCommon.CheckCodeInCurrentData(OrderEdit.Text, orderWorkOrderDetailData, OrderEdit.Text);
                        SetDetailData(scanDatas, xtraTabControl1.SelectedTabPage.Name, false, re.Success);
                    }

                    // The sound and the dialog read the `isSuccess` field, not a value returned
                    // here, so they show whatever state the calls above left in it.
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

                    // ShowDialog is modal, so the loading state is cleared and focus goes back to
                    // the box only after the operator closes the dialog.
                    new Warning() { result = isSuccess }.ShowDialog();
                    Loading(false);
                    OrderEdit.Focus();
                }
                catch (Exception ex)
                {
                    // On an exception the message goes to the loading display; no sound or dialog
                    // is shown and focus is not restored.
                    Loading(false, ex.Message);
                }
            }

        }
        //批扫描
        private async void BatchEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            Loading(true);   //数据加载中...
            if (e.KeyChar == '\r' && !string.IsNullOrEmpty(BatchEdit.Text))
            {
                try
                {
                    var data = await ScanAsync(BatchEdit.Text, ScanCodeType.UnKonw, true, true);
                    if (data != null && data.Count > 0)
                    {
                        data = data.OrderByDescending(t => t.ScanningDate).ToList();

                        // The plan's detail list is cached and refetched when the cache is null or
                        // empty, or when its first row's PlanNo differs from the newest scanned
                        // row's. For example, a cache holding plan A followed by a scan returning
                        // plan B rows triggers a reload, while a second plan A scan reuses the
                        // cache.
                        if (allbatchWorkOrderDetailData == null || (allbatchWorkOrderDetailData ?? new List<WorkOrderDetailModel>())?.FirstOrDefault()?.PlanNo != data.FirstOrDefault()?.PlanNo)
                        {
                            //获取生产排程数据
                            var input = new WorkOrderWithNavigationPropertiesInput()
                            {
                                PlanNo = data.FirstOrDefault()?.PlanNo,
                                TypeName = operationDto.TypeName
                            };

                            // Queries work orders by plan number, filtered by the current
                            // operation's TypeName.
                            var workOrder = await _workOrderAppService.GetListWithNavigationPropertiesAsync(input);

                            // Keeps only each work order's WorkOrderDetail navigation and maps the
                            // list to view models for the grid.
                            allbatchWorkOrderDetailData = _objectMapper.Map<List<WorkOrderDetailDto>, List<WorkOrderDetailModel>>(
                                                                   workOrder.Items.Select(t => t.WorkOrderDetail).ToList());

                        }

                        SetDetailData(data, xtraTabControl1.SelectedTabPage.Name, allData: allbatchWorkOrderDetailData);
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

                    new Warning() { result = isSuccess }.ShowDialog();
                    Loading(false);
                    BatchEdit.Focus();
                }
                catch (Exception ex)
                {
                    Loading(false, ex.Message);
                }
            }
        }


        //扫描
        private async void sacnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                int[] rows = null;

                // A multi-row selection on the active tab's grid drives the scan; the other grid's
                // selection is ignored.
                if (tabArr[0].Equals(tab))
                {
                    rows = this.gridView2.GetSelectedRows();
                }
                else
                {
                    rows = this.gridView4.GetSelectedRows();
                }

                // With nothing selected, the SelectItemOne message is shown and no scan runs.
                if (rows.Count() > 0)
                {
                    var codes = new List<WorkOrderDetailModel>();

                    // Every selected row is scanned in turn, but `codes` is reassigned on each
                    // pass. As a result, only the last selected row's result list reaches the
                    // reload and SetDetailData below.
                    foreach (var rowhandle in rows)
                    {
                        if (tabArr[0].Equals(tab))
                        {
                            var currentDt = this.gridView2.GetRow(rowhandle) as WorkOrderDetailModel;

                            // A null row (handle not holding a WorkOrderDetailModel) passes a null
                            // Upi to ScanAsync; here the type is fixed to WDUpi, with both flags
                            // false.
                            codes = await ScanAsync(currentDt?.Upi, ScanCodeType.WDUpi, false, false);
                        }
                        else
                        {
                            var currentDt = this.gridView4.GetRow(rowhandle) as WorkOrderDetailModel;

                            codes = await ScanAsync(currentDt?.Upi, ScanCodeType.WDUpi, false, false);
                        }

                    }

                    if (codes != null && codes.Count > 0)
                    {
                        codes = codes.OrderByDescending(t => t.ScanningDate).ToList();

                        if (allbatchWorkOrderDetailData == null || (allbatchWorkOrderDetailData ?? new List<WorkOrderDetailModel>())?.FirstOrDefault()?.PlanNo != codes.FirstOrDefault()?.PlanNo)
                        {
                            //获取生产排程数据
                            var input = new WorkOrderWithNavigationPropertiesInput()
                            {
                                PlanNo = codes.FirstOrDefault()?.PlanNo,
                                TypeName = operationDto.TypeName
                            };

                            var workOrder = await _workOrderAppService.GetListWithNavigationPropertiesAsync(input);

                            allbatchWorkOrderDetailData = _objectMapper.Map<List<WorkOrderDetailDto>, List<WorkOrderDetailModel>>(
                                                                   workOrder.Items.Select(t => t.WorkOrderDetail).ToList());

                        }

                        SetDetailData(codes, xtraTabControl1.SelectedTabPage.Name, allData: allbatchWorkOrderDetailData);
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

                    new Warning() { result = isSuccess }.ShowDialog();


                }
                else
                {
                    Loading(false, L["Package::OMSClient:SelectItemOne"]);
                    return;
                }

                Loading(false);
                // Focus returns to the scan box that belongs to the active tab, ready for the next
                // scan.
                if (tabArr[0].Equals(tab))
                {
                    BatchEdit.Focus();
                }
                else
                {
                    OrderEdit.Focus();
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }

            Loading(false);
        }

        #region 取消扫描
        private async void revocationScanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                int[] rows = null;

                if (tabArr[0].Equals(tab))
                {
                    rows = this.gridView2.GetSelectedRows();
                }
                else
                {
                    rows = this.gridView4.GetSelectedRows();
                }

                if (rows.Count() > 0)
                {

                    // Rows are reverted one at a time, and each is awaited, so the server-update
                    // checks in RevocationScan see the statuses left by the earlier rows.
                    foreach (var rowhandle in rows)
                    {
                        if (tabArr[0].Equals(tab))
                        {
                            var currentDt = this.gridView2.GetRow(rowhandle) as WorkOrderDetailModel;
                            await RevocationScan(currentDt?.Upi);
                        }
                        else
                        {
                            var currentDt = this.gridView4.GetRow(rowhandle) as WorkOrderDetailModel;

                            await RevocationScan(currentDt?.Upi);
                        }
                    }

                    // The list is read after all reverts, so it already holds the reset statuses.
                    var data = tab.Equals(tabArr[0]) ? batchWorkOrderDetailData : orderWorkOrderDetailData;

                    // Only rows still Completed are written to the local file, so reverted rows
                    // drop out of the saved snapshot.
                    saveWorkOrderDetail = data.Where(x => x.Status == WorkOrderDetailStatus.Completed).ToList();
                    FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);   //保存数据

                    // Uses the same plan-change reload rule as scanning, here keyed on the first
                    // row of the tab's own list instead of a scan result.
                    if (allbatchWorkOrderDetailData == null || (allbatchWorkOrderDetailData ?? new List<WorkOrderDetailModel>())?.FirstOrDefault()?.PlanNo != data.FirstOrDefault()?.PlanNo)
                    {
                        //获取生产排程数据
                        var input = new WorkOrderWithNavigationPropertiesInput()
                        {
                            PlanNo = data.FirstOrDefault()?.PlanNo,
                            TypeName = operationDto.TypeName
                        };

                        var workOrder = await _workOrderAppService.GetListWithNavigationPropertiesAsync(input);

                        allbatchWorkOrderDetailData = _objectMapper.Map<List<WorkOrderDetailDto>, List<WorkOrderDetailModel>>(
                                                               workOrder.Items.Select(t => t.WorkOrderDetail).ToList());

                    }

                    // The reverted list is redisplayed newest-first, so reset rows (ScanningDate
                    // now null) fall to the bottom.
                    SetDetailData(data.OrderByDescending(t => t.ScanningDate).ToList(),
                                  xtraTabControl1.SelectedTabPage.Name, allData: allbatchWorkOrderDetailData);
                }
                else
                {
                    Loading(false, L["Package::OMSClient:SelectItemOne"]);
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
        /// Reverts one row, identified by Upi, in the active tab's list back to unprocessed. It may
        /// also send the whole list to the server, depending on how many rows were waiting before
        /// the change.
        /// </summary>
        public async Task RevocationScan(string Upi)
        {
            // A missing Upi, such as from an empty grid row, shows the SelectItemOne message and
            // stops.
            if (string.IsNullOrEmpty(Upi))
            {
                Loading(false, L["Package::OMSClient:SelectItemOne"]);
                return;
            }

            // CheckAsync(true) gates the revert; when it fails, this returns without any message
            // of its own here.
            if (!await CheckAsync(true))
            {
                return;
            }

            var data = tab.Equals(tabArr[0]) ? batchWorkOrderDetailData : orderWorkOrderDetailData;

            // Both counts are taken before the row is reset. For example, with 5 rows all
            // Completed, waitingNo is 0 and the whole plan's progress is undone on the server.
            // With 4 unprocessed and 1 processed, noUnprocessedCount is 1 and the last progress is
            // undone. With 3 processed and 2 waiting, neither branch runs and the change stays
            // local.
            var waitingNo = data.Where(x => x.Status == WorkOrderDetailStatus.UnProcessed).Count();

            var noUnprocessedCount = data.Where(x => x.Status != WorkOrderDetailStatus.UnProcessed).Count();

            var item = data?.FirstOrDefault(t => t.Upi == Upi);
            // A Upi not found in the current list is ignored without a message.
            if (item == null) return;

            // The row object in the shared list is changed in place, so the grid data and the
            // caller's later save both see the reset.
            item.Status = WorkOrderDetailStatus.UnProcessed;
            item.ScanningDate = null;
            item.ScanCnt = null;
            item.OperatePeople = null;

            // The overlay covers this control while the server is updated and is closed in
            // finally, even on an error.
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (waitingNo == 0)
                {
                    #region 撤销所有的进度
                    // The whole list, including the row just reset, is sent, not just the reverted
                    // row.
                    var workOrderDetails = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(data);
                    // Casting a null OperationId to Guid throws, and the exception is caught
                    // below. isScanOrder is true only when the active tab's scan code type is
                    // OrderId.
                    await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetails, machineDto.Id, (Guid)machineDto.OperationId,
                                                                                                 machineDto.OperatePeople,
                                                                                                isScanOrder: (tab.Equals(tabArr[0]) ? scanCodeTypeBatch : scanCodeTypeOrder) == ScanCodeType.OrderId);
                    #endregion
                }

                if (noUnprocessedCount == 1)
                {
                    #region 撤销最后一条数据的加工进度
                    var workOrderDetails = _objectMapper.Map<List<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(data);
                    await _workOrderAppService.UpdateProductionSchedulingStatusAsync(workOrderDetails, machineDto.Id, (Guid)machineDto.OperationId,
                                                                                             machineDto.OperatePeople,
                                                                                            isScanOrder: (tab.Equals(tabArr[0]) ? scanCodeTypeBatch : scanCodeTypeOrder) == ScanCodeType.OrderId);
                    #endregion
                }


            }
            catch (Exception ex)
            {
                // Only the server call is inside this try. The local reset above stays applied
                // even if the update fails.
                Loading(false, ex.Message);
                return;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }

        }

        #endregion

        #region 打印
        private async void patchingplatelabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                // Uses the focused row of the active tab's grid; a multi-row selection is not
                // considered here.
                var currentDt = this.tab.Equals(tabArr[0]) ? this.gridView2.GetFocusedRow() : this.gridView4.GetFocusedRow();

                var model = currentDt as WorkOrderDetailModel;
                if (model == null)
                {
                    Loading(false, L["Package::OMSClient:SelectItemOne"]);
                    return;
                }

                Guid guid1 = Guid.Empty;

                // The supplementary label template id comes from settings, batch or order
                // depending on the tab. If the setting does not parse as a Guid, nothing is
                // printed and no message is shown.
                if (Guid.TryParse(this.tab.Equals(tabArr[0]) ? productionSchedulingSettingDto.CISettingDto.BatchSupplementaryLabel :
                   productionSchedulingSettingDto.CISettingDto.OrderSupplementaryLabel, out guid1))
                {
                    // Prints one label, with the row's Upi as the "Upi" parameter.
                    await MutilPrint("Upi", new List<string> { model.Upi }, guid1);
                }

            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);
        }
        private async void printplatelistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                Guid guid = Guid.Empty;
                if (tab.Equals(tabArr[0]))
                {
                    // The batch plate list is printed only when rows exist and the template id
                    // parses; only the first row's Wono is sent.
                    if (batchWorkOrderDetailData?.Count > 0 && Guid.TryParse(productionSchedulingSettingDto.CISettingDto.BatchPlateList, out guid))
                    {
                        await MutilPrint("Wono", new List<string> { batchWorkOrderDetailData.FirstOrDefault().Wono }, guid);
                    }
                }
                else
                {
                    if (orderWorkOrderDetailData?.Count > 0 && Guid.TryParse(productionSchedulingSettingDto.CISettingDto.OrderPlateList, out guid))
                    {
                        // The order plate list gets each distinct OrderId once; GroupBy keys keep
                        // the order in which the ids first appear.
                        await MutilPrint("OrderId", orderWorkOrderDetailData.GroupBy(m => m.OrderId).Select(m => m.Key).ToList(), guid);
                    }
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }
            Loading(false);

        }

        #endregion

        #region 上下班
        //上班
        private async void btnSignIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                // The "SIGN" code records the operator's sign-in.
                await UserSignInOrOut("SIGN");

            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
            }
            Loading(false);
        }

        //下班
        private async void btnSignOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // SaveData(true) runs only after sign-out succeeds; if UserSignInOrOut throws, the
                // data is not saved.
                await UserSignInOrOut("SIGNOUT");
                await SaveData(true);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
            }
            Loading(false);
        }
        #endregion
    }
}
