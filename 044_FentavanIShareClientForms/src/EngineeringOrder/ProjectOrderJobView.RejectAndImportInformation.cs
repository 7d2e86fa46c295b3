/*
 * Handles two toolbar actions on the focused row of the project-order-job tree: rejecting a
 * sales-order job back through the engineering workflow, and opening the import-order-information
 * dialog for production-order jobs. The reject path runs its checks through the engineering-order
 * settings, project-order-job and sales-order app services, showing a localized message and
 * stopping at the first check that fails. It then sends a reject to the last previous workflow
 * node, resets the standard-order child and reloads the tree. Both actions show an overlay splash
 * over the control while they run.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.DataAnnotations;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.SalesOrder.SalesOrders;
using System;
using System.Linq;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    public partial class ProjectOrderJobView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Only rows of type SalesOrder are handled, and any other row type ends the handler
        /// without a message. The checks run in this order: the settings must enable the
        /// engineering-order process, no child production order may still be active, and a
        /// standard-data child, if present, must have IsCreateOrder set and must not be locked.
        /// </summary>
        private async void barReject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var currentOrder = treeList.GetFocusedRow() as ProjectOrderJobViewModel;

            if (currentOrder == null)
            {
                return;
            }

            if (currentOrder.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.SalesOrder)
            {
                var setting = await _engineeringOrderSettingsAppService.GetAsync();

                if (!setting.ImportOrderSettingDto.IsEngineeringOrderProcess)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:CannotBeRejected"]);

                    return;
                }

                var childs = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput()
                {
                    ParentId = currentOrder.Id
                });

                // A child whose IsInvalid is null or false counts as active. For example, two
                // production children with IsInvalid true and null block the reject because of the
                // null one.
                if (childs.Items.Where(w => w.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductionOrder && w.IsInvalid != true).Count() > 0)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:ThereAreProductionOrdersThatHaveNotBeenCancelled"]);

                    return;
                }

                // Only the first StandardData child is checked here and later updated.
                var standOrder = childs.Items.Where(w => w.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData).FirstOrDefault();

                if (standOrder != null)
                {
                    if (!standOrder.IsCreateOrder)
                    {
                        XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:TheCurrentSalesOrderHasNotPassedTheEngineeringOrderProductionOrderActivity"]);

                        return;
                    }

                    if (standOrder.IsLocked)
                    {
                        XtraMessageBox.Show(L["ProjectOrderJobs::ProjectOrderJobs:StandardOrderLockedStatusCannotBeRejected"]);

                        return;
                    }
                }

                // The overlay is shown only after every check has passed, so the earlier returns
                // have no overlay to close.
                IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    var sales = await _salesOrderAppService.GetAllListAsync(new GetSalesOrdersInput()
                    {
                        SalesOrderId = currentOrder.SalesOrderId
                    });

                    // Takes the SalesOrder of the first returned item. If there is none, nothing
                    // is rejected or reloaded, but the overlay is still closed at the end.
                    var salesOrder = sales.Items.Select(s => s.SalesOrder).FirstOrDefault();

                    if (salesOrder != null)
                    {
                        var workflows = await _salesOrderAppService.PreviousNodesAsync(salesOrder.Id);

                        // An empty list of previous nodes means there is nothing to reject. The
                        // overlay is closed here because this return skips the closing call at the
                        // end of the method.
                        if (workflows != null && !workflows.Any())
                        {
                            SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);

                            XtraMessageBox.Show(L["ProjectOrderJobs::ThereAreNoActivitiesThatCanBeRejected"]);

                            return;
                        }

                        var dto = new ProcessRejectDto()
                        {
                            Id = salesOrder.Id,
                            NodeId = workflows.LastOrDefault().ActivityId,
                            Message = "",
                            RejectType = "",
                            IsClient = true
                        };

                        // The DTO's data annotations are checked before it is sent, and a
                        // validation error is shown instead of calling the reject service.
                        var valid = ValidationHelper.ValidateEntity(dto);

                        if (valid.HasError)
                        {
                            XtraMessageBox.Show(valid.ErrorMessage);
                        }
                        else
                        {
                            await _salesOrderAppService.EngineeringProcessRejectAsync(dto);
                        }

                        // Clears the created flag so a later reject is refused until the
                        // production-order activity is passed again. This is skipped when no
                        // standard-order child exists.
                        if (standOrder != null)
                        {
                            standOrder.IsCreateOrder = false;

                            await _projectOrderJobsAppService.UpdateProjectOrderJobAsync(standOrder);
                        }

                        // Reload is awaited inside the try, so any failure it raises is also shown
                        // by the catch below.
                        await Reload();
                    }
                }
                catch(Exception ex)
                {
                    // Any exception from the service calls closes the overlay and shows its
                    // message, and the method returns before the final close so the overlay is not
                    // closed twice.
                    SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);

                    XtraMessageBox.Show(ex.Message);
                    return;
                }

                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
            }
        }

        /// <summary>
        /// Only focused ProductionOrder rows open the dialog. Its order id and name are set before
        /// ShowDialog, which blocks until the dialog closes, and the overlay stays over this
        /// control for that whole time.
        /// </summary>
        private void barImportOrderInformation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var order = treeList.GetFocusedRow() as ProjectOrderJobViewModel;

            if(order == null)
            {
                return;
            }

            IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);

            if (order.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductionOrder || order.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductionOrder)
            {
                _importOrderInformationDialog.orderId = order.Id;
                _importOrderInformationDialog.orderName = order.JobName;
                _importOrderInformationDialog.ShowDialog();

                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
            }
            else
            {
                // Any other row type gets a localized message instead, and the overlay is closed
                // after the message box is dismissed.
                XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:ProductOrderImportOrderInformation"]);
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
            }
        }

        /// <summary>
        /// Releases the designer's components container when disposing, then lets the base control
        /// dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
