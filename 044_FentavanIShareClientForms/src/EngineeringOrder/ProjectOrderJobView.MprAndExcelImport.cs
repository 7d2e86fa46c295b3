/*
 * Handles toolbar actions and the load event on the project order job tree: copying MPR machine
 * files from a standard order folder into a production order folder, importing an engineering
 * order from Excel into a standard-data job, and running the initial data binding. Each action
 * starts from the focused tree row as a ProjectOrderJobViewModel, calls the injected app services
 * and file helpers, writes the outcome back onto the job, and reloads the tree. An overlay splash
 * covers the control while the work runs. The Excel import also shares openFileDialog1 and the
 * _engineeringOrderSettingDto field with the rest of the class.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.Utility.Net;
using Fentavan.BasicSetup;
using Fentavan.BasicSetup.IXExcelTemplates;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Services;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Contracts;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.SalesOrder.SalesOrders;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    public partial class ProjectOrderJobView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Copies the standard order's MPR files for the focused production order and records the
        /// result in MPRCopyStatus as CopyComplete or CopyFail.
        /// </summary>
        private async void btnGenerateMPR_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            // With no focused job row there is nothing to copy, so it returns before the overlay
            // is shown.
            if (viewModel == null)
            {
                return;
            }
            var handle = SplashScreenManager.ShowOverlayForm(this);
            // Only production orders go on to the copy; every other job type gets the localized
            // message in the else branch.
            if (viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductionOrder || viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductionOrder)
            {
                // The standard-data jobs under the same parent supply the source order, and the
                // lookup by JobCode supplies the production job whose status is updated.
                var standardOrder = await _projectOrderJobsAppService.GetProjectOrderJobListAsync(new GetProjectOrderJobsInput() { ParentId = viewModel.ParentId, projectOrderJobType = Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData });
                var result = await _projectOrderJobsAppService.GetProjectOrderJobListAsync(new GetProjectOrderJobsInput() { JobCode = viewModel.JobCode });


                // If no standard-data sibling exists, nothing is copied or updated, but the tree
                // is still reloaded.
                if (standardOrder != null && standardOrder.Any() && result != null)
                {
                    // The first standard-data job's JobName is used as the order id for fetching
                    // its assembly details.
                    var resultDto = await _standardOrderItemDetailsAppService.GetListAsync(new Fentavan.EngineeringOrder.StandardOrderItemDetails.GetStandardOrderItemDetailsInput { OrderId = standardOrder.FirstOrDefault().JobName, Discriminator = "AssemblyEntity" });//标准单明细
                    var standardOrderItemDetails = resultDto.Items;
                    var standardDetails = standardOrderItemDetails.Select(s => s.StandardOrderItemDetail).Where(w => w != null && w.Discriminator == "AssemblyEntity").ToList();


                    // Proofing order details and their extends are looked up by the production
                    // job's JobName.
                    var proofingOrderItemDetails = await _proofingOrderItemDetailsAppService.GetProofingOrderItemDetailListAsync(new Fentavan.EngineeringOrder.ProofingOrderItemDetails.GetProofingOrderItemDetailsInput { OrderId = viewModel.JobName, Discriminator = "AssemblyEntity" });//打样单明细

                    var itemDetailExtends = await _proofingOrderItemDetailExtendsAppService.GetProofingOrderItemDetailExtendListAsync(new Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends.GetProofingOrderItemDetailExtendsInput { OrderId = viewModel.JobName, Discriminator = "AssemblyEntity" });

                    var proOrder = result.FirstOrDefault();
                    var dt = itemDetailExtends.Where(w => !string.IsNullOrEmpty(w.CncBarcode1)).FirstOrDefault();
                    var c = itemDetailExtends.Where(w => !string.IsNullOrEmpty(w.CncBarcode2)).FirstOrDefault();
                    // If no extend carries either CNC barcode, no machine files are needed, so the
                    // order is marked complete without any copying.
                    if (dt == null && c == null)
                    {
                        proOrder.MPRCopyStatus = Fentavan.EngineeringOrder.ProjectOrderJobs.MPRCopyStatus.CopyComplete;
                        await _projectOrderJobsAppService.UpdateProjectOrderJobAsync(proOrder);
                    }
                    else
                    {
                        if (standardOrderItemDetails != null && itemDetailExtends != null)
                        {
                            var result1 = await _engineeringOrderSettingsAppService.GetAsync();
                            // Source folder example: MPRPath "D:\MPR" with OrderId "S1" gives
                            // "D:\MPR\S1". A ProductCatalog of "C1" replaces it with "D:\MPR\C1".
                            var standardpath = Path.Combine(result1.ImportOrderSettingDto.MPRPath, standardDetails.FirstOrDefault().OrderId);
                            if (!string.IsNullOrEmpty(standardOrder.FirstOrDefault().ProductCatalog))
                            {
                                standardpath = Path.Combine(result1.ImportOrderSettingDto.MPRPath, standardOrder.FirstOrDefault().ProductCatalog);
                            }

                            if (!string.IsNullOrEmpty(result1.ImportOrderSettingDto.StandardOrderNetworkPath))//增加网络路径
                            {
                                // A standard-order network path replaces the MPRPath prefix, so
                                // "D:\MPR\C1" with network path "N:\std" becomes "N:\std\C1".
                                standardpath = standardpath.Replace(result1.ImportOrderSettingDto.MPRPath, result1.ImportOrderSettingDto.StandardOrderNetworkPath);
                            }

                            // The target folder is the first extend's OrderId under MPRPath, or
                            // under the production network path when one is set.
                            var path = Path.Combine(result1.ImportOrderSettingDto.MPRPath, itemDetailExtends.FirstOrDefault().OrderId);

                            if (!string.IsNullOrEmpty(result1.ImportOrderSettingDto.ProductionOrderNetworkPath))
                            {
                                path = Path.Combine(result1.ImportOrderSettingDto.ProductionOrderNetworkPath, itemDetailExtends.FirstOrDefault().OrderId);
                            }

                            // Holds the number of standard MPR files and is compared later with
                            // the number found in the target folder.
                            int cnt;



                            // Any failure in counting, logging, deleting or copying marks the order as Fail,
                            // reloads the tree and shows the message, then returns before the target file
                            // count is taken.
                            try
                            {
                                // Counts only "*.mpr" files in the StandardMachineName subfolder;
                                // if that folder is missing, the exception is caught below and the
                                // order is marked CopyFail.
                                cnt = Directory.GetFiles(Path.Combine(standardpath, result1.ImportOrderSettingDto.StandardMachineName), "*.mpr").Length;
                                _logFile.WriteImportLogsFile("标准单路径" + standardpath + ",生产单路径" + path + ",标准单板件数量" + standardDetails.Count().ToString() + ",生产单板件数量" + itemDetailExtends.Count().ToString(), true);

                                // The target folder is cleared before copying, so leftover files
                                // from an earlier run cannot inflate the target count.
                                _importEngineeringOrderService.DeleteDirectory(path);
                                _importEngineeringOrderService.CopyOrderFile(standardpath, path, standardDetails, itemDetailExtends, standardpath);
                            }
                            catch (Exception ex)
                            {
                                proOrder.MPRCopyStatus = Fentavan.EngineeringOrder.ProjectOrderJobs.MPRCopyStatus.CopyFail;
                                await _projectOrderJobsAppService.UpdateProjectOrderJobAsync(proOrder);

                                await Reload();
                                XtraMessageBox.Show(ex.Message);
                                SplashScreenManager.CloseOverlayForm(handle);
                                return;
                            }


                            // Counts the copied files in the same machine subfolder under the
                            // target path. This count is taken outside the try.
                            var thcnt = Directory.GetFiles(Path.Combine(path, result1.ImportOrderSettingDto.StandardMachineName), "*.mpr").Length;

                            var ssccount = viewModel.ProductCnt;

                            if (viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductionOrder)
                            {
                                // Production orders reach this point, so the multiplier is 1 and
                                // the target must hold exactly as many files as the source; 40
                                // standard files need 40 copied files.
                                ssccount = 1;
                            }

                            // Any difference in the count marks the copy as failed, even when some
                            // files were copied.
                            if (cnt * ssccount == thcnt)
                            {
                                proOrder.MPRCopyStatus = Fentavan.EngineeringOrder.ProjectOrderJobs.MPRCopyStatus.CopyComplete;
                            }
                            else
                            {
                                proOrder.MPRCopyStatus = Fentavan.EngineeringOrder.ProjectOrderJobs.MPRCopyStatus.CopyFail;
                            }
                            await _projectOrderJobsAppService.UpdateProjectOrderJobAsync(proOrder);
                        }

                    }
                }
                // Reloads the tree after every production-order path that does not return early,
                // including when no standard order was found.
                await Reload();
                SplashScreenManager.CloseOverlayForm(handle);
            }
            else
            {
                // Non-production rows get the localized message, and the overlay is closed without
                // any service calls.
                XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:ProductOrderGenerateMPR"]);
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }


        /// <summary>
        /// Imports an Excel engineering order into the focused standard-data job, then marks the
        /// job imported and triggers the follow-up processing.
        /// </summary>
        private async void btnExcelImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            // Only standard-data rows open the file dialog; any other selection is ignored without
            // a message.
            if (viewModel != null && viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData)
            {
                openFileDialog1.Filter = "Excel文件(*.xlsx)|*.xlsx|(*.xls)|*.xls";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    var handle = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        var settingDto = await _engineeringOrderSettingsAppService.GetAsync();

                        // Fetches the active engineering-order Excel templates; the first one
                        // drives the parse below.
                        var msDtos = await _iIXExcelTemplatesAppService.GetMsAsync(new GetIXExcelTemplatesInput { OrderType = Fentavan.BasicSetup.IXExcelTemplates.OrderType.EngineerOrder, IsActive = true });
                        if (msDtos.Count > 0)
                        {
                            string salesOrderNo = string.Empty;
                            // The sales order number comes from the parent job's JobName or from
                            // the job's own JobName, depending on the association setting. Any
                            // other setting leaves it empty.
                            if (settingDto.ImportOrderSettingDto.SalesOrderAssociationSetting == SalesOrderAssociationType.SalesOrderRelation)
                            {
                                // ParentId.Value throws for a job without a parent, and the catch
                                // below shows that exception's message.
                                var standardOrder = await _projectOrderJobsAppService.GetAsync(viewModel.ParentId.Value);
                                if (standardOrder != null)
                                {
                                    salesOrderNo = standardOrder.JobName;
                                }
                            }
                            else if (settingDto.ImportOrderSettingDto.SalesOrderAssociationSetting == SalesOrderAssociationType.StandardOrderRelation)
                            {
                                salesOrderNo = viewModel.JobName;
                            }
                            
                            // Loads up to 999 operations of group "EB" and maps them to assembly
                            // operations that are sent with the import.
                            var dto = await _operationAppService.GetListAsync(new GetOperationsInput { MaxResultCount = 999, OpGroup = "EB" });
                            var assemblyOperationDto = _objectMapper.Map<IReadOnlyList<Fentavan.ProductionScheduling.Operations.OperationDto>, IReadOnlyList<Fentavan.EngineeringOrder.StandardOrderAssemblies.AssemblyOperationDto>>(dto.Items);

                            var user = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

                            var result = await _iXExcelTemplateStandardOrderService.ExcelToStandardOrder(_engineeringOrderSettingDto, msDtos[0], openFileDialog1.FileName);
                            // Flattens every order's items into one list of detail create DTOs so
                            // they can be validated together.
                            var engineeringOrderCreates = result.SelectMany(s => s.StandardOrderItemCreateDtos).SelectMany(a => a.StandardOrderItemDetailCreateDtos).ToList();//工程单明细对象


                            //工程单明细的数量超过1

                            if (engineeringOrderCreates.Any())
                            {
                                // Rejects the whole file if any assembly detail has Cnt above 1.
                                // This happens before anything is sent to the server.
                                if (engineeringOrderCreates.Where(w => w.Discriminator == "AssemblyEntity" && w.Cnt > 1).ToList().Any())
                                {
                                    XtraMessageBox.Show(L["EngineeringOrder::ImportFailed"]);
                                    SplashScreenManager.CloseOverlayForm(handle);
                                    return;
                                }
                            }


                            //单号赋值
                            result.FirstOrDefault().SalesOrderNo = salesOrderNo;

                            // Sends the parsed orders as serialized JSON together with the client
                            // IP, the current user name, the mapped operations and the job's
                            // JobName as the new order id.
                            await _standardOrdersAppService.ExcelImportOrderListAsync(new ImportOrderDto
                            {
                                OrderCreateList = _jsonSerializer.Serialize(result),
                                IpAddress = IPScanner.GetIpAddress(),
                                Handler = user.UserName,
                                AssemblyOperationDtos = assemblyOperationDto.ToList(),
                                newOrderId = viewModel.JobName
                            });
                            //集成成功
                            viewModel.IsImportWCCOrderSuccess = true;
                            // Maps the view model, with its import flag set, into an update DTO so
                            // the imported state is saved on the job.
                            var project = _objectMapper.Map<ProjectOrderJobViewModel, ProjectOrderJobUpdateDto>(viewModel);
                            await _projectOrderJobsAppService.UpdateAsync(viewModel.Id, project);


                            // After the import and the job update, the backend import event runs
                            // and then packaging optimization runs for the same JobName, one after
                            // the other.
                            await _projectOrderJobsAppService.ExecuteBusinessImportExcelOrderEventAsync(viewModel.JobName);//后台执行业务新导入工程单事件

                            await _standardOrdersAppService.OptimizePackageAsync(viewModel.JobName);//优化工程包装方案
                            //驱动流程




                            var projectOrderJobs = await _projectOrderJobsAppService.GetAsync(viewModel.ParentId.Value);

                            // The sales order's activity is driven with the import-success event
                            // only when the engineering order process setting is enabled.
                            if (settingDto.ImportOrderSettingDto.IsEngineeringOrderProcess)
                            {
                                await _salesOrderAppService.SalesOrderDriveActivitiesAsync(projectOrderJobs.SalesOrderId, "EngineeringOrderStandardOrderImportSuccess");
                            }

                        }
                        else
                        {
                            // Without an active engineering-order template nothing is parsed, and
                            // the user is told to set one up.
                            XtraMessageBox.Show(L["BasicSetup::NoSetIXExcelTemplates_EngineerOrder"]);
                        }
                    }
                    catch (Exception dr)
                    {
                        // Any failure in the steps above, including service errors, is shown as
                        // its message. The tree is then reloaded in the finally block.
                        XtraMessageBox.Show(dr.Message);
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                    finally
                    {
                        await Reload();
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the initial data binding when the control loads.
        /// </summary>
        private async void ProjectOrderJobView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }
    }
}
