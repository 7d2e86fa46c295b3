/*
 * Handles the user events of the packaging scan view: clearing it, choosing a package in either of
 * two tile lists, scanning codes, revoking a package and undoing scans of detail rows. Scans come
 * from the Enter key in txtUpi, from the serial port or from the scan button. Each of these passes
 * the code to ScanAsync, reports the result through ShowPlayResultAsync, then clears txtUpi and
 * gives it focus again. The handlers share package_VMList, packageDetail_VMList and
 * selectPackageModel. They also share saveWorkOrderDetail, which is written as JSON to filePath
 * whenever the view is reset or a scan is undone.
 */
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;
using System.IO.Ports;
namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging
{
    /// <summary>
    /// 扫描
    /// </summary>
    public partial class ScanForAutoOptimizationPackagingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        #region Control Events
        /// <summary>
        /// 清空界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each list holder is replaced by a fresh holder with an empty BindingList, and that
            // list is bound again to its grid, so no grid keeps rows from the previous order.
            taskPackagePicCompleteList = new TaskPackagePicList();
            taskPackagePicCompleteList.tempPackagePicList = new BindingList<PackagePictureViewModel>();
            gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;

            taskPackageDetailCompleteList = new TaskPackageDetailList();
            taskPackageDetailInCompleteList = new TaskPackageDetailList();
            taskPackageDetailCompleteList.tempPackageDeatilList = new BindingList<PackageDetailViewModel>();
            taskPackageDetailInCompleteList.tempPackageDeatilList = new BindingList<PackageDetailViewModel>();
            gridControl4.DataSource = taskPackageDetailCompleteList.tempPackageDeatilList;
            gridControl3.DataSource = taskPackageDetailInCompleteList.tempPackageDeatilList;

            taskPackageList = new TaskPackageList();
            taskOriginalPackageList = new TaskPackageList();
            taskPackageList.tempPackageList = new BindingList<PackageViewModel>();
            taskOriginalPackageList.tempPackageList = new BindingList<PackageViewModel>();
            gridControl1.DataSource = taskPackageList.tempPackageList;
            gridControl5.DataSource = taskOriginalPackageList.tempPackageList;

            if (_form != null)
            {
                _form.Dispose();
            }
            if (_packagingDistributionform != null)
            {
                _packagingDistributionform.Dispose();
            }
            OrderId = "0000";
            txtUpi.Text = "";

            // An empty list is serialized to filePath, so the scan record on disk matches the
            // cleared view.
            saveWorkOrderDetail = new List<PackageDetailViewModel>();
            FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);

            txtUpi.Focus();
        }

        private async void tileView2_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // GetRow yields null when the row is not a PackageViewModel, and the handler then
            // leaves the current selection and menus unchanged.
            var viewmodel = tileView2.GetRow(e.Item.RowHandle) as PackageViewModel;
            if (viewmodel == null) return;
            this.selectPackageModel = viewmodel;
            IsShowPackageDetail = true;
            // The revoke-scan menu is hidden for packages whose code does not contain
            // prePageAgeCode. For other packages it is shown only when isRevokeScan is true;
            // otherwise it keeps its earlier visibility. The move menu follows MovingPackages in
            // both branches.
            if (selectPackageModel!=null && !selectPackageModel.PackageCode.Contains(prePageAgeCode))
            {
              
                RevocationScanMenu.Visible = false;
                if (MovingPackages)
                {
                    MovePackageMenu.Visible = true;
                }
                else
                {
                    MovePackageMenu.Visible = false;
                }
            }
            else
            {
                if (isRevokeScan)
                {
                    RevocationScanMenu.Visible = true;
                }
                if (MovingPackages)
                {
                    MovePackageMenu.Visible = true;
                }
                else
                {
                    MovePackageMenu.Visible = false;
                }
            }
            try
            {
                if (packageDetail_VMList != null)
                {
                    // The save prompt appears only for a partly scanned package. For example, 4 of
                    // 10 rows scanned prompts, while 0 or 10 scanned goes straight to loading the
                    // new package.
                    if (packageDetail_VMList.Where(t => t.IsScanComplete).Count() > 0)
                    {
                        if (packageDetail_VMList.Count != packageDetail_VMList.Where(t => t.IsScanComplete).Count())
                        {
                            if (XtraMessageBox.Show(@L["Package::DataScan:Savecurrentscandata"], "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                try
                                {
                                    // Any exception from the save is discarded, and the clicked
                                    // package is still loaded.
                                    await UpdatePackageDetailDataAsync(packageDetail_VMList);
                                }
                                catch { }
                            }
                        }
                    }
                }

                // Details are fetched by the package Id and LevelType, then the statistics for
                // CurrScanOrderId are refreshed. A failure in either call is reported through
                // Loading with the exception message.
                await GetPackageDetailData(viewmodel.Id, viewmodel.LevelType);
                await GetOrderStatisticsData(CurrScanOrderId);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
            }

            txtUpi.Focus();
        }

        private async void tileView5_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // Follows the same steps as tileView2_ItemClick for the grid bound to the original
            // package list. Here the detail and statistics loading is not wrapped in a try block.
            var viewmodel = tileView5.GetRow(e.Item.RowHandle) as PackageViewModel;
            if (viewmodel == null) return;
            IsShowPackageDetail = true;
            this.selectPackageModel = viewmodel;
            if (selectPackageModel!=null && !selectPackageModel.PackageCode.Contains(prePageAgeCode))
            {
              
                RevocationScanMenu.Visible = false;
                if (MovingPackages)
                {
                    MovePackageMenu.Visible = true;
                }
                else
                {
                    MovePackageMenu.Visible = false;
                }
            }
            else
            {
                if (isRevokeScan)
                {
                    RevocationScanMenu.Visible = true;
                }
                if (MovingPackages)
                {
                    MovePackageMenu.Visible = true;
                }
                else
                {
                    MovePackageMenu.Visible = false;
                }
            }

            if (packageDetail_VMList != null)
            {
                if (packageDetail_VMList.Where(t => t.IsScanComplete).Count() > 0)
                {
                    if (packageDetail_VMList.Count != packageDetail_VMList.Where(t => t.IsScanComplete).Count())
                    {
                        if (XtraMessageBox.Show(@L["Package::DataScan:Savecurrentscandata"], "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                await UpdatePackageDetailDataAsync(packageDetail_VMList);
                            }
                            catch { }
                        }
                    }
                }
            }

            await GetPackageDetailData(viewmodel.Id, viewmodel.LevelType);
            await GetOrderStatisticsData(CurrScanOrderId);
            txtUpi.Focus();
        }

        private async void ScanForAutoOptimizationPackaging_Leave(object sender, EventArgs e)
        {
            // On leaving the view, any loaded detail rows are saved whatever their scan state.
            // Then the helper forms are disposed and timer1 is stopped.
            if (packageDetail_VMList != null)
            {
                try
                {
                    await UpdatePackageDetailDataAsync(packageDetail_VMList);
                }
                catch { }
            }
            if (_form != null)
            {
                _form.Dispose();
            }
            if (_packagingDistributionform != null)
            {
                _packagingDistributionform.Dispose();
            }
            timer1.Stop();
        }

        private async void txtUpi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is carriage return, sent by the Enter key or by a scanner acting as a
            // keyboard. This path trims the code but does not upper-case it.
            if (e.KeyChar == Convert.ToChar(13))
            {
                //扫描项(扫描枪扫描)
                var success = await ScanAsync(txtUpi.Text.Trim(), ScanType.Text, true);
                // The result is shown for the untrimmed text, and the box is cleared only after
                // that.
                await ShowPlayResultAsync(txtUpi.Text, isPlay, success);
                txtUpi.Text = string.Empty;
                txtUpi.Focus();
            }
        }

        /// <summary>
        /// Holds serial input that has no line terminator yet, so a code split across several
        /// DataReceived events is put back together.
        /// </summary>
        private string serialBuffer = string.Empty;

        private async void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived is raised off the UI thread. BeginInvoke moves the buffer and textbox
            // work onto the UI thread.
            BeginInvoke(new Action(async () =>
            {
                serialBuffer += serialPort1.ReadExisting();
                // Everything up to the last CR or LF is taken as the code, and the rest waits for
                // the next read. For example, "AB12\r\nCD" gives code "AB12\r\n" and leaves "CD".
                // "A\rB\r" in one read becomes the single code "AB" after the line breaks are
                // removed.
                var end = serialBuffer.LastIndexOfAny(new[] { '\r', '\n' });
                if (end < 0) return;
                var code = serialBuffer.Substring(0, end + 1);
                serialBuffer = serialBuffer.Substring(end + 1);
                // A chunk that holds only line breaks is dropped without scanning.
                if (string.IsNullOrWhiteSpace(code)) return;
                txtUpi.Text = string.Empty;
                txtUpi.Text = code;

                //扫描项(扫描仪扫描)
                var success = await ScanAsync(txtUpi.Text.Trim().Replace("\r", "").Replace("\n", "").ToUpper(), ScanType.SerialPort, true);
                await ShowPlayResultAsync(txtUpi.Text, isPlay, success);
                txtUpi.Text = string.Empty;
                txtUpi.Focus();
            }));
        }

      

        private async void btnScan_Click(object sender, EventArgs e)
        {
            //扫描项(左侧按钮扫描)
            var success = await ScanAsync(txtUpi.Text.Trim().ToUpper(), ScanType.Button, true);
            await ShowPlayResultAsync(txtUpi.Text, isPlay, success);
            txtUpi.Text = string.Empty;
            txtUpi.Focus();
        }

        /// <summary>
        /// TAB切换页面时，重新定位光标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Switching tabs clears any partial input and puts the cursor back in txtUpi.
            txtUpi.Text = string.Empty;
            txtUpi.Focus();
        }

        private async void RevokePackage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Revoking requires loaded packages and a selected package whose code does not contain
            // prePageAgeCode. CheckAsync(true) must also pass, and the user must confirm.
            if (package_VMList != null)
            {
                if (selectPackageModel == null)
                {
                    return;
                }
                if (selectPackageModel.PackageCode.Contains(prePageAgeCode))
                {
                    this.Loading(false, L["Package::OMSClient:NotRevocationPackage"], 0);
                    return;
                }
                if (!await CheckAsync(true))
                {
                    return;
                }
                if (XtraMessageBox.Show(string.Format(@L["Package::DataScan:IsRevokePackage"], selectPackageModel.PackageCode), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {

                    var id = selectPackageModel.Id.Value;
                    // The remark is read from the dialog however the dialog was closed.
                    _packageLogRemarkDialog.ShowDialog();

                    // The overlay covers the view during the service call and is closed in
                    // finally, even when the call throws.
                    var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        var packagedtos = await _packageAppService.RevokePackageAsync(id, PersonValue ?? "", _packageLogRemarkDialog.remark, selectPackageModel.LevelType);

                        // The returned packages exclude zero-level packages. When scanRules has
                        // entries, only packages whose PACategory is in scanRules are kept.
                        if (scanRules != null && scanRules.Count > 0)
                        {
                            package_VMList = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageViewModel>>
                           (packagedtos.Where(x => x.LevelType != PackageType.ZeroLevelPackage
                              && scanRules.Contains(x.PACategory)).ToList());

                        }
                        else
                        {
                            package_VMList = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageViewModel>>
                      (packagedtos.Where(x => x.LevelType != PackageType.ZeroLevelPackage).ToList());
                        }
                       
                    }
                    catch (Exception exception)
                    {
                        this.Loading(false, exception.Message);
                    }
                    finally
                    {
                        SplashScreenManager.CloseOverlayForm(overlayHandle);
                    }
                    // BindData runs even after a failed call, using the package list held before
                    // it. Details are then loaded, with level 0, for the first package whose code
                    // contains prePageAgeCode; if there is none, a null Id is passed. The
                    // selection is cleared afterwards.
                    BindData(package_VMList);
                    await GetPackageDetailData(package_VMList.Where(x => x.PackageCode.Contains(prePageAgeCode)).FirstOrDefault()?.Id, 0);
                    selectPackageModel = null;
                }
            }



        }
        /// <summary>
        /// 撤销扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void RevocationScan_Click(object sender, EventArgs e)
        {
            var selectrownum = tileView1.GetSelectedRows();
            if (selectrownum.Count() > 0)
            {
                // Records whether every row was complete before the undo. After 5 of 5 complete,
                // undoing 1 triggers a save. With 3 of 5 complete, undoing 1 changes only the view
                // and the local file.
                var IscomplateMark = packageDetail_VMList.Where(x => x.IsScanComplete==false).Count()==0;
                foreach (var i in selectrownum)
                {
                    var model = tileView1.GetRow(i) as PackageDetailViewModel;

                    // Each selected row is undone by its Upi, which may reset the other rows of
                    // its assembly group as well.
                    RevocationScan(model.Upi);
                }
                if (IscomplateMark)
                {

                    if (packageDetail_VMList.Where(x => x.IsScanComplete == false).Count() > 0)
                    {

                        try
                        {
                            await UpdatePackageDetailDataAsync(packageDetail_VMList);
                        }
                        catch { }

                    }
                }
                // A save also runs when no row is complete any more, for example after undoing
                // both scanned rows of 2 of 5.
                if (packageDetail_VMList.Where(x => x.IsScanComplete == false).Count() == packageDetail_VMList.Count)
                {
                    try
                    {
                        await UpdatePackageDetailDataAsync(packageDetail_VMList);
                    }
                    catch { }
                }

                // Rows are sorted by ScanDate descending, so rows just undone, whose date is null,
                // go to the end. The rows still complete are written to filePath.
                if (packageDetail_VMList != null && packageDetailAllOrder != null && packageDetail_VMList.Count > 0)
                {
                    //保存和查询时保证统一
                    packageDetail_VMList = packageDetail_VMList.OrderByDescending(t => t.ScanDate).ToList();
                    BindDetailData(packageDetail_VMList);

                    saveWorkOrderDetail = packageDetail_VMList.Where(x => x.IsScanComplete == true).ToList();
                    FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
                }
            }

        }

        /// <summary>
        /// Undo resets IsScanComplete, ScanDate and ScanName. When the row has a
        /// CabinetAssembleCode, every row with the same code is reset. Otherwise every row with the
        /// same AssembleCode is reset. A row with neither code is reset alone. An unknown Upi
        /// changes nothing.
        /// </summary>
        public void RevocationScan(string Upi)
        {
            var model = packageDetail_VMList.FirstOrDefault(x => x.Upi == Upi);
            if(model!=null)
            {
                if (!string.IsNullOrEmpty(model.CabinetAssembleCode))
                {
                    foreach (var data in packageDetail_VMList.Where(x => x.CabinetAssembleCode == model.CabinetAssembleCode))
                    {
                        data.IsScanComplete = false;
                        data.ScanDate = null;
                        data.ScanName = string.Empty;
                    }
                }
                else if (!string.IsNullOrEmpty(model.AssembleCode))
                {
                    foreach (var data in packageDetail_VMList.Where(x => x.AssembleCode == model.AssembleCode))
                    {
                        data.IsScanComplete = false;
                        data.ScanDate = null;
                        data.ScanName = string.Empty;
                    }
                }
                else
                {
                    model.IsScanComplete = false;
                    model.ScanDate = null;
                    model.ScanName = string.Empty;
                }
            }
       

        }

        #endregion
    }
}
