/*
 * Partial class of the PackageInView user control that books packages into a bin or onto a tray
 * and prints inbound reports. btnAllotStuose_Click asks for a storehouse code through a dialog and
 * picks the packages that are scanned but not yet booked. It passes them to InBound, then restores
 * the order number and calls Search to reload the view. InBound sends one row per package, taken
 * from the persisted packageInBoundScanList when scan-substitution settings apply and from the
 * grid otherwise. It validates tray constraints, submits, fires a completion event per package and
 * then empties the scan list and its file. The shared fields packageInBoundScanList,
 * inBoundBinOrTrayCode, trayInfoCode and orderNum carry state between these steps and other parts
 * of the class.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Rows;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.Packages;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Report.Report.Model;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Settings;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Newtonsoft.Json;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    public partial class PackageInView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {

        /// <summary>
        /// Only the lookup's Delete button acts: it clears the selected storehouse by nulling
        /// EditValue, and any other button kind is ignored.
        /// </summary>
        private void lookUpStorehouseName_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookUpStorehouseName.EditValue = null;
            }
        }

        /// <summary>
        /// Puts the view back to empty by restoring the two storehouse captions from L, unbinding
        /// all five grids, zeroing the five counter labels and clearing the scan memo. It leaves
        /// packageInBoundScanList and its file untouched, so pending scans survive a reset.
        /// </summary>
        private void Reset()
        {
            salesStoreHouse.Text = (string)L["Package::PackageInOutBound:StoreHouseBySalesOrder"];
            orderStoreHouse.Text = (string)L["Package::PackageInOutBound:StoreHouseByOrder"];
            gridControl1.DataSource = null;
            gridControl2.DataSource = null;
            gridControl3.DataSource = null;
            gridControl4.DataSource = null;
            gridControl5.DataSource = null;
            ToutalPack.Text = "0";
            WarehousedPackCnt.Text = "0";
            ScanPackageCnt.Text = "0";
            SalesOrderToutalPack.Text = "0";
            SalesOrderInBoundToutalPack.Text = "0";
            memoEdit1.Text = "";
        }

        /// <summary>
        /// storeHouseCode is a bin location in Bin mode and a tray code in Tray mode, and settings
        /// are re-read on every call. Validation failures show a message and return without
        /// submitting. Exceptions inside the try block are shown rather than thrown, so callers
        /// always get a normally completed task from that part.
        /// </summary>
        private async Task InBound(List<PackageExtendViewModel> packageExtendViewModels, string salesOrderId, string storeHouseCode)
        {
            var packageSettingDto = await _packageSettingAppService.GetAsync();
            var addpackageInBoundDto = new PackageInBoundWithPropertiesDto();
            var packageInOutDtos = new List<PackageInOutBoundDto>();
            var userDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            // Scan-substitution mode needs all three parts: Package inbound mode, a check other
            // than OrderId, and at least one scanned record. btnAllotStuose_Click tests the same
            // condition to decide whether to pass an empty package list.
            if (packageSettingDto.InBoundMode == InBoundModeType.Package
               && packageSettingDto.WarehousingCheck != WarehousingCheckType.OrderId && packageInBoundScanList.Count > 0)//入库逻辑替代扫描包装
            {
                // With the SalesOrderId check, the whole scan list must belong to one sales order.
                // For example, scans from S1, S1 and S2 give two distinct ids, so the message ends
                // in "S1,S2" and nothing is booked. A null id counts as its own distinct value
                // here.
                if (packageSettingDto.WarehousingCheck == WarehousingCheckType.SalesOrderId)//自动识别检查
                {
                    //检测包装销售单数量是否一致
                    var packageSalesOrderIds = packageInBoundScanList.Select(w => w.SalesOrderId).Distinct().ToList();
                    if (packageSalesOrderIds.Count > 1)
                    {
                        var orderIdString = string.Join(",", packageSalesOrderIds);
                        XtraMessageBox.Show((string)L["销售单号有多个，"] + orderIdString);
                        return;
                    }
                    
                    //检查完毕后入库启动
                }
                // Each scanned record becomes one inbound row, and its sales order id comes from
                // the scan itself, not from the salesOrderId argument.
                packageInBoundScanList.ForEach(c =>
                {
                    var packageInOutDto = new PackageInOutBoundDto();
                    packageInOutDto.PackageCode = c.PackageCode;
                    //判断入库储位模式，-：托盘；A01-01-001：储位
                    if (packageSettingDto.InBoundBinMode == InBoundBinModeType.Tray)
                    {
                        // Tray rows get the literal "-" as storehouse and carry the entered code
                        // in TrayCode, while Bin rows leave TrayCode unset.
                        packageInOutDto.StoreHouseCode = "-";//存放库区
                        packageInOutDto.TrayCode = storeHouseCode;//存放箱包编码
                    }
                    else
                    {
                        packageInOutDto.StoreHouseCode = storeHouseCode;//存放库区
                    }

                    packageInOutDto.IsInBound = true;
                    packageInOutDto.IsOutBound = false;
                    packageInOutDto.OrderId = c.OrderId;
                    packageInOutDto.ParentOrderId = c.ParentOrderId;
                    packageInOutDto.SalesOrderId = c.SalesOrderId;
                    packageInOutDto.PackageId = c.PackageId;
                    // DateTime.Now is read per row, so timestamps within one batch can differ
                    // slightly.
                    packageInOutDto.InBoundDateTime = DateTime.Now;
                    packageInOutDto.InBoundHandler = userDto.UserName;
                    packageInOutDtos.Add(packageInOutDto);

                    // This is assigned the same value on every iteration, so after the loop it
                    // holds storeHouseCode. It is already set before the tray checks, even if the
                    // inbound is later refused or fails.
                    inBoundBinOrTrayCode = storeHouseCode; //转存当前客户端输入储位或者托盘号
                });
            }
            else
            {
                // In this fallback path every passed package becomes a row, with the view model's
                // Id used as PackageId.
                packageExtendViewModels.ForEach(c =>
                {
                    var packageInOutDto = new PackageInOutBoundDto();
                    packageInOutDto.PackageCode = c.PackageCode;
                    //判断入库模式，-：托盘；A01-01-001：储位
                    if (packageSettingDto.InBoundBinMode == InBoundBinModeType.Tray)
                    {
                        packageInOutDto.StoreHouseCode = "-";//存放库区
                        packageInOutDto.TrayCode = storeHouseCode;//存放箱包编码
                    }
                    else
                    {
                        packageInOutDto.StoreHouseCode = storeHouseCode;//存放库区
                    }
                    packageInOutDto.IsInBound = true;
                    packageInOutDto.IsOutBound = false;
                    packageInOutDto.OrderId = c.OrderId;
                    packageInOutDto.ParentOrderId = c.ParentOrderId;
                    // A null or empty argument is stored as "", so rows built here never carry a
                    // null sales order id: null becomes "" and "S1" stays "S1".
                    packageInOutDto.SalesOrderId = string.IsNullOrEmpty(salesOrderId) ? "" : salesOrderId;
                    packageInOutDto.PackageId = c.Id;
                    packageInOutDto.InBoundDateTime = DateTime.Now;
                    packageInOutDto.InBoundHandler = userDto.UserName;
                    packageInOutDtos.Add(packageInOutDto);

                    // As in the substitution branch, this stores the entered code for every
                    // package.
                    inBoundBinOrTrayCode = storeHouseCode;//转存当前客户端输入储位或者托盘号
                });
            }
            // Only Bin mode sends "Bin"; every other bin mode value, Tray included, sends "Tray".
            if (packageSettingDto.InBoundBinMode == InBoundBinModeType.Bin) //储位入库方式
            {
                addpackageInBoundDto.InBoundType = "Bin";
            }
            else
            {
                addpackageInBoundDto.InBoundType = "Tray"; ;
            }
            addpackageInBoundDto.PackageInOutBound = packageInOutDtos;
            // The header OrderId and ParentOrderId come from the first row only. In a batch mixing
            // orders, the other orders are kept only on their own rows.
            addpackageInBoundDto.OrderId = packageInOutDtos.FirstOrDefault().OrderId;
            addpackageInBoundDto.ParentOrderId = packageInOutDtos.FirstOrDefault().ParentOrderId;

            // The try covers the tray checks, the creation call, the per-package events and the
            // scan-file rewrite. A throw from any of them skips the remaining steps and shows the
            // failure dialog and message. The validation returns inside it do not reach the catch.
            try
            {
                //托盘入库的时候需要处理托盘订单和销售订单约束
                if (packageSettingDto.InBoundBinMode == InBoundBinModeType.Tray)
                {
                    // Under the SalesOrderId constraint, a tray may hold only one sales order. The
                    // batch itself may carry at most one non-empty sales order id, and the tray's
                    // current stock must hold no other.
                    if (packageSettingDto.TrayInboundOrderConstraint == TrayInboundOrderConstraintType.SalesOrderId)
                    {
                        var traySalesOrderIds = packageInOutDtos.Where(w => !string.IsNullOrEmpty(w.SalesOrderId))
                            .Select(w => w.SalesOrderId).Distinct().ToList();
                        // traySalesOrderIds is already distinct, so this is simply its size.
                        var traySalesCount = traySalesOrderIds.Distinct().ToList().Count;

                        //检测托盘下是否已经有其它销售单数据                        
                        if (traySalesCount <= 1)
                        {
                            // The tray's existing records are looked up by the storeHouseCode
                            // argument. Only
                            // records that are booked in and not yet booked out are fetched.
                            var packageInOutBoundDtoList =
                                await _packageInOutBoundsAppService.GetPackageInOutBoundListAsync(
                                    new GetPackageInOutBoundsInput()
                                    {
                                        TrayCode = storeHouseCode,
                                        IsInBound = true,
                                        IsOutBound = false
                                    });
                            // This keeps the stock rows whose SalesOrderId differs from the
                            // batch's single id. For example, batch S1 against a tray holding S1
                            // and S2 leaves {S2}, and the inbound is refused. If the batch has no
                            // id, FirstOrDefault is null, so any stored row with a non-null id
                            // blocks the inbound.
                            traySalesOrderIds = packageInOutBoundDtoList.Where(w =>
                                    w.SalesOrderId != traySalesOrderIds.FirstOrDefault()).Select(w => w.SalesOrderId)
                                .Distinct().ToList();
                            if (traySalesOrderIds.Any())
                            {
                                SoundPlayerHelper.SoundPlayer("失败");
                                DevExpress.XtraEditors.XtraMessageBox.Show((string)L["Package::Enum:TrayInboundOrderConstraintType:SalesOrderId"]);

                                return;
                            }
                        }
                        else
                        {
                            // A batch spanning two or more sales orders is refused outright,
                            // without querying the tray.
                            SoundPlayerHelper.SoundPlayer("失败");
                            DevExpress.XtraEditors.XtraMessageBox.Show((string)L["Package::Enum:TrayInboundOrderConstraintType:SalesOrderId"]);
                            return;
                        }
                    }
                    else if (packageSettingDto.TrayInboundOrderConstraint == TrayInboundOrderConstraintType.OrderId)
                    {
                        // The OrderId constraint repeats the same two-stage check, comparing
                        // OrderId values instead of sales order ids.
                        var trayOrderIds = packageInOutDtos.Where(w => !string.IsNullOrEmpty(w.OrderId))
                            .Select(w => w.OrderId).Distinct().ToList();
                        var trayOrderCount = trayOrderIds.Distinct().ToList().Count;

                        //检测托盘下是否已经有其它生产单数据
                        if (trayOrderCount <= 1)
                        {
                            var packageInOutBoundDtoList =
                                await _packageInOutBoundsAppService.GetPackageInOutBoundListAsync(
                                    new GetPackageInOutBoundsInput()
                                    {
                                        TrayCode = storeHouseCode,
                                        IsInBound = true,
                                        IsOutBound = false
                                    });
                            // For example, batch O1 against tray stock O1 and O3 leaves {O3}, so
                            // the inbound is refused. An empty tray leaves nothing here and
                            // passes.
                            trayOrderIds = packageInOutBoundDtoList.Where(w =>
                                w.OrderId != trayOrderIds.FirstOrDefault()).Select(w => w.OrderId).Distinct().ToList();

                            if (trayOrderIds.Any())
                            {
                                SoundPlayerHelper.SoundPlayer("失败");
                                DevExpress.XtraEditors.XtraMessageBox.Show((string)L["Package::Enum:TrayInboundOrderConstraintType:OrderId"]);
                                return;
                            }
                        }
                        else
                        {
                            SoundPlayerHelper.SoundPlayer("失败");
                            DevExpress.XtraEditors.XtraMessageBox.Show((string)L["Package::Enum:TrayInboundOrderConstraintType:OrderId"]);
                            return;
                        }
                    }
                }

                // This is reached only when every check passes. The returned code is kept in
                // trayInfoCode, which PrintInBound sends as its TrayInfoCode filter.
                trayInfoCode = await _packageAppService.CreateInBoundAsync(addpackageInBoundDto);
                lookUpStorehouseName.Text = "";//储位置空
                // Completion events are awaited one package at a time in row order. If one throws,
                // later packages get no event, although the inbound has already been created.
                foreach (var packageInOutBoundDto in packageInOutDtos)
                {
                    await _packageInOutBoundsAppService.ExecuteBusinessPackageInBoundCompleteEventAsync(
                      packageInOutBoundDto.PackageCode);
                }

                // After a successful booking in substitution mode, the in-memory list is replaced
                // by an empty one. File.CreateText truncates the file at
                // packageInBoundScanFilePath, and serialising the empty list writes "[]", so the
                // file matches memory. The memo and scan counter are cleared alongside.
                if (packageSettingDto.InBoundMode == InBoundModeType.Package
                    && packageSettingDto.WarehousingCheck != WarehousingCheckType.OrderId)//入库逻辑替代扫描包装
                {
                    packageInBoundScanList = new List<PackageInBoundScanViewModel>();//清空临时入库逻辑替代扫描集合数据
                    using (StreamWriter streamWriter = File.CreateText(packageInBoundScanFilePath))
                    {
                        //清空包装扫描记录
                        memoEdit1.Text = "";

                        ScanPackageCnt.Text = "0";

                        JsonSerializer serializer = new JsonSerializer();

                        serializer.Serialize(streamWriter, packageInBoundScanList);
                    }
                }

                // When checkEdit1 is checked, the result dialog and sound are suppressed.
                // Otherwise Warning opens with result true, and because ShowDialog blocks, the
                // success sound plays only after the dialog closes.
                if (!checkEdit1.Checked)
                {
                    var warning = new Warning
                    {
                        result = true
                    };
                    warning.ShowDialog();
                    SoundPlayerHelper.SoundPlayer("成功");
                }
                
            }
            catch (Exception e)
            {
                if (!checkEdit1.Checked)
                {
                    var warning = new Warning
                    {
                        result = false
                    };
                    warning.ShowDialog();
                    SoundPlayerHelper.SoundPlayer("失败");
                }
                // The exception text is shown whether or not checkEdit1 is checked.
                XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// The InBoundListReport setting must parse as a Guid, otherwise the NotLabel message is
        /// shown. The template must also have non-empty ReportXml. The filter goes to the server as
        /// JSON name/value pairs: Code plus the trayInfoCode kept by the last successful InBound.
        /// The first item's Result from the response feeds ReportHelper.PrintReportFile, and the
        /// rendered report prints to InBoundLabelPrinter without a print dialog. Being async void,
        /// it cannot be awaited by callers.
        /// </summary>
        private async void PrintInBound(PackageSettingDto packageSettingDto, string code)
        {
            var isReportGuid = Guid.TryParse(packageSettingDto.InBoundListReport, out var reportId);
            if (isReportGuid)
            {
                var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                if (labelReport != null && labelReport.ReportXml != null && labelReport.ReportXml != "")
                {
                    var filter = new List<NameValue>();
                    filter.Add(new NameValue() { Name = "Code", Value = code });
                    filter.Add(new NameValue() { Name = "TrayInfoCode", Value = trayInfoCode });
                    var commandJson = await _stimulsoftReportAppService.PrintExcutingCommandAsync(new PrintExcutingDto() { Id = reportId, FilterField = _jsonSerializer.Serialize(filter) });
                    var values = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(commandJson);

                    StiReport stiReport = ELTATO.Helpers.ReportHelper.PrintReportFile(values.Items.FirstOrDefault().Result, labelReport.ReportXml, labelReport.Name);
                    stiReport.Render();
                    stiReport.Print(false, new PrinterSettings() { PrinterName = packageSettingDto.InBoundLabelPrinter, PrintFileName = labelReport.Name });
                }
                else
                {
                    XtraMessageBox.Show((string)L["Report::Report:ReportNotSet"]);
                }
            }
            else
            {
                XtraMessageBox.Show((string)L["Package::OMSClient:NotLabel"]);
            }
        }

        /// <summary>
        /// This follows the same flow as PrintInBound but loads settings itself, uses the
        /// BinPackingReport template and filters by Code only. It still prints to
        /// InBoundLabelPrinter.
        /// </summary>
        private async void PrintInBoundScan(string code)
        {
            Fentavan.Package.Settings.PackageSettingDto packageSettingDto = await _packageSettingAppService.GetAsync();
            var isReportGuid = Guid.TryParse(packageSettingDto.BinPackingReport, out var reportId);
            if (!isReportGuid)
            {
                XtraMessageBox.Show((string)L["Package::OMSClient:NotLabel"]);
                return;
            }

            var labelReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);

            if (labelReport != null && labelReport.ReportXml != null && labelReport.ReportXml != "")
            {
                var filter = new List<NameValue>();
                filter.Add(new NameValue() { Name = "Code", Value = code });
                var commandJson = await _stimulsoftReportAppService.PrintExcutingCommandAsync(new PrintExcutingDto() { Id = reportId, FilterField = _jsonSerializer.Serialize(filter) });
                var values = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(commandJson);
                StiReport stiReport = ELTATO.Helpers.ReportHelper.PrintReportFile(values.Items.FirstOrDefault().Result, labelReport.ReportXml, labelReport.Name);
                stiReport.Render();
                stiReport.Print(false, new PrinterSettings() { PrinterName = packageSettingDto.InBoundLabelPrinter, PrintFileName = labelReport.Name });
            }
            else
            {
                XtraMessageBox.Show((string)L["Report::Report:ReportNotSet"]);
            }
        }

        /// <summary>
        /// The overlay goes up first and LoadBind refreshes the storehouse dialog before it opens.
        /// Cancelling the dialog skips everything and just closes the overlay at the end.
        /// </summary>
        private async void btnAllotStuose_Click(object sender, EventArgs e)
        {
            var splash = SplashScreenManager.ShowOverlayForm(this);

            var packageSettingDto = await _packageSettingAppService.GetAsync();
            _packageStoreHouseDialog.LoadBind();
            if (_packageStoreHouseDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The focused row may be missing, in which case a null sales order id reaches
                // InBound and is stored as "".
                var model = gridView1.GetFocusedRow() as PackageStaticsExtenViewModel;
                var packageExtendViewModels = gridControl4.DataSource as List<PackageExtendViewModel>;
                // The method continues when grid 4 holds packages or when scan-substitution mode
                // applies; otherwise it reports that no scanned-but-unbooked packages exist.
                if ((packageExtendViewModels != null && packageExtendViewModels.Count > 0) || (packageSettingDto.InBoundMode == InBoundModeType.Package
               && packageSettingDto.WarehousingCheck != WarehousingCheckType.OrderId && packageInBoundScanList.Count > 0))
                {
                    var packageIn = new List<PackageExtendViewModel>(); //批量入库前的数据集
                    // In substitution mode packageIn stays empty, because InBound then builds rows
                    // from packageInBoundScanList instead.
                    if (packageSettingDto.InBoundMode == InBoundModeType.Package
                && packageSettingDto.WarehousingCheck != WarehousingCheckType.OrderId && packageInBoundScanList.Count > 0)//入库逻辑替代扫描包装
                    {

                    }
                    else
                    {
                        // Only rows with IsScanInBound equal to 1 and no InBoundCode are booked.
                        // Of rows (1, null), (1, "X") and (0, null), only the first qualifies.
                        packageIn = packageExtendViewModels.Where((PackageExtendViewModel m) => m.IsScanInBound == 1 && m.InBoundCode == null).ToList(); //取出PLC已扫描未入库的数据，循环入库
                        if (packageIn == null || packageIn.Count == 0)
                        {
                            SplashScreenManager.CloseOverlayForm(splash);
                            XtraMessageBox.Show((string)L["请确定包装扫描状态为已扫描未入库"]);
                            return;
                        }
                    }
                    // The entered code is read before txtStoreHouseCode is cleared below, so the
                    // dialog opens blank next time.
                    var frm = _packageStoreHouseDialog.txtStoreHouseCode.Text;
                    // InBound handles its own failures and returns normally, so the logging,
                    // order-number restore and Search below run even when nothing was booked.
                    await InBound(packageIn, model?.SalesOrderId, frm); //批量入库
                    _logFile.WritePackageLogsFile("分配储位按钮入库", true);
                    IsAccessible = true;
                    _packageStoreHouseDialog.txtStoreHouseCode.Text = null;

                    // All three branches write the saved orderNum back into txtOrderNum; only the
                    // last one also logs the new text. The branches test whether the combo's text
                    // contains 销售单号 or 生产单号.
                    var combString = OrderCheckedComboBoxEdit.EditValue.ToString();
                    if (combString.Trim().Contains("销售单号") && !string.IsNullOrEmpty(model?.SalesOrderId))
                    {
                        txtOrderNum.Text = orderNum;//返回输入框的数据
                    }
                    else if (combString.Trim().Contains("生产单号"))
                    {
                        txtOrderNum.Text = orderNum;//返回输入框的数据
                    }
                    else
                    {
                        txtOrderNum.Text = orderNum; //返回输入框的数据

                        _logFile.WritePackageLogsFile("8.更改表格文本输入框内容【" + txtOrderNum.Text + "】", true);
                    }
                    // The reload uses the restored order number, and the overlay is closed at the
                    // end of the method.
                    await Search();
                }
                else
                {
                    // Every early return closes the overlay itself, because the final close at the
                    // end of the method is skipped.
                    SplashScreenManager.CloseOverlayForm(splash);
                    XtraMessageBox.Show((string)L["Package::PackageInOutBound:NoAvailablePackageDataScannedAndNotStored"]);
                    return;
                }
            }
            SplashScreenManager.CloseOverlayForm(splash);
        }

        /// <summary>
        /// This delegates to SearchReload; btnAllotStuose_Click awaits it after each booking.
        /// </summary>
        public async Task Search()
        {
            await SearchReload();
        }

        /// <summary>
        /// Package data reloads each time the focused row object in gridView1 changes.
        /// </summary>
        private async void gridView1_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            await PackageReload();
        }

        /// <summary>
        /// The overlay stays up while the modal sales-part dialog is open and is closed once
        /// ShowDialog returns.
        /// </summary>
        private async void btnPackageInBound_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            await this._packageSalesPartDialog.Reset();
            this._packageSalesPartDialog.ShowDialog();
            SplashScreenManager.CloseOverlayForm(handle);
        }

        /// <summary>
        /// This loads details for the focused row's OrderId and returns silently when no row is
        /// focused. Entries without a PackageDetail are skipped, and each kept detail is labelled
        /// with its package's code.
        /// </summary>
        private async void btnViewPackageDetails_Click(object sender, EventArgs e)
        {
            var packageDetailViewModels = new List<PackageDetailViewModel>();
            var model = gridView1.GetFocusedRow() as PackageStaticsExtenViewModel;
            if (model == null)
            {
                return;
            }

            var splash = SplashScreenManager.ShowOverlayForm(this);
            var packageWithNavigationPropertiesDtos =
                await _packageAppService.GetPackageInOutBoundDetailByOrderIdAsync(model.OrderId);
            packageWithNavigationPropertiesDtos.ForEach(c =>
            {
                if (c.PackageDetail != null)
                {
                    var packageDetailViewModel =
                        _objectMapper.Map<PackageDetailDto, PackageDetailViewModel>(c.PackageDetail);
                    packageDetailViewModel.PackageCode = c.Package.PackageCode;
                    packageDetailViewModels.Add(packageDetailViewModel);
                }
            });

            // Completed scans go to gridControl3 and incomplete ones to gridControl2. Each
            // DataSource is a deferred Where query that is re-evaluated over
            // packageDetailViewModels whenever the grid enumerates it.
            this.gridControl3.DataSource = packageDetailViewModels.Where(c => c.IsScanComplete);
            this.gridControl2.DataSource = packageDetailViewModels.Where(c => !c.IsScanComplete);

            SplashScreenManager.CloseOverlayForm(splash);
        }
    }
}
