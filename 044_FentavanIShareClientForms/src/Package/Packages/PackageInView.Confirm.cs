/*
 * Confirms the inbound of the selected packages. It checks the rows selected in gridView1 and
 * gridView4 against the package setting fetched from the server, builds one PackageInOutBoundDto
 * per package and posts them in one CreateInBoundAsync request, then fires a completion event for
 * each package code and for each distinct order. Shared fields carry state between calls:
 * packageInBoundScanList (mirrored to packageInBoundScanFilePath), inBoundBinOrTrayCode,
 * trayInfoCode and orderNum. The small handlers copy the storehouse lookup text into the Code cell
 * of selected package rows, turn enum cells into localized text, reload on Enter and save the
 * order-check combo choice to packageSetting.json in the application folder.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageSettings;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Packages;
using Fentavan.Package.Settings;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    public partial class PackageInView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {

        /// <summary>
        /// Checks run in a fixed order: grid selections, order completeness for the mode,
        /// per-package state, the sales order rule for the scan list, then the tray constraints.
        /// The first failure shows a message and returns before anything is posted, so a batch is
        /// submitted whole or not at all.
        /// </summary>
        private async void btnConfirm_Click(object sender, EventArgs e)
        {
            // The overlay covers the control while the awaited server calls run. Every early
            // return below closes this handle before leaving, so a new return must do the same.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            // setting and salesOrderId are declared outside the try because the code after it
            // still needs them. The catch always returns, so that code only runs once both have
            // been assigned.
            PackageSettingDto setting;
            string salesOrderId;
            try
            {
                // The user name from this DTO is stamped as InBoundHandler on every record built
                // below.
                CurrentUserDto userDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                var inBoundWithPropertiesDto = new PackageInBoundWithPropertiesDto();

                // Only the first selected gridView1 row is used later, and it supplies the sales
                // order id for the whole batch.
                if (!(gridView1.GetSelectedRows().Length > 0))
                {
                    XtraMessageBox.Show(L["Package::PackageInOutBound:NoInBoundData"]);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }

                #region 判断入库数据，数据完整性判断

                // The gridView4 selection holds the packages to put away, and at least one must be
                // selected.
                if (gridView4.GetSelectedRows().Length == 0)
                {
                    XtraMessageBox.Show(L["Package::PackageInOutBound:NoInBoundData"]);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }
                // orderId comes from the first selected package only. The OrderId mode check below
                // therefore covers that row's order, even if other selected rows belong to other
                // orders.
                var orderId = gridView4.GetRowCellValue(gridView4.GetSelectedRows()[0], "OrderId").ToString();
                var packageCode = gridView4.GetRowCellValue(gridView4.GetSelectedRows()[0], "PackageCode").ToString();

                //加载入库包装设置
                setting = await _packageSettingAppService.GetAsync();
                #region 校验

                //入库销售包装
                salesOrderId = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], "SalesOrderId")?.ToString() ?? string.Empty;
                // In SalesOrderId mode the batch needs a sales order id. Any package of that sales
                // order with SequenceNo 0 also blocks the batch. The lookup returns at most 999
                // packages.
                if (setting.InBoundMode == InBoundModeType.SalesOrderId)
                {
                    if (string.IsNullOrEmpty(salesOrderId))
                    {
                        XtraMessageBox.Show(L["Package::PackageInOutBound:SalesOrderIsNullNotInBound"]);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                        return;
                    }
                    //允许分批入库，选择需要工单的销售包装包装，生产工单包装必须入库之后，才能入库销售包装
                    if ((await _packageAppService.GetPackageWithNavigationPropertiesAsync(new GetPackageWithNavigationPropertiesInput()
                    {
                        SalesOrderId = salesOrderId,
                        MaxResultCount = 999
                    })).Where(m => m.Package.SequenceNo == 0).Count() > 0)
                    {
                        //生产包装全部入库之前不允许打托
                        XtraMessageBox.Show(L["Package::PackageInOutBound:NotAllPackageBySalesOrder"]);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);

                        return;
                    }
                }
                // Only OrderId mode adds a check here, against the package list of orderId.
                // SalesOrderId mode was handled just above, and every other mode passes straight
                // through.
                switch (setting.InBoundMode)
                {
                    case InBoundModeType.OrderId:
                        //允许分批入库，选择需要工单的销售包装包装，生产工单包装必须入库之后，才能入库销售包装
                        if ((await _packageAppService.GetPackageListAsync(orderId)).Where(m => m.SequenceNo == 0).Count() > 0)
                        {
                            //生产包装全部入库之前不允许打托
                            XtraMessageBox.Show(L["Package::PackageInOutBound:NotAllPackageByOrder"]);
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);

                            return;
                        }
                        break;
                    default:
                        break;

                }
                #endregion
                var packageList = new List<PackageExtendViewModel>();
                // Every selected row is validated before anything is posted. A package already
                // inbound may go in again only when IsRepeatableWarehousing is on and the package
                // is marked outbound. For example, IsInBound true with IsOutBound false is
                // rejected whatever the setting says.
                foreach (int i in gridView4.GetSelectedRows())
                {
                    var selectPackage = gridView4.GetRow(i) as PackageExtendViewModel;
                    if (selectPackage.IsInBound)
                    {
                        if (!setting.IsRepeatableWarehousing || !selectPackage.IsOutBound)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            XtraMessageBox.Show(L["Package::PackageInOutBound:PackageCodeIsInBoundNotIn"]);
                            return;
                        }
                    }
                    // Code is the bin or tray code that the selection and lookup handlers below
                    // write into the row. The grid branch uses it as the storage location.
                    var package = gridView4.GetRow(i) as PackageExtendViewModel;

                    if (string.IsNullOrEmpty(package.Code))
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(L["Package::PackageInOutBound:NoStoragCcannotStored"]);
                        return;
                    }
                    // A package with no ParentOrderId stops the batch, and the message starts with
                    // its package code.
                    if (string.IsNullOrEmpty(package.ParentOrderId))
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(package.PackageCode + L["ParentOrderId为空,入库失败"]);
                        return;
                    }
                    packageList.Add(package);
                    #region 新增list集合
                    // In Package mode with a warehousing check, the selected rows are merged into
                    // the scan list by PackageCode. A package already scanned is not added a
                    // second time, and each new entry is logged.
                    if (setting.InBoundMode== InBoundModeType.Package && setting.WarehousingCheck!= WarehousingCheckType.NoSetting)
                    {
                        if (packageInBoundScanList.FirstOrDefault(w => w.PackageCode == selectPackage.PackageCode) == null)
                        {
                            PackageInBoundScanViewModel viewModel = new PackageInBoundScanViewModel();
                            viewModel.PackageCode = selectPackage.PackageCode;
                            viewModel.IsInBound = true;
                            viewModel.IsOutBound = false;
                            viewModel.OrderId = selectPackage.OrderId;
                            viewModel.ParentOrderId = selectPackage.ParentOrderId;
                            viewModel.SalesOrderId= salesOrderId;
                            viewModel.PackageId = selectPackage.Id;
                            viewModel.InBoundDateTime = DateTime.Now;
                            viewModel.InBoundHandler = userDto.UserName;
                            packageInBoundScanList.Add(viewModel);
                            _logFile.WritePackageLogsFile($"4.写入包装数据确定入库【{ selectPackage.PackageCode }】", true);
                        }
                   
                    }
                    #endregion
                }

                #endregion
                // The records come either from the scan list or from the grid selection, never
                // from both.
                var packageInOutDtos = new List<PackageInOutBoundDto>();
                #region 扫描二维码弹窗确定入库
                //当为仅扫描入库时候，走List.Add 方法
                if (setting.InBoundMode== InBoundModeType.Package && setting.WarehousingCheck!= WarehousingCheckType.NoSetting && packageInBoundScanList.Count>0)
                {
                    // Under the SalesOrderId check the scan list may span only one sales order.
                    // For example, entries with S1, S1 and S2 give two distinct ids, so the batch
                    // is refused and the message lists "S1,S2".
                    if (setting.WarehousingCheck == WarehousingCheckType.SalesOrderId)
                    {
                        //统一入库一个
                        var salesOrderIds = packageInBoundScanList.Select(w => w.SalesOrderId).Distinct().ToList();
                        if (salesOrderIds.Count > 1)
                        {
                            string data = string.Join<string>(",", salesOrderIds);
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            XtraMessageBox.Show(L["销售单号有多个，"] + data);
                            return;
                        }
                    }

                    packageInBoundScanList.ForEach(c =>
                    {
                        var packageInOutDto = new PackageInOutBoundDto();
                        packageInOutDto.PackageCode = c.PackageCode;
                        // In tray mode StoreHouseCode is "-" and the lookup text becomes the
                        // TrayCode. In bin mode the lookup text is the StoreHouseCode. In this
                        // branch every record shares the same lookup text.
                        if (setting.InBoundBinMode == InBoundBinModeType.Tray)
                        {
                            packageInOutDto.StoreHouseCode = "-";
                            packageInOutDto.TrayCode = lookUpStorehouseName.Text;
                        }
                        else
                        {
                            packageInOutDto.StoreHouseCode = lookUpStorehouseName.Text;
                        }
                        packageInOutDto.IsInBound = true;
                        packageInOutDto.IsOutBound = false;
                        packageInOutDto.OrderId = c.OrderId;
                        packageInOutDto.ParentOrderId = c.ParentOrderId;
                        packageInOutDto.SalesOrderId = c.SalesOrderId;
                        packageInOutDto.PackageId = c.PackageId;
                        packageInOutDto.InBoundDateTime = DateTime.Now;
                        packageInOutDto.InBoundHandler = userDto.UserName;
                        packageInOutDtos.Add(packageInOutDto);
                        // The field is overwritten on each pass, so it ends up holding the
                        // location of the last record.
                        inBoundBinOrTrayCode = lookUpStorehouseName.Text;

                   
                    });
                }
                else
                {
                    // In this branch each package keeps its own row Code as its tray or storehouse
                    // code, instead of the shared lookup text.
                    packageList.ForEach(c =>
                    {
                        var packageInOutDto = new PackageInOutBoundDto();
                        packageInOutDto.PackageCode = c.PackageCode;
                        if (setting.InBoundBinMode == InBoundBinModeType.Tray)
                        {
                            packageInOutDto.StoreHouseCode = "-";
                            packageInOutDto.TrayCode = c.Code;
                        }
                        else
                        {
                            packageInOutDto.StoreHouseCode = c.Code;
                        }
                        packageInOutDto.IsInBound = true;
                        packageInOutDto.IsOutBound = false;
                        packageInOutDto.OrderId = c.OrderId;
                        packageInOutDto.ParentOrderId = c.ParentOrderId;
                        // Every record gets the sales order id from the first selected gridView1
                        // row, or an empty string when that row has none.
                        packageInOutDto.SalesOrderId = string.IsNullOrEmpty(salesOrderId) ? string.Empty : salesOrderId;
                        packageInOutDto.PackageId = c.Id;
                        packageInOutDto.InBoundDateTime = DateTime.Now;
                        packageInOutDto.InBoundHandler = userDto.UserName;
                        packageInOutDtos.Add(packageInOutDto);
                        // As in the scan branch, only the last package's Code survives in this
                        // field.
                        inBoundBinOrTrayCode = c.Code;


                    });
                }

                #endregion

                //控件使用托盘，Tri,else 是货位
                if (setting.InBoundBinMode == InBoundBinModeType.Tray)
                {
                    // The request carries the location kind as a plain string, either "Tray" or
                    // "Bin", following InBoundBinMode.
                    inBoundWithPropertiesDto.InBoundType = "Tray";
                }
                else
                {
                    inBoundWithPropertiesDto.InBoundType = "Bin";
                }

                inBoundWithPropertiesDto.PackageInOutBound = packageInOutDtos;
                // The request-level OrderId and ParentOrderId are copied from the first record
                // only.
                inBoundWithPropertiesDto.OrderId = packageInOutDtos.FirstOrDefault().OrderId;
                inBoundWithPropertiesDto.ParentOrderId =
                    packageInOutDtos.FirstOrDefault().ParentOrderId;
                // IsSalesPackage is only ever set to true here. Otherwise it keeps the default of
                // a new DTO.
                if (setting.SalesOrderPackage)
                {
                    inBoundWithPropertiesDto.IsSalesPackage = true;
                }

                // Tray constraints apply only in tray mode. The batch must hold a single order
                // key, and the tray must not already hold stock of a different key.
                if (setting.InBoundBinMode == InBoundBinModeType.Tray)
                {
                    #region Tri校验
                    //按销售单号,
                    if (setting.TrayInboundOrderConstraint == TrayInboundOrderConstraintType.SalesOrderId)
                    {
                        // Empty sales order ids are ignored. More than one distinct id rejects the
                        // batch at once.
                        var traySalesOrderIds = packageInOutDtos.Where(w => !string.IsNullOrEmpty(w.SalesOrderId)).Select(w => w.SalesOrderId).Distinct().ToList();
                        if (traySalesOrderIds.Distinct().ToList().Count() > 1)
                        {
                            SoundPlayerHelper.SoundPlayer("失败");
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            XtraMessageBox.Show(L["Package::Enum:TrayInboundOrderConstraintType:SalesOrderId"]);
                            return;
                        }
                        else
                        {
                            // This loads the records still on the target tray, that is, inbound
                            // and not yet outbound.
                            var list = await _packageInOutBoundsAppService.GetPackageInOutBoundListAsync(new GetPackageInOutBoundsInput()
                            {
                                TrayCode = lookUpStorehouseName.Text,
                                IsInBound = true,
                                IsOutBound = false
                            });
                            // Tray records whose SalesOrderId differs from the batch's id are
                            // kept. For example, a batch with S1 on a tray holding S1 and S2
                            // leaves S2, so the batch is refused. When the batch has no id the
                            // comparison is against null, so any tray record with a non-null id
                            // blocks it.
                            traySalesOrderIds = list.Where(w => w.SalesOrderId != traySalesOrderIds.FirstOrDefault()).Select(w => w.SalesOrderId).Distinct().ToList();
                            if (traySalesOrderIds.Any())
                            {
                                SoundPlayerHelper.SoundPlayer("失败");
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                                XtraMessageBox.Show(L["Package::Enum:TrayInboundOrderConstraintType:SalesOrderId"]);
                                return;
                            }
                        }
                    }
                    else if (setting.TrayInboundOrderConstraint == TrayInboundOrderConstraintType.OrderId)
                    {
                        // This is the same rule as the sales order branch, keyed on OrderId: one
                        // distinct non-empty OrderId per batch.
                        var trayOrderIds = packageInOutDtos.Where(w => !string.IsNullOrEmpty(w.OrderId)).Select(w => w.OrderId).Distinct().ToList();
                        if (trayOrderIds.Distinct().ToList().Count() > 1)
                        {
                            SoundPlayerHelper.SoundPlayer("失败");
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            XtraMessageBox.Show(L["Package::Enum:TrayInboundOrderConstraintType:OrderId"]);
                            return;
                        }
                        else
                        {
                            var list = await _packageInOutBoundsAppService.GetPackageInOutBoundListAsync(new GetPackageInOutBoundsInput()
                            {
                                TrayCode = lookUpStorehouseName.Text,
                                IsInBound = true,
                                IsOutBound = false
                            });
                            // Any order already on the tray that differs from the batch's single
                            // OrderId blocks the inbound.
                            trayOrderIds = list.Where(w => w.OrderId != trayOrderIds.FirstOrDefault()).Select(w => w.OrderId).Distinct().ToList();
                            if (trayOrderIds.Any())
                            {
                                SoundPlayerHelper.SoundPlayer("失败");
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                                XtraMessageBox.Show(L["Package::Enum:TrayInboundOrderConstraintType:OrderId"]);
                                return;
                            }
                        }
                    }
                    //根据不同模式判断是否允许继续入库
                    #endregion
                }

                // The value returned by the inbound request is kept in trayInfoCode.
                trayInfoCode = await _packageAppService.CreateInBoundAsync(inBoundWithPropertiesDto);
                // When checkEdit1 is checked, the modal Warning dialog and the sound are skipped.
                // Otherwise the dialog blocks until it is closed.
                if (!checkEdit1.Checked)
                {
                    new Warning() { result = true }.ShowDialog();
                    SoundPlayerHelper.SoundPlayer("成功");
                }
                // The lookup text is cleared, so the next batch has to pick its location again.
                lookUpStorehouseName.Text = "";


                _logFile.WritePackageLogsFile("确定入库按钮入库", true);
                this.IsAccessible = true;

                // The per-package completion events run one at a time after the inbound was
                // created. If one throws, the catch shows the error and the events not yet sent
                // are skipped, while the inbound stays created.
                foreach (var packageInOutBoundDto in packageInOutDtos)
                {
                        await _packageInOutBoundsAppService.ExecuteBusinessPackageInBoundCompleteEventAsync(packageInOutBoundDto.PackageCode);
                }

                // The order events fire once per distinct OrderId. For example, three packages
                // from orders A, A and B raise two events.
                var orderIds = packageInOutDtos.Select(w=>w.OrderId).Distinct().ToList();
                foreach (var packageInOutBoundDtoOrderId in orderIds)
                {
                    await _packageInOutBoundsAppService.ExecuteBusinessPackageOrderInBoundCompleteEventAsync(packageInOutBoundDtoOrderId);
                }
               
            }
            catch (Exception ex)
            {
                // On failure the Warning dialog gets result false unless checkEdit1 is checked.
                // The catch then shows the exception text and returns, which skips the scan-list
                // reset and the reload below.
                if (!checkEdit1.Checked)
                {
                    new Warning() { result = false }.ShowDialog();
                    SoundPlayerHelper.SoundPlayer("失败");
                }
                XtraMessageBox.Show(ex.Message);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                return;
            }

            // After a successful scan-mode inbound the scan list is replaced by an empty one and
            // its file is truncated and rewritten as an empty JSON array. The memo and the counter
            // are cleared too, so the next batch does not resubmit these packages.
            if (setting.InBoundMode == InBoundModeType.Package && setting.WarehousingCheck != WarehousingCheckType.NoSetting)
            {
                //01下一次打托盘之前  扫描了多一次，岂不是重复入库，的操作，加载
                packageInBoundScanList = new List<PackageInBoundScanViewModel>();
                using (StreamWriter streamWriter = File.CreateText(packageInBoundScanFilePath))
                {
                    memoEdit1.Text = "";
                    ScanPackageCnt.Text = "0";
                    JsonSerializer serializer = new JsonSerializer();
                    serializer.Serialize(streamWriter, packageInBoundScanList);
                }
            }

             salesOrderId = !string.IsNullOrEmpty(salesOrderId) ? salesOrderId : string.Empty;

            // All three branches restore txtOrderNum from orderNum, and only the last one writes a
            // log line. The match is made on substrings of the combo's edit value.
            var packageSettingCheckCombox = OrderCheckedComboBoxEdit.EditValue.ToString();
            if (packageSettingCheckCombox.Trim().Contains("销售单号") && !string.IsNullOrEmpty(salesOrderId))
            {
                txtOrderNum.Text = orderNum;
            }
            else if (packageSettingCheckCombox.Trim().Contains("生产单号"))
            {
                txtOrderNum.Text = orderNum;
            }
            else
            {
                txtOrderNum.Text = orderNum;
                _logFile.WritePackageLogsFile($"7.确定入库按钮点击文本输入框【{ txtOrderNum.Text }】", true);
            }
            // The reload runs after the text box has been restored, and the focus returns to it
            // afterwards.
            await SearchReload();

            txtOrderNum.Focus();

            // On the success path the overlay stays up until the reload has finished.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
        }
        /// <summary>
        /// Choosing a location copies its text into the Code cell of each selected package whose
        /// IsScanInBound is below 2. Rows with a value of 2 or more keep their own Code.
        /// </summary>
        private void lookUpStorehouseName_EditValueChanged(object sender, EventArgs e)
        {
            foreach (int i in gridView4.GetSelectedRows())
            {
                var package = gridView4.GetRow(i) as PackageExtendViewModel;
                if (package.IsScanInBound < 2)
                {
                    gridView4.SetRowCellValue(i, "Code", lookUpStorehouseName.Text);
                }

            }
            txtOrderNum.Focus();
        }
        /// <summary>
        /// This repeats the lookup handler's rule on every selection change, so newly selected rows
        /// pick up the current lookup text at once.
        /// </summary>
        private void gridView4_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            foreach (int i in gridView4.GetSelectedRows())
            {
                var package = gridView4.GetRow(i) as PackageExtendViewModel;
                if (package.IsScanInBound < 2)
                {
                    gridView4.SetRowCellValue(i, "Code", lookUpStorehouseName.Text);
                }
            }
            txtOrderNum.Focus();
        }
        #region
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            var gird = gridControl1.DataSource;
        }

        /// <summary>
        /// The display text is looked up with a key made from a prefix and the cell value. For
        /// example, an IsScanInBound value of 1 uses the key "Package::Enums:IsScanInBound:1".
        /// </summary>
        private void gridView4_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "PackageStatus")
            {
                e.DisplayText = L["Package::Enums:PackageStatus:" +e.Value.ToString()];
            }
            if (e.Column.FieldName == "IsScanInBound")
            {
                e.DisplayText = L["Package::Enums:IsScanInBound:" + e.Value.ToString()];
            }
        }

        /// <summary>
        /// Both the PackageStatus and the OrderStatus cells take their text from keys under the
        /// PackageStatus prefix.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "PackageStatus")
            {
                e.DisplayText = L["Package::Enums:PackageStatus:" + e.Value.ToString()];
            }
            if (e.Column.FieldName == "OrderStatus")
            {
                e.DisplayText = L["Package::Enums:PackageStatus:" + e.Value.ToString()];
            }
        }
        #endregion

        private void PackageInView_Load(object sender, EventArgs e)
        {
            txtOrderNum.Focus();
        }
        /// <summary>
        /// Only the Enter key (char 13) starts a reload, and the focus goes back to the text box
        /// afterwards.
        /// </summary>
        private async void txtOrderNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                
                await SearchReload();
                txtOrderNum.Focus();
            }
            
        }

        /// <summary>
        /// The combo choice is stored in packageSetting.json under the application folder. If the
        /// file is missing it is created with just this property. Otherwise it is loaded as a
        /// JObject, only PackageSettingCheckCombox is replaced, and the result is written back
        /// indented, so any other keys in the file are kept.
        /// </summary>
        private void OrderCheckedComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            string filePath = Path.Combine(AppContext.BaseDirectory, "packageSetting.json");
            if (!File.Exists(filePath))
            {
                var packageSettingJson = new PackageSettingJson()
                {
                    PackageSettingCheckCombox =  OrderCheckedComboBoxEdit.EditValue.ToString()
                };
                using (StreamWriter streamWriter = File.CreateText(filePath))
                {
                    JsonSerializer serializer = new JsonSerializer();
                    serializer.Serialize(streamWriter, packageSettingJson);
                }
            }
            else
            {
                JObject packageSettingJson = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(filePath));
                packageSettingJson["PackageSettingCheckCombox"] = OrderCheckedComboBoxEdit.EditValue.ToString();

                string output = JsonConvert.SerializeObject(packageSettingJson, Newtonsoft.Json.Formatting.Indented);
                File.WriteAllText(filePath, output);
                string outputJObject = (string)packageSettingJson["PackageSettingCheckCombox"];
            }
        }
    }
}
