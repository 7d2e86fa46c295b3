/*
 * Event handlers for the after-sales order creation control. They generate orders from the
 * selected after-sales order through a dialog, edit part and metal item details in two grids, save
 * or cancel those edits, delete a detail, save or restore grid layouts, and change the second
 * delivery date. The generate, append, edit and delete actions check two things first:
 * PreviousParent must be set, and the current user must be its Handler unless _editAll is set. The
 * RowUpdated handlers record edited rows in _partChanges and _metalChanges. Save writes them,
 * updates the order and fetches quote results, while cancel discards them and reloads the details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Volo.Abp.Application.Dtos;
using Fentavan.Shipment.AfterSalesOrderDetails;
using Fentavan.Shipment.AfterSalesOrderItemDetails;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Forms.Shared;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType;
using Fentavan.SalesOrder.SalesOrders;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using DevExpress.XtraGrid;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    public partial class AfterOrderCreateView : DevExpress.XtraEditors.XtraUserControl ,Volo.Abp.DependencyInjection.ITransientDependency
    {
        private async void btnAfterOrderGenerate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // With no after-sales order selected, the click is ignored without any message.
            if (PreviousParent == null)
            {
                return;
            }
            // Only the order's handler may continue unless _editAll is true; anyone else gets a
            // message and nothing is fetched or shown.
            if (!_editAll && _currentUserDto.UserName != PreviousParent.Handler)
            {
                XtraMessageBox.Show(L["Shipment::NotAfterSalesOrderHandlerMsg"]);
                return;
            }
            // The overlay covers the control while data loads and the dialog runs; the finally
            // block closes it on success and on failure.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                //获取销售订单详细信息
                var input = new Fentavan.Shipment.AfterSalesOrderDetails.GetAfterSalesOrderDetailsInput();
                input.AfterSalesOrderId = PreviousParent.Id;
                var orderResult = await _afterSalesOrderDetailsAppService.GetListAsync(input);
                // Each result item wraps a detail DTO, and only the inner AfterSalesOrderDetail is
                // kept for the dialog.
                var orders = orderResult.Items.Select(s => s.AfterSalesOrderDetail).ToList();
                _logFile.WritePackageLogsFile($"1.获取订单信息", true);
                //获取部件的金属配件，但是在此窗口不显示，这里其实可以先不获取
                var details = new List<AfterSalesOrderItemDetailDto>();
                // One item-detail request is made per order detail, awaited in turn, so three
                // details cost three round trips; all results go into one flat list.
                foreach (var d in orders)
                {
                    var detailInput = new GetAfterSalesOrderItemDetailsInput();
                    detailInput.AfterSalesOrderDetailId = d.Id;
                    details.AddRange((await _afterSalesOrderItemDetailsAppService.GetListAsync(detailInput)).Items.Select(s => s.AfterSalesOrderItemDetail));
                }

                //展示界面
                await _supplementDialogLight.InitAsync(PreviousParent, orders, details);
                // The dialog is initialised with the order, its details and item details before it
                // is shown; only an OK result runs the completion event for the order number and
                // rebinds the view.
                if (_supplementDialogLight.ShowDialog() == DialogResult.OK)
                {
                    //订单生成成功后，执行业务逻辑
                    await _afterSalesOrdersAppService.ExecuteBusinessAfterSalesOrderCreateCompleteEventAsync(PreviousParent.AfterSalesOrderNo);
                    DataBind();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the services or the dialog ends up here as a plain message
                // box; no partial state is rolled back.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }
        private void treeList1_DataSourceChanged(object sender, EventArgs e)
        {
            // firstTree makes captions localise only on the first data source change, so later
            // rebinds keep any captions set afterwards.
            if (firstTree)
            {
                var cols = treeList1.Columns.ToList();
                foreach (var col in cols)
                {
                    col.Caption = L["Shipment::" + col.FieldName];
                    if (col.FieldName == "OrderCnt")
                    {
                        // OrderCnt is the one column whose caption comes from the SplitOrder
                        // resources instead of Shipment.
                        col.Caption = L["SplitOrder::" + col.FieldName];
                    }
                }
                firstTree = false;
            }
        }
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {

            // first1 limits this to the first binding, which also stops the unbound AuditName
            // column from being added again on each rebind.
            if (first1)
            {
                var cols = gridView1.Columns.ToList();
                foreach (var col in cols)
                {
                    col.Caption = L["Shipment::" + col.FieldName];
                }
                first1 = false;
                // AuditName is added after the caption loop, so it keeps its own caption; its text
                // is filled in by gridView1_CustomColumnDisplayText.
                gridView1.Columns.AddVisible("AuditName", L["Shipment::AuditName"]);
            }
        }

        private void gridControl2_DataSourceChanged(object sender, EventArgs e)
        {
            if (first2)
            {
                var cols = gridView2.Columns.ToList();
                foreach (var col in cols)
                {
                    col.Caption = L["Shipment::" + col.FieldName];
                }
                first2 = false;
                // Same unbound AuditName column as in the part grid, added once and filled by
                // gridView2_CustomColumnDisplayText.
                gridView2.Columns.AddVisible("AuditName", L["Shipment::AuditName"]);
            }
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh simply rebinds everything through DataBind; pending edits in the change
            // lists are left as they are.
            DataBind();
        }

        private void btnCopyMpr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnAppend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PreviousParent == null)
            {
                return;
            }
            if (!_editAll && _currentUserDto.UserName != PreviousParent.Handler)
            {
                XtraMessageBox.Show(L["Shipment::NotAfterSalesOrderHandlerMsg"]);
                return;
            }
            // The append dialog is set up with the current order, and the view is rebound only
            // when it returns OK.
            _afterOrderCreateDialog.Init(PreviousParent);
            if (_afterOrderCreateDialog.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }
        private void btnEditDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PreviousParent == null)
            {
                return;
            }
            if (!_editAll && _currentUserDto.UserName != PreviousParent.Handler)
            {
                XtraMessageBox.Show(L["Shipment::NotAfterSalesOrderHandlerMsg"]);
                return;
            }
            // Editing is enabled only by clearing ReadOnly on both grids; save and cancel set it
            // back.
            gridView1.OptionsBehavior.ReadOnly = false;
            gridView2.OptionsBehavior.ReadOnly = false;
        }

        private async void btnDeleteDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PreviousParent == null)
            {
                return;
            }
            // Only the grid on the selected tab is read: index 0 gives a part row, index 1 a metal
            // row, and any other tab leaves both null so the click does nothing.
            AfterSalesOrderPartDetailViewModel row1 = null;
            AfterSalesOrderMetalDetailViewModel row2 = null;
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                row1 = gridView1.GetFocusedRow() as AfterSalesOrderPartDetailViewModel;
            }
            if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                row2 = gridView2.GetFocusedRow() as AfterSalesOrderMetalDetailViewModel;
            }
            if (row1 == null && row2 == null)
            {
                return;
            }
            // The handler check comes after the row check, so a click with no focused row returns
            // without any message.
            if (!_editAll && _currentUserDto.UserName != PreviousParent.Handler)
            {
                XtraMessageBox.Show(L["Shipment::NotAfterSalesOrderHandlerMsg"]);
                return;
            }

            if (XtraMessageBox.Show(L["Shipment::DeleteConfirmationMessage"], "",
MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // At most one of row1 and row2 is set here, so the Id of that row is deleted; the
            // order is then updated by its number and the view rebound.
            await _afterSalesOrderItemDetailsAppService.DeleteAsync(row1 == null ? row2.Id : row1.Id);
            var update = new GetAfterSalesOrdersInput();
            update.AfterSalesOrderNo = PreviousParent.AfterSalesOrderNo;
            await _afterSalesOrdersAppService.UpdateAfterOrderAsync(update);
            DataBind();
        }
        private async void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Contains prevents the same edited row from being recorded twice, so save sends one
            // update per row however often it changes.
            var p = e.Row as AfterSalesOrderPartDetailViewModel;
            if (!_partChanges.Contains(p))
            {
                _partChanges.Add(p);
            }
            // Any recorded edit enables Save and Cancel; both are disabled again after save or
            // cancel.
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
        }

        private async void gridView2_RowUpdated(object sender, RowObjectEventArgs e)
        {
            var p = e.Row as AfterSalesOrderMetalDetailViewModel;
            // Metal rows are tracked in their own list because save maps them with a different
            // view model type.
            if (!_metalChanges.Contains(p))
            {
                _metalChanges.Add(p);
            }
            btnSave.Enabled = true;
            btnCancel.Enabled = true;

        }

        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Four layouts are stored under separate route keys: the tree under the base key and
            // gridView1, gridView2 and gridView3 under the .Append, .EditDetail and .DeleteDetail
            // keys; only the first and last returned DTOs are kept in fields.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto { RouteKey = "AfterSales.AfterOrderCreate", Config = treeList1.GetLayoutString() });
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto { RouteKey = "AfterSales.AfterOrderCreate.Append", Config = gridView1.GetLayoutString() });
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto { RouteKey = "AfterSales.AfterOrderCreate.EditDetail", Config = gridView2.GetLayoutString() });
            _pageConfigurationDto3 = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto { RouteKey = "AfterSales.AfterOrderCreate.DeleteDetail", Config = gridView3.GetLayoutString() });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restore deletes the saved configurations. The layouts currently on screen stay; a
            // reload no longer applies the saved ones.
            await _pageConfigurationAppService.DeletePageConfigAsync("AfterSales.AfterOrderCreate");
            await _pageConfigurationAppService.DeletePageConfigAsync("AfterSales.AfterOrderCreate.Append");
            await _pageConfigurationAppService.DeletePageConfigAsync("AfterSales.AfterOrderCreate.EditDetail");
            await _pageConfigurationAppService.DeletePageConfigAsync("AfterSales.AfterOrderCreate.DeleteDetail");
            // The two cached configuration DTOs are cleared to match the records just deleted.
            _pageConfigurationDto = null;
            _pageConfigurationDto3 = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both grids are locked before the awaited writes start, so no further edits are made
            // while the updates run.
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView2.OptionsBehavior.ReadOnly = true;
            // Each changed part row is mapped to an update DTO and sent by its Id, one awaited
            // call at a time; metal rows follow with their own mapping.
            foreach (var p in _partChanges)
            {
                await _afterSalesOrderItemDetailsAppService.UpdateAsync(p.Id, _objectMapper.Map<AfterSalesOrderPartDetailViewModel, AfterSalesOrderItemDetailUpdateDto>(p));
            }
            foreach (var p in _metalChanges)
            {
                await _afterSalesOrderItemDetailsAppService.UpdateAsync(p.Id, _objectMapper.Map<AfterSalesOrderMetalDetailViewModel, AfterSalesOrderItemDetailUpdateDto>(p));
            }
            // The order is updated by its number only after every item update has been awaited,
            // and the change lists are cleared after that.
            var update = new GetAfterSalesOrdersInput();
            update.AfterSalesOrderNo = PreviousParent.AfterSalesOrderNo;
            await _afterSalesOrdersAppService.UpdateAfterOrderAsync(update);
            _partChanges.Clear();
            _metalChanges.Clear();

            // The quote step needs a focused tree row. Without one, the overlay closes and the
            // method returns before Save and Cancel are disabled and before DataBind runs.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            var row = treeList1.GetFocusedRow() as AfterSalesOrderDetailViewModel;
            if (row == null || PreviousParent == null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                return;
            }
            try
            {
                //获取销售订单详细信息
                var input = new Fentavan.Shipment.AfterSalesOrderDetails.GetAfterSalesOrderDetailsInput();
                input.AfterSalesOrderId = PreviousParent.Id;
                var orderResult = await _afterSalesOrderDetailsAppService.GetListAsync(input);
                var orders = orderResult.Items.Select(s => s.AfterSalesOrderDetail).ToList();
                var quoteResults = new List<QuoteTypeResultDto>();
                // Quote results are gathered for each order detail from the order Id, the focused
                // row's order number and that detail's OrderId.
                foreach (var s in orders)
                {
                    var temp = await _orderQuoteService.GetAfterOrderQuoteResultAsync(PreviousParent.Id, row.AfterSalesOrderNo, s.OrderId);
                    quoteResults.AddRange(temp);
                }
                // Bulk insert and the success message happen only when at least one quote result
                // came back; an empty result skips both silently.
                if (quoteResults.Count > 0)
                {
                    await _quoteTypeResultsAppService.BulkInsertAsync(new QuoteTypeResultBulkCreateDto
                    {
                        QuoteResultContents = quoteResults,
                        OperationType = OperationType.SaveButton
                    });
                    XtraMessageBox.Show(string.Format(L["SplitOrder::HeavyLoadQuoteSuccess"], row.AfterSalesOrderNo));
                }

            }
            catch (Exception ex)
            {
                // The overlay is closed before the error message appears; the finally block then
                // calls CloseOverlayForm again with the same handle.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(string.Format(L["SplitOrder::HeavyLoadQuoteError"], row.AfterSalesOrderNo, ex.Message));
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }

            // Whether quoting succeeded, failed or returned nothing, the buttons are disabled and
            // the whole view is rebound.
            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            DataBind();
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cancel locks the grids, drops the recorded edits and reloads only the detail data
            // through DetailDataBind, which replaces the edited row objects with stored values.
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView2.OptionsBehavior.ReadOnly = true;
            _partChanges.Clear();
            _metalChanges.Clear();
            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            await DetailDataBind();
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // AuditName is unbound, so its text is looked up. The grid row at ListSourceRowIndex
            // gives an OrderId, and the first tree row with that OrderId supplies AuditName. For
            // example, a part row with OrderId 7 shows the AuditName of the first tree row whose
            // OrderId is 7, or empty text if there is none. Negative indexes are skipped.
            if (e.Column.FieldName == "AuditName" && e.ListSourceRowIndex >= 0)
            {
                //treeList1
                var list = treeList1.DataSource as List<AfterSalesOrderDetailViewModel>;
                var rows = gridControl1.DataSource as List<AfterSalesOrderPartDetailViewModel>;
                var vm = rows[e.ListSourceRowIndex];
                e.DisplayText = list.Where(w => w.OrderId == vm.OrderId).FirstOrDefault()?.AuditName;
            }
        }

        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "AuditName" && e.ListSourceRowIndex >= 0)
            {
                //treeList1
                var list = treeList1.DataSource as List<AfterSalesOrderDetailViewModel>;
                // Same lookup as the part grid, applied to the metal detail list bound to
                // gridControl2.
                var rows = gridControl2.DataSource as List<AfterSalesOrderMetalDetailViewModel>;
                var vm = rows[e.ListSourceRowIndex];
                e.DisplayText = list.Where(w => w.OrderId == vm.OrderId).FirstOrDefault()?.AuditName;
            }
        }

        private async void btnChangeSecondDeliveryDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PreviousParent == null)
            {
                return;
            }
            var vm = PreviousParent;
            // The second delivery date can only change once GenerateOrderDate has a value;
            // otherwise the click does nothing.
            if (!vm.GenerateOrderDate.HasValue)
            {
                return;
            }

            // The dialog is prefilled with the stored second delivery date, or the current time
            // when none is set.
            _changeSecondDeliveryDateDialog.DataBind(vm.SecondDeliveryDate ?? DateTime.Now);
            var dialogResult = _changeSecondDeliveryDateDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                var input = new Fentavan.SplitOrder.Orders.GetOrdersInput();

                input.SalesOrderNo = vm.AfterSalesOrderNo;
                var orders = await _orderAppService.GetListAsync(input);
                // If any split order under this order number has IsCreateProductionSolution set,
                // the change is refused with a message before anything is written.
                if (orders.Items.Where(w => w.IsCreateProductionSolution).Count() > 0)
                {
                    XtraMessageBox.Show(L["Shipment::ForbiddenModifySecondDeliveryDateMsg"]);
                    return;
                }
                var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    //更新销售订单的二次交期
                    var salesOrder = await _salesOrderAppService.GetSalesOrderBySalesOrderNoAsync(vm.AfterSalesOrderNo);
                    // The sales order is found by the after-sales order number and the after-sales
                    // order by its Id; both are mapped to update DTOs carrying the dialog's date
                    // and updated in that order, sales order first.
                    var afterSalesOrder = await _afterSalesOrdersAppService.GetAsync(vm.Id);
                    //数据转化
                    var salesOrderUpdateDto = _objectMapper.Map<SalesOrderDto, SalesOrderUpdateDto>(salesOrder);
                    salesOrderUpdateDto.SecondDeliveryDate = _changeSecondDeliveryDateDialog.secondDeliveryDate;
                    var afterSalesOrderUpdateDto = _objectMapper.Map<AfterSalesOrderDto, AfterSalesOrderUpdateDto>(afterSalesOrder);
                    afterSalesOrderUpdateDto.SecondDeliveryDate = _changeSecondDeliveryDateDialog.secondDeliveryDate;
                    await _salesOrderAppService.UpdateAsync(salesOrder.Id, salesOrderUpdateDto);
                    await _afterSalesOrdersAppService.UpdateAsync(afterSalesOrder.Id, afterSalesOrderUpdateDto);

                }
                catch (Exception ex)
                {
                    // The failure is shown and nothing more is done; the finally block still
                    // closes the overlay.
                    XtraMessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }

                // The success message and rebind are reached only when both updates completed
                // without an exception.
                XtraMessageBox.Show(L["iShare::EditingSuccess"]);
                DataBind();
            }
        }
    }
}
