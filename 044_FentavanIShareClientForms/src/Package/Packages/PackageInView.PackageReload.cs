/*
 * Reloads the package panel for the order focused in gridView1 and, when the scanned barcode in
 * orderNum matches one of that order's packages, marks the package as scanned inbound on the
 * server. It loads the order's packages with their inbound records and filters them. It then fills
 * the category-count grid, the package grid and the location lookup, plus summary labels. In
 * package inbound mode, newly accepted scans are added to the shared packageInBoundScanList, and
 * the whole list is written as JSON to packageInBoundScanFilePath. The barcode box is disabled
 * during the reload and re-enabled at the end; after a full load it is also cleared and focused.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Packages;
using Fentavan.Package.Settings;
using Fentavan.Warehouse.Storehouse;
using Fentavan.Warehouse.Tray;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System.IO;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Net;



namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    public partial class PackageInView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {

        /// <summary>
        /// 包装信息
        /// </summary>
        private async Task PackageReload()
        {
            txtOrderNum.Enabled = false;

            // The current user is fetched up front because its UserName is written as the scan
            // handler and as the inbound handler further down.
            var userDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

            // Grids are cleared first, so if no order row is focused they stay empty rather than
            // showing the previous order.
            gridControl3.DataSource = null;
            gridControl4.DataSource = null;
            gridControl5.DataSource = null;

            var model = gridView1.GetFocusedRow() as PackageStaticsExtenViewModel;
            if (model == null)
            {
                txtOrderNum.Enabled = true;
                // This early return comes before the overlay and try block, so the barcode box is
                // re-enabled here by hand and is neither cleared nor focused.
                return;
            }

            // The overlay blocks the control while the server calls run; the finally block closes
            // it even if a call throws.
            IOverlaySplashScreenHandle waitFormHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {

            _logFile.WritePackageLogsFile("9.条码框输入的数据【" + orderNum + "】,PackageReload方法，当前订单号是【" + model.OrderId + "】", true);

            var packageVM_List = new List<PackageExtendViewModel>();

            var packageVM_ListStore = new List<PackageExtendViewModel>();

            var packageWithInBound = await _packageAppService.GetPackageInBoundByOrderIdAsync(model.OrderId);

            packageWithInBound.ForEach(c =>
            {
                if (c.Package.SequenceNo != 0
                && c.Package.LevelType == PackageType.Direct || c.Package.LevelType == PackageType.MultipleBoxes)
                {
                    // Each accepted package becomes a view model. PackageStatus is 2 when already
                    // in bound and 0 otherwise, and the later row-selection loop relies on that 0.
                    var packageExtendViewModel = _objectMapper.Map<PackageDto, PackageExtendViewModel>(c.Package);

                    packageExtendViewModel.PackageStatus = c.Package.IsInBound ? 2 : 0;
                    packageExtendViewModel.IsScanInBound = c.Package.IsScanInBound ? 1 : 0;
                    // 类型
                    packageExtendViewModel.PACategory = c.Package.PACategory;

                    if (c.PackageInOutBound != null)
                    {
                        packageExtendViewModel.Operator = c.PackageInOutBound.InBoundHandler;
                        packageExtendViewModel.Code = c.PackageInOutBound.StoreHouseCode;
                        packageExtendViewModel.InBoundCode = c.PackageInOutBound.StoreHouseCode;
                        packageExtendViewModel.InBoundTime = c.PackageInOutBound.InBoundDateTime;
                        packageExtendViewModel.TrayCode = c.PackageInOutBound.TrayCode;
                        packageExtendViewModel.ScanInBoundDateTime = c.Package.ScanInBoundDateTime;
                    }

                    // packageVM_ListStore keeps every accepted package once per PackageCode,
                    // whatever its category, and feeds the category counts and the order location
                    // text.
                    if (!packageVM_ListStore.Select(m => m.PackageCode).Contains(packageExtendViewModel.PackageCode))
                    {
                        packageVM_ListStore.Add(packageExtendViewModel);
                    }

                    // An empty ruleValues means no category filter. For example, with ruleValues =
                    // {"A"}, a package of category "B" still goes into the store list but not into
                    // the grid list.
                    if (ruleValues.Count == 0 || (ruleValues.Count > 0
                        && ruleValues.Contains(c.Package.PACategory)))
                    {
                        if (!packageVM_List.Select(m => m.PackageCode).Contains(packageExtendViewModel.PackageCode))
                        {
                            packageVM_List.Add(packageExtendViewModel);
                        }
                    }
                }
            });

            if (packageVM_ListStore.Count > 0)
            {
                // One row per OrderId and PACategory pair: three packages of category A and two of
                // B on one order give rows with PackageQty 3 and 2.
                var gridBinding = packageVM_ListStore
                    .GroupBy(w => new { w.OrderId, w.PACategory })
                    .Select(s =>
                              new PackagePACategoryViewModel()
                              {
                                  OrderId = s.Key.OrderId,
                                  PACategory = s.Key.PACategory,
                                  PackageQty = s.Count()
                              }).ToList();

                gridControl5.DataSource = gridBinding;
            }

            _logFile.WritePackageLogsFile("10.条码框输入的数据【" + orderNum + "】,PackageReload方法，当前订单号是【" + model.OrderId + "】,包装数量是【" + packageVM_List.Count() + "】", true);

            var packageSetting = await _packageSettingAppService.GetAsync();

            // 料箱条码
            if (packageSetting.InBoundBinMode != InBoundBinModeType.Bin)
            {
                var tray = new GetTrayInput();
                tray.TrayType = TrayType.Tray_InWarehouse;
                tray.IsEnable = true;

                var trayLists = await _trayAppService.GetListAsync(tray);
                if (trayLists.Items.Count() > 0)
                {
                    repositoryItemSearchLookUpEdit1.DataSource = trayLists.Items.Select(m => m.TrayCode).ToList();
                }
            }
            else
            {
                // In Bin mode the lookup is bound to the storehouse DTOs themselves rather than to
                // code strings.
                var getInput = new GetStorehouseInput();
                // 选择成品库
                getInput.StorageType = 4;
                getInput.IsStorageOffCut = false;
                getInput.IsEnable = true;
                var storehouseCodes = await _storehouseAppService.GetListAsync(getInput);

                repositoryItemSearchLookUpEdit1.DataSource = storehouseCodes.Items.ToList();
            }

            // Scan handling runs only while IsAccessible is false. The flag is set back to false
            // after this block, so only a single reload skips it.
            if (packageVM_List.Count() > 0 && !this.IsAccessible)
            {
                // The scanned text is matched against package codes case-insensitively, and the
                // first match wins.
                var isScanInBound = packageVM_List.Where(m => m.PackageCode.ToLower() == orderNum.ToLower()).FirstOrDefault();
                if (isScanInBound != null)
                {
                    // A package already scan-marked and not outbound is reported as already
                    // scanned. The warning dialog is suppressed when checkEdit1 is checked.
                    if (isScanInBound.IsScanInBound == 1 && isScanInBound.IsOutBound == false)
                    {
                        SoundPlayerHelper.SoundPlayer("已扫描");

                        if (!checkEdit1.Checked)
                        {
                            Warning frmWarning = new Warning { result = false };
                            frmWarning.ShowDialog();
                        }
                    }
                    else
                    {
                        // Any other match, including an already scanned package that is now
                        // outbound, is re-read from the server and marked scanned with the current
                        // time. The handler is "user[ip]" passed through GetSubStringLength(256).
                        var pack = await _packageAppService.GetAsync(isScanInBound.Id);
                        var packUpdate = _objectMapper.Map<PackageDto, PackageUpdateDto>(pack);

                        packUpdate.IsScanInBound = true;
                        packUpdate.ScanInBoundDateTime = DateTime.Now;
                        packUpdate.ScanInBoundHandler = (userDto.UserName + "[" + IPScanner.GetIpAddress() + "]").GetSubStringLength(256);

                        await _packageAppService.UpdateAsync(pack.Id, packUpdate);

                        // The local view model is updated too, so the scan-list check and row
                        // selection below see the new state without reloading.
                        isScanInBound.IsScanInBound = 1;

                        SoundPlayerHelper.SoundPlayer("成功");

                        if (!checkEdit1.Checked)
                        {
                            Warning frmWarning = new Warning { result = true };
                            frmWarning.ShowDialog();
                        }
                    }
                }

                // Scans are collected per package only in package inbound mode and when the
                // warehousing check is not by order ID.
                if (packageSetting.InBoundMode == InBoundModeType.Package && packageSetting.WarehousingCheck != WarehousingCheckType.OrderId)
                {
                    foreach (var package in packageVM_List)
                    {
                        // isScan is true when the package code is not yet in
                        // packageInBoundScanList, which prevents duplicate entries across repeated
                        // scans.
                        var isScan = packageInBoundScanList.Where(w => w.PackageCode == package.PackageCode).Count() == 0;

                        if (isScan == true && package.IsScanInBound == 1 && package.PackageCode.ToLower() == orderNum.ToLower())
                        {
                            // A package qualifies if it is not yet in bound. If repeatable
                            // warehousing is enabled, a package that has gone outbound also
                            // qualifies.
                            if (package.IsInBound == false || (packageSetting.IsRepeatableWarehousing && package.IsOutBound == true))
                            {
                                PackageInBoundScanViewModel packageInBoundScanViewModel = new PackageInBoundScanViewModel();
                                packageInBoundScanViewModel.PackageCode = package.PackageCode;
                                packageInBoundScanViewModel.IsInBound = true;
                                packageInBoundScanViewModel.IsOutBound = false;
                                packageInBoundScanViewModel.OrderId = package.OrderId;
                                packageInBoundScanViewModel.ParentOrderId = package.ParentOrderId;
                                packageInBoundScanViewModel.SalesOrderId = model.SalesOrderId;
                                packageInBoundScanViewModel.PackageId = package.Id;
                                packageInBoundScanViewModel.InBoundDateTime = DateTime.Now;
                                packageInBoundScanViewModel.InBoundHandler = userDto.UserName;

                                packageInBoundScanList.Add(packageInBoundScanViewModel);

                                _logFile.WritePackageLogsFile("1.写入包装数据【" + package.PackageCode + "-" + orderNum + "-" + package.IsInBound.ToString() + "】", true);

                                // File.CreateText overwrites the file, so after each addition it
                                // holds the complete current scan list rather than just the new
                                // entry.
                                using (StreamWriter file = File.CreateText(packageInBoundScanFilePath))
                                {
                                    JsonSerializer serializer = new JsonSerializer();
                                    serializer.Serialize(file, packageInBoundScanList);

                                }
                            }
                        }
                    }
                    _logFile.WritePackageLogsFile("11.条码框输入的数据【" + orderNum + "】,PackageReload方法，当前订单号是【" + model.OrderId + "】,已扫描包装数量是【" + packageInBoundScanList.Count() + "】", true);
                }
            }

            this.IsAccessible = false;

            gridControl4.DataSource = packageVM_List;

            // 已扫描包装号
            memoEdit1.Text = "已扫描包装号:"
             + string.Join(",", packageInBoundScanList.Select(m => m.PackageCode).Distinct().ToArray());

            // 已扫描数量
            ScanPackageCnt.Text = packageInBoundScanList.Count().ToString();

            // 订单仓位
            orderStoreHouse.Text = L["Package::PackageInOutBound:StoreHouseByOrder"].ToString() + ":"
             + string.Join(",", packageVM_ListStore.Where(m => m.InBoundCode != null).Select(m => m.InBoundCode).Distinct().ToArray())
             + string.Join(",", packageVM_List.Where(m => m.TrayCode != null).Select(m => m.TrayCode).Distinct().ToArray())
             ;

            // The sales order location lists inbound records across the whole sales order.
            // Storehouse codes of "-" are left out.
            if (!string.IsNullOrEmpty(model.SalesOrderId))
            {
                // 根据销售订单
                var list = await _packageInOutBoundsAppService.GetListAsync(new GetPackageInOutBoundsInput() { SalesOrderId = model.SalesOrderId });
                // 销售仓位
                salesStoreHouse.Text = L["Package::PackageInOutBound:StoreHouseBySalesOrder"].ToString() + ":"
                 + string.Join(",", list.Items.Where(m => m.PackageInOutBound != null && m.PackageInOutBound.StoreHouseCode != null && m.PackageInOutBound.StoreHouseCode != "-")
                    .Select(m => m.PackageInOutBound.StoreHouseCode).Distinct().ToArray())
                    + string.Join(",", list.Items.Where(m => m.PackageInOutBound != null && m.PackageInOutBound.TrayCode != null).Select(m => m.PackageInOutBound.TrayCode).Distinct().ToArray());
            }
            // 从0开始
            int i = -1;
            // i is used as the row handle for gridView4, following packageVM_List order; rows
            // scanned but with PackageStatus 0 (not in bound) are selected.
            foreach (PackageExtendViewModel s in packageVM_List)
            {
                i++;
                if (s.IsScanInBound == 1 && s.PackageStatus == 0)
                {
                    this.gridView4.SelectRow(i);
                }
            }

            // 总包装数量
            ToutalPack.Text = packageVM_List.Count.ToString();

            // The warehoused count comes from the focused order row, not from the packages loaded
            // here.
            WarehousedPackCnt.Text = model.PackageInBoundQtys.ToString();

            }
            finally
            {
                // Runs on success or failure: it closes the overlay and readies the barcode box
                // for the next scan.
                SplashScreenManager.CloseOverlayForm(waitFormHandle);

                this.txtOrderNum.Text = "";
                this.txtOrderNum.Enabled = true;
                this.txtOrderNum.Focus();
            }
        }
    }
}
