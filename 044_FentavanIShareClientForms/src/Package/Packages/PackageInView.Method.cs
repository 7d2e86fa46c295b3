/*
 * Handles one scan or typed entry in the inbound package screen: it reads the text box into the
 * orderNum field, checks it, and then sends it down one of several paths. The text "666" clears
 * the scan flags and the saved scan list. The text "999" prints the stored bin. A storehouse code
 * books the scanned packages into that bin. A package code already in the package grid marks that
 * package as scanned. Any other text is queried as a sales order, order or package number, and the
 * summary grid (gridControl1) is rebuilt from the result. Grid contents, the ruleValues list, and
 * packageInBoundScanList (kept as JSON in packageInBoundScanFilePath) carry over between calls,
 * and the bin path calls SearchReload again to refresh the screen.
 */
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using Fentavan.iShare.Client.Forms.Package.Packages;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.MessageService;
using Fentavan.Report.Reports;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageStatisticss;
using Volo.Abp.Application.Dtos;
using Volo.Abp.MultiTenancy;
using DataDictionaryModel = Fentavan.iShare.Client.Forms.WorkShop.ViewModels.DataDictionaryModel;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    /// <summary>
    /// 库扫瞄 方法
    /// </summary>
    public partial class PackageInView
    {
        /// <summary>
        /// 查询方法
        /// </summary>
        /// <returns></returns>
        private async Task SearchReload()
        {
            //移到最上面,让遮罩层覆盖画面
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            // The user is fetched up front because the scan-flag updates below stamp its user name
            // into ScanInBoundHandler and InBoundHandler. The overlay shown just above stays up
            // until a branch closes it with the same handle.
            var userDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            // orderNum is a field, not a local, so other members such as PrintInBound's callers
            // and a nested SearchReload call read and overwrite the same value. The box is emptied
            // and disabled so no second scan can start while this one runs. Each exit path enables
            // it and focuses it again.
            orderNum = txtOrderNum.Text.Trim();
            txtOrderNum.Text = "";
            txtOrderNum.Enabled = false;
            // These three keys start empty and are filled only in the query path further down,
            // from orderNum, depending on which criteria are ticked.
            string salesOrderId = string.Empty;
            string orderId = string.Empty;
            string packageCode = string.Empty;
            // The ticked search criteria arrive as one string. Later steps only test whether it
            // contains the sales order (销售单号), order (生产单号) or package (包装号) label, so several
            // criteria can be active at once.
            var orderCheck = OrderCheckedComboBoxEdit.EditValue.ToString();
            // With empty input, the method shows the message, closes the overlay and gives the box
            // back without any service call.
            if (string.IsNullOrEmpty(orderNum))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::PackageInOutBound:SalesOrderIdOrOrderIdNotNull"]);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                txtOrderNum.Enabled = true;
                txtOrderNum.Focus();
                return;
            }
            // At least one search criterion must be ticked. Otherwise nothing tells the query path
            // which field the scanned text belongs to.
            if (string.IsNullOrEmpty(orderCheck))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::PackageInOutBound:SelectSearchCriteria"]);
                this.txtOrderNum.Text = "";
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                txtOrderNum.Enabled = true;
                txtOrderNum.Focus();
                return;
            }

            // The package settings decide the inbound mode, the warehousing check, auto printing
            // and repeat warehousing. They are read on every scan, so changed settings take effect
            // on the next scan.
            var packageSettingDto = await _packageSettingAppService.GetAsync();


            _logFile.WritePackageLogsFile("5.条码框输入的数据【" + orderNum + "】", true);
            //按照设置的规则查询
            var ruleListConfigs = packageSettingDto.InBoundProductionSolutionConfig;
            // The setting is a comma-separated list of dictionary entry ids. Each non-empty piece
            // is parsed as a Guid and looked up among the PACategory dictionary entries. The Value
            // of each match is appended to ruleValues, which later limits the packages to those
            // whose PACategory is in that list.
            if (ruleListConfigs != null && !string.IsNullOrEmpty(ruleListConfigs))
            {
                string[] arruleListConfigs = ruleListConfigs.Split(',');

                var dataDictionaryDetailPA = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("PACategory");
                var dataDictionaryModelPA = _objectMapper.Map<IReadOnlyList<Fentavan.Dictionary.DataDictionaryDetails.DataDictionaryDetailDto>, List<DataDictionaryModel>>(dataDictionaryDetailPA);

                foreach (string ruleListConfig in arruleListConfigs)
                {
                    if (!string.IsNullOrEmpty(ruleListConfig))
                    {
                        // A piece whose id has no matching PACategory entry is skipped silently,
                        // so it adds no filter value.
                        var dataDictionaryModel = dataDictionaryModelPA.FirstOrDefault(t => t.Id == Guid.Parse(ruleListConfig));
                        if (dataDictionaryModel != null)
                        {
                            this.ruleValues.Add(dataDictionaryModel.Value);
                        }
                    }
                }
            }
            // This is the package detail grid's current list. It is null when the grid has no data
            // source of this type, and the branches below check for that before using it.
            List<PackageExtendViewModel> packageExtendViewModels = gridControl4.DataSource as List<PackageExtendViewModel>;

            #region 扫描未绑定订单的包装
            // The exact text "666" triggers this path. Every listed package that is flagged as
            // scanned and not out-bound gets its scan flag cleared on the server. After that, the
            // grids are reset and the text box is released, and the method returns without
            // querying.
            if (orderNum == "666")
            {
                if (packageExtendViewModels != null
                           && packageExtendViewModels.Count() > 0)
                {
                    foreach (var package in packageExtendViewModels)
                    {
                        if (package.PackageStatus != (int)PackageStatus.OutBound
                                && package.IsScanInBound == 1)
                        {
                            // The server copy is loaded and mapped to an update DTO, so the other
                            // fields are sent back as the server holds them and only the scan
                            // fields change.
                            var packageDto = await _packageAppService.GetAsync(package.Id);
                            var packageUpdateDto = _objectMapper.Map<PackageDto, PackageUpdateDto>(packageDto);
                            packageUpdateDto.IsScanInBound = false;
                            packageUpdateDto.ScanInBoundDateTime = DateTime.Now;
                            // The handler stored is the user name followed by the machine IP in
                            // square brackets, passed through GetSubStringLength with 256 as the
                            // length limit.
                            packageUpdateDto.ScanInBoundHandler = Fentavan.iShare.Client.Forms.Shared.Extensions.StringExension.GetSubStringLength(userDto.UserName + "[" + Fentavan.Utility.Net.IPScanner.GetIpAddress() + "]", 256);
                            await _packageAppService.UpdateAsync(package.Id, packageUpdateDto);
                        }
                    }
                }
                this.txtOrderNum.Text = null;
                // Reset clears the screen's grids and counters before the scan list is emptied
                // below.
                this.Reset();
                //入库方式为混合，并且入库校验为销售单和生产单，需重置已扫描的包装号
                if (packageSettingDto.InBoundMode == Fentavan.Package.PackageInOutBounds.InBoundModeType.Package
                    && packageSettingDto.WarehousingCheck != Fentavan.Package.PackageInOutBounds.WarehousingCheckType.OrderId)
                {
                    // In package mode with a check other than OrderId, scans are also collected in
                    // packageInBoundScanList. Here that list is replaced with an empty one.
                    packageInBoundScanList = new List<PackageInBoundScanViewModel>();
                    // File.CreateText truncates or creates the file. Serializing the empty list
                    // therefore leaves an empty JSON array on disk, and the memo and counter are
                    // reset to match.
                    using (StreamWriter file = File.CreateText(packageInBoundScanFilePath))
                    {

                        this.memoEdit1.Text = "已扫描包装号";
                        this.ScanPackageCnt.Text = "0";
                        JsonSerializer packageserializer = new JsonSerializer();
                        packageserializer.Serialize(file, packageInBoundScanList);
                    }
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                txtOrderNum.Enabled = true;
                txtOrderNum.Focus();
                return;
            }
            #endregion
            //打印储位
            if (orderNum == "999")
            {
                // The exact text "999" reprints the bin list for the bin last booked. When no bin
                // code has been stored yet, nothing is printed, but the box is still released.
                if (!string.IsNullOrEmpty(inBoundBinOrTrayCode))
                {
                    // The text box was cleared at the top of the method, so the stored bin code
                    // is passed here.
                    this.PrintInBound(packageSettingDto, inBoundBinOrTrayCode);
                    this.txtOrderNum.Text = "";
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                txtOrderNum.Enabled = true;
                txtOrderNum.Focus();
                return;
            }

            // These are the summary rows (one per order) from the last query. The bin and span
            // checks below take the sales order or order id from the first row.
            var packageStaticsExtenViewModels =
                gridControl1.DataSource as List<PackageStaticsExtenViewModel>;

            // The storehouse lookup's list is used to tell a bin code from any other scanned text.
            // If the scanned text equals a storehouse Code, the bin path runs.
            var storehouseViewModels =
                lookUpStorehouseName.Properties.DataSource as List<StorehouseViewModel>;
            //判断是否是储位
            if (storehouseViewModels != null
                && storehouseViewModels.Where(w => w.Code == orderNum).FirstOrDefault() != null)
            {
                // totalCount is the number of rows in the package grid. isScanCount is how many of
                // them are flagged as scanned. They are compared later to decide on automatic
                // printing.
                int totalCount = 0;
                int isScanCount = 0;

                if (packageExtendViewModels != null)
                {
                    totalCount = packageExtendViewModels.Count();
                }
                if (totalCount > 0)
                {
                    // Only packages that are scanned and have no InBoundCode yet are booked into
                    // the bin. For example, 10 rows with 6 scanned, 2 of them already booked, give
                    // isScanCount 6 and a packageList of 4.
                    isScanCount = packageExtendViewModels.Where(m => m.IsScanInBound == 1).Count();
                    //过滤
                    System.Collections.Generic.List<PackageExtendViewModel> packageList = packageExtendViewModels.Where(m => m.IsScanInBound == 1 && m.InBoundCode == null).ToList();
                    if (packageList.Count() > 0)
                    {
                        // Before booking, sales order mode and order mode each refuse the bin when
                        // any package of the sales order or order still has SequenceNo 0. Package
                        // mode books without this check.
                        switch (packageSettingDto.InBoundMode)
                        {
                            case Fentavan.Package.PackageInOutBounds.InBoundModeType.SalesOrderId:
                                // The sales order is taken from the first summary row, as for the
                                // booking below; without one the bin booking stops with the message.
                                var binSalesOrderId = packageStaticsExtenViewModels?.FirstOrDefault()?.SalesOrderId;
                                if (string.IsNullOrEmpty(binSalesOrderId))
                                {
                                    this.txtOrderNum.Text = "";
                                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                                    DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::PackageInOutBound:SalesOrderIsNullNotInBound"]);
                                    txtOrderNum.Enabled = true;
                                    txtOrderNum.Focus();
                                    return;
                                }

                                // Up to 999 packages of the sales order are fetched with their
                                // navigation properties. A single one with SequenceNo 0 aborts the
                                // bin booking with a message.
                                if ((await _packageAppService.GetPackageWithNavigationPropertiesAsync(
                                    new GetPackageWithNavigationPropertiesInput()
                                    {
                                        SalesOrderId = binSalesOrderId,
                                        MaxResultCount = 999,
                                    })).Where(m => m.Package.SequenceNo == 0).Count() > 0)
                                {
                                    this.txtOrderNum.Text = "";
                                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                                    DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::PackageInOutBound:NotAllPackageBySalesOrder"]);
                                    txtOrderNum.Enabled = true;
                                    txtOrderNum.Focus();
                                    return;
                                }
                                break;
                            case Fentavan.Package.PackageInOutBounds.InBoundModeType.OrderId:
                                // The check runs against the order of the packages being booked.
                                if ((await _packageAppService.GetPackageListAsync(packageList.FirstOrDefault().OrderId)).Where(m => m.SequenceNo == 0).Count() > 0)
                                {
                                    this.txtOrderNum.Text = "";
                                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                                    DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::PackageInOutBound:NotAllPackageByOrder"]);
                                    txtOrderNum.Enabled = true;
                                    txtOrderNum.Focus();
                                    return;
                                }
                                break;
                            case Fentavan.Package.PackageInOutBounds.InBoundModeType.Package:

                                break;
                            default:
                                break;
                        }

                        // The packages are booked into the bin whose code was scanned, with the
                        // sales order taken from the first summary row.
                        await InBound(packageList,
                               packageStaticsExtenViewModels
                               .FirstOrDefault().SalesOrderId, orderNum);
                        _logFile.WritePackageLogsFile("扫描储位入库", true);
                    }

                    //打印储位
                    if (totalCount == isScanCount && packageSettingDto.AutoPrintInBoundList)
                    {
                        this.PrintInBound(packageSettingDto, orderNum);
                    }
                    // The text box is refilled with the key of the ticked criterion, checked in
                    // the order sales order, order, package. This lets the nested SearchReload
                    // call below query the same data again and show the new inbound state.
                    if (orderCheck.Trim().Contains("销售单号")
                        && !string.IsNullOrEmpty(
                            packageStaticsExtenViewModels
                            .FirstOrDefault().SalesOrderId))
                    {
                        this.txtOrderNum.Text
                            = packageStaticsExtenViewModels
                            .FirstOrDefault().SalesOrderId;
                    }
                    else if (orderCheck.Trim().Contains("生产单号"))
                    {
                        this.txtOrderNum.Text
                            = packageStaticsExtenViewModels
                            .FirstOrDefault().OrderId;
                    }
                    else if (orderCheck.Trim().Contains("包装号"))
                    {

                        this.txtOrderNum.Text = packageList.FirstOrDefault().PackageCode;
                        _logFile.WritePackageLogsFile("6.扫描储位入库改变文本输入框【" + this.txtOrderNum.Text + "】", true);
                    }
                    else
                    {
                        // If no criterion label matches, the box stays empty, and the nested call
                        // stops at its empty-input message.
                        this.txtOrderNum.Text = string.Empty;
                    }

                    // The nested call reads txtOrderNum into orderNum again and shows its own
                    // overlay, so it runs the whole method for the refilled key.
                    await SearchReload();
                }
                else
                {

                    // An empty package grid means nothing is waiting to be booked, so scanning a
                    // bin only prints that bin's list and releases the box.
                    this.PrintInBound(packageSettingDto, this.orderNum);
                    this.txtOrderNum.Text = "";
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    txtOrderNum.Enabled = true;
                    txtOrderNum.Focus();
                    return;
                }
            }
            else if (packageExtendViewModels != null
                               && packageExtendViewModels.Where(m => m.PackageCode.ToLower() == orderNum.ToLower()).Count() > 0
                               && !this.IsAccessible)
            {
                //获取选择的行
                int isRowNum = -1;
                //清除之前选择的行
                gridView4.UnselectRow(0);
                // Each package's index in the list is used as its grid row handle. Each pass first
                // re-selects the rows that are scanned and not out-bound, so the selection always
                // shows the current scan state. The comparison with the scanned text ignores case.
                foreach (var package in packageExtendViewModels)
                {
                    //已扫描且未出库的包装才选择行
                    isRowNum++;
                    if (package.IsScanInBound == 1 && package.PackageStatus != (int)PackageStatus.OutBound)
                    {
                        gridView4.SelectRow(isRowNum);
                    }
                    else
                    {
                        gridView4.UnselectRow(isRowNum);
                    }
                    // A first scan of a package sets the flag locally and on the server, moves the
                    // focus to its row, plays the success sound, and shows the result dialog
                    // unless checkEdit1 is ticked.
                    if (package.PackageCode.ToLower() == orderNum.ToLower()
                        && package.IsScanInBound != 1)
                    {
                        package.IsScanInBound = 1;
                        gridView4.SelectRow(isRowNum);
                        gridView4.FocusedRowHandle = isRowNum;
                        // The server copy is reloaded, so the update sends its current values with
                        // only the three scan fields changed.
                        var packageDto = await _packageAppService.GetAsync(package.Id);
                        var packageUpdateDto = _objectMapper.Map<PackageDto, PackageUpdateDto>(packageDto);
                        packageUpdateDto.IsScanInBound = true;
                        packageUpdateDto.ScanInBoundDateTime = DateTime.Now;
                        packageUpdateDto.ScanInBoundHandler =
                            Fentavan.iShare.Client.Forms.Shared.Extensions.StringExension.GetSubStringLength(userDto.UserName + "[" + Fentavan.Utility.Net.IPScanner.GetIpAddress() + "]", 256);
                        await _packageAppService.UpdateAsync(package.Id, packageUpdateDto);
                        SoundPlayerHelper.SoundPlayer("成功");
                        if (!checkEdit1.Checked)
                        {
                            new Warning() { result = true }.ShowDialog();
                        }


                        //入库方式为混合，并且入库校验为销售单和生产单，需记录已扫描的包装号


                        if (packageSettingDto.InBoundMode == Fentavan.Package.PackageInOutBounds.InBoundModeType.Package
                            && packageSettingDto.WarehousingCheck != Fentavan.Package.PackageInOutBounds.WarehousingCheckType.OrderId
                              && packageInBoundScanList
                                  .Where(w => w.PackageCode == package.PackageCode).Count() == 0)
                        {
                            // The sales order comes from the first selected summary row; with no
                            // selection it stays empty.
                            var salesOrderIdObj = gridView1.GetSelectedRows().Length > 0 ? gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], "SalesOrderId") : null;
                            // The text of the first selected summary row's SalesOrderId cell is
                            // used. If no row is selected or the cell is null, an empty string is
                            // stored.
                            string mysalesOrderId = string.Empty;
                            if (salesOrderIdObj != null)
                            {
                                mysalesOrderId = salesOrderIdObj.ToString();
                            }
                            packageInBoundScanList.Add(
                                new PackageInBoundScanViewModel()
                                {
                                    PackageCode = package.PackageCode,
                                    IsInBound = true,
                                    IsOutBound = false,
                                    OrderId = packageDto.OrderId,
                                    ParentOrderId = packageDto.ParentOrderId,
                                    SalesOrderId = string.IsNullOrEmpty(mysalesOrderId) ? "" : mysalesOrderId,
                                    PackageId = packageDto.Id,
                                    InBoundDateTime = DateTime.Now,
                                    InBoundHandler = userDto.UserName
                                });

                            _logFile.WritePackageLogsFile("2.写入包装数据【" + package.PackageCode + "-" + this.orderNum + "】", true);
                            // The file is rewritten with the whole list on every addition. The
                            // memo shows the distinct package codes, and the counter shows the
                            // number of list entries.
                            using (StreamWriter file = File.CreateText(packageInBoundScanFilePath))
                            {
                                this.memoEdit1.Text = "已扫描包装号" + String.Join(",",
                                    packageInBoundScanList
                                    .Select(m => m.PackageCode).Distinct().ToArray());

                                this.ScanPackageCnt.Text = packageInBoundScanList.Count().ToString();
                                JsonSerializer serializer = new JsonSerializer();
                                serializer.Serialize(file, packageInBoundScanList);
                            }
                        }
                    }
                    else if (package.PackageCode.ToLower() == orderNum.ToLower()
                         && package.IsScanInBound == 1)
                    {
                        // Scanning an already scanned package plays the already-scanned sound and,
                        // unless checkEdit1 is ticked, shows the dialog with a false result. The
                        // server is not updated.
                        SoundPlayerHelper.SoundPlayer("已扫描");
                        if (!checkEdit1.Checked)
                        { new Warning() { result = false }.ShowDialog(); }
                        //出库后再入库
                        if (package.IsOutBound
                            && packageSettingDto.IsRepeatableWarehousing
                            && packageSettingDto.InBoundMode == Fentavan.Package.PackageInOutBounds.InBoundModeType.Package
                              && packageSettingDto.WarehousingCheck != Fentavan.Package.PackageInOutBounds.WarehousingCheckType.OrderId
                              && packageInBoundScanList
                                  .Where(w => w.PackageCode == package.PackageCode).Count() == 0)
                        {
                            var salesOrderIdObj = gridView1.GetSelectedRows().Length > 0 ? gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], "SalesOrderId") : null;
                            string mysalesOrderId = string.Empty;
                            if (salesOrderIdObj != null)
                            {
                                mysalesOrderId = salesOrderIdObj.ToString();
                            }
                            packageInBoundScanList.Add(
                                new PackageInBoundScanViewModel()
                                {
                                    PackageCode = package.PackageCode,
                                    IsInBound = true,
                                    IsOutBound = false,
                                    OrderId = package.OrderId,
                                    ParentOrderId = package.ParentOrderId,
                                    SalesOrderId = string.IsNullOrEmpty(mysalesOrderId) ? "" : mysalesOrderId,
                                    PackageId = package.Id,
                                    InBoundDateTime = DateTime.Now,
                                    InBoundHandler = userDto.UserName
                                });
                            _logFile.WritePackageLogsFile("3.写入包装数据【" + package.PackageCode + "-" + this.orderNum + "】", true);
                            using (StreamWriter file = File.CreateText(packageInBoundScanFilePath))
                            {
                                this.memoEdit1.Text = "已扫描包装号:" + String.Join(",", packageInBoundScanList.Select(m => m.PackageCode).Distinct().ToArray());
                                this.ScanPackageCnt.Text = packageInBoundScanList.Count().ToString();
                                JsonSerializer serializer = new JsonSerializer();
                                serializer.Serialize(file, packageInBoundScanList);
                            }
                        }
                    }
                }
                // After the loop, the package path ends here and never reaches the query below.
                this.txtOrderNum.Text = null;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                txtOrderNum.Enabled = true;
                txtOrderNum.Focus();
                return;
            }

            //记录之前选择的销售单
            var selectedHandles = this.gridView1.GetSelectedRows();
            // salesOrderId and orderId are still empty at this point, so the whitespace tests
            // always pass. Every ticked criterion receives the scanned text. For example, with
            // both sales order and order ticked, scanning "A1" queries SalesOrderId "A1" and
            // OrderId "A1" together.
            if (orderCheck.Trim().Contains("销售单号")
                && string.IsNullOrWhiteSpace(salesOrderId))
            {
                salesOrderId = orderNum;
            }

            if (orderCheck.Trim().Contains("生产单号")
                && string.IsNullOrWhiteSpace(orderId))
            {
                orderId = orderNum;
            }

            if (orderCheck.Trim().Contains("包装号"))
            {
                packageCode = orderNum;
            }

            // Because && binds tighter than ||, this is true in sales order mode, or in package
            // mode when the warehousing check is not OrderId. In order mode it stays false.
            bool isSalesOrder = false;
            if (packageSettingDto.InBoundMode == Fentavan.Package.PackageInOutBounds.InBoundModeType.SalesOrderId
                || packageSettingDto.InBoundMode == Fentavan.Package.PackageInOutBounds.InBoundModeType.Package
                && packageSettingDto.WarehousingCheck != Fentavan.Package.PackageInOutBounds.WarehousingCheckType.OrderId)
            {
                isSalesOrder = true;
            }
            // The server returns each matching package paired with its statistics record. Those
            // pairs feed the checks and the rebuilt summary grid below.
            var packages = await _packageAppService.GetPackageInBoundScanAsync(
                new PackageTagInput()
                {
                    SalesOrderId = salesOrderId,
                    OrderId = orderId,
                    PackageCode = packageCode,
                    IsSalesOrder = isSalesOrder
                });

            if (packages != null && packages.Count() > 0)
            {
                var dt = packages.Select(m => m.PackageStatistics).ToList();
                // Every package must have a statistics record, because the grouping and summary
                // rows below read it. A single missing one stops the query with a message and
                // leaves the current grids as they are.
                if (dt.Where(m => m == null).Count() > 0)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::PackageInOutBound:WrapperSummaryDataNotQueried"]);
                    this.txtOrderNum.Text = "";
                    txtOrderNum.Enabled = true;
                    txtOrderNum.Focus();
                    return;
                }
                // The span checks apply only when a package grid is already loaded. On the first
                // query after a reset, any result is accepted.
                if (packageExtendViewModels != null
                    && packageExtendViewModels.Count() > 0)
                {
                    //判断是否可以合并入库
                    if (packageSettingDto.WarehousingCheck == Fentavan.Package.PackageInOutBounds.WarehousingCheckType.OrderId)
                    {

                        // The selected summary rows are collected to see whether the order
                        // currently being worked on has finished.
                        int[] orderIds = this.gridView1.GetSelectedRows();
                        var orderIdLists = new List<PackageStaticsExtenViewModel>();
                        orderIds.ToList().ForEach(x =>
                        {
                            PackageStaticsExtenViewModel mod = this.gridView1.GetRow(x) as PackageStaticsExtenViewModel;
                            if (mod != null)
                            {
                                orderIdLists.Add(mod);
                            }
                        });

                        // In order check mode, switching to a new order is refused while no
                        // selected summary row has PackageStatus 2. A new order here means the
                        // scanned text is neither a listed package nor a listed order.
                        // PackageStatus 2 is the fully in-bound value set further down.
                        if (packageExtendViewModels.Where(m => m.PackageCode == orderNum).Count() == 0
                                             && packageStaticsExtenViewModels.Where(w => w.OrderId == orderNum).Count() == 0
                                             && orderIdLists != null)
                        {
                            if (orderIdLists.Where(w => w.PackageStatus == 2).Count() == 0)
                            {
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                                DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::PackageInOutBound:OrderActionsCannotBeSpanned"]);
                                this.txtOrderNum.Text = "";
                                txtOrderNum.Enabled = true;
                                txtOrderNum.Focus();
                                return;
                            }
                        }
                    }
                    //合并入库方式为单订单入库方式
                    if (packageSettingDto.WarehousingCheck == Fentavan.Package.PackageInOutBounds.WarehousingCheckType.SalesOrderId)
                    {
                        // In sales order check mode, the first result's sales order must already
                        // be among the summary rows. A result without a sales order, or one from
                        // another sales order, is rejected with the error sound and message.
                        string sales
                            = packages
                            .Select(m => m.PackageStatistics.SalesOrderId).FirstOrDefault();
                        if (sales == null || packageStaticsExtenViewModels.Where(m => m.SalesOrderId == sales).Count() == 0)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            SoundPlayerHelper.SoundPlayer("错误");
                            if (!checkEdit1.Checked)
                            {
                                new Warning() { result = false }.ShowDialog();
                            }

                            DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::PackageInOutBound:SalesOrderActionsCannotBeSpanned"]);
                            this.txtOrderNum.Text = "";
                            txtOrderNum.Enabled = true;
                            txtOrderNum.Focus();
                            return;
                        }
                    }
                }

                //清除数据
                this.Reset();

                // packOrderId is the order whose summary row will be focused after the grid is
                // rebuilt. It stays empty when the scanned text is neither a returned package code
                // nor an order id.
                var packOrderId = string.Empty;
                // The category filter from ruleValues applies only to this package list. The
                // grouping below still uses the unfiltered pairs, so an order can get a summary
                // row whose counts are all zero.
                var packages2 = packages.Select(m => m.Package).ToList();
                if (ruleValues.Count > 0)
                {
                    packages2 = packages2.Where(w => ruleValues.Contains(w.PACategory)).ToList();
                }
                if (packageSettingDto.InBoundMode == Fentavan.Package.PackageInOutBounds.InBoundModeType.SalesOrderId)
                {
                    // In sales order mode, the total leaves out packages with SequenceNo 0 or
                    // below and bundle-level packages. The in-bound count covers every filtered
                    // package whose IsInBound is true.
                    this.SalesOrderToutalPack.Text = packages2.Where(s => s.SequenceNo > 0 && s.LevelType != Fentavan.Package.Packages.PackageType.Bundle).Count().ToString();
                    this.SalesOrderInBoundToutalPack.Text = packages2.Where(s => s.IsInBound == true).Count().ToString();
                }

                // Matching on package code takes precedence. Only when no package code equals the
                // scanned text is it looked up as an order id in the statistics.
                if (packages2.Where(w => w.PackageCode == orderNum).ToList().Count > 0)
                {
                    packOrderId = packages2.Where(w => w.PackageCode == orderNum).FirstOrDefault().OrderId;
                }
                else if (dt.Where(w => w.OrderId == orderNum).ToList().Count > 0)
                {
                    packOrderId = dt.Where(w => w.OrderId == orderNum).FirstOrDefault().OrderId;
                }


                // Results are grouped by the statistics' order id, one summary row per order. For
                // each order, its statistics and order records are fetched one after another,
                // which means two service calls per order.
                var group_orderid = packages.GroupBy(x => x.PackageStatistics.OrderId).ToList();
                List<Fentavan.SplitOrder.Orders.OrderDto> orderDtos = new List<Fentavan.SplitOrder.Orders.OrderDto>();
                List<PackageStatisticsDto> packStatisticsDtos = new List<PackageStatisticsDto>();

                foreach (var orderno in group_orderid)
                {
                    var resultStatics = await _packageStatisticssAppService.GetListAsync(new GetPackageStatisticssInput() { OrderId = orderno.Key });
                    if (resultStatics != null)
                    {
                        packStatisticsDtos.AddRange(resultStatics.Items);
                    }

                    var resultorder = await _orderAppService.GetListAsync(new Fentavan.SplitOrder.Orders.GetOrdersInput { OrderId = orderno.Key });
                    if (resultorder != null && resultorder.Items.Count() > 0)
                    {
                        orderDtos.AddRange(resultorder.Items);
                    }
                }

                List<PackageStaticsExtenViewModel> packagestisticsVm = new List<PackageStaticsExtenViewModel>();
                // Each summary row starts from the group's first statistics record. Customer name
                // and shipping date are added from the matching order, if one was found.
                group_orderid.ForEach(x =>
                {
                    var packageStatistics = x.ToList().FirstOrDefault().PackageStatistics;
                    var firstPackage = x.ToList().FirstOrDefault().Package;
                    // The counts use only the category-filtered packages of this order, leaving
                    // out SequenceNo 0 or below and bundles.
                    var orderPackages = packages2.Where(w => w.OrderId == x.Key && w.SequenceNo > 0 && w.LevelType != Fentavan.Package.Packages.PackageType.Bundle).ToList();
                    int totalQty = orderPackages.Count();
                    int inBoundQty = orderPackages.Where(w => w.IsInBound).Count();
                    int outBoundQty = orderPackages.Where(w => w.IsOutBound).Count();

                    var packageStaticsExtenViewModel = _objectMapper.Map<PackageStatisticsDto, PackageStaticsExtenViewModel>(packageStatistics);
                    var orderDto = orderDtos.Where(w => w.OrderId == x.Key).FirstOrDefault();
                    if (orderDto != null)
                    {
                        packageStaticsExtenViewModel.CustomerName = orderDto.Customer;
                        packageStaticsExtenViewModel.ShippingDate = orderDto.ShippingDate;
                    }
                    packageStaticsExtenViewModel.SalesOrderId = packageStatistics.SalesOrderId;
                    //全部入库为2，部分入库为1，未入库为0
                    if (totalQty == inBoundQty && inBoundQty != 0)
                    {
                        packageStaticsExtenViewModel.PackageStatus = 2;
                    }
                    else if (inBoundQty == 0)
                    {
                        packageStaticsExtenViewModel.PackageStatus = 0;
                    }
                    else
                    {
                        packageStaticsExtenViewModel.PackageStatus = 1;
                    }
                    packageStaticsExtenViewModel.TotalPackageQty = totalQty;
                    packageStaticsExtenViewModel.PackageInBoundQtys = inBoundQty;
                    packageStaticsExtenViewModel.PackageOutBoundQtys = outBoundQty;
                    packageStaticsExtenViewModel.ParentOrderId = firstPackage.ParentOrderId;
                    // OrderStatus comes only from the first package's storage flags: complete
                    // gives 2, storing but not complete gives 1, and anything else gives 0.
                    if (firstPackage.IsInStorageComplete == true)
                    {
                        packageStaticsExtenViewModel.OrderStatus = 2;
                    }
                    else if (firstPackage.IsInStoraging == true && firstPackage.IsInStorageComplete == false)
                    {
                        packageStaticsExtenViewModel.OrderStatus = 1;
                    }
                    else
                    {
                        packageStaticsExtenViewModel.OrderStatus = 0;
                    }
                    packagestisticsVm.Add(packageStaticsExtenViewModel);
                });
                // Binding the new list replaces the summary grid, so any row selection has to be
                // set again below.
                this.gridControl1.DataSource = packagestisticsVm;


                // With no order to focus, the previously selected row is selected again if it was
                // not row 0. With an order to focus, its row is found by object and both focused
                // and selected.
                if (selectedHandles.Length > 0 && selectedHandles[0] > 0
                    && string.IsNullOrEmpty(packOrderId))
                {

                    this.gridView1.UnselectRow(0);
                    this.gridView1.SelectRow(selectedHandles[0]);
                    this.gridView1.FocusedRowHandle = selectedHandles[0];
                }
                else if (!string.IsNullOrEmpty(packOrderId))
                {
                    var usernewUserDto = packagestisticsVm
                        .Where(w => w.OrderId == packOrderId).FirstOrDefault();
                    int newhandle = this.gridView1.FindRow(usernewUserDto);
                    this.gridView1.UnselectRow(0);
                    this.gridView1.FocusedRowHandle = newhandle;
                    this.gridView1.SelectRow(newhandle);
                }



                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);

            }
            else
            {
                // When nothing matches, the screen is cleared, the box is released, and the
                // not-found message is shown after the overlay has closed.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                this.txtOrderNum.Text = null;
                this.Reset();

                txtOrderNum.Enabled = true;
                txtOrderNum.Focus();

                DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::PackageInOutBound:PackageInOutBoundNotFound"]);

            }

        }
    }
}
