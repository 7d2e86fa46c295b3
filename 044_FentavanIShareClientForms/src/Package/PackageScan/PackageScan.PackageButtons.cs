/*
 * Handles the toolbar buttons of the package scanning control: merging packages, producing
 * outsourced packages, revoking a package, user sign-in and sign-out, resetting the screen, and
 * printing a label or carton report for one package. The three package actions share one pattern:
 * validate the IsSelect rows of packageData, call _packageAppService under an overlay form, then
 * replace packageData with the returned list minus Child packages (kept to scanRules categories
 * when that list has entries), rebind PackageParentGird, update CurrPackageCount and call
 * gridView1_Click directly. Merging and outsourcing then print tag and carton reports for the new
 * packages, while the two print buttons act on the focused grid row instead.
 */
using CSScriptLibrary;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELTATO;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.Package.Packages;
using Fentavan.Report;
using IdentityModel.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        #region 合并包装
        /// <summary>
        /// Sends the checked packages to MergePackageAsync in one call. It needs at least two
        /// selected, at most one of them Main, none whose code contains prePageAgeCode, and all
        /// sharing one prefix plus suffix; a failed check shows a message through Loading and stops
        /// before the service is called.
        /// </summary>
        private async void Mergepackage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (packageData != null)
            {
                if (packageData.Where(x => x.IsSelect).Count() <= 1)
                {
                    Loading(false, (string)L["Package::OMSClient:SelectMorePackage"]);
                    return;
                }
                if (packageData.Where(x => x.IsSelect && x.LevelType == PackageType.Main).Count() >= 2)
                {
                    Loading(false, (string)L["Package::OMSClient:SelectTwoParents"]);
                    return;
                }
                // Holds at most one key: the first selected item seeds it and each later item must
                // match it. Example: prefix "A" and suffix "1" give key "A1"; a later item giving
                // "A2" triggers InconsistentMergePackageType.
                List<string> orderPrefixSuffixs = new List<string>();
                foreach (var item in packageData.Where(x => x.IsSelect))
                {
                    if (item.PackageCode.Contains(prePageAgeCode))
                    {
                        Loading(false, (string)L["Package::OMSClient:CantMergePrePackage"]);
                        return;
                    }
                    if (orderPrefixSuffixs.Count == 0 || orderPrefixSuffixs.Contains(item.PackageCodePrefix + item.PackageCodeSuffix))
                    {
                        orderPrefixSuffixs.Clear();
                        orderPrefixSuffixs.Add(item.PackageCodePrefix + item.PackageCodeSuffix);
                    }
                    else
                    {
                        Loading(false, (string)L["Package::OMSClient:InconsistentMergePackageType"]);
                        return;
                    }

                    // Checked per item inside the loop, so a true result for any selected package
                    // ends the handler and the items after it are not examined.
                    if (await CheckPackAgeInOutBound(item.Id.Value))
                    {
                        return;
                    }
                }
                // Runs once, only after every selected item has passed the loop checks, and a
                // false result cancels the merge before the overlay is shown.
                if (!await CheckAsync(true))
                {
                    return;

                }
                // The overlay is closed in finally, so it disappears whether the merge succeeds or
                // throws.
                var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    // Only the checked rows are mapped to PackageDto and sent; the returned list
                    // is used below both for printing and as the new packageData.
                    var packagelist = await _packageAppService.MergePackageAsync(_objectMapper.Map<List<PackageModel>, List<PackageDto>>(packageData.Where(x => x.IsSelect).ToList()));
                    if (packageData.Where(x => x.IsSelect).ToList().Count() > 0)
                    {
                        // Labels are printed only when no selected package is Main; a merge that
                        // includes a Main package prints nothing.
                        if (packageData.Where(x => x.IsSelect && x.LevelType == PackageType.Main).ToList().Count() == 0)
                        {
                            #region 打印标签
                            // Prefix and suffix come from the first selected row, which the loop
                            // above required all selected rows to share.
                            var PackageCodePrefix = packageData.Where(s => s.IsSelect).ToList().FirstOrDefault().PackageCodePrefix;
                            var PackageCodeSuffix = packageData.Where(s => s.IsSelect).ToList().FirstOrDefault().PackageCodeSuffix;

                            // Packages are ordered by SequenceNo descending, so the highest
                            // sequence in the group is printed, which is taken as the package the
                            // merge just produced. The group is taken from the returned list,
                            // because packageData still holds the pre-merge list at this point.
                            // This assumes the group is non-empty, because FirstOrDefault would
                            // give null.
                            await PrinterReport(PrinterReportType.TagTemplateReport, new List<string> { packagelist.Where(x => x.PackageCodePrefix == PackageCodePrefix && x.PackageCodeSuffix == PackageCodeSuffix)
                                .OrderByDescending(t => t.SequenceNo)
                                .FirstOrDefault().PackageCode }, null, null,false);

                            await PrinterReport(PrinterReportType.CartonMachineReport, new List<string> { packagelist.Where(x => x.PackageCodePrefix == PackageCodePrefix && x.PackageCodeSuffix == PackageCodeSuffix)
                                .OrderByDescending(t => t.SequenceNo)
                                .FirstOrDefault().PackageCode }, null, null,false);
                            #endregion
                        }
                    }
                    // Child packages are dropped from the grid's list; when scanRules is
                    // non-empty, only packages whose PACategory it contains are kept as well.
                    if (scanRules != null && scanRules.Count > 0)
                    {
                        packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packagelist.Where(x => x.LevelType != PackageType.Child && scanRules.Contains(x.PACategory)).ToList());
                    }
                    else
                    {
                        packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packagelist.Where(x => x.LevelType != PackageType.Child).ToList());
                    }
                }
                catch (System.Exception ex)
                {
                    // On failure packageData keeps its previous list, and the lines after finally
                    // rebind that list unchanged.
                    Loading(false, ex.Message);
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }

                PackageParentGird.DataSource = packageData;
                CurrPackageCount.Text = packageData.Count.ToString();

                // Called directly with a null sender and null args once the new list is bound.
                gridView1_Click(null, null);
            }
        }
        #endregion

        #region 获取外协包装
        /// <summary>
        /// Asks for a count through _dialog4 and passes it with the single selected package to
        /// ProduceOutsourcedPackageAsync, then prints tag and carton reports for the produced
        /// packages.
        /// </summary>
        private async void GenerateOutsourcedPackage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (packageData != null)
            {
                if (packageData.Where(x => x.IsSelect).Count() != 1)
                {
                    Loading(false, (string)L["Package::OMSClient:SelectOneOutsourcedPackage"]);
                    return;
                }
                var model = packageData.Where(x => x.IsSelect).FirstOrDefault();
                if (model == null)
                {
                    return;
                }
                var PackageCodePrefix = model.PackageCodePrefix;
                var PackageCodeSuffix = model.PackageCodeSuffix;
                // The DTO and prefix/suffix are captured before the dialog and before packageData
                // is replaced, so they still describe the originally selected row.
                var dto = _objectMapper.Map<PackageModel, Fentavan.Package.Packages.PackageDto>(model);

                if (_dialog4.ShowDialog() == DialogResult.OK)
                {

                    var num = _dialog4.number;
                    var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        // int.Parse throws FormatException when the dialog's number is not a whole
                        // number; that lands in the catch below, which shows the message and
                        // returns.
                        var packagelist = await _packageAppService.ProduceOutsourcedPackageAsync(int.Parse(num), dto);
                        if (scanRules != null && scanRules.Count > 0)
                        {
                            packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packagelist.Where(x => x.LevelType != PackageType.Child && scanRules.Contains(x.PACategory)).ToList());
                        }
                        else
                        {
                            packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packagelist.Where(x => x.LevelType != PackageType.Child).ToList());
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Loading(false, ex.Message);
                        // Unlike merge and revoke, a failure returns here without rebinding the
                        // grid or printing anything.
                        return;
                    }
                    finally
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    }


                    PackageParentGird.DataSource = packageData;
                    CurrPackageCount.Text = packageData.Count.ToString();



                    // Searches the new packageData, so only non-Child packages (further limited by
                    // scanRules when set) can be printed. Example: num "3" and matching sequences
                    // 12, 11, 10 and 9 print the codes with sequences 12, 11 and 10.
                    var LastPackageCode = packageData.Where(x => x.PackageCodePrefix == PackageCodePrefix && x.PackageCodeSuffix == PackageCodeSuffix).OrderByDescending(t => t.SequenceNo).Select(x => x.PackageCode).ToList();
                    if (LastPackageCode.Count() > 0)
                    {
                        for (int i = 0; i < int.Parse(num) && i < LastPackageCode.Count; i++)
                        {
                            int s = 0;
                            var flag = true;
                            // Each package gets up to five GetRealFeekBack attempts, two seconds
                            // apart; because the else branch resets flag to true, the loop ends
                            // only on a true result or after the fifth attempt, and a package
                            // whose five attempts all return false is skipped unprinted.
                            while (flag && s < 5)
                            {
                                // LastPackageCode is ordered newest first by SequenceNo, so the
                                // first num entries are taken as the packages just produced. The
                                // loop stops early if the list holds fewer than num entries.
                                flag = await GetRealFeekBack(LastPackageCode[i]);
                                if (flag)
                                {
                                    await PrinterReport(PrinterReportType.TagTemplateReport, new List<string> { LastPackageCode[i] }, null, null,false);

                                    await PrinterReport(PrinterReportType.CartonMachineReport, new List<string> { LastPackageCode[i] }, null, null,false);
                                    break;
                                }
                                else
                                {
                                    flag = true;
                                    s++;
                                    System.Threading.Thread.Sleep(2000);
                                }
                            }
                        }
                    }


                    gridView1_Click(null, null);

                }
            }
        }
        #endregion

        #region 撤销包装
        /// <summary>
        /// Revokes the single selected package after a confirmation box and a remark dialog,
        /// sending its Id, PersonValue, the remark and its LevelType to RevokePackageAsync.
        /// </summary>
        private async void RevokePackage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (packageData != null)
            {
                if (packageData.Where(x => x.IsSelect).Count() != 1)
                {
                    Loading(false, (string)L["Package::OMSClient:SelectOnePackage"]);
                    return;
                }
                var model = packageData.Where(x => x.IsSelect).FirstOrDefault();
                if (model == null)
                {
                    return;
                }
                // Packages whose code contains prePageAgeCode are refused here, the same rule
                // merge and single-label printing apply.
                if (model.PackageCode.Contains(prePageAgeCode))
                {
                    Loading(false, (string)L["Package::OMSClient:NotRevocationPackage"]);
                    return;
                }
                // Passes true, as merge does; sign-in and sign-out pass false.
                if (!await CheckAsync(true))
                {
                    return;

                }
                if (XtraMessageBox.Show(string.Format((string)L["Package::DataScan:IsRevokePackage"], packageData.Where(x => x.IsSelect).FirstOrDefault().PackageCode), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    var id = model.Id.Value;
                    // The remark dialog's result is not checked; whatever remark it holds when it
                    // closes is sent.
                    _packageLogRemarkDialog.ShowDialog();

                    var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        var packagelist = await _packageAppService.RevokePackageAsync(id, PersonValue, _packageLogRemarkDialog.remark,model.LevelType);
                        {
                            if (scanRules != null && scanRules.Count > 0)
                            {
                                packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packagelist.Where(x => x.LevelType != PackageType.Child && scanRules.Contains(x.PACategory)).ToList());
                            }
                            else
                            {
                                packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packagelist.Where(x => x.LevelType != PackageType.Child).ToList());
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // As in merge, an exception leaves the old packageData, which is still
                        // rebound below.
                        Loading(false, ex.Message);
                    }
                    finally
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    }
                    PackageParentGird.DataSource = packageData;
                    CurrPackageCount.Text = packageData.Count.ToString();

                    gridView1_Click(null, null);

                }

            }
        }
        #endregion

        #region 用户签入
        /// <summary>
        /// Only when CheckAsync(false) succeeds is "SIGN" sent to UserSignInOrOut; focus then
        /// returns to the scan box for the next scan.
        /// </summary>
        private async void btnSignIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!await CheckAsync(false))
            {
                return;

            }
            await UserSignInOrOut("SIGN");
            ScanValue.Focus();
        }
        #endregion

        #region 用户签出
        /// <summary>
        /// Same flow as sign-in, sending "SIGNOUT" instead.
        /// </summary>
        private async void btnSignOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!await CheckAsync(false))
            {
                return;

            }
            await UserSignInOrOut("SIGNOUT");
            ScanValue.Focus();
        }
        #endregion

        #region 包装重置
        /// <summary>
        /// Returns the control to its empty starting state without calling any service.
        /// </summary>
        private void btnReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Either child form is disposed only when its field is set.
            if (_form != null)
            {
                _form.Dispose();
            }
            if (_packagingDistributionform != null)
            {
                _packagingDistributionform.Dispose();
            }
            OrderId = "0000";
            packageData = null;
            packageChildData = null;
            PackageParentGird.DataSource = packageData;
            PackageChildGird.DataSource = packageChildData;
            packageDetailData = null;
            PackageDetailGrid.DataSource = packageDetailData;
            this.timer2.Stop();
            this.saveWorkOrderDetail = new List<PackageDetailModel>();
            // Overwrites the file at filePath with the serialized empty list, so saved work-order
            // details are cleared on disk as well as in memory.
            FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
            ScanValue.Text = "";
            CurrPackageCount.Text = "0";
            BoardCount.Text = "0";
            NotScanCount.Text = "0";
            OrderScanCount.Text = "0";
            OrderBoardCount.Text = "0";
            OrderNotScanCount.Text = "0";
            ScanCount.Text = "0";
            CurrScanOrderId = string.Empty;
            IsPopupDisplay = true;
            IsShowPackageDetail = false;
            ScanValue.Focus();
        }
        #endregion

        #region 打印单个标签
        private async void PrinterSingleLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Uses the focused grid row rather than the IsSelect checkboxes, so it prints
            // whichever row has focus regardless of what is checked.
            var model = gridView1.GetFocusedRow() as PackageModel;
            if (model == null)
            {
                Loading(false, (string)L["Package::OMSClient:NotLabel"]);
                return;
            }
            if (model.PackageCode.Contains(prePageAgeCode))
            {
                Loading(false, (string)L["Package::OMSClient:ProhibitPrinting"]);
                return;
            }
            // Passes true as the final PrinterReport argument, where the automatic prints after
            // merge and outsourcing pass false.
            await PrinterReport(PrinterReportType.TagTemplateReport, new List<string> { model.PackageCode }, null, null, true);

        }
        #endregion

        #region 导入纸箱图Csv
        /// <summary>
        /// Same focused-row lookup as single-label printing but sends a CartonMachineReport, and it
        /// has no prePageAgeCode check, so codes containing it are accepted here.
        /// </summary>
        private async void ImportCartonCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var model = gridView1.GetFocusedRow() as PackageModel;
            if (model == null)
            {
                Loading(false, (string)L["Package::OMSClient:NotLabel"]);
                return;
            }

            await PrinterReport(PrinterReportType.CartonMachineReport, new List<string> { model.PackageCode }, null, null, true);

        }
        #endregion
    }
}
