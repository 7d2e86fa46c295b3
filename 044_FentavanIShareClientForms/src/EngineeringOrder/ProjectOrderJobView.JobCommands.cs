/*
 * Runs the toolbar and menu commands of the project order job tree: importing order data for a
 * standard-data row, locking and unlocking it, creating proofing and production orders under it,
 * opening the standard order package dialog, closing top-level projects and voiding orders. Each
 * handler reads the focused row as a ProjectOrderJobViewModel, checks its type and flags, calls
 * the application services and then reloads. The commands depend on each other through row state:
 * a successful import sets IsImportWCCOrderSuccess, which locking and proofing-order creation
 * require, and a production order can only be created once the row is locked. The pojs list,
 * refreshed after an import, is shared with the unlock and production-order checks, and the reused
 * dialogs are given their fields and InitBind before each ShowDialog.
 */
using System;
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using Volo.Abp.DependencyInjection;

using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.Utility.Data;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    public partial class ProjectOrderJobView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Imports order data for the focused StandardData row in a fixed order: settings checks,
        /// database lookup, import, file copy, template matching, package optimisation, saving the
        /// imported flag, the sales order activity and finally refreshing pojs. If the focused row
        /// is not StandardData, the handler does nothing and shows no message.
        /// </summary>
        private async void barImportWCCOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = this.treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel != null && viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData)
            {
                if (viewModel.IsLocked)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:StandardorderLockCannotImported"]);
                    return;
                }
                var setting = await _engineeringOrderSettingsAppService.GetAsync();
                // IsImportStandardData is checked only when the engineering order process setting
                // is on. With the setting off, any unlocked standard-data row can be imported.
                if (setting.ImportOrderSettingDto.IsEngineeringOrderProcess && !viewModel.IsImportStandardData)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:CannotImportWCCOrders"]);
                    return;
                }


                // From here on, every path that returns closes this overlay first, including the
                // order-not-found and exception paths.
                var splash = SplashScreenManager.ShowOverlayForm(this);
                // This initial Success value is replaced by the import result; only the catch
                // branch sets Failure itself.
                OperationResult result = new OperationResult(OperationResultType.Success);
                try
                {

                // Builds a filter for Type 173 that matches the job name as an N-prefixed string
                // literal. Single quotes are doubled, so a name like O'Neil is written as O''Neil
                // inside the literal.
                string SelectCMD1 = $"Type=173 and Name = N'{viewModel.JobName?.Replace("'", "''")}'".FormatWith();
                // The service turns the filter into SQL text. That text is then run directly on
                // the connection taken from _version through FreeSql's Ado.QueryAsync, and the
                // rows are mapped to ProadminViewModel.
                var _sql = await _importOrderAppService.GetProadminListAsync(new GetImportOrderInput()
                {
                   FilterText= SelectCMD1
                });
                var roadminViewModel = await FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection).Ado.QueryAsync<ProadminViewModel>(_sql);
               
                // The lookup above runs inside this try block, so an exception from it is
                // caught here and the overlay form is closed.
                    
                    if (roadminViewModel.Count > 0) 
                    {
                        // If the association setting is neither of the two values handled below,
                        // salesOrderNo stays empty.
                        string salesOrderNo = string.Empty;
                        if(setting.ImportOrderSettingDto.SalesOrderAssociationSetting==SalesOrderAssociationType.SalesOrderRelation)
                        {
                            // ParentId.Value throws InvalidOperationException when ParentId is
                            // null. The catch below handles it by showing the message and closing
                            // the overlay.
                            var project = await _projectOrderJobsAppService.GetAsync(viewModel.ParentId.Value);
                            if (project!=null)
                            {
                                // With sales-order association, the parent row's JobName is used
                                // as the sales order number. With standard-order association, the
                                // row's own JobName is used.
                                salesOrderNo = project.JobName;
                            }                                                        
                        }
                        else if (setting.ImportOrderSettingDto.SalesOrderAssociationSetting == SalesOrderAssociationType.StandardOrderRelation)
                        {
                            salesOrderNo = viewModel.JobName;
                        }
                        // The two nulls are passed in the positions between the version and the
                        // sales order number. The returned result decides which branch runs after
                        // the try block.
                        result = await _importEngineeringOrderService.ImportOrderDataAsync(roadminViewModel,_version,null, null, salesOrderNo);
                        // The copy step runs whatever result type the import returned, but only
                        // when both the network path and the MPR path are set. If either is empty,
                        // a log line is written, the user sees nothing, and the import still
                        // counts as done.
                        if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.StandardOrderNetworkPath)&&!string.IsNullOrEmpty(setting.ImportOrderSettingDto.MPRPath))
                        { 
                            // Loads this order's item details with the "AssemblyEntity"
                            // discriminator; the copy routine receives them together with the
                            // settings.
                            var standardOrderItemDetailList = await _standardOrderItemDetailsAppService.GetStandardOrderItemDetailListAsync(new GetStandardOrderItemDetailsInput()
                            {
                                OrderId = viewModel.JobName,
                                Discriminator = "AssemblyEntity"
                            });
                            // Source and destination are folders named after the job under the two
                            // roots. For example, MPRPath D:\MPR with job SO1 gives D:\MPR\SO1 as
                            // the source.
                            var sourceCopy = Path.Combine(setting.ImportOrderSettingDto.MPRPath, viewModel.JobName);
                            var destCopy = Path.Combine(setting.ImportOrderSettingDto.StandardOrderNetworkPath, viewModel.JobName);
                            _importEngineeringOrderService.CopyOrderFileNewOrder(sourceCopy, destCopy, standardOrderItemDetailList,setting);
                        }
                        else
                        {
                            _logFile.WriteImportLogsFile("工程单导入设置--标准单网络路径为空！", true);
                        }
                        
                    }
                    else
                    {
                        // No rows matched the job name, so nothing was imported and the job flags
                        // are left unchanged.
                        XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:OrderNotFound"]);
                        SplashScreenManager.CloseOverlayForm(splash);
                        return;
                    }                    
                               
                }
                catch (Exception ex)
                {
                    result.ResultType = OperationResultType.Failure;
                    result.Message = ex.FormatMessage();
                    XtraMessageBox.Show(ex.FormatMessage());
                    SplashScreenManager.CloseOverlayForm(splash);
                    return;
                }

                // A successful result leads to template matching and package optimisation before
                // the job is flagged as imported. If either call throws, the flag is not saved and
                // the overlay is closed before the error is shown.
                if (result.ResultType == OperationResultType.Success)
                {

                    try
                    {
                    // Templates are matched before the package is optimised, and both calls are
                    // keyed by the job name.
                    await _standardOrdersAppService.MatchTemplateAsync(viewModel.JobName);
                    await _standardOrdersAppService.OptimizePackageAsync(viewModel.JobName);



                    // The flag is set on the view model before mapping so that the update DTO
                    // sends it to the service.
                    viewModel.IsImportWCCOrderSuccess = true;
                    var projectOrderJobUpdateDto = _objectMapper.Map<ProjectOrderJobViewModel, ProjectOrderJobUpdateDto>(viewModel);
                    await _projectOrderJobsAppService.UpdateAsync(viewModel.Id, projectOrderJobUpdateDto);

                    // The parent row is fetched again only to get its SalesOrderId for the
                    // activity call below.
                    var salesOrderProjectOrderJob=await _projectOrderJobsAppService.GetAsync(viewModel.ParentId.Value);
                    if (setting.ImportOrderSettingDto.IsEngineeringOrderProcess)
                    {
                        await _salesOrderAppService.SalesOrderDriveActivitiesAsync(salesOrderProjectOrderJob.SalesOrderId, "EngineeringOrderStandardOrderImportSuccess");
                    }
                    }
                    catch (Exception ex)
                    {
                        SplashScreenManager.CloseOverlayForm(splash);
                        XtraMessageBox.Show(ex.FormatMessage());
                        return;
                    }
                    SplashScreenManager.CloseOverlayForm(splash);
                    XtraMessageBox.Show(viewModel.JobName + (String)L["EngineeringOrder::ProjectOrderJobs:WCCOrderImportCuccessful"]);
                }
                else
                {                    
                    // A Failure result shows its Message. Any other non-success type is treated as
                    // carrying a List<string> of errors in Data, which are shown one per line.
                    if (result.ResultType == OperationResultType.Failure)
                    {
                        SplashScreenManager.CloseOverlayForm(splash);
                        XtraMessageBox.Show(result.Message);
                        return;

                    }
                    SplashScreenManager.CloseOverlayForm(splash);
                    var projectErrorMessages = (List<string>)result.Data;
                    XtraMessageBox.Show(String.Join("\r\n", projectErrorMessages));                    
                }
                // This is reached after success and after the error-list branch. It reloads every
                // job that is not closed into pojs, which the unlock and production-order handlers
                // later read; the tree itself is not reloaded here.
                var dtos = await _projectOrderJobsAppService.GetProjectOrderJobListAsync(new GetProjectOrderJobsInput()
                {
                   IsClosed=false
                });
                pojs = dtos.ToList();
            }
        }        

        /// <summary>
        /// Locks an imported, unlocked StandardData row. After a successful lock it drives the
        /// sales order package activity when the process setting is on, then reloads. Any other
        /// focused row only shows the select-unlocked-standard-data message.
        /// </summary>
        private async void barLock_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = this.treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel != null && viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData && !viewModel.IsLocked)
            {
                
                if (!viewModel.IsImportWCCOrderSuccess)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:OrderNotImported"]);
                    return;
                }
                var projectOrderJobUpdateDto = _objectMapper.Map<ProjectOrderJobViewModel, ProjectOrderJobUpdateDto>(viewModel);
                var result = await _projectOrderJobsAppService.ProjectOrderJobLockAsync(viewModel.Id, projectOrderJobUpdateDto);
                // Success is detected by comparing the returned string with the localized Success
                // text. Any other returned string is shown to the user as the error.
                if (result == L["EngineeringOrder::ProjectOrderJobs:Success"])
                {
                  
                    var salesOrderProjectOrderJob = await _projectOrderJobsAppService.GetAsync(viewModel.ParentId.Value);
                    var setting = await _engineeringOrderSettingsAppService.GetAsync();
                    if (setting.ImportOrderSettingDto.IsEngineeringOrderProcess)
                    {                        
                        await _salesOrderAppService.SalesOrderDriveActivitiesAsync(salesOrderProjectOrderJob.SalesOrderId, "EngineeringOrderStandardOrderPackage");
                    }

                    await this.Reload();
                }
                else
                {
                    XtraMessageBox.Show(result);
                }
            }
            else
            {
                XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:PleaseSelectUnlockedStandardData"]);
            }
        }
        /// <summary>
        /// Unlocks a locked StandardData row after asking for a reason. If the user cancels the
        /// dialog, nothing changes. For any other focused row the handler does nothing.
        /// </summary>
        private async void barUnlock_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = this.treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel != null && viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData && viewModel.IsLocked)
            {
                // Unlocking is blocked while any production order under the same parent in pojs is
                // not invalid. A voided production order does not block it.
                if (pojs.Where(w => w.ParentId == viewModel.ParentId && w.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductionOrder && !w.IsInvalid).ToList().Count > 0)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:Unlockable"]);
                    return;
                }

                // The dialog is shared with voiding, so its mode and reason are reset before
                // InitBind to keep earlier text from carrying over.
                _unLockedReasonDialog.type = "Unlock";
                _unLockedReasonDialog.reason = string.Empty;
                _unLockedReasonDialog.InitBind();
                if (_unLockedReasonDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var projectOrderJobUpdateDto = _objectMapper.Map<ProjectOrderJobViewModel, ProjectOrderJobUpdateDto>(viewModel);
                    projectOrderJobUpdateDto.UnLockedReason = _unLockedReasonDialog.reason;
                    await _projectOrderJobsAppService.ProjectOrderJobUnLockAsync(viewModel.Id, projectOrderJobUpdateDto);
                    await this.Reload();
                }
            }

        }

        /// <summary>
        /// Prepares a new proofing order under the same parent as the focused standard-data row,
        /// which must be imported and unlocked. Saving is left to the shared dialog, and a Reload
        /// follows only when the dialog returns OK.
        /// </summary>
        private async void barCreateProductionSampleOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = this.treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel != null && viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData)
            {
                if (!viewModel.IsImportWCCOrderSuccess)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:NotImportedWCCOrdersCannotCreated"]);
                    return;
                }
                if (viewModel.IsLocked)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:LockedCannotBeCreated"]);
                    return;
                }
                var setting = await _engineeringOrderSettingsAppService.GetAsync();
                if (setting.ImportOrderSettingDto.IsEngineeringOrderProcess && !viewModel.IsCreateOrder)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:CannotCreateProductionSampleOrder"]);
                    return;
                }
                var po = _objectMapper.Map<ProjectOrderJobViewModel, ProjectOrderJobDto>(viewModel);
                // The order code comes from the service, based on the mapped standard-data row,
                // and becomes the new job's name.
                var orderCode = await _projectOrderJobsAppService.CreateProofingOrderCodeAsync(po);

                ProjectOrderJobViewModel pviewModel = new ProjectOrderJobViewModel();
                pviewModel.JobCode = "1";
                pviewModel.JobName = orderCode;
                // The start date is today at midnight and the end date is the next day, so a click
                // on 5 March gives 5 March to 6 March.
                pviewModel.JobStartDate = DateTime.Now.Date;
                pviewModel.JobEndDate = DateTime.Now.Date.AddDays(1);
                pviewModel.ProjectOrderJobType = Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProofingOrder;
                pviewModel.ParentId = viewModel.ParentId;
                // The proofing order gets a product count of 1 and a fixed status string. The
                // production order path below leaves ProductCnt at its default.
                pviewModel.ProductCnt = 1;
                pviewModel.Remark = string.Empty;
                pviewModel.Status = "已同步";
                _dialog.viewModel = pviewModel;
                _dialog.type = "add";
                _dialog.projectType = "ProofingOrder";
                _dialog.InitBind();
                if (_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    await this.Reload();
                }              
            }
            else
            {
                XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:PleaseSelectStandardDataToCreateASampleSheet"]);
            }

        }

        /// <summary>
        /// Prepares a new production order. Unlike the proofing path, this one requires the
        /// standard-data row to be locked, and it also checks the parent's product count.
        /// </summary>
        private async void barCreateProductionOrders_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = this.treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel != null && viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData)
            {
                if (!viewModel.IsLocked)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:StandardDataMustBeLocked"]);
                    return;
                }                    
                var setting = await _engineeringOrderSettingsAppService.GetAsync();
                if (setting.ImportOrderSettingDto.IsEngineeringOrderProcess && !viewModel.IsCreateOrder)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:CannotCreateProductionOrder"]);
                    return;
                }

                // The parent sales order is looked up in pojs. If it is not found there, the count
                // check is skipped; a count of 0 or below blocks creation.
                var salesOrder= pojs.Where(w => w.Id == viewModel.ParentId).FirstOrDefault();
                if (salesOrder!=null && salesOrder.ProductCnt <= 0)
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:TheTotalNumberOfSetsProducedForTheSalesOrderMustBeGreaterThan0"]);
                    return;
                }



                var po = _objectMapper.Map<ProjectOrderJobViewModel, ProjectOrderJobDto>(viewModel);
                var orderCode = await _projectOrderJobsAppService.CreateProofingOrderCodeAsync(po);


                ProjectOrderJobViewModel pviewModel = new ProjectOrderJobViewModel();
                // An empty Id marks the view model as a new record for the dialog's "add" mode.
                pviewModel.Id = Guid.Empty;
                pviewModel.JobCode = "1";
                pviewModel.JobName = orderCode;
                pviewModel.JobStartDate = DateTime.Now.Date;
                pviewModel.JobEndDate = DateTime.Now.Date.AddDays(1);
                pviewModel.ProjectOrderJobType = Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductionOrder;
                pviewModel.ParentId = viewModel.ParentId;
                pviewModel.Remark = string.Empty;
                pviewModel.Status = "已同步";

                _dialog.viewModel = pviewModel;
                _dialog.type = "add";
                _dialog.projectType = "ProductionOrder";
                _dialog.InitBind();

                if (_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    await this.Reload();
                }
            }
            else
            {
                XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:PleaseSelectStandardDataToCreateProductionOrder"]);
            }
        }

        /// <summary>
        /// Opens the standard order package dialog for the focused row, whatever its type. When the
        /// process setting is on, the row's IsStandardOrderPackage flag must be set.
        /// </summary>
        private async void generateStandardOrderPackageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var viewModel = this.treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel == null)
            {
                return;
            }
            var setting = await _engineeringOrderSettingsAppService.GetAsync();
            // viewModel is null-checked above. With no focused row, nothing is opened.
            if (setting.ImportOrderSettingDto.IsEngineeringOrderProcess && !viewModel.IsStandardOrderPackage)
            {
                XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:CannotCreateStandardOrderPackage"]);
                return;
            }
            // The dialog result is ignored, so no reload follows this dialog.
            _produceStandardPackageDialog.viewModel = viewModel;
            _produceStandardPackageDialog.ShowDialog();
        }
        /// <summary>
        /// Replaces the raw enum text with a localized label whose key is built from the value. For
        /// example, ProofingOrder in the type column is looked up as
        /// "EngineeringOrder::Enum:ProjectOrderJobType:ProofingOrder". A null MPRCopyStatus keeps
        /// the default text.
        /// </summary>
        private void treeList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "ProjectOrderJobType")
            {               
                 e.DisplayText = L["EngineeringOrder::Enum:ProjectOrderJobType:" + e.Value.ToString()];
            }
            if (e.Column.FieldName == "MPRCopyStatus" && e.Value!=null)
            {                
                e.DisplayText = L["EngineeringOrder::Enum:MPRCopyStatus:" + e.Value.ToString()];
            }
        }
        /// <summary>
        /// Closes only top-level rows, those whose ParentId is Guid.Empty, after a Yes/No
        /// confirmation. It refreshes through GetData rather than Reload.
        /// </summary>
        private async void barClosed_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = this.treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel != null && viewModel.ParentId == Guid.Empty)
            {
                if(XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:CloseProject"], L["iShare::Actions"], MessageBoxButtons.YesNo)!=DialogResult.Yes)
                {
                    return;
                }
                var projectOrderJobDto = _objectMapper.Map<ProjectOrderJobViewModel, ProjectOrderJobDto>(viewModel);
                await _projectOrderJobsAppService.ProjectOrderJobClosedAsync(projectOrderJobDto);
                await GetData();
            }
            else
            {
                XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:ProjectJobClose"]);
            }
        }

        /// <summary>
        /// Voids a production or proofing order that is not already invalid and has no completed
        /// production solution, recording the reason through the shared dialog in "Invalid" mode.
        /// For any other row type it shows the only-production-orders message; with no focused row
        /// it does nothing.
        /// </summary>
        private async void barInvalid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = this.treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel != null)
            {
                if (viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductionOrder || viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProofingOrder)
                {
                    if (viewModel.IsInvalid)
                    {
                        XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:Voided"]);
                        return;
                    }

                    var ProofingOrderProductionSolutionOrderDtos = await _proofingOrderProductionSolutionOrdersAppService.GetListAsync(new GetProofingOrderProductionSolutionOrdersInput()
                    {
                        OrderName = viewModel.JobName
                    });

                    if (ProofingOrderProductionSolutionOrderDtos.Items.Count > 0)
                    {
                        // Solutions are found by order name. If any of them is marked complete,
                        // voiding is blocked; if solutions exist but none is complete, voiding
                        // goes ahead.
                        if (ProofingOrderProductionSolutionOrderDtos.Items.Where(w => w.IsCompleteProductionSolution).ToList().Count > 0)
                        {
                            XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:TheSchemeHasBeenCreatedAndCannotBeVoided"]);
                            return;
                        }
                    }


                    _unLockedReasonDialog.type = "Invalid";
                    _unLockedReasonDialog.reason = string.Empty;
                    _unLockedReasonDialog.InitBind();
                    if (_unLockedReasonDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // On both the success path and the exception path the overlay is closed
                        // before returning. It is also closed before the error message is shown.
                        var splash = SplashScreenManager.ShowOverlayForm(this);
                        try
                        {
                        var projectOrderJobUpdateDto = _objectMapper.Map<ProjectOrderJobViewModel, ProjectOrderJobUpdateDto>(viewModel);
                        projectOrderJobUpdateDto.InvalidReason = _unLockedReasonDialog.reason;

                        // The reason is sent in InvalidReason through the same unlock service call
                        // that the unlock handler uses with UnLockedReason.
                        await _projectOrderJobsAppService.ProjectOrderJobUnLockAsync(viewModel.Id, projectOrderJobUpdateDto);

                        await this.Reload();

                        }
                        catch (Exception ex)
                        {
                            SplashScreenManager.CloseOverlayForm(splash);
                            XtraMessageBox.Show(ex.FormatMessage());
                            return;
                        }
                        SplashScreenManager.CloseOverlayForm(splash);
                    }
                }
                else
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:OnlyProductionOrderTypeCanBeVoided"]);
                }
            }
        }
    }
}
