/*
 * Handles one scanned code for the packaging screen: it validates the input, then either forces
 * the open scanned parts into a new package or records a part scan against the currently loaded
 * order. The string field OrderId works as shared state, and the value "0000" means no order is
 * loaded, so the next part scan reloads order, package and detail data from the app services
 * before matching. The in-memory lists packageDetail_VMList and package_VMList hold the working
 * order and are rebound to the grids after each change. Part scans are saved once every detail in
 * the list is marked scanned, and printing waits on GetRealFeekBack with a bounded retry.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Report;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using ScanType = Fentavan.Package.PackageDetails.ScanType;

namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging
{
    /// <summary>
    /// 包装扫描
    /// </summary>
    public partial class ScanForAutoOptimizationPackagingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Returns true when the code was accepted and false when it was rejected, with the reason
        /// shown through Loading. isCaptureUpi sends the raw code to the server to get the scan
        /// digits, while false only trims it; scanType is stamped on every detail the scan marks
        /// complete.
        /// </summary>
        public async Task<bool> ScanAsync(string UpiCode, ScanType scanType, bool isCaptureUpi = true)
        {
            #region 扫描检查
            // An empty or null code is rejected before any service call is made.
            if (string.IsNullOrEmpty(UpiCode))
            {
                Loading(false, L["Package::OMSClient:InputUpiCode"], 1);
                return false;
            }

            //检查是否启用
            if (await CheckAsync() == false)
            {
                return false;
            }

            // The three newPageAgeCode branches are ordered so the null-list case comes first,
            // which keeps the later Where calls from running on a null list.
            if (UpiCode == newPageAgeCode && packageDetail_VMList == null)//用户跳过按钮成功后，在扫描条码栏再次输入‘newPageAge’，将会触发生成新包装
            {
                Loading(false, L["Package::OMSClient:ScanOneBrad"], 1);
                return false;
            }
            else if (UpiCode == newPageAgeCode && packageDetail_VMList.Where(e => e.PackageId == Guid.Empty).Count() == 0) //已满箱
            {
                Loading(false, L["Package::OMSClient:ScanOneBrad"], 1);
                return false;
            }
            else if (UpiCode == newPageAgeCode && packageDetail_VMList.Where(e => e.PackageId == Guid.Empty).Count() > 0)//如果此时包装详情中存在已扫描的板件，则强制生成新包装
            {
                // Looks up the package by the PackageId of the first detail still without a
                // package; a null result ends the scan with false and no message, and the same
                // object is later passed to TriggerPackagingCompletionAsync.
                var currPackage = await _packageAppService.GetAsync(packageDetail_VMList.Where(e => e.PackageId == Guid.Empty).FirstOrDefault().PackageId.Value);
                if (currPackage == null) return false;
                var packageCodePrefix = currPackage.PackageCodePrefix;
                var packageCodeSuffix = currPackage.PackageCodeSuffix;
                var UpdatePackageDetailDtoLists = _objectMapper.Map<List<PackageDetailViewModel>, List<PackageDetailUpdateDto>>(packageDetail_VMList);
                // The overlay covers the control for the service call and is closed in the finally
                // block, so it also closes on the error path.
                DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                List<PackageDto> package;
                try
                {
                    //强制生成包装
                    package = await _packageAppService.ProduceNewPackageAsync(UpdatePackageDetailDtoLists, true);

                    // With scan rules set, only packages whose CabinetCategory is in the rules are
                    // kept, whether confirmed or not; with no rules, only unconfirmed packages are
                    // kept.
                    if (scanRules != null && scanRules.Count > 0)
                    {
                        package_VMList = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageViewModel>>(package.Where(e => scanRules.Contains(e.CabinetCategory)).ToList());
                    }
                    else
                    {
                        package_VMList = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageViewModel>>(package.Where(e => e.IsConfirmed == false).ToList());
                    }
                }
                catch (Exception ex)
                {
                    // If any detail carries a DetailName, the NoDetailName text is shown instead
                    // of the exception message, and the scan is reported as failed either way.
                    if (UpdatePackageDetailDtoLists.Where(e => !string.IsNullOrEmpty(e.DetailName)).Count() > 0)
                    {
                        Loading(false, L["Package::OMSClient:NoDetailName"], 0);
                    }
                    else
                    {
                        Loading(false, ex.Message, 0);
                    }
                    return false;
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }

                // Resetting to "0000" makes the next part scan reload its order from the server
                // instead of matching against the local list.
                OrderId = "0000";
                var packagecodes = package_VMList.Select(e => e.PackageCode).ToList();
                // Keeps only details that still have no package; an empty result is treated as the
                // order being fully packed.
                packageDetail_VMList = packageDetail_VMList.Where(e => e.PackageId == Guid.Empty).ToList();
                if (packageDetail_VMList.Count <= 0)//当前订单已完成
                {
                    // The order counts as closed only when no package code contains
                    // prePageAgeCode; one matching code keeps it open.
                    bool isCloseCurrOrder = true;
                    foreach (string code in package_VMList.Select(e => e.PackageCode).ToList())
                    {
                        if (code.Contains(prePageAgeCode))
                        {
                            isCloseCurrOrder = false;
                            break;
                        }
                    }

                    if (isCloseCurrOrder)
                    {
                        SoundPlayerHelper.SoundPlayer("订单完成包装");
                        isPlay = false;
                        Loading(false, L["Package::PackageIsSuccesfully"], -1);

                        //订单完成后打印
                        if (packagecodes.Count > 0)
                        {
                            int num = 0;
                            bool fBreak = true;
                            // Tries GetRealFeekBack up to five times for the first package code.
                            // On success it prints the detailed report once and stops; otherwise
                            // it waits 2000 ms. For example, five failures mean about ten seconds
                            // of waiting and no print.
                            while (fBreak && num < 5)
                            {
                                fBreak = await GetRealFeekBack(packagecodes?.FirstOrDefault());
                                if (fBreak)
                                {
                                    await PrinterReport(PrinterReportType.DetailedTemplateReport, packagecodes);
                                    break;
                                }
                                else
                                {
                                    // Resetting fBreak to true keeps the loop running until num
                                    // reaches 5.
                                    fBreak = true;
                                    num++;
                                    Thread.Sleep(2000);
                                }
                            }
                        }
                    }
                    // Runs whenever no unpackaged details remain, even when the order was kept
                    // open by a prePageAgeCode package.
                    await _packageAppService.TriggerPackagingCompletionAsync(currPackage);   //订单包装完成后，执行一些特殊规则
                }

                BindDetailData(packageDetail_VMList);
                // Clears the saved work-order detail and writes the empty list as JSON to
                // filePath, so the file no longer holds the parts just packed.
                saveWorkOrderDetail = new List<PackageDetailViewModel>();
                Fentavan.Utility.IO.FileHelper.WriteFile(
                    _jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
                BindData(package_VMList); //绑定包装信息

                #region 跳过后打印

                // Picks the unconfirmed package with the highest CaseNumber as the package just
                // produced, then reloads its details from the server so the detail grid and
                // pictures show that package.
                var package_VMList_last = package_VMList.Where(e => e.PackageHasConfirmed == false).OrderByDescending(e => e.CaseNumber).FirstOrDefault();
                string LastPackageCode = package_VMList_last?.PackageCode;
                if (package_VMList_last != null && !string.IsNullOrEmpty(LastPackageCode))
                {
                    //根据最后一个包装获取板件信息
                    List<PackageDetailDto> packageDetailGetList = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput { PackageId = package_VMList_last.Id });
                    this.packageDetail_VMList = _objectMapper.Map<IReadOnlyList<PackageDetailDto>, List<PackageDetailViewModel>>(packageDetailGetList).ToList();

                    BindDetailData(packageDetail_VMList);//绑定明细
                    BindPicData(packageDetail_VMList);//绑定图片


                    int num = 0;
                    bool fBreak = true;
                    // Uses the same five-try, 2000 ms wait as the order-complete print, but prints
                    // the tag report and then the carton code for the last package only.
                    while (fBreak && num < 5)
                    {
                        fBreak = await GetRealFeekBack(LastPackageCode);
                        if (fBreak)
                        {
                            await PrinterReport(PrinterReportType.TagTemplateReport, new List<string> { LastPackageCode }); //打印标签
                            await PrinterReport(PrinterReportType.CartonMachineReport, new List<string> { LastPackageCode });//打印箱码
                            break;
                        }
                        else
                        {
                            fBreak = true;
                            num++;
                            Thread.Sleep(2000);
                        }
                    }
                }
                #endregion
                return true;
            }


            #endregion

            Guid? packageId = Guid.Empty;
            string orderId = string.Empty;


            var barcode = "";

            // The server-side conversion lets a captured label be reduced to the digits stored as
            // the UPI; without it, only surrounding whitespace is removed.
            if (isCaptureUpi)
            {
                var upiScanDigits = await _packageAppService.GetUPIScanDigitsAsync(UpiCode);

                barcode = upiScanDigits;
            }
            else
            {
                barcode = UpiCode.Trim();
            }

            // Only with no order loaded does the code decide whether the barcode is a part or a
            // package and load the order's data.
            if (OrderId == "0000")
            {
                List<PackageDetailDto> packageDetailDtoList = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput { Upi = barcode });

                //获取条码是包装信息还是板件信息
                if (packageDetailDtoList?.Count <= 0 && UpiCode != newPageAgeCode)//如果为包裹号码，则返回该包裹下所有板件信息
                {
                    // Looks up the trimmed raw code as a package code, not the converted barcode.
                    var packageDto = await _packageAppService.GetPackageListAsync(UpiCode.Trim(), null, null, null, null);
                    if (packageDto?.Count > 0)
                    {
                        //绑定包装信息
                        _objectMapper.Map<List<PackageDto>, List<PackageModel>>(packageDto?.Where(e => e.IsConfirmed == false).ToList());


                        if (scanRules != null && scanRules.Count > 0)
                        {
                            package_VMList = _objectMapper.Map<List<PackageDto>, List<PackageViewModel>>(packageDto?.Where(e => scanRules.Contains(e.CabinetCategory)).ToList());
                        }
                        else
                        {
                            package_VMList = _objectMapper.Map<List<PackageDto>, List<PackageViewModel>>(packageDto?.Where(e => e.IsConfirmed == false).ToList());
                        }

                        if (package_VMList != null)
                        {
                            BindData(package_VMList); //绑定包装信息
                            if (package_VMList != null)
                            {
                                // Binds the details of the first unconfirmed package and the
                                // statistics of CurrScanOrderId, which keeps the value from an
                                // earlier part scan.
                                await GetPackageDetailData(this.package_VMList.Where(e => e.IsConfirmed == false).FirstOrDefault().Id,
                                    this.package_VMList.Where(e => e.IsConfirmed == false).FirstOrDefault().LevelType); //绑定包装详情

                                await GetOrderStatisticsData(CurrScanOrderId);
                            }
                        }

                        // Returns false with the order-finished message when no package code
                        // contains prePageAgeCode; otherwise the package's data stay bound and the
                        // scan succeeds.
                        bool isCloseCurrOrder = true;
                        foreach (string code in package_VMList.Select(e => e.PackageCode).ToList())
                        {
                            if (code.Contains(prePageAgeCode))
                            {
                                isCloseCurrOrder = false;
                                break;
                            }
                        }

                        if (isCloseCurrOrder)
                        {
                            Loading(false, L["Package::OrderIsSuccesfully"], 0);
                            return false;
                        }
                        return true;
                    }
                    else
                    {
                        Loading(false, L["Package::OMSClient:NotCode"] + UpiCode.Trim(), 0);
                        return false;
                    }
                }
                else
                {
                    #region 检查是否属于包装规则人工线生产板件，
                    // With scan rules set, the part's PACategory, taken from the first detail
                    // returned, must be one of them.
                    if (scanRules != null && scanRules.Count() > 0)
                    {
                        if (!scanRules.Contains(packageDetailDtoList?.FirstOrDefault().PACategory))
                        {
                            Loading(false, L["Package::OMSClient:ScanBradAndRuleNoMatc"], 0);
                            return false;
                        }
                    }
                    #endregion

                    // The first detail's package and order become the current ones, and OrderId
                    // leaves the "0000" state here.
                    packageId = packageDetailDtoList?.Select(e => e.PackageId).FirstOrDefault();
                    CurrScanPackageId = packageId;
                    orderId = packageDetailDtoList?.Select(e => e.OrderId).FirstOrDefault();
                    CurrScanOrderId = orderId;
                    OrderId = orderId;

                    // Unless the setting turns it off, the part is accepted only after every work
                    // order of this order on the CI machine's operation is closed.
                    if (!packageSetting.BatchSortCancelPackageScanVerification)
                    {
                        //判断对应CI机床工序是否全部扫描完成后，自动调整成第二张成单的打印
                        var productionSchedulingSettingDto = await _productionSchedulingSettingAppService1.GetAsync();

                        // A blank machine setting, or one that parses to an empty Guid, goes to
                        // the SetCIMachineFirst branch; any other text must parse as a Guid.
                        if (!string.IsNullOrWhiteSpace(productionSchedulingSettingDto.CISettingDto.Machine) && Guid.Parse(productionSchedulingSettingDto.CISettingDto.Machine) != Guid.Empty)
                        {
                            MachineDto machine = await _machineAppService.GetAsync(Guid.Parse(productionSchedulingSettingDto.CISettingDto.Machine));

                            //计算出相关工序信息
                            OperationDto operation = await _operationAppService.GetAsync(machine.OperationId.Value);

                            var ciOrders = (await _workOrderAppService.GetListWithNavigationPropertiesAsync(new WorkOrderWithNavigationPropertiesInput
                            {
                                OrderId = this.OrderId,
                                TypeName = operation.TypeName
                            })).Items;

                            //CI工序存在未完成，弹框提示
                            if (ciOrders.Select(x => x.WorkOrder).Any(y => !y.IsClosed))
                            {
                                Loading(false, L["Package::OMSClient:CIOrderNotCompleted"], 0);
                                // Each rejection in this block resets OrderId so the next scan
                                // starts the lookup again.
                                this.OrderId = "0000";
                                return false;
                            }
                        }
                        else
                        {
                            Loading(false, L["Package::OMSClient:SetCIMachineFirst"], 0);
                            this.OrderId = "0000";
                            return false;
                        }
                    }
                    await GetPackageDetailData(packageId);

                    await GetOrderStatisticsData(CurrScanOrderId);

                    // Loads every package of the order, using the order id as the search text.
                    var packageDto = await _packageAppService.GetPackageListAsync(orderId, null, null, null, null);

                    if (scanRules != null && scanRules.Count > 0)
                    {
                        package_VMList = _objectMapper.Map<List<PackageDto>, List<PackageViewModel>>(packageDto?.Where(e => scanRules.Contains(e.CabinetCategory)).ToList());
                    }
                    else
                    {
                        package_VMList = _objectMapper.Map<List<PackageDto>, List<PackageViewModel>>(packageDto?.Where(e => e.IsConfirmed == false).ToList());
                    }

                    // An empty filtered list means all packages matching the rules are done, so
                    // the order is unloaded.
                    if (package_VMList.Count == 0)
                    {
                        //已满足订单规则的箱号全部扫描完毕
                        Loading(false, L["Package::OMSClient:RulesDoNotMatch"], 0);
                        this.OrderId = "0000";
                        return false;
                    }

                    // Packages are bound in CaseNumber order here, unlike the unsorted binds
                    // above.
                    BindData(package_VMList.OrderBy(e => e.CaseNumber).ToList()); //绑定包装信息

                    PackageDto package = await _packageAppService.GetAsync(packageId.Value);
                    if (package != null)
                    {
                        // The revoke menu is shown only for a package whose code contains
                        // prePageAgeCode and when isRevokeScan is set; the move menu follows
                        // MovingPackages in both branches.
                        if (package.PackageCode.Contains(prePageAgeCode))
                        {
                            if (isRevokeScan)
                            {
                                RevocationScanMenu.Visible = true;
                            }

                            if (MovingPackages)
                            {
                                MovePackageMenu.Visible = true;
                            }
                            else
                            {
                                MovePackageMenu.Visible = false;
                            }
                        }
                        else
                        {
                            RevocationScanMenu.Visible = false;
                            if (MovingPackages)
                            {
                                MovePackageMenu.Visible = true;
                            }
                            else
                            {
                                MovePackageMenu.Visible = false;
                            }
                        }
                    }

                    // Edge information is reloaded for the current order on each fresh order load.
                    Edges = await _itemDetailEdgeAppService.GetEdgesInfoAsync(CurrScanOrderId);
                }
            }

            //预包装件扫描,自动判断板件编码不符时自动切换到对应的订单
            //当前预包装订单扫描结束时自动切换到下个预包装订单，就算是全部板件已扫描完成在扫描该订单的任何一块板件时都要切换
            var scanData = packageDetail_VMList.FirstOrDefault(e => e.UPI == barcode);

            if (scanData == null)
            {
                List<PackageDetailDto> packageDetailDtoList = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput { Upi = barcode });

                if (packageDetailDtoList?.Count > 0)
                {
                    // A part of the same order but outside the loaded list is reported with the
                    // code of the package that holds it.
                    if (packageDetailDtoList?.FirstOrDefault().OrderId == OrderId)
                    {
                        var package = await _packageAppService.GetAsync(packageDetailDtoList.FirstOrDefault().PackageId.Value);
                        Loading(false, string.Format(L["Package::OMSClient:ScanSameOrder"], package.PackageCode), 0);
                        return false;
                    }
                }
                else
                {
                    // A barcode with no detail at all on the server is rejected with the barcode
                    // appended to the message.
                    Loading(false, L["Package::OMSClient:NotCode"] + barcode, 0);
                    return false;
                }

                // A part from another order is only accepted when switching orders is enabled and
                // the operator confirms the prompt.
                if (packageSetting.IsScanSwitchOrder)
                {
                    SoundPlayerHelper.SoundPlayer("此板件不属于该订单");
                    isPlay = false;
                    if (XtraMessageBox.Show(L["Package::OMSClient:IsScanSwitchOrder"], L["Package::OMSClient:Hint"],
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        if (packageDetail_VMList != null) //订单切换先保存后再绑定扫描的包装信息
                        {
                            try
                            {
                                // Saves the current details before switching; any exception is
                                // swallowed so the switch still goes ahead.
                                await UpdatePackageDetailDataAsync(packageDetail_VMList, false);
                            }
                            catch { }
                        }

                        OrderId = "0000";

                        // Scans again with the trimmed raw code and the default isCaptureUpi, so
                        // the code is converted again. The nested call's result is not used, and
                        // this call goes on below with whatever list that call loaded.
                        await ScanAsync(UpiCode.Trim(), scanType); //保存成功后在扫描
                    }
                    else
                    {
                        return false;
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
                // A part already marked scanned is refused, and the scan state is left unchanged.
                if (scanData.IsScanComplete)
                {
                    SoundPlayerHelper.SoundPlayer("当前板件已扫描");
                    isPlay = false;
                    Loading(false, L["Package::isComplete"], 0);
                    return false;
                }

                //勾选拼套或组件时透传扫描状态到包装组件或拼版拼套的板件数据中
                if (!string.IsNullOrEmpty(scanData.CabinetAssembleCode))
                {
                    foreach (var item in packageDetail_VMList.Where(e => e.MergerArr.Contains(barcode)))
                    {
                        item.IsScanComplete = true;
                        item.ScanDate = DateTime.Now;
                        item.ScanName = user.UserName;
                        item.ScanType = scanType;
                    }
                    //CabinetAssembleCode
                }
                else if (!string.IsNullOrEmpty(scanData.AssembleCode))
                {
                    foreach (var item in packageDetail_VMList.Where(e => e.MergerArr.Contains(barcode)))
                    {
                        item.IsScanComplete = true;
                        item.ScanDate = DateTime.Now;
                        item.ScanName = user.UserName;
                        item.ScanType = scanType;
                    }
                    //AssembleCode
                }
                else
                {
                    // A plain part marks only its own detail, stamped with the current time, the
                    // user name and scanType.
                    scanData.IsScanComplete = true;
                    scanData.ScanDate = DateTime.Now;
                    scanData.ScanName = user.UserName;
                    scanData.ScanType = scanType;
                }

            }

            // Sorting by ScanDate descending puts the latest scans first for the next bind.
            packageDetail_VMList = packageDetail_VMList.OrderByDescending(e => e.ScanDate).ToList();


            // When every loaded detail is scanned, the box is full and is saved; save failures are
            // swallowed and the scan still returns true. An empty list also counts as full,
            // because 0 equals 0.
            if (packageDetail_VMList?.Where(e => e.IsScanComplete == true).Count() == packageDetail_VMList.Count) //满箱时扫码自动保存
            {
                try
                {
                    await UpdatePackageDetailDataAsync(packageDetail_VMList, false);
                }
                catch { }
            }

            return true;
        }
    }
}
