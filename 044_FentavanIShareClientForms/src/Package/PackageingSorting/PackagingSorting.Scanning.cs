/*
 * Handles one scan on the packaging-sorting screen. It turns the scanned code into a panel lookup,
 * and when no order is active it first loads the order and its pallet-level packages. It then
 * marks the matching panel, or its whole group, as scanned and pushes counts and completion back
 * through the package services. Form state ties the calls together: OrderId, CurrScanOrderId,
 * CurrScanPackageId, packageData and packageDetailData are read and reset across scans, and
 * setting OrderId to "0000" makes the next call resolve a fresh order. Moving to another package
 * or order is done by clearing that state and calling ScanAsync again with the same code.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.Package.Settings;
using Microsoft.Extensions.Logging;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Volo.Abp.Application.Dtos;
using Volo.Abp;

namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting
{
    public partial class PackagingSorting : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Returns true when the code is accepted as a panel scan, a whole-package scan, a switch
        /// to another package or order, or the new-package code while unscanned panels remain.
        /// Otherwise it shows a message through Loading and returns false. scanType is stamped on
        /// every panel marked here, and isCaptureUpi chooses whether the raw input first goes
        /// through the server's digit extraction.
        /// </summary>
        public async Task<bool> ScanAsync(string UpiCode, ScanType scanType = default, bool isCaptureUpi = true)
        {
            // isPlay starts true on every call and is set false only on the paths that play their
            // own sound through SoundPlayerHelper.
            isPlay = true;
            if (string.IsNullOrEmpty(UpiCode)) { Loading(false, L["Package::OMSClient:InputUpiCode"], 1); return false; }
            //单挑扫描時檢查是否有扫描新的包
            if (!await CheckAsync(true)) { return false; }
            //将新包中的板件扫描到当前包
            if (UpiCode == newPageAgeCode && packageDetailData == null || (UpiCode == newPageAgeCode && packageDetailData.Where(x => !x.IsScanComplete).Count() == 0))
            {
                // Reached when the new-package code is scanned and no panels are loaded or none is
                // left unscanned; && binds tighter than ||, so both halves require the code to
                // match.
                Loading(false, L["Package::OMSClient:ScanOneBrad"], 1);
                return false;
            }
            // With unscanned panels still loaded, the new-package code is accepted without
            // changing anything.
            if (UpiCode == newPageAgeCode) { return true; }

            // packageDetailId is replaced only in the order-loading branch below; the other
            // branches leave it at Guid.Empty.
            Guid? packageDetailId = Guid.Empty;
            string orderId = string.Empty;
            var barcode = "";
            if (isCaptureUpi)
            {
                // The server derives the matching code from the raw capture. This result is
                // compared against panel codes below, while the package lookups still use the
                // trimmed raw input.
                var digits = await _packageAppService.GetUPIScanDigitsAsync(UpiCode);
                barcode = digits;
            }
            else
            {
                barcode = UpiCode.Trim();
            }
            // "0000" marks that no order is active, so the order is resolved from the scanned code
            // before any panel matching.
            if (OrderId == "0000")
            {
                var scanPackageDetails = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput { Upi = barcode });
                // No panel record carries this code, so the input is tried first as an order id
                // and then as a package code.
                if (scanPackageDetails?.Count <= 0 && UpiCode != newPageAgeCode)
                {
                    // Pallet-level packages of the order are bound to the parent grid, and
                    // gridView1_Click is called directly to load the selected package's panels. No
                    // panel is scanned on this path.
                    var searchPackage = await _packageAppService.GetPackageListAsync(UpiCode.Trim(), null, null, null, null);
                    if (searchPackage?.Count > 0)
                    {

                        _objectMapper.Map<List<PackageDto>, List<PackageModel>>(searchPackage?.ToList().Where(x => x.LevelType == PackageType.托盘).ToList());
                        packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(searchPackage?.ToList().Where(x => x.LevelType == PackageType.托盘).ToList());
                        if (packageData != null)
                        {
                            CurrScanOrderId = UpiCode.Trim();
                            PackageParentGird.DataSource = packageData;
                            gridView1_Click(null, null);
                        }
                        return true;
                    }
                    // The input is now treated as a package code, and the panels of the first
                    // matching package are loaded.
                    var searchUpi = await _packageAppService.GetPackageListAsync(null, UpiCode.Trim(), true, null, null);
                    if (searchUpi?.Count > 0)
                    {
                        await GetPackageDetailData(searchUpi?.FirstOrDefault()?.Id, searchUpi?.FirstOrDefault()?.LevelType ?? default);
                        if (packageDetailData.Count > 0)
                        {
                            // This recursive call runs with OrderId still "0000". It resolves the
                            // order, sets CurrScanPackageId and packageData, and scans the first
                            // panel before the loop below marks every panel of the package at
                            // once.
                            await ScanAsync(packageDetailData.FirstOrDefault().Upi.Trim(), scanType);

                            packageDetailData.ForEach(x =>
                            {
                                x.IsScanComplete = true;
                                x.ScanDate = DateTime.Now;
                                x.ScanName = PersonValue.Trim(',');
                                x.ScanType = scanType;
                            });
                            // PackageId.Value needs the first panel to carry a package id. The tag
                            // and detail reports print before the update is saved.
                            var package = await _packageAppService.GetAsync(packageDetailData.FirstOrDefault().PackageId.Value);
                            if (package != null)
                            {
                                await PrinterReport(PrinterReportType.TagTemplateReport, new List<string> { package.PackageCode });
                                await PrinterReport(PrinterReportType.DetailedTemplateReport, new List<string> { package.PackageCode });
                            }
                            // An update or summary failure is shown, and the scan returns false.
                            try
                            {
                                // The second argument is true where every panel has been marked
                                // complete, and false where the current package is saved before a
                                // switch. The order counts as finished only when every row in
                                // packageData, and at least one, has PackScanStatus 100.
                                await UpdatePackageDetailDataAsync(packageDetailData, true, false);
                                if (packageData.Where(x => x.PackScanStatus == 100).Count() == packageData.Count && packageData.Count != 0)
                                {
                                    Loading(false, L["Package::PackageIsSuccesfully"], -1);
                                    await PrinterReport(PrinterReportType.ALLDetailedTemplateReport, null, null, CurrScanOrderId);
                                }
                            }
                            catch (Exception ex)
                            {
                                Loading(false, ex.Message, 0);
                                return false;

                            }
                            
                            // Clearing OrderId makes the next scan resolve its order again.
                            OrderId = "0000";
                            return true;
                        }
                    }
                    Loading(false, L["Package::OMSClient:NotCode"], 0);
                    return false;
                }
                // Package and order come from the first returned panel record when the code
                // appears in several.
                packageDetailId = scanPackageDetails?.Select(x => x.PackageId).FirstOrDefault();
                CurrScanPackageId = packageDetailId;
                //订单号条件下
                orderId = scanPackageDetails?.Select(x => x.OrderId)?.FirstOrDefault();
                CurrScanOrderId = orderId;
                OrderId = orderId;
                // The package's panels are loaded with the default level type, followed by the
                // order statistics and the order's package list.
                await GetPackageDetailData(packageDetailId, default);
                await GetOrderStatisticsData(CurrScanOrderId);
                var searchPackages = await _packageAppService.GetPackageListAsync(orderId, null, null, null, null);
                //过滤非法板件
                packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(searchPackages?.ToList().Where(x => x.LevelType == PackageType.托盘).ToList());
                // Only pallet-level packages are kept. An order with none is rejected, and the
                // active order is cleared.
                if (packageData.Count == 0)
                {
                    Loading(false, L["Package::OMSClient:RulesDoNotMatch"], 0);
                    OrderId = "0000";
                    return false;
                }

            }
            //在包明细中查询该板件
            var scanData = packageDetailData.FirstOrDefault(x => x.Upi.Trim() == barcode || x.UpiCodeDxf.Trim() == barcode || x.UpiCodeDrill.Trim() == barcode || x.UpiCodeLaser.Trim() == barcode || x.Barcode.Trim() == barcode || x.OrderCode + "-" + x.Barcode == barcode || ("#" + x.OrderCode + "#") + "-" + x.Barcode == barcode);
            // A panel matches on its Upi, UpiCodeDxf, UpiCodeDrill, UpiCodeLaser or Barcode, or on
            // the Barcode prefixed by its OrderCode. For example, OrderCode "A1" with Barcode "05"
            // matches the inputs "A1-05" and "#A1#-05". A miss sends the code to a search across
            // all panel records.
            if (scanData == null)
            {
                // The panel is not in the loaded package, so every panel record is searched for
                // the code.
                var scanPackageDetails = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput { Upi = barcode });
                //非法板件需弹框提示
                if (scanPackageDetails?.Count > 0)
                {
                    // Same order but a different package: the screen switches to that package
                    // unless the setting forbids it. A panel from another order drops through to
                    // the order-switch check below.
                    if (scanPackageDetails?.FirstOrDefault()?.OrderId == OrderId)
                    {
                        //已扫描的板件，切换/取消
                        if (packageSetting.IsProhibitScanSwitch)
                        {
                            Loading(false, string.Format(L["Package::OMSClient:ProhibitToggleScan"]), 0);
                            return false;
                        }
                        var package = await _packageAppService.GetAsync(scanPackageDetails?.FirstOrDefault()?.PackageId ?? Guid.Empty);
                        Loading(false, string.Format(L["Package::OMSClient:ToggleScan"], package.PackageCode), 0);
                        if (packageDetailData != null)
                        {
                            try
                            {
                                // The current package's progress is saved with false before the
                                // switch; a failure here does not stop the switch.
                                await UpdatePackageDetailDataAsync(packageDetailData, false, false);
                            }
                            catch
                            {

                            }
                        }
                        OrderId = "0000";
                        // With OrderId cleared, the recursive call loads the package that holds
                        // the panel and scans it there.
                        await ScanAsync(UpiCode.Trim(), scanType);
                        return true;
                    }
                }
                else
                {
                    // No panel carries the code, so it is tried as a package code and handled the
                    // same way as in the order-loading branch.
                    var searchUpi = await _packageAppService.GetPackageListAsync(null, UpiCode.Trim(), true, null, null);
                    if (searchUpi?.Count > 0)
                    {
                        await GetPackageDetailData(searchUpi?.FirstOrDefault()?.Id, searchUpi?.FirstOrDefault()?.LevelType ?? default);
                        if (packageDetailData.Count > 0)
                        {
                            await ScanAsync(packageDetailData.FirstOrDefault().Upi.Trim(), scanType);

                            packageDetailData.ForEach(x =>
                            {
                                x.IsScanComplete = true;
                                x.ScanDate = DateTime.Now;
                                x.ScanName = PersonValue.Trim(',');
                                x.ScanType = scanType;
                            });
                            var package = await _packageAppService.GetAsync(packageDetailData.FirstOrDefault().PackageId.Value);
                            if (package != null)
                            {
                                await PrinterReport(PrinterReportType.TagTemplateReport, new List<string> { package.PackageCode });
                                await PrinterReport(PrinterReportType.DetailedTemplateReport, new List<string> { package.PackageCode });
                            }
                            try
                            {
                            await UpdatePackageDetailDataAsync(packageDetailData, true, false);
                                if (packageData.Where(x => x.PackScanStatus == 100).Count() == packageData.Count && packageData.Count != 0)
                                {
                                    Loading(false, L["Package::PackageIsSuccesfully"], -1);
                                    await PrinterReport(PrinterReportType.ALLDetailedTemplateReport, null, null, CurrScanOrderId);
                                }
                            }
                            catch (Exception ex)
                            {
                                Loading(false, ex.Message, 0);
                                return false;

                            }
                            
                            OrderId = "0000";
                            return true;
                        }
                    }
                    else
                    {
                        Loading(false, L["Package::OMSClient:NotCode"], 0);
                        return false;
                    }
                }


                // Reached for a panel from another order, or for a package code whose package has
                // no panels. With switching allowed, the current package is saved and the scan is
                // repeated under the other order; otherwise the scan is refused.
                if (packageSetting.IsScanSwitchOrder)
                {
                    SoundPlayerHelper.SoundPlayer("此板件不属于该订单");
                    isPlay = false;
                    if (packageDetailData != null)
                    {
                        try
                        {
                            await UpdatePackageDetailDataAsync(packageDetailData, false, false);
                        }
                        catch
                        {

                        }
                    }
                    OrderId = "0000";
                    await ScanAsync(UpiCode.Trim(), scanType);
                    return true;
                }
                Loading(false, L["Package::OMSClient:NoScanOtherOrder"], 0);
                SoundPlayerHelper.SoundPlayer("此板件不属于该订单");
                isPlay = false;
                return false;
            }
            //检查是否已经扫描过了
            if (scanData.IsScanComplete)
            {
                // A panel already marked complete is refused, and no counts change.
                SoundPlayerHelper.SoundPlayer("当前板件已扫描");
                isPlay = false;
                Loading(false, L["Package::isComplete"], 0);
                return false;
            }

            //处理其他扫描到板件
            //1.处理封边共用特殊板件
            if (!string.IsNullOrEmpty(scanData.CabinetAssembleCode))
            {
                // Panels sharing a cabinet assembly code are marked together. This check runs
                // first, so a panel carrying several group codes is grouped by this code only.
                foreach (var item in packageDetailData.Where(x => x.CabinetAssembleCode == scanData.CabinetAssembleCode))
                {
                    item.IsScanComplete = true;
                    item.ScanDate = DateTime.Now;
                    item.ScanName = PersonValue.Trim(',');
                    item.ScanType = scanType;

                }
            }
            //2.组件
            else if (!string.IsNullOrEmpty(scanData.AssembleCode))
            {
                // Next, panels sharing an assembly code are marked together.
                foreach (var item in packageDetailData.Where(x => x.AssembleCode == scanData.AssembleCode))
                {
                    item.IsScanComplete = true;
                    item.ScanDate = DateTime.Now;
                    item.ScanName = PersonValue.Trim(',');
                    item.ScanType = scanType;
                }
            }
            //3.铝每购件
            else if (!string.IsNullOrEmpty(scanData.SalesOrderUpi))
            {
                // Then panels sharing a SalesOrderUpi are marked together.
                foreach (var item in packageDetailData.Where(x => x.SalesOrderUpi == scanData.SalesOrderUpi))
                {
                    item.IsScanComplete = true;
                    item.ScanDate = DateTime.Now;
                    item.ScanName = PersonValue.Trim(',');
                    item.ScanType = scanType;
                }
            }
            else 
            {
                // A panel with none of the group codes is marked on its own.
                scanData.IsScanComplete = true;
                scanData.ScanDate = DateTime.Now;
                scanData.ScanName = PersonValue.Trim(',');
                scanData.ScanType = scanType;

            }
            // Sorting by ScanDate, newest first, replaces the list held in packageDetailData with
            // a new one.
            packageDetailData = packageDetailData.OrderByDescending(x => x.ScanDate).ToList();
            // The cast throws if CurrScanPackageId is null, so a package must have been resolved
            // earlier in this call or a previous one. PackScanCnt is recounted from the complete
            // panels, for example 7 of 10, rather than incremented, so a group mark counts each of
            // its panels.
            var packageNow = await _packageAppService.GetAsync((Guid)CurrScanPackageId);
            packageNow.PackScanCnt = packageDetailData.Where(x => x.IsScanComplete).Count();
            await _packageAppService.UpdateAsync(packageNow.Id, _objectMapper.Map<PackageDto, PackageUpdateDto>(packageNow));
            // The matching in-memory package row takes the same count, so the grid agrees with the
            // server without a reload.
            foreach (var item in packageData)
            {
                if (item.Id == CurrScanPackageId)
                {
                    item.PackScanCnt = packageNow.PackScanCnt;
                }
            }
            // Once every panel is complete, the package reports print and the final state is
            // saved. An exception from the update or the order check shows its message and returns
            // false.
            if (packageDetailData.Where(x => x.IsScanComplete).Count() == packageDetailData.Count)
            {
                //包成功之后打印成功标签
                var package = await _packageAppService.GetAsync(packageDetailData.FirstOrDefault().PackageId.Value);
                if (package != null)
                {
                    await PrinterReport(PrinterReportType.TagTemplateReport, new List<string> { package.PackageCode });
                    await PrinterReport(PrinterReportType.DetailedTemplateReport, new List<string> { package.PackageCode });
                }
                try
                {
                    await UpdatePackageDetailDataAsync(packageDetailData, true, false);
                    if (packageData.Where(x => x.PackScanStatus == 100).Count() == packageData.Count && packageData.Count != 0)
                    {
                        Loading(false, L["Package::PackageIsSuccesfully"], -1);
                        await PrinterReport(PrinterReportType.ALLDetailedTemplateReport, null, null, CurrScanOrderId);
                    }
                }
                catch (Exception ex)
                {
                    Loading(false, ex.Message, 0);
                    return false;

                }
               
            }
            // True is also returned while the package still has unscanned panels.
            return true;
        }
    }
}
