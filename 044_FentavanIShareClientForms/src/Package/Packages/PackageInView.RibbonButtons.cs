/*
 * Handles the ribbon and button clicks of the package inbound view: assigning a storage location
 * and booking scanned packages in, opening the inbound, transfer and reset actions, showing an
 * order's package details, and clearing the scan list. Most handlers put an overlay over the
 * control, await app services or modal dialogs, and then close the overlay. The assign and clear
 * handlers work from the shared packageInBoundScanList and the package grids. Both finish by
 * setting IsAccessible and reloading the grids through Search or PackageReload.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Settings;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Control = System.Windows.Forms.Control;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    public partial class PackageInView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// The package settings are read before the location dialog opens. They decide whether
        /// booking uses the scan list or the grid rows. If the dialog is not confirmed with OK, the
        /// handler only closes the overlay at the end.
        /// </summary>
        private async void barAllotStoreHouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm((System.Windows.Forms.Control)this);
            Fentavan.Package.Settings.PackageSettingDto packageSettingDto = await _packageSettingAppService.GetAsync();
            _packageStoreHouseDialog.LoadBind();
            if (((System.Windows.Forms.Form)_packageStoreHouseDialog).ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageStaticsExtenViewModel model = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).GetFocusedRow() as Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageStaticsExtenViewModel;
                System.Collections.Generic.List<Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageExtendViewModel> list = gridControl4.DataSource as System.Collections.Generic.List<Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageExtendViewModel>;
                // Booking goes ahead if the package grid has rows, or if package-mode inbound
                // without an order-id check has scanned entries. Otherwise the user is told that
                // no scanned, unbooked package data exists.
                if ((list != null && list.Count > 0) || (packageSettingDto.InBoundMode == Fentavan.Package.PackageInOutBounds.InBoundModeType.Package && packageSettingDto.WarehousingCheck != Fentavan.Package.PackageInOutBounds.WarehousingCheckType.OrderId && packageInBoundScanList.Count > 0))
                {
                    System.Collections.Generic.List<Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageExtendViewModel> selectPackageList = new System.Collections.Generic.List<Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageExtendViewModel>();
                    // This is the negation of the second half of the outer test. Reaching this
                    // branch means the first half held, so list is non-null here. In the scan-list
                    // case selectPackageList stays empty when passed to InBound.
                    if (packageSettingDto.InBoundMode != Fentavan.Package.PackageInOutBounds.InBoundModeType.Package || packageSettingDto.WarehousingCheck == Fentavan.Package.PackageInOutBounds.WarehousingCheckType.OrderId || packageInBoundScanList.Count <= 0)
                    {
                        // Only rows marked as scanned (IsScanInBound == 1) that have no
                        // InBoundCode yet are booked. For example, rows (1, null), (1, "X") and
                        // (0, null) yield just the first.
                        selectPackageList = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(list, (Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageExtendViewModel m) => m.IsScanInBound == 1 && m.InBoundCode == null));
                        if (selectPackageList == null || selectPackageList.Count == 0)
                        {
                            // The overlay is closed before each early return so the message box is
                            // not covered and the overlay is not left open.
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            DevExpress.XtraEditors.XtraMessageBox.Show(L["请确定包装扫描状态为已扫描未入库"]);
                            return;
                        }
                    }
                    string storeHouseCode = _packageStoreHouseDialog.txtStoreHouseCode.Text;
                    // The storage code is read before the text box is cleared below, so InBound
                    // gets the value entered in the dialog. SalesOrderId is passed as null when no
                    // grid row is focused.
                    await InBound(selectPackageList, model?.SalesOrderId, storeHouseCode);
                    _logFile.WritePackageLogsFile("分配储位按钮入库", true);
                    IsAccessible = true;
                    _packageStoreHouseDialog.txtStoreHouseCode.Text = null;
                    // All three branches restore the order text box from orderNum. Only the
                    // fallback branch also writes a log entry.
                    string searchType = OrderCheckedComboBoxEdit.EditValue.ToString();
                    if (searchType.Trim().Contains("销售单号") && !string.IsNullOrEmpty(model?.SalesOrderId))
                    {
                        txtOrderNum.Text = orderNum;
                    }
                    else if (searchType.Trim().Contains("生产单号"))
                    {
                        txtOrderNum.Text = orderNum;
                    }
                    else
                    {
                        txtOrderNum.Text = orderNum;
                        _logFile.WritePackageLogsFile("8.更改表格文本输入框内容【" + txtOrderNum.Text + "】", true);
                    }
                    // Search runs after the text box is restored, so the grids reload for that
                    // order and show the new inbound state.
                    await Search();
                }
                else
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::PackageInOutBound:NoAvailablePackageDataScannedAndNotStored"]);
                    return;
                }
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
        }
        private async void barPackageInBound_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm((System.Windows.Forms.Control)this);
            // The sales-part dialog is reset before it opens, so it does not show values from the
            // previous use.
            await _packageSalesPartDialog.Reset();
            ((System.Windows.Forms.Form)_packageSalesPartDialog).ShowDialog();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
        }
        private async void barViewPackageDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Collections.Generic.List<Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageDetailViewModel> packageDetailViewModels = new System.Collections.Generic.List<Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageDetailViewModel>();
            Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageStaticsExtenViewModel model = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).GetFocusedRow() as Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageStaticsExtenViewModel;
            // Without a focused row the handler returns before the overlay is shown, so nothing
            // has to be closed.
            if (model == null)
                return;
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm((System.Windows.Forms.Control)this);
            Fentavan.Package.Packages.GetPackagesInput getPackagesInput = new Fentavan.Package.Packages.GetPackagesInput();
            getPackagesInput.OrderId = model.OrderId;
            (await _packageAppService.GetOrderAllPackageDetailListAsync(getPackagesInput)).ForEach(delegate (Fentavan.Package.Packages.PackageWithPackageDetailNavigationPropertiesDto s)
            {
                // Entries without a PackageDetail are skipped. The rest are mapped, and the parent
                // package's code and sequence number are copied onto each row.
                if (s.PackageDetail != null)
                {
                    Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageDetailViewModel item = _objectMapper.Map<Fentavan.Package.PackageDetails.PackageDetailDto, Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageDetailViewModel>(s.PackageDetail);
                    item.PackageCode = s.Package.PackageCode;
                    item.Sequence = s.Package.SequenceNo;
                    packageDetailViewModels.Add(item);
                }
            });
            // Rows are split by sequence: positive ones go to gridControl3 and zero ones to
            // gridControl2. For example, sequences 0, 1 and 2 give one row in gridControl2 and two
            // in gridControl3. A negative sequence appears in neither grid.
            gridControl3.DataSource = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(packageDetailViewModels, delegate (Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageDetailViewModel w)
            {
                return w.Sequence > 0;
            }));
            gridControl2.DataSource = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(packageDetailViewModels, delegate (Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageDetailViewModel w)
            {
                return w.Sequence == 0;
            }));
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
        }
        private void btnTransferWarehouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((System.Windows.Forms.Form)_transferWarehouseDialog).ShowDialog();
        }
        private void btnReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Reset();
        }
        private async void btnClear_Click(object sender, System.EventArgs e)
        {
            // With an empty scan list the click does nothing and no service call is made.
            if (System.Linq.Enumerable.Any(packageInBoundScanList))
            {
                System.Collections.Generic.List<string> packageCodeList = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(packageInBoundScanList, delegate (Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageInBoundScanViewModel w)
                {
                    return w.PackageCode;
                }));
                DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm((System.Windows.Forms.Control)this);
                try
                {
                    // The server-side scan state is updated first. If this call throws, the catch
                    // runs before the list and file are replaced, so both keep their scanned
                    // entries.
                    await _packageAppService.UpdatePackagesScanStateAsync(packageCodeList);
                    packageInBoundScanList = new System.Collections.Generic.List<Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageInBoundScanViewModel>();
                    // File.CreateText truncates the persisted scan file. Serializing the new empty
                    // list writes an empty JSON array, so a later load of the file starts with no
                    // scans.
                    using (StreamWriter streamWriter = File.CreateText(packageInBoundScanFilePath))
                    {
                        // The memo text and the scan counter are reset together with the list, so
                        // the view matches the emptied file.
                        memoEdit1.Text = "";
                        ScanPackageCnt.Text = "0";
                        new Newtonsoft.Json.JsonSerializer().Serialize((TextWriter)streamWriter, (object)packageInBoundScanList);
                    }
                    IsAccessible = true;
                    await PackageReload();
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
                catch (System.Exception exception)
                {
                    // On failure the overlay is closed before the error message is shown, so the
                    // control is not left blocked.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    System.Windows.Forms.MessageBox.Show(exception.Message);
                }
            }
        }
        /// <summary>
        /// The designer's components container is disposed only on an explicit Dispose call
        /// (disposing true). The base disposal always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
