/*
 * Handles the grid, mouse and menu events of the package scanning control, which uses three grid
 * views: gridView1 for the package list (bound to PackageParentGird), gridView2 for the details of
 * the chosen package (bound to PackageDetailGrid) and gridView3, whose clicked rows load details
 * as child packages. Clicking a package row stores it in selectPackageModel, saves a half-finished
 * scan of the previous package, switches CurrScanOrderId and reloads details and order statistics.
 * Clicks in gridView2's IsScanComplete column scan or revoke single details, and the
 * adjustment-plan menu moves a package onto another package code. The handlers share packageData,
 * packageDetailData, selectPackageModel, CurrScanOrderId and prePageAgeCode, and most of them
 * return focus to ScanValue afterwards.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using Fentavan.Utility.IO;
using Fentavan.Abp.Notifications;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.Package.PackageDetails;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using CustomColumnDisplayTextEventArgs = DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan : XtraUserControl, ITransientDependency
    {

        /// <summary>
        /// Falls back to the focused row when nothing is selected, and works only on packages whose
        /// code contains prePageAgeCode and that CheckPackAgeInOutBound does not reject. It offers
        /// the other matching package codes of the current order in a dialog. On OK it calls
        /// AdjustmentPlanPackageAsync with the chosen package's id and the selected package's id,
        /// then rebinds the parent grid.
        /// </summary>
        private async void adjustmentPlanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns at once when CheckAsync(true) reports false.
            if (!await CheckAsync(true))
                return;
            if (selectPackageModel == null)
            {
                var single = gridView1.GetFocusedRow() as PackageModel;
                if (single == null)
                {
                    return;
                }
                // The fallback row is stored in the shared selection, so handlers that run later
                // see it as the chosen package.
                selectPackageModel = single;
            }
            // Package codes that do not contain prePageAgeCode cannot be adjusted, and a message
            // is shown instead.
            if (!selectPackageModel.PackageCode.Contains(prePageAgeCode))
            {
                Loading(false, L["Package::OMSClient:NoPrePageAgeCode"], 1);
                return;
            }

            if (await CheckPackAgeInOutBound(selectPackageModel.Id.Value))
                return;
            var packages = new List<Fentavan.Package.Packages.PackageDto>();
            packages = await _packageAppService.GetPackageListAsync(CurrScanOrderId, null, null, null, null);
            // An empty package list for the order stops here, with a message that includes the
            // order id.
            if (packages?.Count <= 0)
            {
                Loading(false, L["Package::OMSClient:NotCode"] + CurrScanOrderId, 0);
                return;
            }

            var packageModels = _objectMapper.Map<IReadOnlyList<Fentavan.Package.Packages.PackageDto>, List<PackageModel>>(packages.ToList());
            // Keeps one entry per distinct matching code. For example, with prePageAgeCode "PRE"
            // and codes X-PRE1, X-PRE1, X-PRE2 and X-3, this yields X-PRE1 and X-PRE2, and
            // removing a selected X-PRE1 leaves only X-PRE2.
            var packagePlan = packageModels.Where(x => x.PackageCode.Contains(prePageAgeCode)).GroupBy(x => x.PackageCode).Select(x => x.Key).ToList();
            packagePlan.Remove(selectPackageModel.PackageCode);
            // The dialog opens only when some other candidate code remains, and otherwise the
            // handler ends without a message.
            if (packagePlan.Count() > 0)
            {

                // The candidate codes reach the dialog through the static PackagePlan property
                // before it is shown.
                AdjustmentPlanDialog.PackagePlan = packagePlan;
                _dialog5.ShowDialog();
                if (_dialog5.DialogResult == DialogResult.OK)
                {
                    // Finds the model whose code equals AdjustmentPlancode, and that model
                    // supplies the target package id.
                    var packageModel = packageModels.Where(t => t.PackageCode == AdjustmentPlancode).FirstOrDefault();
                    // The overlay covers the control during the service call, and the finally
                    // block closes it even when the call throws.
                    var handle = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        var packageDto = await _packageAppService.AdjustmentPlanPackageAsync((Guid)packageModel.Id, (Guid)selectPackageModel.Id);
                        if (packageDto.Count() > 0)
                        {
                            // Child-level packages are always dropped, so the parent grid lists
                            // only top-level rows. A non-empty scanRules list further keeps only
                            // the categories it contains.
                            if (scanRules != null && scanRules.Count > 0)
                            {
                                packageData = _objectMapper.Map<IReadOnlyList<Fentavan.Package.Packages.PackageDto>, List<PackageModel>>(packageDto.Where(x => x.LevelType != Fentavan.Package.Packages.PackageType.Child && scanRules.Contains(x.PACategory)).ToList());
                            }
                            else
                            {
                                packageData = _objectMapper.Map<IReadOnlyList<Fentavan.Package.Packages.PackageDto>, List<PackageModel>>(packageDto.Where(x => x.LevelType != Fentavan.Package.Packages.PackageType.Child).ToList());
                            }
                            PackageParentGird.DataSource = packageData;
                            CurrPackageCount.Text = packageData.Count.ToString();
                        }
                        Loading(false, L["Package::OMSClient:SaveSuccess"]);
                    }
                    catch (Exception ae)
                    {
                        // A failed adjustment shows the exception message through Loading with
                        // mode 0 and does not rethrow.
                        Loading(false, ae.Message, 0);
                    }
                    finally
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                    // These reloads come after the try/catch, so details and statistics are
                    // refreshed whether the adjustment succeeded or failed.
                    await GetPackageDetailData(selectPackageModel.Id, Fentavan.Package.Packages.PackageType.Parent, CurrScanOrderId);
                    await GetOrderStatisticsData(CurrScanOrderId);

                }
                else
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Any exception while formatting is swallowed, which leaves the grid's default text for
        /// that cell.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "ScanDate")
                {
                    // DateTime.MinValue shows as an empty string. gridView2_RowStyle relies on
                    // this, because it colours a row only when its ScanDate text is non-empty.
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                }

                if (e.Column.FieldName == "Discriminator")
                {
                    // Only "AssemblyEntity" maps to the part label, and every other value,
                    // including null, gets the metal label.
                    e.DisplayText = (string)e.Value == "AssemblyEntity" ? L["Package::Enum:PartEntity"] : L["Package::Enum:MetalEntity"];
                }
                if (e.Column.FieldName == "ScanType")
                {
                    if (e.Value == null) return;
                    // Builds the resource key from the raw value, so a value of GoOffStage looks
                    // up "Package::Enum:GoOffStage".
                    e.DisplayText = L["Package::Enum:" + e.Value.ToString()];
                }

                // Codes 0, 1 and 2 map to grain labels, and any other value keeps its default
                // text.
                if (e.Column.FieldName == "Matgrid")
                {
                    if (e.Value == null) return;
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = L["Package::NoGrain"];
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = L["Package::Lengthwise"];
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = L["Package::Crosswise"];
                    }
                }
            }
            catch
            {
            }
        }


        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            // Refits the columns to the new rows and enlarges the row font by 8. Focus returns to
            // ScanValue so the next scanner input lands there.
            gridView2.BestFitColumns();
            gridView2.Appearance.Row.FontSizeDelta = 8;
            ScanValue.Focus();
        }
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            gridView1.BestFitColumns();
            ScanValue.Focus();
        }

        /// <summary>
        /// Marks scanned detail rows light green, meaning rows whose formatted ScanDate is not
        /// blank.
        /// </summary>
        private void gridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView viem = sender as GridView;
            // Negative handles belong to non-data rows such as group rows, which keep their
            // default style.
            if (e.RowHandle >= 0)
            {
                string cellValue = viem.GetRowCellDisplayText(e.RowHandle, viem.Columns["ScanDate"]);
                if (!string.IsNullOrEmpty(cellValue))
                {
                    e.Appearance.BackColor = Color.FromArgb(144, 238, 144);
                }
            }
        }

        /// <summary>
        /// The order of the checks decides the colour. A completed recheck gives white, and
        /// otherwise an optimization package gives pink. A code containing prePageAgeCode then
        /// turns the row pink even when its recheck is complete.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView viem = sender as GridView;
            if (e.RowHandle >= 0)
            {
                var isRecheckCompleted = viem.GetRowCellValue(e.RowHandle, viem.Columns["IsRecheckCompleted"]);
                var IsOptimizationPackage = viem.GetRowCellValue(e.RowHandle, viem.Columns["IsOptimizationPackage"]);
                // Both values are compared as upper-cased strings, so a boolean true becomes
                // "TRUE".
                if (isRecheckCompleted.ToString().ToUpper() == "TRUE")
                {
                    e.Appearance.BackColor = Color.White;
                }
                else if (IsOptimizationPackage.ToString().ToUpper() == "TRUE")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
                }

                string packageCode = viem.GetRowCellDisplayText(e.RowHandle, viem.Columns["PackageCode"]);
                if (packageCode.Contains(prePageAgeCode))
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
                }
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Any LevelType other than Single or Parent is shown with the Child label.
            if (e.Column.FieldName == "LevelType")
            {
                if (e.Value.ToString() == "Single")
                {
                    e.DisplayText = L["Package::Enum:Single"];
                }
                else if (e.Value.ToString() == "Parent")
                {
                    e.DisplayText = L["Package::Enum:Parent"];
                }
                else
                {
                    e.DisplayText = L["Package::Enum:Child"];
                }
            }

            // True shows the inbound status label and false shows blank. A null value keeps the
            // default text, and the IsOutBound block below follows the same pattern.
            if (e.Column.FieldName == "IsInBound" && e.Value != null && e.Value.ToString().ToLower() == "true")
            {
                e.DisplayText = L["Package::Enums:PackageStatus:2"];
            }
            else if (e.Column.FieldName == "IsInBound" && e.Value != null && e.Value.ToString().ToLower() == "false")
            {
                e.DisplayText = string.Empty;
            }

            if (e.Column.FieldName == "IsOutBound" && e.Value != null && e.Value.ToString().ToLower() == "true")
            {
                e.DisplayText = L["Package::Enums:OutwarehouseStatus:2"];
            }
            else if (e.Column.FieldName == "IsOutBound" && e.Value != null && e.Value.ToString().ToLower() == "false")
            {
                e.DisplayText = string.Empty;
            }
        }

        /// <summary>
        /// Only a single left click inside a data cell of the IsSelect column acts. It toggles
        /// IsSelect on each packageData item whose Id matches the clicked row, then reassigns the
        /// data source so the grid shows the change.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hit = gridView1.CalcHitInfo(e.X, e.Y);
            if (gridView1.RowCount == 0 || !hit.InRowCell || e.Button != MouseButtons.Left || e.Clicks != 1)
            {
                return;
            }
            else
            {
                if (hit.Column.FieldName == "IsSelect")
                {
                    var rowData = gridView1.GetRow(hit.RowHandle) as PackageModel;
                    foreach (var item in packageData)
                    {
                        if (item.Id == rowData.Id && item.IsSelect)
                        {
                            item.IsSelect = false;
                        }
                        else if (item.Id == rowData.Id)
                        {
                            item.IsSelect = true;
                        }
                    }
                    PackageParentGird.DataSource = packageData;
                    return;
                }
            }

        }


        private async void gridView2_MouseDown(object sender, MouseEventArgs e)
        {

            GridHitInfo hit = gridView2.CalcHitInfo(e.X, e.Y);
            // Ignores empty grids, clicks outside cells, other buttons and double clicks.
            if (gridView2.RowCount == 0 || !hit.InRowCell || e.Button != MouseButtons.Left || e.Clicks != 1)
            {
                return;
            }
            else
            {
                if (hit.Column.FieldName == "IsScanComplete")
                {
                    // Manual toggling needs manual scan mode, either the check box or combo index
                    // 0. It also needs no selected package, or a selected package whose code
                    // contains prePageAgeCode.
                    if (ManualScan.Checked || comManualScan.SelectedIndex == 0)
                    {
                        if (selectPackageModel == null || selectPackageModel.PackageCode.Contains(prePageAgeCode))
                        {
                            bool flag = true;
                            var data = gridView2.GetRow(hit.RowHandle) as PackageDetailModel;
                            if (data?.IsScanComplete == false)
                            {
                                // Marks an unscanned detail by scanning its trimmed Upi as
                                // GoOffStage. The returned flag is later passed to
                                // ShowPlayResultAsync.
                                flag = await ScanAsync(data.Upi.Trim(), ScanType.GoOffStage);
                            }
                            else if ((data?.IsScanComplete == true) && isRevokeScan)
                            {
                                // Records whether every detail was scanned before the revocation,
                                // which is true when none is left unscanned.
                                bool notScaned = packageDetailData.Where(x => x.IsScanComplete == false).Count() == 0;
                                RevocationScan(data.Upi);
                                if (notScaned)
                                {
                                    // Saves when the revocation turned a fully scanned package
                                    // back into an incomplete one. Save errors are swallowed.
                                    if (packageDetailData.Where(x => x.IsScanComplete == false).Count() > 0)
                                    {
                                        try
                                        {
                                            await UpdatePackageDetailDataAsync(packageDetailData, false);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                // Also saves when no detail at all is scanned after the
                                // revocation.
                                if (packageDetailData.Where(x => x.IsScanComplete == false).Count() == packageDetailData.Count)
                                {
                                    try
                                    {
                                        await UpdatePackageDetailDataAsync(packageDetailData, false);
                                    }
                                    catch
                                    {
                                    }
                                }

                                // Re-sorts details newest scan first and rebinds them. It writes
                                // the scanned details as JSON to filePath and recomputes the
                                // package and order counters.
                                if (packageDetailData != null && packageDetailAllOrder != null && packageDetailData.Count > 0)
                                {
                                    packageDetailData = packageDetailData.OrderByDescending(t => t.ScanDate).ToList();
                                    PackageDetailGrid.DataSource = packageDetailData;
                                    saveWorkOrderDetail = packageDetailData.Where(x => x.IsScanComplete == true).ToList();
                                    var json = _jsonSerializer.Serialize(saveWorkOrderDetail);
                                    FileHelper.WriteFile(json, filePath);
                                    // Leaves out the current package, identified by the PackageId
                                    // of its first detail, because its up-to-date state is in
                                    // packageDetailData.
                                    var packageDetail = packageDetailAllOrder.Where(t => t.PackageId != packageDetailData.FirstOrDefault().PackageId.Value);
                                    // The order's unscanned count is the unscanned details of the
                                    // other packages plus those of the current one, for example 4
                                    // + 3 = 7.
                                    OrderNotScanCount.Text = (packageDetail.Where(x => !x.IsScanComplete).Count() + packageDetailData.Where(t => !t.IsScanComplete).Count()).ToString();
                                    NotScanCount.Text = packageDetailData.Where(t => !t.IsScanComplete).Count().ToString();
                                    // Both counters come from parsing label texts, for example
                                    // BoardCount 10 minus NotScanCount 3 gives ScanCount 7. A
                                    // non-numeric label makes int.Parse throw.
                                    ScanCount.Text = (int.Parse(BoardCount.Text) - int.Parse(NotScanCount.Text)).ToString();
                                    OrderScanCount.Text = (int.Parse(OrderBoardCount.Text) - int.Parse(OrderNotScanCount.Text)).ToString();

                                }

                                // The revocation path ends here without playing a result or
                                // clearing the scan box.
                                return;
                            }
                            // ShowPlayResultAsync is not awaited, so the scan box is cleared and
                            // focused straight away.
                            ShowPlayResultAsync(data.Upi, isPlay, flag, packageData);
                            ScanValue.Text = string.Empty;
                            ScanValue.Focus();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Selects the clicked package, maps it to currPackage and sets CurrScanPackageId. It sets
        /// the context-menu items, saves a half-scanned previous package, then switches to the
        /// row's order and reloads the details and statistics.
        /// </summary>
        private async void gridView1_Click(object sender, EventArgs e)
        {
            IsPopupDisplay = true;
            IsShowPackageDetail = true;
            var viewmodel = gridView1.GetFocusedRow() as PackageModel;
            if (viewmodel == null)
            {
                return;
            }
            selectPackageModel = viewmodel;
            currPackage = _objectMapper.Map<PackageModel, Fentavan.Package.Packages.PackageDto>(selectPackageModel);
            CurrScanPackageId = currPackage.Id;
            if (selectPackageModel != null)
            {
                // Menu items 2 and 3 are hidden for codes without prePageAgeCode. Item 5 follows
                // MovingPackages in both branches.
                if (!selectPackageModel.PackageCode.Contains(prePageAgeCode))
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
                else
                {
                    toolStripMenuItem2.Visible = true;
                    // Item 3 is only ever made visible here. When isRevokeScan is false it keeps
                    // whatever visibility it had before.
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
            }
            if (packageDetailData != null)
            {
                if (packageDetailData.Where(t => t.IsScanComplete).Count() > 0)
                {
                    // Saves only a partial scan. For example, 2 of 5 details scanned triggers a
                    // save, while 0 or 5 scanned does not.
                    if (packageDetailData.Count != packageDetailData.Where(t => t.IsScanComplete).Count())
                    {
                        if (IsScanOrderIdShowDialog)
                        {
                            // With IsScanOrderIdShowDialog the user confirms the save first.
                            // Without it the save runs directly, and in both cases errors are
                            // swallowed.
                            if (XtraMessageBox.Show(L["Package::DataScan:Savecurrentscandata"], "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                try
                                {
                                    await UpdatePackageDetailDataAsync(packageDetailData, false);
                                }
                                catch
                                {

                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                await UpdatePackageDetailDataAsync(packageDetailData, false);
                            }
                            catch
                            {

                            }
                        }
                    }

                }
            }
            // The order id changes before the loads, so they use the clicked row's order.
            CurrScanOrderId = viewmodel.OrderId;
            await GetPackageDetailData(viewmodel.Id, viewmodel.LevelType, CurrScanOrderId);
            await GetOrderStatisticsData(CurrScanOrderId);
            await ReloadDetail();
            ScanValue.Focus();
        }
        /// <summary>
        /// Uses the same selection and menu rules as gridView1_Click. It does not update
        /// currPackage, CurrScanPackageId or the order, and it saves no partial scan. Details load
        /// as a child package under the current order.
        /// </summary>
        private async void gridView3_Click(object sender, EventArgs e)
        {
            IsShowPackageDetail = true;
            var viewmodel = gridView3.GetFocusedRow() as PackageModel;
            if (viewmodel == null)
            {
                return;
            }
            selectPackageModel = viewmodel;
            if (selectPackageModel != null)
            {
                if (!selectPackageModel.PackageCode.Contains(prePageAgeCode))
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
                else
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
            }
            await GetPackageDetailData(viewmodel.Id, Fentavan.Package.Packages.PackageType.Child, CurrScanOrderId);
            await GetOrderStatisticsData(CurrScanOrderId);
            ScanValue.Focus();
        }

        private void gridView3_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Maps LevelType the same way as gridView1, and any value other than Single or Parent
            // gets the Child label.
            if (e.Column.FieldName == "LevelType")
            {
                if (e.Value.ToString() == "Single")
                {
                    e.DisplayText = L["Package::Enum:Single"];
                }
                else if (e.Value.ToString() == "Parent")
                {
                    e.DisplayText = L["Package::Enum:Parent"];
                }
                else
                {
                    e.DisplayText = L["Package::Enum:Child"];
                }
            }

        }

        private void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            // Refits the child grid's columns and returns focus to the scan box.
            gridView3.BestFitColumns();
            ScanValue.Focus();
        }


        /// <summary>
        /// The move item appears only when there are at least two packages and MovingPackages is
        /// on. A null packageData leaves its visibility unchanged.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            if (packageData == null) return;
            if (packageData.Count >= 2 && MovingPackages)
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
