/*
 * Prints RFID labels through BarTender and handles the package-scan toolbar actions that rebuild,
 * switch or merge packaging for the order being scanned. RfidPrint keeps one BarTender application
 * in dicRFID under "btApp", opens a label format, sets the query of the label's first database
 * from a format string and a package code, and prints. The regenerate, manual-to-auto and
 * auto-to-manual handlers share one flow: read the split-order settings, require package
 * optimization and the optimize-to-manual option, require CurrScanOrderId, ask for confirmation,
 * call the order services behind an overlay, then clear the screen with btnReset_ItemClick. The
 * merge handler checks the selected rows of packageData, merges them through the package service,
 * prints labels for the newest resulting package and rebinds the parent grid from the merged list.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using BarTender;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Wraps the BarTender calls in an awaitable task that runs off the UI thread, so the
        /// control stays responsive while the label format opens and prints.
        /// </summary>
        private async Task RfidPrint(string btwLableUrl, string btwDbUrl,string packageCode)
        {
            await Task.Run(() =>
            {
                // The BarTender application is created on the first call and reused by later calls
                // through dicRFID, so only the first print pays the start-up cost.
                var btApp = dicRFID.GetOrDefault("btApp");
                if (btApp == null)
                {
                    btApp = new BarTender.Application();
                    dicRFID.Add("btApp", btApp);
                }

                // Each call opens the label file at btwLableUrl again and closes it before
                // returning, so no format stays open between prints.
                IBtFormat btFormat = (btApp as BarTender.Application).Formats.Open(btwLableUrl, false, "") as IBtFormat;

                // btwDbUrl is a composite format string whose {0} receives the package code with
                // each single quote doubled, so a code such as O'B is inserted as O''B and stays
                // one SQL string literal. A null code passes null, which string.Format writes as
                // nothing.
                btFormat.Databases.GetDatabase(1).SQLStatement = string.Format(btwDbUrl, packageCode?.Replace("'", "''"));

                btFormat.PrintOut(false, false);
                // Closing with btSaveChanges writes the altered SQL statement back into the label
                // file.
                btFormat.Close(BtSaveOptions.btSaveChanges);
            });
        }

        /// <summary>
        /// Returns true only when looking up packages by this code, with a null first filter, finds
        /// at least one. Both a null list and an empty list give false.
        /// </summary>
        private async Task<bool> GetRealFeekBack(string PackageCode)
        {
            var packageList = await _packageAppService.GetPackageListAsync(null, PackageCode);
            if (packageList?.Count > 0)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Rebuilds packaging for the current order in the way chosen in RegenerateMethod. It runs
        /// only when the settings DTO exists and has both EnablePackageOptimization and
        /// GenerateOptimizeToManualPackage set. Each failed gate reports its own localized message
        /// through Loading.
        /// </summary>
        private async void RegeneratePackaging_ItemClick(object sender, ItemClickEventArgs e)
        {
            var config = await _splitOrderSettingsAppService.GetAsync();
            if (config.ImportOrderSettingDto != null && config.ImportOrderSettingDto.EnablePackageOptimization && config.ImportOrderSettingDto.GenerateOptimizeToManualPackage)
            {
                if (!string.IsNullOrEmpty(CurrScanOrderId))
                {
                    // A null EditValue counts as empty here, so the ToString calls in the branches
                    // below are only reached with a non-empty value.
                    if (!string.IsNullOrEmpty((RegenerateMethod.EditValue ?? string.Empty).ToString().Trim()))
                    {
                        if (XtraMessageBox.Show(L["SplitOrder::GeneratePackage"], "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // The chosen method is found by comparing the editor text with
                            // localized enum labels. The items shown in RegenerateMethod must
                            // therefore use these same localized strings, or every choice falls
                            // through to the final else.
                            if ((RegenerateMethod.EditValue).ToString().Trim() == L["Package::Enum:OnlyManual"].ToString())
                            {
                                var handle = SplashScreenManager.ShowOverlayForm(this);
                                try
                                {
                                    // The false argument asks for manual packaging in the
                                    // regenerate path. AutoToManual_ItemClick calls the same
                                    // service with true.
                                    await _auditOrderAppService.RegenerateManualPackagingAsync(CurrScanOrderId, false);
                                    Loading(false, L["SplitOrder::GenerateSuccessfully"], -1);
                                }
                                catch (Exception ex1)
                                {
                                    XtraMessageBox.Show(ex1.Message.ToString());
                                }
                                finally
                                {
                                    // The overlay is closed in finally, so a failed call never
                                    // leaves the control covered. The reset on the next line runs
                                    // after success and after failure alike.
                                    SplashScreenManager.CloseOverlayForm(handle);
                                }
                                //清空
                                btnReset_ItemClick(null, null);
                            }
                            else if ((RegenerateMethod.EditValue).ToString().Trim() == L["Package::Enum:OptimizeOnly"].ToString())
                            {
                                var handle = SplashScreenManager.ShowOverlayForm(this);
                                try
                                {
                                    await _auditOrderAppService.RegenerateOptimizedPackagingAsync(CurrScanOrderId);
                                    Loading(false, L["SplitOrder::GenerateSuccessfully"], -1);
                                }
                                catch (Exception ex1)
                                {

                                    XtraMessageBox.Show(ex1.Message.ToString());
                                }
                                finally
                                {
                                    SplashScreenManager.CloseOverlayForm(handle);
                                }
                                //清空
                                btnReset_ItemClick(null, null);
                            }
                            else if ((RegenerateMethod.EditValue).ToString().Trim() == L["Package::Enum:RegenerateAll"].ToString())
                            {
                                var handle = SplashScreenManager.ShowOverlayForm(this);
                                try
                                {
                                    // Regenerating everything needs the order DTO, not only its
                                    // id. It is fetched first, and only the first match is passed
                                    // on.
                                    var orderList = await _orderAppService.GetListOrderAsync(new List<string> { CurrScanOrderId });
                                    // When no order comes back, nothing is generated and no
                                    // success message appears, but the screen is still reset after
                                    // the finally block.
                                    if (orderList != null && orderList.Count() > 0)
                                    {

                                        await _auditOrderAppService.OrderGeneratePackagingAsync(orderList.FirstOrDefault());
                                        Loading(false, L["SplitOrder::GenerateSuccessfully"], -1);
                                    }

                                }
                                catch (Exception ex1)
                                {

                                    XtraMessageBox.Show(ex1.Message.ToString());
                                }
                                finally
                                {
                                    SplashScreenManager.CloseOverlayForm(handle);
                                }
                                //清空
                                btnReset_ItemClick(null, null);
                            }
                            else
                            {
                                // Reached when the editor text matches none of the three localized
                                // labels.
                                Loading(false, L["Package::ChooseTheCorrectRegenerateMethod"], 0);
                            }
                        }
                    }
                    else
                    {
                        // The missing-method case and the missing-order case below show the same
                        // message.
                        Loading(false, L["Package::GenerateOptimizeToManualPackage"], 0);
                    }
                }
                else
                {
                    Loading(false, L["Package::GenerateOptimizeToManualPackage"], 0);
                }
            }
            else
            {
                Loading(false, L["Package::NoGenerateOptimizeToManualPackage"], 0);
            }
        }


        /// <summary>
        /// With the manual-scan policy, index 0 shows ScanButton and enables toolStripMenuItem2,
        /// and any other index hides and disables them.
        /// </summary>
        private async void comManualScan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.ManualScan"))
            {
                if (comManualScan.SelectedIndex != 0)
                {
                    ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    toolStripMenuItem2.Enabled = false;
                }
                else
                {
                    ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    toolStripMenuItem2.Enabled = true;
                }
                ScanValue.Focus();
            }
            else
            {
                // Without the policy, choosing index 0 needs _dialog1 to close with OK. Any other
                // result sets the combo back to index 1. That change raises this handler again,
                // but with index 1, so no second dialog opens.
                if (comManualScan.SelectedIndex == 0)
                {
                    _dialog1.ShowDialog();
                    if (_dialog1.DialogResult == DialogResult.OK)
                    {
                        ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        toolStripMenuItem2.Enabled = true;
                    }
                    else
                    {
                        ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        comManualScan.SelectedIndex = 1;
                        toolStripMenuItem2.Enabled = false;
                    }
                }
                // Focus goes back to ScanValue in both paths, so the next scan lands in the input
                // box.
                ScanValue.Focus();
            }
        }


        /// <summary>
        /// Rebuilds the full packaging for the current order, then tells the package service the
        /// manual-to-auto switch is complete. It is gated by the same settings and current-order
        /// checks as the regenerate action.
        /// </summary>
        private async void ManualToAuto_ItemClick(object sender, ItemClickEventArgs e)
        {
            var config = await _splitOrderSettingsAppService.GetAsync();
            if (config.ImportOrderSettingDto != null && config.ImportOrderSettingDto.EnablePackageOptimization && config.ImportOrderSettingDto.GenerateOptimizeToManualPackage)
            {
                if (!string.IsNullOrEmpty(CurrScanOrderId))
                {
                    var packages = await _packageAppService.GetListAsync(new GetPackagesInput() { OrderId = CurrScanOrderId });
                    var packageDetails = await _packageDetailAppService.GetListAsync(new GetPackageDetailsInput() { OrderId = CurrScanOrderId });
                    // The refusal below needs every condition to hold: the order has packages and
                    // details, at least one package has SequenceNo above 0, and at least one
                    // detail is scan-complete. An order with no sequenced packages passes even if
                    // details are scanned.
                    if (packages.Items.Count > 0 && packageDetails.Items.Count > 0)
                    {
                        if (packages.Items.Where(x => x.SequenceNo > 0).Count() > 0)
                        {
                            if (packageDetails.Items.Where(x => x.IsScanComplete == true).Count() > 0)//用手工工单扫描跑自动化，生成子包包号，然后再跑手工工单，不允许再次添加新物料
                            {
                                XtraMessageBox.Show(L["SplitOrder::GenerateFail"]);
                                return;
                            }
                        }
                    }

                    // If generation throws, the await skips the completion trigger, so the switch
                    // is only marked complete after packaging was rebuilt.
                    if (XtraMessageBox.Show(L["SplitOrder::GeneratePackage"], "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        var handle = SplashScreenManager.ShowOverlayForm(this);
                        try
                        {
                            var orderList = await _orderAppService.GetListOrderAsync(new List<string> { CurrScanOrderId });
                            if (orderList != null && orderList.Count() > 0)
                            {

                                await _auditOrderAppService.OrderGeneratePackagingAsync(orderList.FirstOrDefault());
                                await _packageAppService.TriggerManualToAutoCompleteAsync(CurrScanOrderId);
                                Loading(false, L["SplitOrder::GenerateSuccessfully"], -1);
                            }
                        }
                        catch (Exception ex1)
                        {

                            XtraMessageBox.Show(ex1.Message.ToString());
                        }
                        finally
                        {
                            SplashScreenManager.CloseOverlayForm(handle);
                        }
                        //清空
                        btnReset_ItemClick(null, null);
                    }
                }
                else
                {
                    Loading(false, L["Package::GenerateOptimizeToManualPackage"], 0);
                }
            }
            else
            {
                Loading(false, L["Package::NoGenerateOptimizeToManualPackage"], 0);
            }
        }

        /// <summary>
        /// The reverse of ManualToAuto_ItemClick. It applies the same settings gate and the same
        /// guard on sequenced, scanned packages, then rebuilds manual packaging with the flag set
        /// to true and marks the auto-to-manual switch complete.
        /// </summary>
        private async void AutoToManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            var config = await _splitOrderSettingsAppService.GetAsync();
            if (config.ImportOrderSettingDto != null && config.ImportOrderSettingDto.EnablePackageOptimization && config.ImportOrderSettingDto.GenerateOptimizeToManualPackage)
            {
                if (!string.IsNullOrEmpty(CurrScanOrderId))
                {
                    var packages = await _packageAppService.GetListAsync(new GetPackagesInput() { OrderId = CurrScanOrderId });
                    var packageDetails = await _packageDetailAppService.GetListAsync(new GetPackageDetailsInput() { OrderId = CurrScanOrderId });
                    if (packages.Items.Count > 0 && packageDetails.Items.Count > 0)
                    {
                        if (packages.Items.Where(x => x.SequenceNo > 0).Count() > 0)
                        {
                            if (packageDetails.Items.Where(x => x.IsScanComplete == true).Count() > 0)//用手工工单扫描跑自动化，生成子包包号，然后再跑手工工单，不允许再次添加新物料
                            {
                                XtraMessageBox.Show(L["SplitOrder::GenerateFail"]);
                                return;
                            }
                        }
                    }

                    if (XtraMessageBox.Show(L["SplitOrder::GeneratePackage"], "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        var handle = SplashScreenManager.ShowOverlayForm(this);
                        try
                        {
                            // The completion trigger runs only after this call succeeds, because
                            // an exception jumps straight to the catch.
                            await _auditOrderAppService.RegenerateManualPackagingAsync(CurrScanOrderId, true);
                            await _packageAppService.TriggerAutoToManualCompleteAsync(CurrScanOrderId);
                            Loading(false, L["SplitOrder::GenerateSuccessfully"], -1);
                        }
                        catch (Exception ex1)
                        {

                            XtraMessageBox.Show(ex1.Message.ToString());
                        }
                        finally
                        {
                            SplashScreenManager.CloseOverlayForm(handle);
                        }
                        //清空
                        btnReset_ItemClick(null, null);
                    }
                }
                else
                {
                    Loading(false, L["Package::GenerateOptimizeToManualPackage"], 0);
                }
            }
            else
            {
                Loading(false, L["Package::NoGenerateOptimizeToManualPackage"], 0);
            }
        }


        /// <summary>
        /// Merges the selected package rows. Every selection rule below is checked before the
        /// server is called, and each failed rule returns after showing its message through
        /// Loading.
        /// </summary>
        private async void barMergeSaleOrderPackage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (packageData != null)
            {
                // At least two rows must be selected. Zero or one is refused.
                if (packageData.Where(x => x.IsSelect).Count() <= 1)
                {
                    Loading(false, L["Package::OMSClient:SelectMorePackage"], 0);
                    return;
                }
                // At most one selected row may be a Parent package.
                if (packageData.Where(x => x.IsSelect && x.LevelType == Fentavan.Package.Packages.PackageType.Parent).Count() >= 2)
                {
                    Loading(false, L["Package::OMSClient:SelectTwoParents"], 0);
                    return;
                }
                List<string> orderPrefixSuffixs = new List<string>();
                foreach (var item in packageData.Where(x => x.IsSelect))
                {
                    // Any selected package whose code contains prePageAgeCode stops the merge.
                    if (item.PackageCode.Contains(prePageAgeCode))
                    {
                        Loading(false, L["Package::OMSClient:CantMergePrePackage"], 0);
                        return;
                    }
                    // The list holds at most one prefix+suffix key, set by the first selected row.
                    // For example, rows keyed A+1, A+1 pass, but a third row keyed A+2 is refused.
                    if (orderPrefixSuffixs.Count == 0 || orderPrefixSuffixs.Contains(item.PackageCodePrefix + item.PackageCodeSuffix))
                    {
                        orderPrefixSuffixs.Clear();
                        orderPrefixSuffixs.Add(item.PackageCodePrefix + item.PackageCodeSuffix);
                    }
                    else
                    {
                        Loading(false, L["Package::OMSClient:InconsistentMergePackageType"], 0);
                        return;
                    }

                    var id = item.Id;
                     // The outbound check runs once per selected row inside the loop. The first
                     // row found outbound ends the merge, and rows after it are not checked.
                     if (await CheckPackAgeInOutBound(id.Value))
                    {
                        return;
                    }
                }

                // A false result from CheckAsync ends the merge before the overlay is shown.
                if (await CheckAsync(true) == false) return;
                var handle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    // Only the selected rows are mapped to DTOs and sent. The returned list is
                    // used below both for label lookup and for the new grid contents.
                    var packagelist = await _packageAppService.MergeSaleOrderPackageAsync(_objectMapper.Map<List<PackageModel>, List<PackageDto>>(packageData.Where(x => x.IsSelect).ToList()));

                    // packageData still holds the rows from before the merge here, so this tests
                    // the selection that was sent.
                    if (packageData.Where(x => x.IsSelect).ToList().Count() > 0)
                    {

                        // Labels are printed only when no Parent row was selected. The prefix and
                        // suffix come from the first selected row, which matches every selected
                        // row because of the check in the loop.
                        if (packageData.Where(x => x.IsSelect && x.LevelType == Fentavan.Package.Packages.PackageType.Parent).ToList().Count() == 0)
                        {
                            var PackageCodePrefix = packageData.Where(s => s.IsSelect).ToList().FirstOrDefault().PackageCodePrefix;
                            var PackageCodeSuffix = packageData.Where(s => s.IsSelect).ToList().FirstOrDefault().PackageCodeSuffix;

                            // This query runs on the list returned by the merge, so it
                            // searches the packages as they stand after the merge.
                            await PrinterReport(PrinterReportType.NormalPackagePrinter, new List<string>() { packagelist.Where(x => x.PackageCodePrefix == PackageCodePrefix && x.PackageCodeSuffix == PackageCodeSuffix).OrderByDescending(t => t.SequenceNo).FirstOrDefault().PackageCode }, null, null, false);
                            // The same package, the match with the highest SequenceNo in the
                            // merged list, is printed a second time as a pallet label.
                            await PrinterReport(PrinterReportType.PalletLabelPrinter, new List<string>() { packagelist.Where(x => x.PackageCodePrefix == PackageCodePrefix && x.PackageCodeSuffix == PackageCodeSuffix).OrderByDescending(t => t.SequenceNo).FirstOrDefault().PackageCode }, null, null, false);
                        }
                    }

                    // packageData is rebuilt from the merged list without Child packages. When
                    // scan rules exist, only packages whose PACategory is in scanRules are kept.
                    // For example, with scanRules holding only one category, packages of any other
                    // category drop out of the grid.
                    if (scanRules != null && scanRules.Count > 0)
                    {
                        packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packagelist.Where(x => x.LevelType != Fentavan.Package.Packages.PackageType.Child && scanRules.Contains(x.PACategory)).ToList());
                    }
                    else
                    {
                        packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packagelist.Where(x => x.LevelType != Fentavan.Package.Packages.PackageType.Child).ToList());
                    }
                }
                catch (Exception ex)
                {
                    // On failure packageData keeps its rows from before the merge, so the grid
                    // below is rebound to the old data.
                    Loading(false, ex.Message, 0);
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
                // Runs after success and after failure, so the grid and the count label always
                // show what packageData holds now.
                PackageParentGird.DataSource = packageData;
                CurrPackageCount.Text = packageData.Count.ToString();
                // Calls the grid click handler directly with null arguments, as after a click on
                // the grid, once the new data is bound.
                gridView1_Click(null, null);
            }
        }
    }
}
