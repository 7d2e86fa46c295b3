/*
 * Moves the details selected in the tile view out of the selected package and into another package
 * that the user picks in a dialog. It also decides when the move menu is shown and switches
 * between the unprocessed and completed tabs. The move handler runs through a chain of guards and
 * then builds a filtered list of target candidates. That list goes to the dialog through
 * MovePackage.movePackageData, and the chosen code comes back through MovePagecode. After the
 * server move, package_VMList is rebound without pallet packages, and the package details and
 * order statistics are reloaded.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Items;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.Optimization;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging
{
    public partial class ScanForAutoOptimizationPackagingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Each guard either returns silently or shows a message before returning. The server is
        /// changed only by the MovePackageAsync call further down.
        /// </summary>
        private async void MovePackageMenu_Click(object sender, System.EventArgs e)
        {
            if (!await CheckAsync(true))
            {
                return;
            }
            if (selectPackageModel == null)
            {
                return;
            }
            // A parent-level package can't be the source of a move. The same message is shown
            // again later if the chosen target is a parent.
            if (selectPackageModel.LevelType == PackageType.Parent)
            {
                this.Loading(false, this.L["Package::OMSClient:NoSelectParent"], 1);
                return;
            }
            // If CheckPackAgeInOutBound returns true, the move stops before the tile selection is
            // read.
            if (await CheckPackAgeInOutBound(selectPackageModel.Id.Value))
            {
                return;
            }
            var selectedRowHandlesTileView = tileView1.GetSelectedRows();
            var packageDetailModels = new List<PackageDetailViewModel>();
            if (selectedRowHandlesTileView.Count() > 0)
            {
                // Each selected row handle is used directly as an index into the BindingList bound
                // to tileView1.
                var bs = (BindingList<PackageDetailViewModel>)tileView1.DataSource;
                foreach (var item in selectedRowHandlesTileView)
                {
                    packageDetailModels.Add(bs[item]);
                }
            }
            else
            {
                return;
            }
            //Get data for dialog
            List<PackageDto> packages = new List<PackageDto>();
            packages = await _packageAppService.GetPackageListAsync(CurrScanOrderId);
            // An empty package list for the scan order stops the move, and the message shows
            // CurrScanOrderId.
            if (packages?.Count <= 0)
            {
                this.Loading(false, this.L["Package::OMSClient:NotCode"] + CurrScanOrderId, 0);
                return;
            }
            // Selecting every detail would leave the source empty. For example, 3 of 3 selected is
            // refused while IsProhibitMovingToEmpty is set, but 2 of 3 is allowed.
            if (packageDetailModels.Count == packageDetail_VMList.Count && packageSetting.IsProhibitMovingToEmpty)
            {
                this.Loading(false, this.L["Package::IsProhibitMovingToEmpty"], 0);
                return;
            }
            var packageModels = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packages.ToList());
            //Filter ruls code
            if (packageSetting.IsRestrictedSameScheme && scanRules != null && scanRules.Count > 0)
            {
                // Under IsRestrictedSameScheme with a non-empty scanRules, candidates are limited
                // to non-pallet packages whose PACategory appears in scanRules.
                packageModels = packageModels.Where(x => x.LevelType != PackageType.Pallet && scanRules.Contains(x.PACategory)).ToList();
            }
            //If it is the first package, filter the package code
            if (!IsShowPackageDetail)
            {
                // When details aren't shown, only the first package in package_VMList is removed
                // from the candidates. Otherwise the branch below drops the source itself and
                // keeps only Box-level targets.
                var firstPackage = package_VMList.FirstOrDefault();
                packageModels = packageModels.Where(t => t.PackageCode != firstPackage.PackageCode).ToList();
            }
            else
            {
                packageModels = packageModels.Where(t => t.PackageCode != selectPackageModel.PackageCode && t.LevelType == PackageType.Box).ToList();
            }
            // This static field is the dialog's only input here, so it must be set before
            // ShowDialog is called.
            MovePackage.movePackageData = packageModels;
            _dialog2.ShowDialog();
            if (_dialog2.DialogResult == DialogResult.OK)
            {
                // The target is looked up by MovePagecode among the filtered candidates only, not
                // among all packages of the order.
                PackageModel currentPackage = packageModels.Where(t => t.PackageCode == MovePagecode).FirstOrDefault();
                if (currentPackage.LevelType == PackageType.Parent)
                {
                    this.Loading(false, this.L["Package::OMSClient:NoSelectParent"], 1);
                    return;
                }
                var packageDetUpdateDto = _objectMapper.Map<List<PackageDetailViewModel>, List<PackageDetailUpdateDto>>(packageDetailModels);

                // The dialog result isn't checked here; only its remark field is passed to the
                // move.
                _packageLogRemarkDialog.ShowDialog();
                var ovl = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    // Arguments are the target id, the source id, the mapped details, PersonValue,
                    // the remark, and a false flag.
                    var packageDto = await _packageAppService.MovePackageAsync(currentPackage.Id.Value, selectPackageModel.Id.Value, packageDetUpdateDto, PersonValue, _packageLogRemarkDialog.remark, false);
                    if (packageDto.Count() > 0)
                    {
                        if (scanRules != null && scanRules.Count > 0)
                        {
                            // The returned list is rebound with the same rule as the candidate
                            // filter: pallets are always dropped, and scanRules also applies when
                            // it has entries.
                            package_VMList = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageViewModel>>(packageDto.Where(x => x.LevelType != PackageType.Pallet && scanRules.Contains(x.PACategory)).ToList());
                        }
                        else
                        {
                            package_VMList = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageViewModel>>(packageDto.Where(x => x.LevelType != PackageType.Pallet).ToList());
                        }
                        this.BindData(package_VMList);
                    }
                    // The success message is shown even when the returned list is empty and
                    // nothing was rebound.
                    this.Loading(false, this.L["Package::OMSClient:SaveSuccess"], -1);
                }
                catch (System.Exception ex)
                {
                    // A failed move only shows the exception message. Execution then continues to
                    // the refresh below.
                    this.Loading(false, ex.Message, 0);
                }
                finally
                {
                    // Closing the overlay in finally keeps it from staying open after an
                    // exception.
                    SplashScreenManager.CloseOverlayForm(ovl);
                }
                //刷新数据
                await GetPackageDetailData(selectPackageModel.Id, PackageType.Box);
                await GetOrderStatisticsData(CurrScanOrderId);
            }

        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (package_VMList == null)
            {
                return;
            }

            // The menu appears only when there are at least two packages and MovingPackages is
            // true. With a null list, the menu's visibility is left unchanged.
            if (package_VMList.Count >= 2 && MovingPackages)
            {
                this.MovePackageMenu.Visible = true;
            }
            else
            {
                this.MovePackageMenu.Visible = false;
            }
        }

        //未处理/已完成切换
        private async void ViewUnpackaged_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The unprocessed tab loads the first package whose code contains prePageAgeCode, and
            // the completed tab loads the first whose code doesn't. Statistics are reloaded even
            // when no package matches.
            if (ViewUnpackaged.Checked)
            {
                xtraTabControl1.SelectedTabPage = xtraTabUnprocessed;
                if (package_VMList != null)
                {
                    var unprocessedPackage = package_VMList.Where(x => x.PackageCode.Contains(prePageAgeCode)).FirstOrDefault();
                    if (unprocessedPackage != null)
                    {
                        await GetPackageDetailData(unprocessedPackage.Id, unprocessedPackage.LevelType);
                    }
                    await GetOrderStatisticsData(CurrScanOrderId);
                }
            }
            else
            {
                xtraTabControl1.SelectedTabPage = xtraTabCompleted;
                if (package_VMList != null)
                {
                    var completedPackage = package_VMList.Where(x => !x.PackageCode.Contains(prePageAgeCode)).FirstOrDefault();
                    if (completedPackage != null)
                    {
                        await GetPackageDetailData(completedPackage.Id, completedPackage.LevelType);
                    }
                    await GetOrderStatisticsData(CurrScanOrderId);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container before the base control.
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
