/*
 * Handlers for the packaging-sorting screen, where gridView1 lists the packages of the current
 * order and gridView2 lists the focused package's details. Print actions pass the focused package
 * code, or the selected detail Upis, to PrinterReport. Layout save and restore go through the
 * page-configuration service under two route keys. The scan button, the Enter key and the serial
 * port all call ScanAsync, report the outcome with ShowPlayResult, clear and refocus the input,
 * and rank packageData by IsScanCurr so the current package (CurrScanPackageId) is listed first.
 * Several handlers share packageData and packageDetailData, and they rebind PackageParentGird from
 * packageData.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting
{
    /// <summary>
    /// 装箱明细
    /// </summary>
    public partial class PackagingSorting : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 打印彩箱/机头标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ImportCartonCSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every label below is printed for the package on the focused row, so nothing is
            // printed when no row has focus.
            PackageModel model = gridView1.GetFocusedRow() as PackageModel;
            if (model == null)
            {
                Loading(false, L["Package::OMSClient:NotLabel"]);
                return;
            }

            // Up to three reports run in turn, and each waits for the one before it. A report runs
            // only when its setting is non-empty and parses to a non-empty GUID, so an unset or
            // all-zero setting skips that report and moves on to the next check.
            if (!string.IsNullOrEmpty(packageSetting?.DistributionCSVReport))
            {
                if (Guid.Parse(packageSetting?.DistributionCSVReport) != Guid.Empty)
                {
                    await PrinterReport(PrinterReportType.CartonMachineReport, new List<string> { model.PackageCode });
                }
            }

            if (!string.IsNullOrEmpty(packageSetting?.DistributionLableReport))
            {
                if (Guid.Parse(packageSetting?.DistributionLableReport) != Guid.Empty)
                {
                    await PrinterReport(PrinterReportType.DistributionUpLableReport, new List<string> { model.PackageCode });
                }
            }

            // The third report, DistributionDownLableReport, is gated by the
            // CartonDownMachineReport setting.
            if (!string.IsNullOrEmpty(packageSetting?.CartonDownMachineReport))
            {
                if (Guid.Parse(packageSetting?.CartonDownMachineReport) != Guid.Empty)
                {
                    await PrinterReport(PrinterReportType.DistributionDownLableReport, new List<string> { model.PackageCode });
                }
            }
        }

        /// <summary>
        /// 单件打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void PrinterSingleList_ItemClick(object sender, ItemClickEventArgs e)
        {
            PackageModel model = gridView1.GetFocusedRow() as PackageModel;
            // A focused row is not enough here: a row with an empty PackageCode is refused with
            // the same message.
            if (model == null || string.IsNullOrEmpty(model.PackageCode))
            {
                Loading(false, L["Package::OMSClient:NotPrinterDetailed"]);
                return;
            }
            await PrinterReport(PrinterReportType.DetailedTemplateReport, new List<string> { model.PackageCode });
        }

        /// <summary>
        /// 打印标签(带图纸)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void PrinterSingleLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            PackageModel model = gridView1.GetFocusedRow() as PackageModel;
            if (model == null)
            {
                Loading(false, L["Package::OMSClient:NotLabel"]);
                return;
            }
            await PrinterReport(PrinterReportType.TagTemplateReport, new List<string> { model.PackageCode });
        }

        /// <summary>
        /// 整体打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barAllList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no current order there is nothing to print, and the service is not called.
            if (CurrScanOrderId == null)
            {
                Loading(false, L["Package::OMSClient:NotPrinterDetailed"]);
                return;
            }

            // The whole package list for the order is fetched again and replaces packageData, so
            // the grids and later scans use the fresh server copy.
            var result = await _packageAppService.GetPackageListAsync(CurrScanOrderId);
            packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(result);

            // The order id is taken from the first package that came back. An empty result passes
            // a null order id.
            await PrinterReport(PrinterReportType.ALLDetailedTemplateReport, orderid: packageData?.FirstOrDefault()?.OrderId);
        }

        /// <summary>
        /// 界面保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // gridView2's layout is stored under "Package.PackagingSorting" and kept in
            // pageConfigurationDto1, and gridView1's layout is stored under the "2" key and kept
            // in pageConfigurationDto2. gridView2_DataSourceChanged reapplies the two in that same
            // pairing.
            pageConfigurationDto1 = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Package.PackagingSorting",
                Config = gridView2.GetLayoutString()
            });

            pageConfigurationDto2 = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Package.PackagingSorting2",
                Config = gridView1.GetLayoutString()
            });

            Loading(false, L["iShare::SuccessfullySaved"], -1);
        }

        /// <summary>
        /// 界面恢复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Restoring deletes the stored layouts and clears the cached copies, so a rebind does
            // not apply them again; the grids keep their current layout.
            await _pageConfigurationAppService.DeletePageConfigAsync("Package.PackagingSorting");
            await _pageConfigurationAppService.DeletePageConfigAsync("Package.PackagingSorting2");
            pageConfigurationDto1 = null;
            pageConfigurationDto2 = null;

            Loading(false, L["iShare::SuccessfullyRestored"], -1);
        }

        /// <summary>
        /// 扫描按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnScan_Click(object sender, EventArgs e)
        {
            // The button path upper-cases the text and tags the scan as ManualEntry.
            var isok = await ScanAsync(ScanValue.Text.Trim().ToUpper(), ScanType.ManualEntry);

            // ShowPlayResult gets the typed text before the box is cleared, so this call must stay
            // ahead of the clear.
            ShowPlayResult(ScanValue.Text, isPlay, isok);

            ScanValue.Text = string.Empty;
            ScanValue.Focus();

            // The current package is marked 2 and every other package 1, so the descending sort
            // puts the current package first and keeps the list order for the rest. Example: [A,
            // B(current), C] becomes B, A, C.
            foreach (var item in packageData ?? new List<PackageModel>())
            {
                if (item.Id == CurrScanPackageId)
                {
                    item.IsScanCurr = 2;
                }
                else
                {
                    item.IsScanCurr = 1;
                }
            };
            // The grid is bound only while it has no source. After that the IsScanCurr values
            // change on the same objects, but the bound order is not rebuilt here.
            if (packageData != null && PackageParentGird.DataSource == null)
            {
                PackageParentGird.DataSource = (packageData ?? new List<PackageModel>()).OrderByDescending(x => x.IsScanCurr);
            }
        }

        /// <summary>
        /// 扫描条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ScanValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts a scan, so other keys type normally.
            if (e.KeyChar == '\r')
            {
                // This path keeps the letter case as typed and tags the scan as InputBox.
                var isok = await ScanAsync(ScanValue.Text.Trim(), ScanType.InputBox);

                ShowPlayResult(ScanValue.Text, isPlay, isok);

                ScanValue.Text = string.Empty;
                ScanValue.Focus();

                foreach (var item in packageData ?? new List<PackageModel>())
                {
                    if (item.Id == CurrScanPackageId)
                    {
                        item.IsScanCurr = 2;
                    }
                    else
                    {
                        item.IsScanCurr = 1;
                    }
                };
                if (packageData != null)
                {
                    // Unlike the button path, this rebinds on every scan, so the current package
                    // moves to the top each time.
                    PackageParentGird.DataSource = (packageData ?? new List<PackageModel>()).OrderByDescending(x => x.IsScanCurr);
                }
            }
        }

        /// <summary>
        /// 红外扫描枪扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Serial DataReceived fires on a thread-pool thread, so the line is read there and all
            // control access is marshalled to the UI thread with BeginInvoke; the async lambda
            // means the handler returns before the scan finishes.
            // ReadLine blocks until the port's NewLine sequence arrives, so one scanner frame
            // becomes one scan; the CR/LF are stripped again below in case the terminator
            // differs.
            var line = serialPort1.ReadLine();
            this.BeginInvoke(new Action(async () =>
            {
                ScanValue.Text = string.Empty;
                // The box is filled with the raw line so that ShowPlayResult below shows what the
                // scanner sent.
                ScanValue.Text = line;

                // No ScanType is passed here, so the method's default applies. The text is
                // upper-cased, as in the button path.
                var isok = await ScanAsync(ScanValue.Text.Trim().Replace("\r", "").Replace("\n", "").ToUpper());

                ShowPlayResult(ScanValue.Text, isPlay, isok);

                ScanValue.Text = string.Empty;
                ScanValue.Focus();

                foreach (var item in packageData ?? new List<PackageModel>())
                {
                    if (item.Id == CurrScanPackageId)
                    {
                        item.IsScanCurr = 2;
                    }
                    else
                    {
                        item.IsScanCurr = 1;
                    }
                };
                if (packageData != null)
                {
                    // The same ranking as the Enter-key path: the current package gets 2 and the
                    // others 1, and the grid is rebound each time.
                    PackageParentGird.DataSource = (packageData ?? new List<PackageModel>()).OrderByDescending(x => x.IsScanCurr);
                }
            }));
        }

        /// <summary>
        /// 表格Column数据处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // An exception in any branch is swallowed, and the cell keeps the text it already had.
            try
            {
                if (e.Column.FieldName == "ScanDate")
                {
                    // Convert.ToDateTime returns DateTime.MinValue for null, so a missing or
                    // default scan date shows as blank rather than 0001-01-01. gridView2_RowStyle
                    // reads this display text to tell scanned rows from unscanned ones.
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (e.Column.FieldName == "Discriminator")
                {
                    // Only "AssemblyEntity" maps to the part label. Any other value, null
                    // included, shows the metal label.
                    e.DisplayText = (string)e.Value == "AssemblyEntity" ? L["Package::Enum:PartEntity"] : L["Package::Enum:MetalEntity"];
                }
                if (e.Column.FieldName == "ScanType" && e.Value != null)
                {
                    // The scan type is shown through a localization key built from its value.
                    // Example: a value X becomes "Package::Enum:X".
                    e.DisplayText = L["Package::Enum:" + e.Value.ToString()];
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 汇总表格DataSource变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            // Columns are best-fitted first. Captions are then looked up as "Package::" plus the
            // field name, and internal key and extension columns are hidden.
            gridView2.BestFitColumns();

            foreach (var column in gridView2.Columns.ToList())
            {
                column.Caption = L["Package::" + column.FieldName];

                if (column.FieldName == "Id" ||
                    column.FieldName == "PackageId" ||
                    column.FieldName == "PackagePicture" ||
                    column.FieldName == "PackageParentId" ||
                    column.FieldName == "TenantId" ||
                    column.FieldName == "OrderItemId" ||
                    column.FieldName == "Posstr" ||
                    column.FieldName == "OrderItemDetailId" ||
                    column.FieldName == "SalesOrderNo" ||
                    column.FieldName == "OrderExtendInfo1" ||
                    column.FieldName == "OrderExtendInfo2" ||
                    column.FieldName == "OrderExtendInfo3" ||
                    column.FieldName == "OrderExtendInfo4" ||
                    column.FieldName == "OrderExtendInfo5"
                    )
                {
                    column.Visible = false;
                }
            }
            // The saved layouts are loaded last, so a stored layout overrides the captions and
            // visibility set above. gridView1's layout is also applied here, since its own
            // DataSourceChanged handler loads none.
            gridView2.LoadLayoutString(pageConfigurationDto1?.Config);
            gridView1.LoadLayoutString(pageConfigurationDto2?.Config);
            ScanValue.Focus();
        }

        /// <summary>
        /// 彩箱表格DataSource变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // This view gets captions in the same way, but only its Id and ParentOrderId columns
            // are hidden.
            gridView1.BestFitColumns();

            foreach (var column in gridView1.Columns.ToList())
            {
                column.Caption = L["Package::" + column.FieldName];

                if (column.FieldName == "Id" ||
                    column.FieldName == "ParentOrderId")
                {
                    column.Visible = false;
                }
            }
            ScanValue.Focus();
        }

        /// <summary>
        /// 汇总表格每一行是否背景高亮绿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // A row turns green once its ScanDate shows any text. Negative row handles, such as
            // group rows, are skipped.
            if (e.RowHandle >= 0 && !string.IsNullOrEmpty(View.GetRowCellDisplayText(e.RowHandle, View.Columns["ScanDate"])))
            {
                e.Appearance.BackColor = System.Drawing.Color.LightGreen;
            }
        }

        /// <summary>
        /// 彩箱表格行背景高亮绿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView gridView = sender as GridView;
            // A package row turns green when its IsRecheckCompleted value is true.
            if (e.RowHandle >= 0 && (bool)gridView.GetRowCellValue(e.RowHandle, gridView.Columns["IsRecheckCompleted"]))
            {
                e.Appearance.BackColor = System.Drawing.Color.LightGreen;
            }
        }

        /// <summary>
        /// 彩箱表格Column自定义处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "LevelType")
            {
                // "Single" and "Parent" get their own labels, and any other value shows as Child.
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

        /// <summary>
        /// 彩箱表格是否回检完成按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo info = gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // Only a single left click on a data cell goes on, so double clicks, right clicks and
            // clicks on headers or empty space are ignored.
            if (gridView1.RowCount == 0 || !info.InRowCell || e.Button != MouseButtons.Left || e.Clicks != 1) return;

            if (info.Column.FieldName == "IsSelect")
            {
                var data = gridView1.GetRow(info.RowHandle) as PackageModel;
                // Every package with the clicked PackageCode has its IsSelect flipped, true to
                // false and otherwise to true. The grid is then rebound to packageData in list
                // order, without the IsScanCurr ranking.
                foreach (var item in packageData)
                {
                    if (item.PackageCode == data.PackageCode && item.IsSelect == true)
                    {
                        item.IsSelect = false;
                    }
                    else if (item.PackageCode == data.PackageCode)
                    {
                        item.IsSelect = true;
                    }
                }
                PackageParentGird.DataSource = packageData;
            }
        }

        /// <summary>
        /// 彩箱表格点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void gridView1_Click(object sender, EventArgs e)
        {
            // The focused package becomes both the selected model and the current scan package
            // before its details load.
            IsShowPackageDetail = true;
            var viewmodel = gridView1.GetFocusedRow() as PackageModel;
            if (viewmodel == null) return;

            selectPackageModel = viewmodel;
            CurrScanPackageId = viewmodel.Id;

            // packageDetailData still holds the details of the package shown before this click.
            // The prompt appears only for a partly scanned package: with 3 of 5 scanned it asks,
            // and with 0 of 5 or 5 of 5 it does not. A failed save is swallowed, and the new
            // package loads anyway.
            var postData = packageDetailData;
            if (postData != null && postData.Where(t => t.IsScanComplete).Count() > 0)
            {
                if (postData.Count != postData.Where(t => t.IsScanComplete).Count())
                {
                    if (XtraMessageBox.Show(L["Package::DataScan:Savecurrentscandata"], "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        try
                        {
                            await UpdatePackageDetailDataAsync(postData);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            // The details of the clicked package are loaded first, then the order statistics for
            // CurrScanOrderId.
            await GetPackageDetailData(viewmodel.Id, viewmodel.LevelType);
            await GetOrderStatisticsData(CurrScanOrderId);

            ScanValue.Focus();
        }

        /// <summary>
        /// 图片缩放控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureEdit1_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            // Clip mode lets ZoomPercent take effect. Each wheel step changes the zoom by Delta
            // times zoomSpeedFactor, and Delta is ±120 per notch on a standard wheel.
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Clip;
            pictureEdit1.Properties.ZoomPercent += e.Delta * zoomSpeedFactor;
            // Marking the event handled keeps the wheel from also scrolling the editor.
            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Scans every selected detail row that is not yet complete, passing false as the third
        /// argument to ScanAsync. Rows that are already complete are skipped.
        /// </summary>
        private async void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            var result = true;
            int[] selectIndex = gridView2.GetSelectedRows();
            if (selectIndex.Count() > 0)
            {
                var firstData = (gridView2.GetRow(selectIndex[0]) as PackageDetailModel);
                foreach (var index in selectIndex)
                {
                    var data = gridView2.GetRow(index) as PackageDetailModel;
                    if (data?.IsScanComplete == false)
                    {
                        // result keeps only the outcome of the last scan. If every selected row
                        // was already complete, it stays true.
                        result = await ScanAsync(data.Upi.Trim(), ScanType.ManualEntry, false);
                    }
                }
                // One feedback call covers the whole batch and shows the first selected row's Upi.
                ShowPlayResult(firstData.Upi, isPlay, result);
            }

            ScanValue.Text = string.Empty;
            ScanValue.Focus();

            // This ranking is the reverse of the scan paths: the current package gets 1 and the
            // others 2, 3, 4 in list order, sorted ascending. Example: [A, B(current), C] gives
            // A=2, B=1, C=3, shown as B, A, C.
            var num = 2;
            foreach (var item in packageData ?? new List<PackageModel>())
            {
                if (item.Id == CurrScanPackageId)
                {
                    item.IsScanCurr = 1;
                }
                else
                {
                    item.IsScanCurr = num++;
                }
            };

            if (packageData != null)
            {
                PackageParentGird.DataSource = (packageData ?? new List<PackageModel>()).OrderBy(x => x.IsScanCurr);
            }
        }

        /// <summary>
        /// Revokes the scan of each selected detail row by its Upi.
        /// </summary>
        private async void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            int[] selectIndex = gridView2.GetSelectedRows();
            if (selectIndex.Count() > 0)
            {
                foreach (var index in selectIndex)
                {
                    var data = gridView2.GetRow(index) as PackageDetailModel;
                    RevocationScan(data.Upi);
                }

                // The details are saved only when no detail of the package is still complete, for
                // example after revoking both scanned rows out of four. A failed save is
                // swallowed.
                if (packageDetailData.Where(x => x.IsScanComplete == false).Count() == packageDetailData.Count)
                {
                    try
                    {
                        await UpdatePackageDetailDataAsync(packageDetailData, false, true);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Prints plate tags for the Upis of the selected detail rows, in the order that
        /// GetSelectedRows returns.
        /// </summary>
        private async void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            var selectedData = new List<string>();
            int[] selectIndex = gridView2.GetSelectedRows();
            if (selectIndex.Count() > 0)
            {
                // If the data source is not a List of PackageDetailModel, data is null.
                var data = gridView2.DataSource as List<PackageDetailModel>;
                foreach (var index in selectIndex)
                {
                    // Rows are resolved from their row handles through the view, so sorting and
                    // filtering are respected.
                    selectedData.Add((gridView2.GetRow(index) as PackageDetailModel).Upi);
                }

                await PrinterReport(PrinterReportType.PlateTagTemplateReport, null, selectedData);
            }
        }

        /// <summary>
        /// Users who hold the ManualScan policy toggle the scan button and the manual-scan menu
        /// item directly with this checkbox.
        /// </summary>
        private async void ManualScan_CheckedChanged(object sender, EventArgs e)
        {
            bool isAuthorize = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.ManualScan");
            if (isAuthorize)
            {
                if (ManualScan.Checked == false)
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
                // Without the policy, checking the box opens _dialog1, and only OK enables manual
                // scanning. Any other result clears the box, which raises this handler again, and
                // that pass only refocuses the input.
                if (ManualScan.Checked == true)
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
                        ManualScan.Checked = false;
                        toolStripMenuItem2.Enabled = false;
                    }
                }
                ScanValue.Focus();
            }
        }

        /// <summary>
        /// Same rules as ManualScan_CheckedChanged, driven by a combo box: index 0 means manual
        /// scanning is on, and any other index turns it off.
        /// </summary>
        private async void comManualScan_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isAuthorize = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.ManualScan");
            if (isAuthorize)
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
                        // After a refusal, index 1 is set, which raises this handler again; that
                        // pass only refocuses the input.
                        comManualScan.SelectedIndex = 1;
                        toolStripMenuItem2.Enabled = false;
                    }
                }
                ScanValue.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer components container, when there is one, before the base control
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
