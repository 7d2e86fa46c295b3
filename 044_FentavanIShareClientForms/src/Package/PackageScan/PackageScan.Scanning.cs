/*
 * Handles one scan at the packaging station. ScanAsync works out whether the code is the new-page
 * code, a part code, a package code or an order code by looking it up through the package,
 * package-detail, work-order and operation services. Shared fields hold the panel's state:
 * packageDetailData holds the parts of the loaded order, packageData holds its packages, and
 * OrderId stays "0000" while no order is loaded. A part found in the panel is marked scanned,
 * together with any parts grouped with it, and the save timer restarts. The new-page code turns
 * the manually entered parts into a new package, tries to print its labels and, once no part is
 * left, closes out the order. Failures show a localized message through Loading and return false.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageStatisticss;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using ScanType = Fentavan.Package.PackageDetails.ScanType;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan;
/// <summary>
/// 包装扫描通用页面
/// </summary>
public partial class PackageScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
{
    /// <summary>
    /// 包装扫描通用方法
    /// </summary>
    /// <returns></returns>
    public async Task<bool> ScanAsync(string UpiCode, ScanType scanType, bool isCaptureUpi = true)
    {
        // These three flags are reset at the start of every scan. Later branches clear isPlay
        // wherever this method plays a sound itself. IsPopupDisplay is cleared when an order is
        // loaded onto an empty panel or the package list is reloaded. IsScanOrderIdShowDialog is
        // cleared before gridView1_Click on an order switch.
        isPlay = true;
        IsPopupDisplay = true;
        IsScanOrderIdShowDialog = true;
        // An empty code stops before any service call, so nothing in the panel changes.
        if (string.IsNullOrEmpty(UpiCode))
        {
            Loading(false, L["Package::OMSClient:InputUpiCode"], 1);
            return false;
        }

        // CheckAsync(true) runs before any code is interpreted; if it returns false the scan ends
        // with no message from this method.
        if (!await CheckAsync(true))
        {
            return false;
        }

        // The new-page code is only accepted when at least one part in the panel has
        // ScanType.Manual, because those parts are what the new package is built from.
        if (UpiCode == newPageAgeCode)
        {
            if (packageDetailData == null ||
                packageDetailData.Where(x => x.ScanType == ScanType.Manual).Count() == 0)
            {
                Loading(false, L["Package::OMSClient:ScanOneBrad"], 1);
                return false;
            }
        }


        // barcode stays empty on the new-page path and is filled further down for every other kind
        // of code.
        var barcode = "";
        if (UpiCode == newPageAgeCode)//如果是新页码需要校验当前订单是否可以扫此新页码
        {
            // The count is re-checked here, so the new-page block runs only when manual parts
            // exist; otherwise control falls through to the ordinary barcode handling below.
            var dtos = packageDetailData.Where(x => x.ScanType == ScanType.Manual);//可能一个订单多个manual板件
            if (dtos.Count() > 0)
            {
                //新页码处理
                #region 新页码处理
                var manual = packageDetailData.Where(x => x.ScanType == ScanType.Manual).FirstOrDefault();
                // The package of the first manual part supplies the code prefix, suffix and type
                // name used for the completion trigger, the statistics lookup and the
                // last-package-code query later in this block.
                var package = await _packageAppService.GetAsync(manual.PackageId.Value);
                if (package == null)
                {
                    return false;
                }
                var PackageCodePrefix = package.PackageCodePrefix;
                var PackageCodeSuffix = package.PackageCodeSuffix;
                string typeName = package.TypeName;
                // Every panel row is mapped to an update DTO, but only the Manual ones are sent to
                // ProduceNewPackageAsync below; the mapped list is also used in the catch block.
                var PackageDetailUpdateDto =
                   _objectMapper.Map<IReadOnlyList<PackageDetailModel>, List<PackageDetailUpdateDto>>(packageDetailData);
                //调用生产新的包装接口
                var handle = SplashScreenManager.ShowOverlayForm(this);
                List<PackageDto> packages;
                try
                {
                    // The service returns the packages of the order after the new one is produced.
                    // The second argument is passed as false.
                    packages = await _packageAppService.ProduceNewPackageAsync(
                    PackageDetailUpdateDto
                                .Where(x => x.ScanType == ScanType.Manual)
                                .ToList(), false);
                    // scanRules holds PackageType names as strings. With rules set, only packages
                    // whose type name is listed are kept; with no rules, only Optimization
                    // packages are kept. The same filter recurs wherever packageData is rebuilt in
                    // this method.
                    if (scanRules != null && scanRules.Count > 0)
                    {
                        packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packages.Where(x => scanRules.Contains(x.PackageType.ToString()))
                             .ToList());
                    }
                    else
                    {
                        packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packages.Where(x => x.PackageType == PackageType.Optimization)
                        .ToList());
                    }
                }
                catch (Exception ex)
                {
                    // If any manual DTO is present, the user sees the NoDetailName text instead of
                    // the exception message. LastPackageDetail is then cleared and the scan fails.
                    if (PackageDetailUpdateDto.Where(x => x.ScanType == ScanType.Manual).Count() > 0)
                    {
                        Loading(false, L["Package::OMSClient:NoDetailName"], 0);
                    }
                    else
                    {
                        Loading(false, ex.Message, 0);
                    }

                    LastPackageDetail = new List<PackageDetailModel>();
                    return false;
                }
                finally
                {
                    // The overlay shown before the call is closed here on both success and
                    // failure, so the form is never left covered.
                    SplashScreenManager.CloseOverlayForm(handle);
                }
                // The package codes are captured before the panel is filtered; they drive the
                // full-order print further down.
                List<string> packagecodes = packageData.Select(x => x.PackageCode).ToList();
                // submitBoards keeps the manual parts that were just packed, for the size data
                // sent at the end of this block. The panel keeps only parts that were not entered
                // manually.
                var submitBoards = packageDetailData.Where(x => x.ScanType == ScanType.Manual).ToList();//提交的板件
                packageDetailData = packageDetailData.Where(x => x.ScanType != ScanType.Manual).ToList();//过滤掉手动录入的板件
                // When nothing but manual parts was in the panel, the order is finished at this
                // station, so OrderId returns to the empty-panel marker "0000" and the completion
                // steps below run.
                if (packageDetailData.Count() <= 0)
                {
                    OrderId = "0000";
                    // Packaging completion is triggered when no package is completed yet.
                    // Otherwise it is triggered when, for the same type name, the completed and
                    // uncompleted package counts are equal. Failures of the trigger are ignored so
                    // printing still proceeds.
                    if (packageData.Where(x => x.IsCompleted == true).Count() <= 0)
                    {
                        try
                        {
                            await _packageAppService.TriggerPackagingCompletionAsync(package);
                        }
                        catch
                        { }
                    }
                    else if (packageData.Where(x => x.TypeName == typeName && x.IsCompleted == true).Count() == packageData.Where(x => x.TypeName == typeName && x.IsCompleted == false).Count())
                    {
                        try
                        {
                            await _packageAppService.TriggerPackagingCompletionAsync(package);
                        }
                        catch
                        { }
                    }


                    // The order counts as finished only when no package code contains
                    // prePageAgeCode and every optimization package has IsRecheckCompleted set.
                    // The first package failing either test stops the loop.
                    bool isFinash = true;
                    foreach (var item in packageData.Select(x => x.PackageCode).ToList())
                    {
                        if (item.Contains(prePageAgeCode))
                        {
                            isFinash = false;
                            break;
                        }
                        else
                        {
                            if (packageData.Where(s => s.PackageCode == item).FirstOrDefault().IsOptimizationPackage)
                            {
                                if (packageData.Where(s => s.PackageCode == item).FirstOrDefault().IsRecheckCompleted == false)
                                {
                                    isFinash = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (isFinash)
                    {
                        SoundPlayerHelper.SoundPlayer("订单完成包装");
                        isPlay = false;
                        Loading(false, L["Package::PackageIsSuccesfully"], -1);
                        // GetRealFeekBack is polled for the first package code, at most five times
                        // with a two-second wait after each false result. Example: three false
                        // results followed by true gives about six seconds of waiting, then the
                        // Both report prints for all captured codes. After five false results
                        // nothing is printed.
                        if (packagecodes.Count > 0)
                        {
                            int i = 0;
                            bool isOk = true;
                            while (isOk && i < 5)
                            {
                                isOk = await GetRealFeekBack(packagecodes?.FirstOrDefault());
                                if (isOk)
                                {
                                    await PrinterReport(PrinterReportType.Both, packagecodes);
                                    break;
                                }
                                else
                                {
                                    isOk = true;
                                    i++;
                                    Thread.Sleep(2000);
                                }
                            }
                        }
                        // Order completion uses the OrderId of the first package; any exception
                        // from the trigger is ignored.
                        try
                        {
                            await _packageAppService.TriggerOrderIdCompletionAsync(packageData?.FirstOrDefault().OrderId);
                        }
                        catch
                        { }
                    }
                    // The packaging-scheme report is printed from the first statistics row found
                    // for this order and code prefix/suffix. If no row exists, it is skipped.
                    var statisticsList = await _packageStatisticssAppService.GetListAsync(new GetPackageStatisticssInput()
                    {
                        OrderId = packageData?.FirstOrDefault().OrderId,
                        PackageCodePrefix = PackageCodePrefix,
                        PackageCodeSuffix = PackageCodeSuffix,
                    });
                    if (statisticsList.Items.Count() > 0)
                    {
                        var statisticsData = statisticsList.Items.FirstOrDefault();
                        await PrinterReport(PrinterReportType.PackagingSchemeReport, null, null, null, false, statisticsData.Id);
                    }
                }
                // The part grid is rebound to the filtered panel. The save timer is stopped, and
                // an empty list is written to filePath so no unsaved scan state remains on disk.
                PackageDetailGrid.DataSource = packageDetailData;

                timer2.Stop(); saveWorkOrderDetail = new List<PackageDetailModel>();
                FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);

                PackageParentGird.DataSource = packageData;

                // GetOrderStatisticsData refreshes the order figures for CurrScanOrderId after the
                // package list changed.
                CurrPackageCount.Text = packageData.Count.ToString();
                await GetOrderStatisticsData(CurrScanOrderId);


                // The last package code of the order, for this prefix and suffix, is taken as the
                // newly produced package. Its label and delivery form print after the same
                // five-try feedback poll used above.
                var LastPackageCode = await _packageAppService.GetLastPackageCodeAsync(CurrScanOrderId,
                    PackageCodePrefix,
                    PackageCodeSuffix);
                if (!string.IsNullOrEmpty(LastPackageCode))
                {
                    int i = 0;
                    bool isOk = true;
                    while (isOk && i < 5)
                    {
                        isOk = await GetRealFeekBack(LastPackageCode);
                        if (isOk)
                        {
                            await PrinterReport(PrinterReportType.PackagingLabel, new List<string>() { LastPackageCode });
                            await PrinterReport(PrinterReportType.PackFaceexpressDeliveryForm, new List<string>() { LastPackageCode });
                            break;
                        }
                        else
                        {
                            isOk = true;
                            i++;
                            Thread.Sleep(2000);
                        }
                    }
                }
                // submitBoards always has at least one part here because this block is entered
                // only with manual parts present. Their largest length and width, together with
                // the last package code, are serialized as JSON for
                // TriggerOnePackingCompletionAsync. Any failure is ignored and the scan still
                // succeeds.
                try
                {
                    var para = new ManualPackageCompletionPara();
                    para.MaximumLength = submitBoards.Select(x => x.Length).Max().ToString();
                    para.MaximumWidth = submitBoards.Select(x => x.Width).Max().ToString();
                    para.BarCode = LastPackageCode;
                    var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(para);
                    await _packageAppService.TriggerOnePackingCompletionAsync(jsonData);
                }
                catch
                { }
                #endregion
                return true;
            }
        }
        // From here on, the code is handled as a part barcode, package code or order code.
        Guid? packageId = Guid.Empty;
        string orderId = string.Empty;
        barcode = "";
        // With isCaptureUpi set, the service extracts the part digits from the raw scan. Otherwise
        // the trimmed input is used as the barcode as is.
        if (isCaptureUpi)
        {
            barcode = await _packageAppService.GetUPIScanDigitsAsync(UpiCode);
        }
        else
        {
            barcode = UpiCode.Trim();
        }
        // OrderId "0000" means the panel is empty, so the first scan decides which order is
        // loaded.
        if (OrderId == "0000")//面板是空的然后就根据扫描的数据判断
        {
           IsPopupDisplay = false;
            var resultPackageDetails = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput()
            {
                Upi = barcode
            });
            // No part matches the barcode, so the code is tried in turn as a package's part code,
            // then as an order id, and finally as a package code handed to ScanPackageCode.
            if (resultPackageDetails?.Count <= 0&& UpiCode!=newPageAgeCode)
            {
                //说明是条码
                #region 条码
                var packs = await _packageAppService.GetPackageListAsync(Upi: UpiCode);
                packageData = _objectMapper.Map<List<PackageDto>, List<PackageModel>>
                                                           (packs.ToList());
                if (packageData?.Count > 0)
                {
                    if (scanRules != null && scanRules.Count > 0)
                    {
                        packageData = packageData.Where(x => scanRules.Contains(x.PackageType.ToString())).ToList();
                    }
                    else
                    {
                        // Without scan rules, completed packages are dropped from the list shown.
                        packageData = packageData.Where(x => !x.IsCompleted).ToList();
                    }
                    if (packageData != null)
                    {
                        PackageParentGird.DataSource = packageData;
                        CurrPackageCount.Text = packageData.Count.ToString();
                        gridView1_Click(null, null);
                    }
                    // If no remaining package code contains prePageAgeCode, the order is reported
                    // as already packed and the scan returns false. An empty package list also
                    // ends here, because the loop never clears isFinash.
                    bool isFinash = true;
                    foreach (var item in packageData.Select(x => x.PackageCode).ToList())
                    {
                        if (item.Contains(prePageAgeCode))
                        {
                            isFinash = false;
                            break;
                        }
                    }
                    if (isFinash)
                    {
                        Loading(false, L["Package::OrderIsSuccesfully"], 0);
                        return false;
                    }
                    return true;
                }
                //当修改后的资料回来后订单条码是旧的扫描的是新的
                var olddata = await _packageAppService.GetPackageListAsync(Id: UpiCode.Trim()); 
                // The scanned code matched packages by order id, so it becomes the current order
                // and the package list is filtered as after a new page.
                if (olddata?.Count > 0)
                {
                    CurrScanOrderId = UpiCode.Trim();
                    _objectMapper.Map<List<PackageDto>, List<PackageModel>>
                                                                (olddata.Where(x => x.IsModifyBom == false).ToList());
                    if (scanRules != null && scanRules.Count > 0)
                    {
                        packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(olddata.Where(x =>
                       scanRules.Contains(x.PackageType.ToString()))
                       .ToList());
                    }
                    else
                    {
                        packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(olddata.Where(x =>
                                       x.PackageType == PackageType.Optimization).ToList());
                    }
                  
                    if (packageData != null)
                    {
                        PackageParentGird.DataSource = packageData;
                        CurrPackageCount.Text = packageData.Count.ToString();
                        gridView1_Click(null, null);
                    }
                    // This uses the same finished test as above: the order loads only when some
                    // package code still contains prePageAgeCode.
                    bool isFinash = true;
                    foreach (var item in packageData.Select(x => x.PackageCode).ToList())
                    {
                        if (item.Contains(prePageAgeCode))
                        {
                            isFinash = false;
                            break;
                        }
                    }
                    if (isFinash)
                    {
                        Loading(false, L["Package::OrderIsSuccesfully"], 0);
                        return false;
                    }
                    return true;
                }

                //如果当前扫描的是条码并且在包装包里面存在的id
                var packs1 = await _packageAppService.GetPackageListAsync(null, UpiCode.Trim(), true);
                if (packs1?.Count > 0)
                {
                    return await ScanPackageCode(packs1?.FirstOrDefault());
                }
                Loading(false, L["Package::OMSClient:NotCode"], 0);
                return false;
                #endregion
            }
            //判断扫的符合不符合规则 如果符合规则则往下执行反之抛出信息
            if (scanRules != null && scanRules.Count() > 0)
            {
                // With scan rules set, the first matching part's PACategory must be among them, or
                // the part is refused before its order loads.
                if (!scanRules.Contains(resultPackageDetails?.FirstOrDefault().PACategory))
                {
                    Loading(false, L["Package::OMSClient:ScanBradAndRuleNoMatc"], 0);
                    return false;
                }
            }
           
            // The first part's package and order become the current scan context. Setting OrderId
            // takes the panel out of the empty state, so every refusal below puts "0000" back.
            packageId = resultPackageDetails?.Select(x => x.PackageId).FirstOrDefault();
            CurrScanPackageId = packageId;
            orderId = resultPackageDetails?.Select(x => x.OrderId).FirstOrDefault();
            CurrScanOrderId = orderId;
            OrderId = orderId;
            //判断是否是开料订单如果是则需要校验当前是否已经完成并且提示没有完成的板件不允许生产
            if (packageSetting.BatchSortCancelPackageScanVerification == false && productionSchedulingSettingDto != null)
            {
                // The machine setting is stored as a string Guid; an empty string or Guid.Empty
                // counts as not configured and refuses the scan.
                if (!string.IsNullOrWhiteSpace(productionSchedulingSettingDto.CISettingDto.Machine) && Guid.Parse(productionSchedulingSettingDto.CISettingDto.Machine) != Guid.Empty)
                {
                    var machineDto = await _machineAppService.GetAsync(Guid.Parse(productionSchedulingSettingDto.CISettingDto.Machine));
                    var operationDto = await _operationAppService.GetAsync(machineDto.OperationId.Value);
                    var cutItems = (await _workOrderAppService.GetListWithNavigationPropertiesAsync(new WorkOrderWithNavigationPropertiesInput()
                    {
                        OrderId = OrderId,
                        TypeName = operationDto.TypeName
                    })).Items;
                    if (cutItems.Select(x => x.WorkOrder).Any(x => x.Status != WonoStatus.Complete))
                    {
                        Loading(false, L["Package::OMSClient:CIOrderNotCompleted"], 0);
                        OrderId = "0000";
                        return false;
                    }
                }
                else
                {
                    Loading(false, L["Package::OMSClient:SetCIMachineFirst"], 0);
                    OrderId = "0000";
                    return false;
                }
            }
            //包装前工序没有完成不允许生产
            var operationDtos = (await _operationAppService.GetListAsync(new GetOperationsInput()
            {
                IsPackReady = true
            })).Items;
            if (operationDtos.Count() > 0)
            {
                var PackOperations = operationDtos.ToList();
                var uid = new PagedResultDto<WorkOrderDetailDto>();
                uid = await _workOrderDetailAppService.GetListAsync(new GetWorkOrderDetailsInput()
                {
                    OrderId = OrderId
                });
                if (uid.Items.Count() <= 0)//通过订单号查询不到则通过销售订单查询
                {
                    uid = await _workOrderDetailAppService.GetListAsync(new GetWorkOrderDetailsInput()
                    {
                        SaleOrderId = OrderId
                    });
                }
                if (uid.Items.Count() > 0)
                {
                    foreach (var opitem in PackOperations)
                    {

                        foreach (var o in uid.Items.Where(s => s.OpForCode == opitem.OpForCode).ToList())
                        {
                            if (o.Status == WorkOrderDetailStatus.UnProcessed)
                            {
                                Loading(false, L["Package::OMSClient:IsReadyPackNotCompleted"], 0);
                                OrderId = "0000";
                                return false;
                            }
                        }
                    }
                }
            }
            // The part list for the scanned package, the order statistics and the order's packages
            // are loaded. The package list is then filtered by the scan rules, or limited to
            // Optimization packages.
            await GetPackageDetailData(packageId, PackageType.Optimization, CurrScanOrderId);
            await GetOrderStatisticsData(CurrScanOrderId);
            var packages = await _packageAppService.GetPackageListAsync(Id: orderId);

            if (scanRules != null && scanRules.Count > 0)
            {
                packageData = _objectMapper.Map<List<PackageDto>, List<PackageModel>>
                                                               (packages?.Where(x => scanRules.Contains(x.PackageType.ToString())).ToList());
            }

            else
            {
                packageData = _objectMapper.Map<List<PackageDto>, List<PackageModel>>
                                                               (packages?.Where(x => x.PackageType == PackageType.Optimization).ToList());
            }

            // If the filter leaves no package, the order is refused and the panel stays empty.
            if (packageData.Count == 0)
            {
                Loading(false, L["Package::OMSClient:RulesDoNotMatch"], 0);
                OrderId = "0000";
                return false;
            }
            PackageParentGird.DataSource = packageData.OrderBy(x => x.CreationTime).ToList();
            // The grid shows packages by CreationTime, and the focused row is the index of the
            // scanned package in that order. Example: packages created A, B, C with the scanned
            // part in B give rowHandle 1. With no match, row 0 is focused.
            int rowHandle = 0;
            for (var i = 0; i < packageData.OrderBy(x => x.CreationTime).ToList().Count(); i++)
            {
                if (packageData.OrderBy(x => x.CreationTime).ToList()[i].Id == CurrScanPackageId)
                {
                    rowHandle = i;
                    break;
                }
            }
            gridView1.FocusedRowHandle = rowHandle;
            var dataPackage = gridView1.GetFocusedRow() as PackageModel;
            // The context menu follows the focused package. Item 2 shows for codes containing
            // prePageAgeCode, and item 3 also needs isRevokeScan; in this branch item 3 keeps its
            // previous visibility when isRevokeScan is false. For other codes both are hidden, and
            // item 5 always mirrors MovingPackages.
            if (dataPackage != null)
            {
                if (dataPackage.PackageCode.Contains(prePageAgeCode))
                {
                    toolStripMenuItem2.Visible = true;
                    if (isRevokeScan)
                    {
                        toolStripMenuItem3.Visible = true;
                    }
                    if (MovingPackages)
                    {
                        toolStripMenuItem5.Visible = true;
                    }
                    else
                    {
                        toolStripMenuItem5.Visible = false;
                    }
                }
                else
                {
                    toolStripMenuItem2.Visible = false;
                    toolStripMenuItem3.Visible = false;
                    if (MovingPackages)
                    {
                        toolStripMenuItem5.Visible = true;
                    }
                    else
                    {
                        toolStripMenuItem5.Visible = false;
                    }
                }
            }
            // The edge information of the order is loaded once, when the order is put on the
            // panel.
            Edges =  await _itemDetailEdgeAppService.GetEdgesInfoAsync(CurrScanOrderId);
        }
        // Only parts already in the panel can be marked; the barcode is matched against UID
        // exactly.
        var scanData = packageDetailData.FirstOrDefault(d => d.UID == barcode);
        if (scanData == null)
        {
            var resultPackageDetails = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput()
            {
                Upi = barcode
            });
            // The part exists but is not in the panel. If it belongs to the loaded order, the
            // message names the package that holds it and nothing changes. If it belongs to
            // another order, control goes to the switch handling below.
            if (resultPackageDetails?.Count > 0 && packageDetailData.Count() > 0)
            {
                if (resultPackageDetails?.FirstOrDefault().OrderId == packageDetailData?.FirstOrDefault().OrderId)
                {
                    var package = await _packageAppService.GetAsync(resultPackageDetails.FirstOrDefault().PackageId.Value);
                    Loading(false, string.Format(L["Package::OMSClient:ScanSameOrder"], package.PackageCode), 0);
                    return false;
                }
            }
            else
            {
                //先判断当前是不是条码如果是就显示订单数据
                var packs = await _packageAppService.GetPackageListAsync(Id: UpiCode.Trim());
                if (packs?.Count > 0)
                {
                    if (packageSetting.IsScanSwitchOrder)
                    {
                        CurrScanOrderId = UpiCode.Trim();
                        _objectMapper.Map<List<PackageDto>, List<PackageModel>>
                                                                    (packs.Where(x => x.IsModifyBom == false).ToList());
                        if (scanRules != null && scanRules.Count > 0)
                        {
                            packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packs.Where(x =>
                           scanRules.Contains(x.PackageType.ToString()))
                           .ToList());
                        }
                        else
                        {
                            packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packs.Where(x =>
                                           x.PackageType == PackageType.Optimization).ToList());
                        }

                        if (packageData != null)
                        {
                            PackageParentGird.DataSource = packageData;
                            CurrPackageCount.Text = packageData.Count.ToString();
                            IsScanOrderIdShowDialog = false;
                            gridView1_Click(null, null);
                        }
                        bool isFinash = true;
                        foreach (var item in packageData.Select(x => x.PackageCode).ToList())
                        {
                            if (item.Contains(prePageAgeCode))
                            {
                                isFinash = false;
                                break;
                            }
                        }
                        if (isFinash)
                        {
                            Loading(false, L["Package::OrderIsSuccesfully"], 0);
                            return false;
                        }
                        return true;
                    }
                    else
                    {
                        Loading(false, L["Package::OMSClient:NoScanOtherOrder"], 0);
                        SoundPlayerHelper.SoundPlayer("此板件不属于该订单");
                        isPlay = false;
                        return false;
                    }
                }
                // Failing an order match, the code is tried as a package code before the scan is
                // reported as an unknown code.
                var packs1 = await _packageAppService.GetPackageListAsync(null, UpiCode.Trim(), true);
                if (packs1?.Count > 0)
                {
                    return await ScanPackageCode(packs1?.FirstOrDefault());
                }
                Loading(false, L["Package::OMSClient:NotCode"], 0);
                return false;
            }
            // The part belongs to a different order. When switching is allowed, the current panel
            // is saved first, and save errors are ignored so the switch can continue.
            if (packageSetting.IsScanSwitchOrder)
            {
                //切换订单需确定上一单的板子是否都扫了，否则将部分已扫的板件入库
                if (packageDetailData != null)
                {
                    try
                    {
                        await UpdatePackageDetailDataAsync(packageDetailData, false);
                    }
                    catch
                    { }
                }
                // With IsSwitchOrderFirstTips, the barcode is checked against the details of the
                // new order. If it is there, the panel is reset and ScanAsync re-enters to load
                // that order without asking. If not, a sound plays and the user is asked to
                // confirm.
                if (packageSetting.IsSwitchOrderFirstTips)
                {
                    var packageDetail = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput()
                    {
                        OrderId = resultPackageDetails?.FirstOrDefault().OrderId
                    });
                    if (packageDetail?.Where(d => d.UID == barcode).Count() > 0)
                    {
                        OrderId = "0000";
                        await ScanAsync(UpiCode.Trim(), scanType);
                    }
                    else
                    {
                        SoundPlayerHelper.SoundPlayer("此板件不属于该订单");
                        isPlay = false;
                        if (XtraMessageBox.Show(
                        L["Package::OMSClient:IsScanSwitchOrder"], 
                        L["Package::OMSClient:Hint"],
                        MessageBoxButtons.OKCancel, 
                        MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            OrderId = "0000";
                            await ScanAsync(UpiCode.Trim(), scanType);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // Without the first-tips setting, every switch needs the user to confirm.
                    // Cancel returns false and leaves the current order loaded.
                    SoundPlayerHelper.SoundPlayer("此板件不属于该订单");
                    isPlay = false;
                    if (XtraMessageBox.Show(
                         L["Package::OMSClient:IsScanSwitchOrder"],
                        L["Package::OMSClient:Hint"],
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        OrderId = "0000";
                        await ScanAsync(UpiCode.Trim(), scanType);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                Loading(false, L["Package::OMSClient:NoScanOtherOrder"], 0);
                SoundPlayerHelper.SoundPlayer("此板件不属于该订单");
                isPlay = false;
                return false;
            }
        }
        else
        {
            // A part whose solution config is marked IsJustComScan is refused when the scan type
            // is not Manual. Parts with no config code, or no matching solution, skip this check.
            if (solutionDtos != null && !string.IsNullOrEmpty(scanData.SolutionConfigCode) && 
                solutionDtos.Where(x=>x.SolutionConfigCode == scanData.SolutionConfigCode).Count() > 0 && scanType != ScanType.Manual)
            {
                if (solutionDtos.Where(x => x.SolutionConfigCode == scanData.SolutionConfigCode)
                    .FirstOrDefault().IsJustComScan)
                {
                    Loading(false, string.Format(L["Package::SolutionConfigCodeNotAllowedManualScan"],
                        solutionDtos.Where(x => x.SolutionConfigCode == scanData.SolutionConfigCode).FirstOrDefault().SolutionConfigCode,
                        UpiCode), 0);
                    return false;
                }
            }
            // currPackage is reloaded only when the current package id has changed, to avoid a
            // service call on each scan. Parts of an optimization package are refused unless
            // IsAllowScanningOptimizeUpi is set.
            if (CurrScanPackageId != null)
            {
                if (CurrScanPackageId != Guid.Empty)
                {
                    if (currPackage!= null)
                    {
                        if (currPackage.Id != CurrScanPackageId)
                        {
                            currPackage = await _packageAppService.GetAsync(CurrScanPackageId.Value);
                            if (currPackage.IsOptimizationPackage && !packageSetting.IsAllowScanningOptimizeUpi)
                            {
                                Loading(false, string.Format(L["Package::IsOptimizationPackageScanPackageCode"],
                                    currPackage.PackageCode), 0);
                                return false;
                            }
                        }
                        else if (currPackage.IsOptimizationPackage && !packageSetting.IsAllowScanningOptimizeUpi)
                        {
                            Loading(false, string.Format(L["Package::IsOptimizationPackageScanPackageCode"],
                                currPackage.PackageCode), 0);
                            return false;
                        }
                    }
                    else
                    {
                        currPackage = await _packageAppService.GetAsync(CurrScanPackageId.Value);
                        if (currPackage.IsOptimizationPackage && !packageSetting.IsAllowScanningOptimizeUpi)
                        {
                            Loading(false, string.Format(L["Package::IsOptimizationPackageScanPackageCode"],
                                currPackage.PackageCode), 0);
                            return false;
                        }
                    }
                }
            }
            // A part already marked scanned is refused with a sound, so a repeat scan never
            // changes its scan date or operator.
            if (scanData.IsScanComplete)
            {
                SoundPlayerHelper.SoundPlayer("当前板件已扫描");
                isPlay = false;
                Loading(false, L["Package::isComplete"], 0);
                return false;
            }
            // Marking follows a fixed priority. A cabinet assembly code marks every part sharing
            // it, then an assembly code does the same. Hardware with IsMergeSameHardwareName marks
            // all parts with the same nominal shape, length, width and material code. A group name
            // is checked for mixing, and any other part is marked alone.
            if (!string.IsNullOrEmpty(scanData.CabinetAssembleCode))
            {
                foreach (var model in packageDetailData.Where(x => x.CabinetAssembleCode == scanData.CabinetAssembleCode))
                {
                    model.IsScanComplete = true;
                    model.ScanDate = DateTime.Now;
                    // ScanName is PersonValue with leading and trailing commas removed.
                    model.ScanName = PersonValue.Trim(',');
                    model.ScanType = scanType;
                }
            }
            else if (!string.IsNullOrEmpty(scanData.AssembleCode))
            {
                foreach (var model in packageDetailData.Where(x => x.AssembleCode == scanData.AssembleCode))
                {
                    model.IsScanComplete = true;
                    model.ScanDate = DateTime.Now;
                    model.ScanName = PersonValue.Trim(',');
                    model.ScanType = scanType;
                }
            }
            else if (scanData.Discriminator == "MetalPartEntity" && packageSetting.IsMergeSameHardwareName)
            {
                foreach (var model in packageDetailData.Where(x => x.NominalShape == scanData.NominalShape &&
                     x.NominalLength == scanData.NominalLength && x.NominalWidth == scanData.NominalWidth &&
                     x.MaterialCode == scanData.MaterialCode))
                {
                    model.IsScanComplete = true;
                    model.ScanDate = DateTime.Now;
                    model.ScanName = PersonValue.Trim(',');
                    model.ScanType = scanType;
                }
            }
            else if (!string.IsNullOrEmpty(scanData.GroupName))
            {
                // A group-named part is refused while a scanned part of another group has an
                // unscanned partner with the same group name, as a mixed package.
                if (packageDetailData.Where(x => x.IsScanComplete && !string.IsNullOrEmpty(x.GroupName)
                  && x.GroupName != scanData.GroupName && packageDetailData.Where(s => s.IsScanComplete == false
                  && s.GroupName == x.GroupName && s.Id != x.Id).Count() > 0).Count() > 0)
                {
                    Loading(false, L["Package::CurrentMixedPackage"], 0);
                    return false;
                }
                else
                {
                    scanData.IsScanComplete = true;
                    scanData.ScanDate = DateTime.Now;
                    scanData.ScanName = PersonValue.Trim(',');
                    scanData.ScanType = scanType;
                }
            }
            else
            {
                scanData.IsScanComplete = true;
                scanData.ScanDate = DateTime.Now;
                scanData.ScanName = PersonValue.Trim(',');
                scanData.ScanType = scanType;
            }
            // The save timer restarts on each successful mark. The interval is
            // OPSettingDto.IntervalTime seconds, or 180 seconds when settings are missing or the
            // value is zero. Example: IntervalTime 30 gives 30000 ms, and 0 gives 180000 ms.
            timer2.Stop();
            timer2.Interval = (productionSchedulingSettingDto == null ? (3 * 60) : (productionSchedulingSettingDto.OPSettingDto.IntervalTime == 0 ? 3 * 60 : productionSchedulingSettingDto.OPSettingDto.IntervalTime)) * 1000;
            timer2.Start();
        }

        // The newest scans are placed first in the panel list.
        packageDetailData = packageDetailData.OrderByDescending(x => x.ScanDate).ToList();
        // When every part is scanned, the details are saved; a failed save stops the scan. If they belong to
        // the current optimization package, that package is completed as if its code had been
        // scanned.
        if (packageDetailData.Where(x => x.IsScanComplete).Count() == packageDetailData.Count())
        {
            // The save error message is shown and the scan returns false; the parts stay marked in
            // memory.
            try
            {
                await UpdatePackageDetailDataAsync(packageDetailData, false);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message, 0);
                return false;
            }
            //如果是优化包则可以直接完成
            if (currPackage != null)
            {
                // The completion shortcut applies only when the first panel part belongs to
                // currPackage; ScanPackageCode's result then becomes this scan's result.
                if (currPackage.IsOptimizationPackage && packageDetailData.Count() > 0)
                {
                    if (packageDetailData.FirstOrDefault().PackageId == currPackage.Id)
                    {
                        return await ScanPackageCode(currPackage);
                    }
                }
            }
        }
        // When the package list holds more than one distinct code, it is reloaded for
        // CurrScanOrderId and filtered again, and the row of the current package is refocused.
        // This is the same logic used when an order is first loaded.
        if (packageData.Select(x => x.PackageCode).ToList().Distinct().Count() > 1)
        {
            var package = await _packageAppService.GetPackageListAsync(Id: CurrScanOrderId);
            if (scanRules != null && scanRules.Count > 0)
            {
                packageData = _objectMapper.Map<List<PackageDto>, List<PackageModel>>
                                                               (package?.Where(x => scanRules.Contains(x.PackageType.ToString())).ToList());
            }
            else
            {
                packageData = _objectMapper.Map<List<PackageDto>, List<PackageModel>>
                                                               (package?.Where(x => x.PackageType == PackageType.Optimization).ToList());
            }

            // An empty list after filtering is refused and the panel reset, as when an order is
            // first loaded.
            if (packageData.Count == 0)
            {
                Loading(false, L["Package::OMSClient:RulesDoNotMatch"], 0);
                OrderId = "0000";
                return false;
            }
            IsPopupDisplay = false;
            PackageParentGird.DataSource = packageData.OrderBy(x => x.CreationTime).ToList();
            // This is the same creation-time row search as above; the row stays 0 when
            // CurrScanPackageId is not in the list.
            int rowHandle = 0;
            for (var i = 0; i < packageData.OrderBy(x => x.CreationTime).ToList().Count(); i++)
            {
                if (packageData.OrderBy(x => x.CreationTime).ToList()[i].Id == CurrScanPackageId)
                {
                    rowHandle = i;
                    break;
                }
            }
            gridView1.FocusedRowHandle = rowHandle;
            var data = gridView1.GetFocusedRow() as PackageModel;
            // The menu visibility follows the same rules as when an order is first loaded.
            if (data != null)
            {
                if (data.PackageCode.Contains(prePageAgeCode))
                {
                    toolStripMenuItem2.Visible = true;
                    if (isRevokeScan)
                    {
                        toolStripMenuItem3.Visible = true;
                    }
                    if (MovingPackages)
                    {
                        toolStripMenuItem5.Visible = true;
                    }
                    else
                    {
                        toolStripMenuItem5.Visible = false;
                    }
                }
                else
                {
                    toolStripMenuItem2.Visible = false;
                    toolStripMenuItem3.Visible = false;
                    if (MovingPackages)
                    {
                        toolStripMenuItem5.Visible = true;
                    }
                    else
                    {
                        toolStripMenuItem5.Visible = false;
                    }
                }
            }
        }
        // Reaching the end means the part was marked, or an order switch ran.
        return true;
    }
}
