/*
 * Shows a scanned order in the Hole form or the ShowPackagingDistributionDiagramDialog, checks
 * whether a package already has an in-bound or out-bound record, validates the machine and
 * work-group settings, and loads package detail rows. The methods share fields of the partial
 * class: CheckAsync fills packageSetting, machineId, workGroupId and machineDto, and
 * ShowHoleBitmapAsync reads packageSetting. GetPackageDetailData fills packageDetail_VMList and
 * CurrScanOrderId and passes the list to the bind methods, while GetOrderStatisticsData fills
 * packageDetailAllOrder. Warnings go through Loading(false, message) with localized text from L.
 * CheckAsync returns false when a setting is missing, and CheckPackAgeInOutBound returns true when
 * the package is already in or out bound.
 */
using DevExpress.XtraGrid.Columns;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.Extensions;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.Package.OptimizationPackageDetails;
using Fentavan.Package.OptimizationPackages;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Packages;
using Fentavan.Package.Settings;
using Fentavan.ProductionScheduling.Machines;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging
{
    public partial class ScanForAutoOptimizationPackagingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 展示包装分布信息
        /// </summary>
        /// <param name="holeViewModel"></param>
        /// <returns></returns>
        private async Task ShowHoleBitmapAsync(HoleViewModel holeViewModel)
        {
            // Nothing is shown when the order id is empty. The Hole form wins when both
            // IsHolebitmap and IsShowAllocationChart are set, because the chart is only the else
            // branch.
            if (!string.IsNullOrEmpty(holeViewModel.orderId))
            {
                // x and y stay 0 unless there are at least two screens and AllScreens[1] is the
                // primary one; then the window goes to AllScreens[0], the non-primary display.
                // Otherwise it opens at (0,0), the top-left corner of the primary screen on
                // Windows.
                Int32 x = 0;
                Int32 y = 0;
                if (packageSetting.IsHolebitmap)
                {
                    // These are static fields of Hole, set before any form is created or
                    // refreshed. pic1Url is reset to empty when the view model has no URL, so a
                    // value from an earlier order is not left behind.
                    Hole.orderId = holeViewModel.orderId;
                    if (!string.IsNullOrEmpty(holeViewModel.cncBarcode1URL))
                    {
                        Hole.pic1Url = holeViewModel.cncBarcode1URL;
                    }
                    else
                    {
                        Hole.pic1Url = string.Empty;
                    }

                    // One Hole form is kept in _form and reused. A disposed one is replaced with a
                    // new form, and a live one only gets ChangeUrl.
                    if (_form != null)
                    {
                        if (_form.IsDisposed)
                        {
                            if (Screen.AllScreens.Length >= 2)
                            {
                                if (Screen.AllScreens[1].Primary)
                                {
                                    x = Screen.AllScreens[0].Bounds.X;
                                    y = Screen.AllScreens[0].Bounds.Y;
                                }
                            }
                            else
                            {
                                // This warning appears only when a disposed form is being
                                // replaced. The new form is still created and shown at (0,0)
                                // afterwards.
                                Loading(false, L["Package::NoScreens"]);
                            }


                            _form = new Hole(L, _jsonSerializer, _applicationConfigurationProvider, _packageSettingAppService);
                            _form.ChangeUrl(holeViewModel);
                            _form.StartPosition = FormStartPosition.Manual;
                            _form.Location = new System.Drawing.Point(x, y);
                            _form.Show();
                        }
                        else
                        {
                            _form.ChangeUrl(holeViewModel);
                        }
                    }
                    else
                    {

                        // First creation uses the same screen rule but shows no warning when there
                        // is only one screen.
                        if (Screen.AllScreens.Length >= 2 && Screen.AllScreens[1].Primary)
                        {
                            x = Screen.AllScreens[0].Bounds.X;
                            y = Screen.AllScreens[0].Bounds.Y;
                        }

                        _form = new Hole(L, _jsonSerializer, _applicationConfigurationProvider, _packageSettingAppService);
                        _form.ChangeUrl(holeViewModel);
                        _form.StartPosition = FormStartPosition.Manual;
                        _form.Location = new System.Drawing.Point(x, y);
                        _form.Show();
                    }
                    // Activate brings the form to the front both after it is created and after it
                    // is reused.
                    _form.Activate();
                }
                else if (packageSetting.IsShowAllocationChart)
                {
                    // The order data goes into static fields of the dialog type before the dialog
                    // is created or refreshed below. Numeric values are stored as strings.
                    ShowPackagingDistributionDiagramDialog.upi = holeViewModel.upi;
                    ShowPackagingDistributionDiagramDialog.orderId = holeViewModel.orderId;
                    ShowPackagingDistributionDiagramDialog.totalArea = holeViewModel.OrderArea.ToString();
                    ShowPackagingDistributionDiagramDialog.totalCnt = holeViewModel.PackageTotalCnt.ToString();
                    ShowPackagingDistributionDiagramDialog.OrderAccomplish = holeViewModel.OrderAccomplish;
                    ShowPackagingDistributionDiagramDialog.OrderNoAccomplish = holeViewModel.OrderNoAccomplish;
                    ShowPackagingDistributionDiagramDialog.PackagePicture = holeViewModel.PackagePicture;
                    ShowPackagingDistributionDiagramDialog.AccomplishCount = holeViewModel.AccomplishCount.ToString();
                    ShowPackagingDistributionDiagramDialog.NoAccomplishCount = holeViewModel.NoAccomplishCount.ToString();
                    ShowPackagingDistributionDiagramDialog.CurrSequenceNo = holeViewModel.CurrSequenceNo.ToString();
                    // This follows the same create-or-reuse pattern as the Hole form, using
                    // _packagingDistributionform. ChangeDiagramAsync is awaited before Show, so
                    // the window appears only after that call completes.
                    if (_packagingDistributionform != null)
                    {
                        if (_packagingDistributionform.IsDisposed)
                        {
                            if (Screen.AllScreens.Length >= 2)
                            {
                                if (Screen.AllScreens[1].Primary)
                                {
                                    x = Screen.AllScreens[0].Bounds.X;
                                    y = Screen.AllScreens[0].Bounds.Y;
                                }
                            }
                            else
                            {
                                Loading(false, L["Package::NoScreens"]);
                            }

                            _packagingDistributionform = new ShowPackagingDistributionDiagramDialog(L, _optimizationPackageDetailsAppService);
                            await _packagingDistributionform.ChangeDiagramAsync();
                            _packagingDistributionform.StartPosition = FormStartPosition.Manual;
                            _packagingDistributionform.Location = new System.Drawing.Point(x, y);
                            _packagingDistributionform.Show();
                        }
                        else
                        {
                            await _packagingDistributionform.ChangeDiagramAsync();
                        }
                    }
                    else
                    {

                        if (Screen.AllScreens.Length >= 2 && Screen.AllScreens[1].Primary)
                        {
                            x = Screen.AllScreens[0].Bounds.X;
                            y = Screen.AllScreens[0].Bounds.Y;
                        }

                        _packagingDistributionform = new ShowPackagingDistributionDiagramDialog(L, _optimizationPackageDetailsAppService);
                        await _packagingDistributionform.ChangeDiagramAsync();
                        _packagingDistributionform.StartPosition = FormStartPosition.Manual;
                        _packagingDistributionform.Location = new System.Drawing.Point(x, y);
                        _packagingDistributionform.Show();
                    }

                    _packagingDistributionform.Activate();
                }
            }

        }
        /// <summary>
        /// 根据包装ID检索包装中外库条码,入库出库类型
        /// </summary>
        private async Task<bool> CheckPackAgeInOutBound(Guid packAgeId)
        {
            // Only the first returned record is inspected, and its nested PackageInOutBound holds
            // the flags.
            var InOutBounds = await _packageInOutBoundsAppService.GetListAsync(new GetPackageInOutBoundsInput()
            {
                PackageId = packAgeId
            });
            // A null result or missing Items counts as not blocked and returns false without a
            // warning.
            if (InOutBounds == null || InOutBounds.Items == null)
            {
                return false;
            }
            var PackageInOutBoundDto = InOutBounds.Items.Select(m => m.PackageInOutBound).FirstOrDefault();
            if (PackageInOutBoundDto == null)
            {
                return false;
            }
            else
            {
                // In-bound is checked first, so a record with both flags gets only the in-bound
                // warning.
                if (PackageInOutBoundDto.IsInBound)
                {
                    Loading(false, L["Package::PackageInOutBounds:InBoundsCanNotOprate"]);
                }
                else if (PackageInOutBoundDto.IsOutBound)
                {
                    Loading(false, L["Package::PackageInOutBounds:OutBoundsCanNotOprate"]);
                }
            }
            // True only when the record is in bound or out bound, and then a warning was shown.
            return PackageInOutBoundDto.IsInBound || PackageInOutBoundDto.IsOutBound;

        }

       
        /// <summary>
        /// Settings are fetched from the service only when PAMachine or WorkGroupCode is missing,
        /// so a held packageSetting that has both values is not reloaded.
        /// </summary>
        private async Task<bool> CheckAsync(bool isCheckSign = true)
        {
            // machineId starts from the loaded machine, but the TryParse below overwrites it with
            // the parsed PAMachine value, which is Guid.Empty when parsing fails.
            machineId = machineDto == null ? Guid.Empty : machineDto.Id;
            if (string.IsNullOrEmpty(packageSetting?.PAMachine) ||
                string.IsNullOrEmpty(packageSetting?.WorkGroupCode))
            {
                packageSetting = (await _packageSettingAppService.GetAsync());

            }

            // Each setting must be non-empty, parse as a Guid and not be Guid.Empty. For example,
            // a PAMachine of "abc" fails TryParse and shows the SettingPAMachine message.
            if (string.IsNullOrEmpty(packageSetting?.PAMachine) || !Guid.TryParse(packageSetting.PAMachine, out machineId) || machineId == Guid.Empty)
            {
                Loading(false, L["Package::DataScan:SettingPAMachine"]);
                return false;
            }

            if (string.IsNullOrEmpty(packageSetting?.WorkGroupCode) || !Guid.TryParse(packageSetting?.WorkGroupCode, out workGroupId) || workGroupId == Guid.Empty)
            {
                Loading(false, L["Package::DataScan:SetWorkGroupFirst"]);
                return false;
            }

            // A machineDto already held is kept even if PAMachine has changed. Only a missing one
            // is fetched by machineId, and a null result is reported with the same setting
            // message.
            if (machineDto == null)
            {
                machineDto = machineId == Guid.Empty ? null : await _machineAppService.GetAsync(machineId);
                if (machineDto == null)
                {
                    Loading(false, L["Package::DataScan:SettingPAMachine"]);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 按包装查询接收数据
        /// </summary>
        /// <param name="packageId"></param>
        /// <returns></returns>
        private async Task GetPackageDetailData(Guid? packageId, PackageType packageType = default)
        {

            // Guid.Empty returns at once. A null packageId does not equal Guid.Empty, so it
            // continues into the query.
            if (packageId == Guid.Empty)
            {
                return;
            }

            // list stays null for package types other than Package, Garment and BigPackage.
            List<PackageDetailDto> list = null;

            // Package and Garment query by PackageId, while BigPackage queries rows whose
            // PackageParentId matches. MaxResultCount 9999999 asks for all rows in one call.
            if (packageType == PackageType.Package || packageType == PackageType.Garment)
            {
                list = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput()
                {
                    PackageId = packageId,
                    MaxResultCount = 9999999
                });
            }

            else if (packageType == PackageType.BigPackage)
            {
                list = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput()
                {
                    PackageParentId = packageId,
                    MaxResultCount = 9999999
                });
            }




            // Sorting newest first puts the latest scan at index 0. Both CurrScanOrderId and the
            // Distinct below depend on this order.
            List<PackageDetailViewModel> list2 = _objectMapper.Map<List<PackageDetailDto>, List<PackageDetailViewModel>
            >(list).OrderByDescending(t => t.ScanDate).ToList();



            if (list2.Count > 0)
            {

                // Each Upi found on two or more rows is merged, and every such row gets the total
                // PackageQty. For example, Upi A on rows with 2 and 3 gives both rows 5.
                var barcodeDatas = list2.GroupBy(t => t.Upi).Where(t => t.Count() >= 2).ToList();



                CurrScanOrderId = list2.FirstOrDefault().OrderId;



                foreach (var barcodeData in barcodeDatas)
                {
                    var Quantity = list2.Where(t => t.Upi == barcodeData.Key).Sum(t => t.PackageQty);
                    foreach (var item in list2)
                    {
                        if (item.Upi == barcodeData.Key)
                        {
                            item.PackageQty = Quantity;
                        }
                    }
                }

                // LINQ Distinct keeps the first of each set of rows that UpiComparer treats as
                // equal. After the sort, that is the newest scan, which now carries the summed
                // quantity.
                list2 = list2.Distinct(new UpiComparer()).ToList();
                // scanRules works as an ordered category filter. Rows whose PACategory matches no
                // rule are dropped, and the output is grouped in rule order with scan order kept
                // inside each group. A category listed twice adds its rows twice.
                if (scanRules != null && scanRules.Count() > 0)
                {
                    List<PackageDetailViewModel> list3 = new List<PackageDetailViewModel>();
                    foreach (var item in scanRules)
                    {
                        list3.AddRange(list2.Where(t => t.PACategory == item).ToList());
                    }
                    packageDetail_VMList = list3;

                    // Both bind methods receive the same list instance.
                    BindDetailData(packageDetail_VMList);
                    BindPicData(packageDetail_VMList);
                }
                else
                {
                    packageDetail_VMList = list2;
                    BindDetailData(packageDetail_VMList);
                    BindPicData(packageDetail_VMList);
                }
            }
            else
            {
                // With no rows the list becomes null rather than empty, and null is passed to both
                // bind methods, which then show no parts and no pictures.
                packageDetail_VMList = null;
                BindDetailData(packageDetail_VMList);
                BindPicData(packageDetail_VMList);
            }
        }

      

        /// <summary>
        /// An empty orderId leaves packageDetailAllOrder unchanged from any earlier call.
        /// </summary>
        private async Task GetOrderStatisticsData(string orderId)
        {
            if (!string.IsNullOrEmpty(orderId))
            {
                var packAgeDetailDtos = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput()
                {
                    OrderId = orderId,
                    MaxResultCount = 9999999
                });

                // Unlike GetPackageDetailData, quantities of repeated Upis are not summed here.
                // Distinct only keeps the newest of each set of rows that UpiComparer treats as
                // equal.
                var packAgeDetailVMs = _objectMapper.Map<List<PackageDetailDto>, List<PackageDetailViewModel>>(packAgeDetailDtos).OrderByDescending(t => t.ScanDate).ToList().Distinct(new UpiComparer()).ToList();

                packageDetailAllOrder = packAgeDetailVMs;

            }
        }

    }
}
