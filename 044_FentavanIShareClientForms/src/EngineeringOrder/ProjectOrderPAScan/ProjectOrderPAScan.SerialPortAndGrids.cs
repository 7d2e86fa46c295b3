/*
 * Handles scanning for project-order packages, where a code arrives from the serial-port reader,
 * from a click on a detail row's scan-complete cell, or from scanning the selected detail rows.
 * Each code goes through ScanAsync, and the result then drives a sound and a modal Warning dialog.
 * After every scan the package and detail grids are rebound, and the scanned and not-scanned
 * counters are recomputed from the shared ProofingOrderPackageDetailData list. Clicking a package
 * loads its details, first offering to save partly scanned work, and leaving the control saves the
 * details back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.EngineeringOrder.ProofingOrderPackageDetails;
using Fentavan.EngineeringOrder.ProofingOrderPackages;
using Fentavan.IShare.Client.Core.Dtos;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Optimization.Localization;
using IdentityModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using DevExpress.XtraBars.Alerter;
using Fentavan.iShare.Client.Forms.Shared;
using System.IO.Ports;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using System.Security.Policy;

using CSScriptLibrary;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    public partial class ProjectOrderPAScan : XtraUserControl, ITransientDependency
    {
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a worker thread, so the line is read there and all
            // control updates are marshalled onto the UI thread. The async lambda runs as a
            // fire-and-forget delegate, so its awaits do not hold up BeginInvoke.
            // ReadLine blocks until the reader's newline arrives, so one call takes one whole
            // barcode.
            var line = serialPort1.ReadLine();
            BeginInvoke(new Action(async () =>
            {
                // Clearing first makes the next assignment a real change even when the reader
                // sends the same code twice in a row.
                ScanValue.Text = string.Empty;
                ScanValue.Text = line;
                try
                {
                    // ReadLine may leave a trailing carriage return, so CR and LF are stripped and
                    // the code is trimmed and upper-cased, e.g. " ab12\r" becomes "AB12".
                    // ScanAsync's boolean result drives both the sound and the dialog.
                    var scanResult = await ScanAsync(ScanValue.Text.Trim().Replace("\r", "").Replace("\n", "").ToUpper(), Fentavan.EngineeringOrder.ProofingOrderPackageDetails.ScanType.PackageScan);
                    // isPlay only switches the sound; the Warning dialog is shown whatever its
                    // value.
                    if (isPlay)
                    {
                        if (scanResult)
                        {
                            SoundPlayerHelper.SoundPlayer("扫描成功");
                        }
                        else
                        {
                            SoundPlayerHelper.SoundPlayer("扫描失败");
                        }
                    }

                    // ShowDialog is modal, so the grid refresh in the finally block runs only
                    // after the user closes the dialog.
                    Warning from = new Warning() { result = scanResult };
                    from.ShowDialog();
                }
                catch (Exception ex)
                {
                    // A failed scan is reported through Loading with the exception text, and the
                    // finally block still refreshes the grids and clears the box.
                    Loading(false, ex.Message, -1);
                }
                finally
                {
                    // 清空扫描框
                    if (ProofingOrderPackageDetailData != null && ProofingOrderPackageDetailData.Count > 0)
                    {
                        //料包数据
                        PackageDetailGrid.DataSource = ProofingOrderPackageDetailData;
                        // ScanCount is derived as BoardCount minus the not-scanned rows, e.g.
                        // BoardCount "10" with 3 incomplete rows gives "7". BoardCount.Text must
                        // hold an integer for this parse.
                        NotScanCount.Text = ProofingOrderPackageDetailData
                            .Where(t => t.IsScanComplete == false).Count().ToString();
                        //料包数据
                        ScanCount.Text = (int.Parse(BoardCount.Text) - int.Parse(NotScanCount.Text)).ToString();
                    }
                    // A new sorted list is bound each time, so the package grid shows rows in
                    // SequenceNo order with any changed scan state.
                    if (ProofingOrderPackageData != null && ProofingOrderPackageData.Count > 0)
                    {
                        PackageGrid.DataSource = ProofingOrderPackageData.OrderBy(x => x.SequenceNo).ToList();
                    }
                    // The box is emptied and refocused so the next reader line or typed code lands
                    // in it.
                    ScanValue.Text = string.Empty;
                    ScanValue.Focus();
                }

            }));
        }
        /// <summary>
        /// Colours detail rows by scan state, using display text rather than raw values. A row is
        /// green when ScanDate shows any text; because the display-text handler blanks
        /// DateTime.MinValue, such a date does not count as scanned. Otherwise a row is orange when
        /// partly scanned, e.g. PackageQty "5" with ScanPackageQty "2"; "0" or "5" leaves the
        /// default colour.
        /// </summary>
        private void gridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative row handles belong to group or special rows, which carry no detail data and
            // are left unstyled.
            if (e.RowHandle >= 0)
            {
                var ScanDate = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ScanDate"]);
                var ScanPackageQty = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ScanPackageQty"]);
                var PackageQty = View.GetRowCellDisplayText(e.RowHandle, View.Columns["PackageQty"]);
                if (!string.IsNullOrEmpty(ScanDate))
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                }
                else if (ScanPackageQty != "0" && PackageQty != ScanPackageQty)
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkOrange;
                }
            }
        }

        /// <summary>
        /// With the manual-scan policy granted, the checkbox directly shows or hides ScanButton.
        /// Without it, checking the box opens _dialog1: OK shows the button, and any other result
        /// hides it and unchecks the box. Unchecking without the policy leaves the button as it is.
        /// </summary>
        private async void ManualScan_CheckedChanged(object sender, EventArgs e)
        {
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.ManualScan"))
            {
                if (!ManualScan.Checked)
                {
                    ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            else
            {
                if (ManualScan.Checked)
                {
                    _dialog1.ShowDialog();
                    if (_dialog1.DialogResult == DialogResult.OK)
                    {
                        ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        // Setting Checked here raises this handler again; that second pass sees
                        // Checked false, changes nothing, and only refocuses the scan box.
                        ManualScan.Checked = false;
                    };
                }
            }
            ScanValue.Focus();
        }

        /// <summary>
        /// Any exception while formatting is swallowed, so the cell keeps its default text instead
        /// of breaking grid painting.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "ScanDate")
                {
                    // Convert.ToDateTime turns a null value into DateTime.MinValue, so both a null
                    // and a MinValue date show as blank; any other date shows as "yyyy-MM-dd
                    // HH:mm:ss".
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (e.Column.FieldName == "Discriminator")
                {
                    // Only the exact string "AssemblyEntity" maps to the part caption; every other
                    // value, null included, shows the metal caption.
                    e.DisplayText = e.Value as string == "AssemblyEntity" ? L["Package::Enum:PartEntity"] : L["Package::Enum:MetalEntity"];
                }
                if (e.Column.FieldName == "ScanType" && e.Value != null)
                {
                    // The enum value's name forms the localization key, so each ScanType member
                    // needs a matching "Package::Enum:" entry.
                    e.DisplayText = L["Package::Enum:" + e.Value.ToString()];
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView1.Columns.ToList())
            {
                // Each caption is looked up as "Package::" plus the field name, so every bound
                // column needs a matching localization key.
                item.Caption = L["Package::" + item.FieldName];
                if (item.FieldName == "PackageCode")
                {
                    item.Width = 200;
                }
                if (item.FieldName == "Id")
                {
                    item.Visible = false;
                }
            }
            // The saved layout is applied after the loop, so widths and visibility stored in the
            // page configuration take precedence over the defaults set above.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
            ScanValue.Focus();
        }
        /// <summary>
        /// For a proofing order, switching packages asks to save first when the current package is
        /// partly scanned. For example, 4 of 10 rows scanned prompts the user, while 0 or 10
        /// scanned does not. For a production order the selected package's details are fetched and
        /// mapped straight into the shared list.
        /// </summary>
        private async void PackageGrid_Click(object sender, EventArgs e)
        {
            if (IsProofingOrder)
            {
                var viewmodel = gridView1.GetFocusedRow() as ProofingOrderPackageViewModel;
                if (viewmodel == null)
                {
                    return;
                }
                if (ProofingOrderPackageDetailData != null && ProofingOrderPackageDetailData.Where(t => t.IsScanComplete).Count() > 0)
                {
                    if (ProofingOrderPackageDetailData.Count != ProofingOrderPackageDetailData.Where(t => t.IsScanComplete).Count())
                    {
                        if (XtraMessageBox.Show(L["Package::DataScan:Savecurrentscandata"], "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                // A failed save is reported and the old package stays loaded, so
                                // its unsaved scans are kept.
                                await UpdatePackageDetailDataAsync(ProofingOrderPackageDetailData);
                            }
                            catch (Exception ex)
                            {
                                Loading(false, ex.Message, -1);
                                return;
                            }
                        }
                    }

                }
                // selectPackage is set only after the save step, so the prefix check in the detail
                // grid's MouseDown applies to the newly chosen package.
                selectPackage = viewmodel;
                await GetPackageDetailData(viewmodel.Id);   // 获取料包数据源
                await GetProofingOrderStatisticsData(ProofingOrderId);
                PackageDetailGrid.DataSource = ProofingOrderPackageDetailData;

                ScanValue.Focus();
            }
            else if (IsScanIsProductioningOrder)
            {
                var viewmodel = gridView1.GetFocusedRow() as ProofingOrderPackageViewModel;
                if (viewmodel == null)
                {
                    return;
                }
                // Rows with an empty Id have no stored package, so no request is made for them.
                if (viewmodel.Id == Guid.Empty)
                {
                    return;
                }
                // The very large MaxResultCount asks for all of the package's details in one page.
                var list = await _proofingOrderPackageDetailsAppService.GetListAsync(new GetProofingOrderPackageDetailsInput
                {
                    ProofingOrderPackageId = viewmodel.Id,
                    MaxResultCount = 9999999
                });
                // Replacing the shared list means later scans and counters work on this package's
                // details.
                ProofingOrderPackageDetailData = _objectMapper.Map<IEnumerable<ProofingOrderPackageDetailDto>, List<ProofingOrderPackageDetailViewModel>>(
                    list.Items.Select(x => x.ProofingOrderPackageDetail).ToList());
                PackageDetailGrid.DataSource = ProofingOrderPackageDetailData;
            }

        }
        /// <summary>
        /// On leaving the control, a proofing order's details are saved and any save error is
        /// ignored. For a production order, every standard detail is stamped with the current
        /// machineId, mapped to DTOs, and sent in one batch update, with errors reported through
        /// Loading.
        /// </summary>
        private async void ProjectOrderPAScan_Leave(object sender, EventArgs e)
        {
            if (IsProofingOrder)
            {
                if (ProofingOrderPackageDetailData != null)
                {
                    try
                    {
                        await UpdatePackageDetailDataAsync(ProofingOrderPackageDetailData);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            else if (IsProductioningOrder)
            {
                if (StandardOrderPackageDetailData.Count > 0)
                {
                    // machineId is read once into a local, so every row and the batch call use the
                    // same value.
                    var id = machineId;
                    StandardOrderPackageDetailData.ForEach(x => { x.MachineId = id; });
                    var list = _objectMapper.Map<List<StandardOrderPackageDetailViewModel>, List<ProofingOrderPackageDetailDto>>(StandardOrderPackageDetailData);
                    try
                    {
                        await _proofingOrderPackagesAppService.BacthUpdateProductionOrderAsync(list, id);
                    }
                    catch (Exception ex)
                    {
                        Loading(false, ex.Message, -1);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles a proofing-order detail's scan state when its IsScanComplete cell gets a single
        /// left click. An incomplete row is part-scanned by its Upi, and a complete row is revoked
        /// only when isRevokeScan is set. Manual scanning must be enabled by the checkbox or by the
        /// first entry of comManualScan.
        /// </summary>
        private async void PackageDetailGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsProofingOrder)
            {
                GridHitInfo info = gridView2.CalcHitInfo(e.X, e.Y);
                // Only a single left click inside a data cell is handled; clicks on headers or
                // empty space, right clicks and double clicks are ignored.
                if (gridView2.RowCount == 0 || !info.InRowCell
                || e.Button != MouseButtons.Left || e.Clicks != 1)
                {
                    return;
                }
                // With no package selected any row may be toggled; otherwise the selected package
                // code must contain prePageAgeCode.
                if (selectPackage == null || selectPackage.PackageCode.Contains(prePageAgeCode))
                {
                    if (info.Column.FieldName == "IsScanComplete")
                    {
                        if (ManualScan.Checked
                            || comManualScan.SelectedIndex == 0)
                        {
                            var packageScanResult = true;
                            var data = gridView2.GetRow(info.RowHandle) as ProofingOrderPackageDetailViewModel;
                            if (data?.IsScanComplete == false)
                            {
                                try
                                {
                                    // Clicked rows are scanned by their Upi as PartScan, unlike
                                    // reader input, which goes through as PackageScan.
                                    packageScanResult = await ScanAsync(data.Upi, Fentavan.EngineeringOrder.ProofingOrderPackageDetails.ScanType.PartScan);
                                    if (isPlay)
                                    {
                                        if (packageScanResult)
                                        {
                                            SoundPlayerHelper.SoundPlayer("扫描成功");
                                        }
                                        else
                                        {
                                            SoundPlayerHelper.SoundPlayer("扫描失败");
                                        }
                                    }

                                    Warning from = new Warning() { result = packageScanResult };
                                    from.ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    Loading(false, ex.Message, -1);
                                }
                                finally
                                {
                                    // 清空扫描框
                                    if (ProofingOrderPackageDetailData != null && ProofingOrderPackageDetailData.Count > 0)
                                    {
                                        //料包单

                                        PackageGrid.DataSource = ProofingOrderPackageData.OrderBy(x => x.SequenceNo).ToList();
                                        //料包数据
                                        PackageDetailGrid.DataSource = ProofingOrderPackageDetailData;
                                        NotScanCount.Text = ProofingOrderPackageDetailData
                                            .Where(t => t.IsScanComplete == false).Count().ToString();
                                        //料包数据
                                        ScanCount.Text = (int.Parse(BoardCount.Text) - int.Parse(NotScanCount.Text)).ToString();
                                    }
                                    ScanValue.Text = string.Empty;
                                    ScanValue.Focus();
                                }
                            }
                            else if (data?.IsScanComplete == true && isRevokeScan)
                            {

                                // 撤销扫描
                                RevocationScan(data.Upi);
                                // When the revoke leaves every row unscanned, the details are
                                // saved at once, e.g. with 3 rows and only one scanned, revoking
                                // it leaves 3 of 3 unscanned. Save errors are ignored here.
                                if (ProofingOrderPackageDetailData.Where(x => x.IsScanComplete == false).Count() == ProofingOrderPackageDetailData.Count)
                                {
                                    try
                                    {
                                        await UpdatePackageDetailDataAsync(ProofingOrderPackageDetailData);
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                                if (ProofingOrderPackageDetailData != null && ProofingOrderPackageDetailData.Count > 0)
                                {

                                    // Sorting by ScanDate descending puts the most recently
                                    // scanned rows first; null dates compare lowest and so go to
                                    // the end.
                                    ProofingOrderPackageDetailData = ProofingOrderPackageDetailData.OrderByDescending(t => t.ScanDate).ToList();
                                    PackageDetailGrid.DataSource = ProofingOrderPackageDetailData;
                                    NotScanCount.Text = ProofingOrderPackageDetailData
                                        .Where(t => t.IsScanComplete == false).Count().ToString();
                                    ScanCount.Text = (int.Parse(BoardCount.Text) - int.Parse(NotScanCount.Text)).ToString();
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Undoes a scan in the in-memory list only, so saving is left to the callers. The first
        /// row matching the Upi is used, and an unknown Upi changes nothing.
        /// ProofingOrderPackageDetailData must not be null here.
        /// </summary>
        public void RevocationScan(string Upi)
        {
            // 撤销扫描
            var scanData = ProofingOrderPackageDetailData.FirstOrDefault(t => t.Upi == Upi);
            if (scanData != null)
            {
                // A row with an AssembleCode is revoked together with every row sharing that code,
                // so an assembly is never left partly scanned; a row without one is reset alone.
                if (!string.IsNullOrEmpty(scanData.AssembleCode))
                {
                    foreach (var item in ProofingOrderPackageDetailData.Where(x => x.AssembleCode == scanData.AssembleCode))
                    {
                        item.IsScanComplete = false;
                        item.ScanDate = null;
                        item.ScanName = string.Empty;
                        item.ScanPackageQty = 0;
                    }
                }
                else
                {
                    scanData.IsScanComplete = false;
                    scanData.ScanDate = null;
                    scanData.ScanName = string.Empty;
                    scanData.ScanPackageQty = 0;
                }

            }
        }
        /// <summary>
        /// Part-scans each selected detail row in turn, awaiting every call. An empty selection
        /// does nothing.
        /// </summary>
        private async void ScanPackageDetail_Click(object sender, EventArgs e)
        {
            if (IsProofingOrder)
            {
                int[] selectedRowHandles = gridView2.GetSelectedRows();
                if (selectedRowHandles.Count() > 0)
                {
                    try
                    {
                        var packageScanResult = true;
                        foreach (var item in selectedRowHandles)
                        {
                            var data = gridView2.GetRow(item) as ProofingOrderPackageDetailViewModel;
                            // packageScanResult is overwritten on each pass, so only the last row
                            // decides the sound and dialog, e.g. results true, false, true play
                            // the success sound. An exception stops the loop at that row, and the
                            // rows before it stay scanned.
                            packageScanResult = await ScanAsync(data.Upi, Fentavan.EngineeringOrder.ProofingOrderPackageDetails.ScanType.PartScan);
                        }

                        if (isPlay)
                        {
                            if (packageScanResult)
                            {
                                SoundPlayerHelper.SoundPlayer("扫描成功");
                            }
                            else
                            {
                                SoundPlayerHelper.SoundPlayer("扫描失败");
                            }
                        }
                        // One dialog is shown per batch rather than per row.
                        Warning from = new Warning() { result = packageScanResult };
                        from.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        Loading(false, ex.Message, -1);
                    }
                    finally
                    {
                        // 清空扫描框
                        if (ProofingOrderPackageDetailData != null && ProofingOrderPackageDetailData.Count > 0)
                        {
                            //料包数据
                            PackageDetailGrid.DataSource = ProofingOrderPackageDetailData;
                            NotScanCount.Text = ProofingOrderPackageDetailData
                                .Where(t => t.IsScanComplete == false).Count().ToString();
                            //料包数据
                            ScanCount.Text = (int.Parse(BoardCount.Text) - int.Parse(NotScanCount.Text)).ToString();
                        }
                        if (ProofingOrderPackageData != null && ProofingOrderPackageData.Count > 0)
                        {
                            PackageGrid.DataSource = ProofingOrderPackageData.OrderBy(x => x.SequenceNo).ToList();
                        }
                        ScanValue.Text = string.Empty;
                        ScanValue.Focus();
                    }
                }
            }
        }
    }
}
