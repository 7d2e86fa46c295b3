/*
 * Handles the events of the package settings screen. A single save handler reads every checkbox,
 * lookup and text field into a PackageSettingDto, checks the numeric and path inputs, and passes
 * the DTO to _packageSettingAppService.UpdateAsync. It then writes the RFID paths to Rfid.json and
 * the hole-preview settings to _dataBaseFile. Three other toolbar buttons reuse that save handler
 * by calling it directly with null arguments. Two checklist handlers make the first item act as a
 * select-all box; the isInit and isInBoundInit flags stop the ItemCheck events raised by their own
 * state changes. The remaining handlers fill fields from file, folder and SQL dialogs, and
 * ConverstringId splits a comma-joined string, like those the save builds, into Guids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Settings;
using Fentavan.Package;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Util;
using System.IO;
using ELTATO;
using ELTATO.Win.Helpers;
using Volo.Abp;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    public partial class PackageSettingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 保存参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnPackageSeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The overlay covers the control during the save. The finally block closes it on every
            // exit, including the validation returns below, so those returns never leave it on
            // screen.
            var waitForm = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Booleans are copied straight from checkbox states. Each lookup or text value
                // below is copied only when the control holds a value, so an empty control leaves
                // that DTO property at its default.
                var data = new PackageSettingDto();
                data.IsScanSwitchOrder = ScanSwitch.Checked;
                data.IsSwitchOrderFirstTips = ChkIsSwitchOrderFirstTips.Checked;
                data.IsRestrictedSameScheme = RestrictedSameScheme.Checked;
                data.WccGrainNonRotationSize = chkWccGrainNonRotationSize.Checked;
                data.IsAutoPrintCarton = IsAutoPrintCarton.Checked;
                data.IsCaptureSymbol = IsCaptureSymbol.Checked;
                data.IsAccordingThePlanPrint = IsAccordingThePlanPrint.Checked;
                data.IsProhibitMovingToEmpty = IsProhibitMovingToEmpty.Checked;
                data.IsSynchronizeProductionStatus = IsSynchronizeProductionStatus.Checked;
                data.IsDisplayCabinetNumber = IsDisplayCabinetNumber.Checked;
                data.IsMergeSameHardwareName = IsMergeSameHardwareName.Checked;
                data.IsRemoveNotDeleted = IsRemoveNotDeleted.Checked;
                data.AutoPrintLabel = PackageAutoPrintLabelText.Checked;
                data.AutoPrintInBoundList = PackageAutoPrintInBoundListText.Checked;
                data.AutoPrintList = PackageAutoPrintListText.Checked;
                data.AutoPrintPackagingScheme = PackagingSchemeAutoPrintListText.Checked;
                data.AutoPrintSolutionList = PackageAutoPrintSolutionListText.Checked;
                data.AllPackageRevocationPackage = PackageAllPackageRevocationPackageText.Checked;
                data.IsHolebitmap = IsHolebitmapText.Checked;
                data.BatchSortCancelPackageScanVerification = CISetingOrdersortcancelpackagescanverificationText.Checked;
                data.IsRfidForPackage = IsRfidForPackage.Checked;
                data.IsRepeatableWarehousing = IsRepeatableWarehousing.Checked;
                data.WarehouseScanSalesOrderShowsStorage = chkWarehouseScanSalesOrderShowsStorage.Checked;
                data.SalesOrderPackage = IsSalesOrderPackage.Checked;
                data.IsShowAllocationChart = IsShowAllocationChart.Checked;
                data.IsProhibitScanSwitch = IsProhibitScanSwitch.Checked;
                data.IsShowScanned = IsShowScanned.Checked;
                data.IsReOrder = IsReOrder.Checked;
                data.IsAllowScanningOptimizeUpi = IsAllowScanningOptimizeUpi.Checked;
                data.IsVerifyMixedPackaging = IsVerifyMixedPackagingChk.Checked;
                data.IsAssemblyByPackageCode = IsAssemblyByPackageCodeValue.Checked;
                data.IsHasConsignment = chkIsHasConsignment.Checked;
                if (GroupNameField.EditValue != null)
                {
                    data.GroupNameField = GroupNameField.EditValue.ToString();
                }
                if (PackageTagTemplateText.EditValue != null)
                {
                    data.LabelReport = PackageTagTemplateText.EditValue.ToString();
                }
                //发货标签绑定的标签模板
                if (TrayDataSendTemplateText.EditValue != null)
                {
                    data.TrayDataSendTagReport = TrayDataSendTemplateText.EditValue.ToString();
                }
                //缺件清单绑定
                if (MissingPartsListReport.EditValue != null)
                {
                    data.MissingPartsListReport = MissingPartsListReport.EditValue.ToString();
                }
                //缺件标签绑定
                if (MissingPartLabelReport.EditValue != null)
                {
                    data.MissingPartLabelReport = MissingPartLabelReport.EditValue.ToString();
                }
                //缺件清单打印机
                if (MissingListPrinter.EditValue != null)
                {
                    data.MissingListPrinter = MissingListPrinter.EditValue.ToString();
                }
                //缺件标签打印机
                if (MissingPrinter.EditValue != null)
                {
                    data.MissingPrinter = MissingPrinter.EditValue.ToString();
                }

                if (this.CBProductionSolutionForWjPackage.EditValue != null)
                {
                    data.ProductionSolutionForWjPackage = this.CBProductionSolutionForWjPackage.EditValue.ToString();
                }
                if (CartonMachineReport.EditValue != null)
                {
                    data.CartonMachineReport = CartonMachineReport.EditValue.ToString();
                }

                if (InBoundScanReport.EditValue != null)
                {
                    data.BinPackingReport = InBoundScanReport.EditValue.ToString();
                }

                if (PackageDetailedTemplateText.EditValue != null)
                {
                    data.ListReport = PackageDetailedTemplateText.EditValue.ToString();
                }

                if (PackagingSchemeTemplateText.EditValue != null)
                {
                    data.PackagingSchemeReport = PackagingSchemeTemplateText.EditValue.ToString();
                }

                if (PackageSchemeDetailedTemplateText.EditValue != null)
                {
                    data.SolutionListReport = PackageSchemeDetailedTemplateText.EditValue.ToString();
                }
                if (InBoundDetailedTemplateText.EditValue != null)
                {
                    data.InBoundListReport = InBoundDetailedTemplateText.EditValue.ToString();
                }
                if (OutsourcingPackingText.EditValue != null)
                {
                    data.OutsourcingPackingReport = OutsourcingPackingText.EditValue.ToString();
                }
                if (PackageLabelPrinterText.EditValue != null)
                {
                    data.LabelPrinter = PackageLabelPrinterText.EditValue.ToString();
                }

                if (PackageListPrinterText.EditValue != null)
                {
                    data.ListPrinter = PackageListPrinterText.EditValue.ToString();
                }

                if (PackagingSchemePrinterText.EditValue != null)
                {
                    data.PackagingSchemePrinter = PackagingSchemePrinterText.EditValue.ToString();
                }

                if (PackageSolutionListPrinterText.EditValue != null)
                {
                    data.SolutionListPrinter = PackageSolutionListPrinterText.EditValue.ToString();
                }
                if (PackageInBoundListPrinterText.EditValue != null)
                {
                    data.InBoundLabelPrinter = PackageInBoundListPrinterText.EditValue.ToString();
                }
                //物料标签打印机绑定
                if (TrayDataSendLabelPrinterText.EditValue != null)
                {
                    data.TrayDataSendLabelPrinter = TrayDataSendLabelPrinterText.EditValue.ToString();
                }
                // checkEdit1 supplies the inbound auto-print label flag.
                data.InboundAutoPrintLabel = checkEdit1.Checked;
                data.SalesOrderShippingAppointment = IsSalesOrderShippingAppointment.Checked;
                // Collects the Value of each item whose state is exactly Checked and whose Value
                // is not null, then joins them with commas. With values A and B checked the
                // property becomes "A,B"; with none checked it becomes an empty string.
                // Indeterminate items are skipped.
                var data2 = new List<string>();
                foreach (CheckedListBoxItem item in ckPackageProductionSolutionConfig.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        if (item.Value != null)
                        {
                            data2.Add(item.Value.ToString());
                        }

                    }
                }
                data.ProductionSolutionConfig = string.Join(",", data2.ToArray());
                // Builds the same comma-joined collection for the assignment-creation checklist.
                var data3 = new List<string>();
                foreach (CheckedListBoxItem item in ckAssignCreationSolutionConfig.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        if (item.Value != null)
                        {
                            data3.Add(item.Value.ToString());
                        }
                    }
                }
                data.AssignCreationSolutionConfig = string.Join(",", data3.ToArray());
                var data4 = new List<string>();
                // Builds the same collection for the inbound checklist, whose first item is the
                // select-all box managed by ckInBoundPackageProductionSolutionConfig_ItemCheck.
                foreach (CheckedListBoxItem item in ckInBoundPackageProductionSolutionConfig.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        if (item.Value != null)
                        {
                            data4.Add(item.Value.ToString());
                        }

                    }
                }
                data.InBoundProductionSolutionConfig = string.Join(",", data4.ToArray());
                if (PackagePortText.EditValue != null)
                {
                    data.ComPort = PackagePortText.EditValue.ToString();
                }
                if (PackageBaudText.EditValue != null)
                {
                    data.Baudrate = PackageBaudText.EditValue.ToString();
                }
                if (PackageClientMachine.EditValue != null)
                {
                    data.PAMachine = PackageClientMachine.EditValue.ToString();
                }
                if (PackageMachineWorkGroup.EditValue != null)
                {
                    data.WorkGroupCode = PackageMachineWorkGroup.EditValue.ToString();
                }
                if (lueProductAssemblyMachine.EditValue != null)
                {
                    data.ProductAssemblyMachine = lueProductAssemblyMachine.EditValue.ToString();
                }
                if (lueComponentAssemblyMachine.EditValue != null)
                {
                    data.ComponentAssemblyMachine = lueComponentAssemblyMachine.EditValue.ToString();
                }
                if (lueCabinetAssemblyMachine.EditValue != null)
                {
                    data.CabinetAssemblyMachine = lueCabinetAssemblyMachine.EditValue.ToString();
                }

                if (ProductAssemblyWorkGroup.EditValue != null)
                {
                    data.ProductAssemblyWorkGroup = ProductAssemblyWorkGroup.EditValue.ToString();
                }
                if (ComponentAssemblyWorkGroup.EditValue != null)
                {
                    data.ComponentAssemblyWorkGroup = ComponentAssemblyWorkGroup.EditValue.ToString();
                }
                if (CabinetAssemblyWorkGroup.EditValue != null)
                {
                    data.CabinetAssemblyWorkGroup = CabinetAssemblyWorkGroup.EditValue.ToString();
                }

                // The enum lookups hold EnumModel objects. The stored value is the model's
                // Enumitem cast to the matching package enum type.
                if (InBoundModeTypeText.EditValue != null)
                {
                    var mohandletypes = InBoundModeTypeText.EditValue as EnumModel;
                    data.InBoundMode = (Fentavan.Package.PackageInOutBounds.InBoundModeType)
                        mohandletypes.Enumitem;
                }
                //出库方式绑定
                if (OutBoundModeTypeText.EditValue != null)
                {
                    var mohandletypes = OutBoundModeTypeText.EditValue as EnumModel;
                    data.OutBoundMode = (Fentavan.Package.PackageInOutBounds.OutBoundModeType)
                        mohandletypes.Enumitem;
                }
                if (WarehousingCheckTypeText.EditValue != null)
                {
                    var mohandletypes = WarehousingCheckTypeText.EditValue as EnumModel;
                    data.WarehousingCheck = (Fentavan.Package.PackageInOutBounds.WarehousingCheckType)
                        mohandletypes.Enumitem;
                }

                //出库核对方式绑定
                if (OutboundCheckTypeText.EditValue != null)
                {
                    var mohandletypes = OutboundCheckTypeText.EditValue as EnumModel;
                    // Outbound checking reuses WarehousingCheckType, the same enum type as the
                    // inbound check above.
                    data.OutboundCheck = (Fentavan.Package.PackageInOutBounds.WarehousingCheckType)
                        mohandletypes.Enumitem;
                }
                if (InBoundBinModeTypeText.EditValue != null)
                {
                    var mohandletypes = InBoundBinModeTypeText.EditValue as EnumModel;
                    data.InBoundBinMode = (Fentavan.Package.PackageInOutBounds.InBoundBinModeType)
                        mohandletypes.Enumitem;
                }
                //托盘入库信息排列约束
                if (TrayInboundOrderConstraintText.EditValue != null)
                {
                    var mohandletypes = TrayInboundOrderConstraintText.EditValue as EnumModel;
                    data.TrayInboundOrderConstraint = (Fentavan.Package.PackageInOutBounds.TrayInboundOrderConstraintType)
                        mohandletypes.Enumitem;
                }
                //托盘允许负重绑定
                if (float.TryParse(MaxWeight.Text.Trim(), out var _NW))
                {
                    // TryParse only gates the save; the trimmed text is stored, not the parsed
                    // float. So "12.5" is saved as "12.5", while empty text or "abc" fails the
                    // parse.
                    data.MaxWeight = MaxWeight.Text.Trim();
                }
                else
                {
                    XtraMessageBox.Show(L["Package::OMSClient:NotFloat"]);
                    // Returning here comes before UpdateAsync, so nothing is passed on and the
                    // success message is not shown. The finally block still closes the overlay.
                    return;
                }
                //托盘绑定
                if (float.TryParse(Rotation.Text.Trim(), out var _Rotation))
                {
                    // Rotation follows the same rule as MaxWeight: it must parse as a float and is
                    // saved as the trimmed text.
                    data.Rotation = Rotation.Text.Trim();
                }
                else
                {
                    XtraMessageBox.Show(L["Package::OMSClient:NotFloat"]);
                    return;
                }

                // Empty routing text leaves the DTO value untouched instead of storing an empty
                // path.
                if (!string.IsNullOrEmpty(this.CartonMachineReportRouting.Text.Trim()))
                {
                    data.CartonMachineReportRouting = this.CartonMachineReportRouting.Text.Trim();
                }
                if (DistributionLableReportSelect.EditValue != null)
                {
                    data.DistributionLableReport = DistributionLableReportSelect.EditValue.ToString();
                }
                if (DistributionDownLableReportSelect.EditValue != null)
                {
                    data.CartonDownMachineReport = DistributionDownLableReportSelect.EditValue.ToString();
                }
                if (DistributionLabelPrinter.EditValue != null)
                {
                    data.DistributionLabelPrinter = DistributionLabelPrinter.EditValue.ToString();
                }
                if (DistributionCSVReportSelect.EditValue != null)
                {
                    data.DistributionCSVReport = DistributionCSVReportSelect.EditValue.ToString();
                    // Selecting a CSV report makes the CSV folder mandatory. Without a folder, the
                    // whole save is abandoned before UpdateAsync.
                    if (string.IsNullOrEmpty(this.CSVRouting.Text.Trim()))
                    {
                        XtraMessageBox.Show(L["Package::PathSetting"]);
                        return;
                    }
                }

                // The CSV folder is stored whenever it is filled, even when no CSV report is
                // selected.
                if (!string.IsNullOrEmpty(this.CSVRouting.Text.Trim()))
                {
                    data.DistributionCSVReportRouting = this.CSVRouting.Text.Trim();
                }
                if (CabinetLengthField.EditValue != null)
                {
                    data.CabinetLengthField = CabinetLengthField.EditValue.ToString();
                }
                if (CabinetWidthField.EditValue != null)
                {
                    data.CabinetWidthField = CabinetWidthField.EditValue.ToString();
                }
                if (CabinetThkField.EditValue != null)
                {
                    data.CabinetThkField = CabinetThkField.EditValue.ToString();
                }
                data.IsBasedOnCabinet = IsBasedOnCabinet.Checked;
                // Every step above only reads controls; this call is where the collected settings
                // are handed on. The file writes below run only after it completes without
                // throwing.
                await _packageSettingAppService.UpdateAsync(data);
                ///包装设置配置－RFID链接信息配置
                if (this.IsRfidForPackage.Checked)
                {
                    // Any exception while reading or writing Rfid.json is caught and dropped. The
                    // method then continues to the hole-preview step and the success message.
                    try
                    {
                        // Rfid.json is kept in the application's base directory.
                        var fileupload = Path.Combine(AppContext.BaseDirectory, "Rfid.json");
                        RfidSaveModel cbmodel = null;
                        // When the file is missing, it is created from an RfidSaveModel that holds
                        // just the two paths.
                        if (!File.Exists(fileupload))
                        {
                            cbmodel = new RfidSaveModel()
                            {
                                BtwUrl = this.BtwUrlTxt.Text,
                                BtwDbUrl = this.BtwDatabaseUrl.Text
                            };
                            using (StreamWriter sw = File.CreateText(fileupload))
                            {
                                JsonSerializer serializer = new JsonSerializer();
                                serializer.Serialize(sw, cbmodel);
                            }
                        }
                        else
                        {
                            // An existing file is loaded as a JObject and only BtwUrl and BtwDbUrl
                            // are overwritten, so other keys already in the file are kept. The
                            // result is written back indented.
                            var opreatejson = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(fileupload));
                            opreatejson["BtwUrl"] = this.BtwUrlTxt.Text;
                            opreatejson["BtwDbUrl"] = this.BtwDatabaseUrl.Text;
                            var saveinfo = JsonConvert.SerializeObject(opreatejson, Formatting.Indented);
                            File.WriteAllText(fileupload, saveinfo);
                        }
                    }
                    catch
                    {

                    }

                }

                // This step runs after UpdateAsync has already completed. A folder failure below
                // therefore stops only the hole-preview write and the success message.
                if (!string.IsNullOrEmpty(HolebitmapUrl.Text))
                {
                    //孔位预览绑定
                    var HolebitmapUrltext = HolebitmapUrl.Text.Trim().ToString();
                    //校验路径有效性
                    var IsExist = Directory.Exists(HolebitmapUrltext);
                    // A path that is not an existing directory stops the method here with a
                    // message.
                    if (!IsExist)
                    {
                        XtraMessageBox.Show(L["ProductionScheduling::HolePreview:PathNotFound"]);
                        return;
                    }
                    // Builds a one-element list of HolePreviewModel, serializes it with
                    // _jsonSerializer and writes it to _dataBaseFile through FileHelper.WriteFile.
                    List<HolePreviewModel> holePreviewModel = new List<HolePreviewModel>();
                    HolePreviewModel holePreviewModel1 = new HolePreviewModel();
                    holePreviewModel1.FilePath = HolebitmapUrltext;
                    // IsPXM simply mirrors the chkIsPXM checkbox.
                    if (chkIsPXM.Checked)
                    {
                        holePreviewModel1.IsPXM = true;
                    }
                    else
                    {
                        holePreviewModel1.IsPXM = false;
                    }
                    holePreviewModel1.StandardMachineName = StandardMachineName.Text.Trim().ToString();
                    holePreviewModel.Add(holePreviewModel1);
                    FileHelper.WriteFile(_jsonSerializer.Serialize(holePreviewModel),
                        _dataBaseFile);
                }
                else
                {
                    // With no hole-preview folder, an enabled hole-bitmap option is rejected with
                    // a message. With the option off, an empty folder is accepted and no file is
                    // written.
                    if (IsHolebitmapText.Checked)
                    {
                        if (string.IsNullOrEmpty(HolebitmapUrl.Text))
                        {
                            //校验为空
                            XtraMessageBox.Show(L["Package::PathNotFound"]);
                            return;
                        }
                    }
                }
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(waitForm);
            }

            // Reached only when no validation return fired and no exception escaped, because those
            // returns exit the method from inside the try block.
            XtraMessageBox.Show(L["Package::OMSClient:SaveSuccess"]);
        }
        /// <summary>
        /// converstringId
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<Guid> ConverstringId(string id)
        {
            // Null or empty input gives an empty list. Each non-empty comma segment is parsed, so
            // "g1,,g2" yields two Guids. A segment that is not valid Guid text makes Guid.Parse
            // throw FormatException, and no list is returned.
            List<Guid> returnID = new List<Guid>();
            if (!string.IsNullOrEmpty(id))
            {
                foreach (var item in id.Split(','))
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        returnID.Add(Guid.Parse(item));
                    }
                }
            }
            return returnID;
        }
        #region 生产方案设置
        private void ckPackageProductionSolutionConfig_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Setting CheckState in code raises ItemCheck again. The isInit flag makes those
            // nested calls return at once, so the select-all logic runs only for the user's own
            // click.
            if (isInit)
            {
                return;
            }

            isInit = true;
            // Item 0 is the select-all entry: checking or unchecking it copies that state to every
            // other item.
            if (e.Index == 0)
            {
                if (e.State == CheckState.Indeterminate)
                {
                    return;
                }
                //全选按钮
                for (int i = 1; i < ckPackageProductionSolutionConfig.Items.Count; i++)
                {
                    ckPackageProductionSolutionConfig.Items[i].CheckState = e.State;
                }
            }
            else
            {
                // For any other item, the state of item 0 is recomputed from CheckedItems.Count,
                // which also counts item 0 when it is checked.
                var all = ckPackageProductionSolutionConfig.Items.Count;
                var count = ckPackageProductionSolutionConfig.CheckedItems.Count;
                var zeroChecked = ckPackageProductionSolutionConfig.Items[0].CheckState;
                // Example with five items (select-all plus four solutions): if item 0 is the only
                // checked item left, the count is 1 and item 0 is cleared.
                if (count == 0 ||
                    (count == 1 && zeroChecked == CheckState.Checked))
                {
                    ckPackageProductionSolutionConfig.Items[0].CheckState = CheckState.Unchecked;
                }
                else if (count == all ||
                    (all == count + 1 && zeroChecked != CheckState.Checked))
                {
                    // With all four solutions checked but item 0 not, all is 5 and count is 4, so
                    // item 0 becomes Checked. A count equal to all means every item, item 0
                    // included, is already checked.
                    ckPackageProductionSolutionConfig.Items[0].CheckState = CheckState.Checked;
                }
                else
                {
                    // Any other mix shows item 0 as Indeterminate. For example, item 0 checked and
                    // one solution then unchecked gives count 4 with zeroChecked Checked.
                    ckPackageProductionSolutionConfig.Items[0].CheckState = CheckState.Indeterminate;
                }
            }
            // Clearing the flag lets the next user click be handled.
            isInit = false;
        }
        #endregion
        #region rfid设置选择按钮
        /// <summary>
        /// Rfid文件上传按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtwUrlBtn_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after it closes.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // The filter limits the dialog to .btw files and shows an empty description before
                // the pipe.
                openFileDialog.Filter = "|*." + "btw";
                // Any result other than Cancel takes the chosen file. Cancelling clears the field,
                // which erases a path chosen earlier.
                if (openFileDialog.ShowDialog() != DialogResult.Cancel)
                {
                    BtwUrlTxt.Text = openFileDialog.FileName;
                }
                else
                {
                    BtwUrlTxt.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// 数据库选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtwDatabaseUrlBtn_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current connection text. The field changes only when the
            // dialog returns OK; any other result keeps the old value.
            _btwSQLDialog.SQL = BtwDatabaseUrl.Text;
            if (_btwSQLDialog.ShowDialog() == DialogResult.OK)
            {
                BtwDatabaseUrl.Text = _btwSQLDialog.SQL;
            }
        }
        #endregion
        #region 报表路径-分配生成设置
        private void CartonRoutingSelect_Click(object sender, EventArgs e)
        {
            // A null or empty selection leaves the field unchanged. A non-empty selection is used
            // only if that directory exists.
            var boxDireactoryRoute = DialogHelper.OpenDirectoryDialog("请选择文件路径");
            if (boxDireactoryRoute.IsNullOrEmpty())
            {
                return;
            }
            if (Directory.Exists(boxDireactoryRoute))
            {
                CartonMachineReportRouting.Text = boxDireactoryRoute;
            }
        }
        #endregion

        private void btnAllocationPackageSeting_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The shared save handler ignores sender and args, so null is passed. Because it is
            // async void, it is not awaited: this method returns once the save finishes or pauses
            // at its first await.
            btnPackageSeting_ItemClick(null, null);
        }
        #region CSV报表路径选择按钮
        private void DistributionCSVReportRouting_Click(object sender, EventArgs e)
        {
            // Uses the same folder rule as the carton routing: an empty selection is ignored and
            // only an existing directory is written to CSVRouting.
            var boxDireactoryRoute = DialogHelper.OpenDirectoryDialog("请选择文件路径");
            if (boxDireactoryRoute.IsNullOrEmpty())
            {
                return;
            }
            if (Directory.Exists(boxDireactoryRoute))
            {
                CSVRouting.Text = boxDireactoryRoute;
            }
        }
        #endregion

        private void barSaveAssmblysetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Assembly settings go through the same full save, so every setting on the control is
            // collected and validated, not just the assembly ones.
            btnPackageSeting_ItemClick(null, null);
        }
        #region 入库设置——生产方案
        private void ckInBoundPackageProductionSolutionConfig_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Uses the same re-entry guard as the production checklist, with its own flag so that
            // the two lists never block each other.
            if (isInBoundInit)
            {
                return;
            }

            isInBoundInit = true;
            // The select-all and tri-state rules match ckPackageProductionSolutionConfig_ItemCheck
            // and are applied here to the inbound checklist.
            if (e.Index == 0)
            {
                if (e.State == CheckState.Indeterminate)
                {
                    return;
                }
                //全选按钮
                for (int i = 1; i < ckInBoundPackageProductionSolutionConfig.Items.Count; i++)
                {
                    ckInBoundPackageProductionSolutionConfig.Items[i].CheckState = e.State;
                }
            }
            else
            {
                var all = ckInBoundPackageProductionSolutionConfig.Items.Count;
                var count = ckInBoundPackageProductionSolutionConfig.CheckedItems.Count;
                var zeroChecked = ckInBoundPackageProductionSolutionConfig.Items[0].CheckState;
                if (count == 0 ||
                    (count == 1 && zeroChecked == CheckState.Checked))
                {
                    ckInBoundPackageProductionSolutionConfig.Items[0].CheckState = CheckState.Unchecked;
                }
                else if (count == all ||
                    (all == count + 1 && zeroChecked != CheckState.Checked))
                {
                    ckInBoundPackageProductionSolutionConfig.Items[0].CheckState = CheckState.Checked;
                }
                else
                {
                    ckInBoundPackageProductionSolutionConfig.Items[0].CheckState = CheckState.Indeterminate;
                }
            }
            isInBoundInit = false;
        }
        private void btnInOutBoundSaveSeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // In/out-bound settings are saved through the same full save handler, also with null
            // arguments and not awaited.
            btnPackageSeting_ItemClick(null, null);

        }
        #endregion
    }
}
