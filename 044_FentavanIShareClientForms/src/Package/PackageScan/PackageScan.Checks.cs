/*
 * Supports the package scan control with order statistics, pre-scan checks and saving of scanned
 * package details. GetOrderStatisticsData loads an order's details into packageDetailAllOrder and
 * fills the order and batch count labels. CheckAsync loads and caches packageSetting and
 * machineDto, and sets machineId and workGroupId, before scanning may go on.
 * CheckPackAgeInOutBound reports whether a package is locked by an in-bound or out-bound record.
 * UpdatePackageDetailDataAsync sends edited rows to the server as one JSON batch and, after a
 * recheck, reloads the package grid.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.Package.Settings;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.WorkGroups;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Threading;
using IdentityModel.Client;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Extensions;
using Polly;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Volo.Abp.ObjectMapping;
using Fentavan.Package;
using Newtonsoft.Json.Linq;
using System.Data;
using Fentavan.Package.PackageInOutBounds;
using Volo.Abp.Json;
using Fentavan.iShare.Users;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private async Task GetOrderStatisticsData(string orderId)
        {
            // A null or empty order id resets all six count labels to "0" without calling the
            // server.
            if (!string.IsNullOrEmpty(orderId))
            {
                var data = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput
                {
                    OrderId = orderId
                });
                // Sorting newest-first before Distinct matters because Distinct keeps the first
                // item of each group the comparer treats as equal. Of two matching rows, the later
                // scan is kept and the earlier one is dropped.
                var items = _objectMapper.Map<List<PackageDetailDto>, List<PackageDetailModel>>(data).OrderByDescending(t => t.ScanDate).ToList().Distinct(new UpiComparer()).ToList();
                packageDetailAllOrder = items;
                OrderBoardCount.Text = items.Count.ToString();
                // For example, 10 rows with 3 not complete give "10", "3" and "7" in the three
                // order labels.
                OrderNotScanCount.Text = items.Where(t => t.IsScanComplete == false).Count().ToString();
                OrderScanCount.Text = items.Where(t => t.IsScanComplete == true).Count().ToString();
                // The batch labels are only refreshed when packageDetailData has rows; otherwise
                // they keep their previous text.
                if (packageDetailData is not null && packageDetailData.Count > 0)
                {
                    BoardCount.Text = packageDetailData.Count.ToString();
                    NotScanCount.Text = packageDetailData.Where(t => t.IsScanComplete == false).Count().ToString();
                    ScanCount.Text = packageDetailData.Where(t => t.IsScanComplete == true).Count().ToString();
                }
            }
            else
            {
                OrderBoardCount.Text = "0";
                OrderNotScanCount.Text = "0";
                OrderScanCount.Text = "0";
                BoardCount.Text = "0";
                NotScanCount.Text = "0";
                ScanCount.Text = "0";
            }
        }

        /// <summary>
        /// Checks that scanning may start: a packing machine and work group must be set, and when
        /// isCheckSign is true (the default) a worker must be signed in. Each failure shows its message through
        /// Loading and returns false.
        /// </summary>
        private async Task<bool> CheckAsync(bool isCheckSign = true)
        {
            // machineId starts from the cached machine, and TryParse below then overwrites it with
            // the configured value.
            machineId = machineDto == null ? Guid.Empty : machineDto.Id;
            // Settings are fetched from the server only when either value is missing, so a
            // complete cached setting is reused.
            if (string.IsNullOrEmpty(packageSetting?.PAMachine) || string.IsNullOrEmpty(packageSetting?.WorkGroupCode))
            {
                packageSetting = await _packageSettingAppService.GetAsync();
            }
            // A failed parse leaves machineId as Guid.Empty, so an unparsable value fails the same
            // way as a missing one.
            if (string.IsNullOrEmpty(packageSetting?.PAMachine) || !Guid.TryParse(packageSetting.PAMachine, out machineId) || machineId == Guid.Empty)
            {
                Loading(false, L["Package::DataScan:SettingPAMachine"]);
                return false;
            }
            if (string.IsNullOrEmpty(packageSetting?.WorkGroupCode) || (!Guid.TryParse(packageSetting?.WorkGroupCode, out workGroupId) || workGroupId == Guid.Empty))
            {
                Loading(false, L["Package::DataScan:SetWorkGroupFirst"]);
                return false;
            }
            // The machine is loaded only once and then kept in machineDto for later checks.
            if (machineDto == null)
            {
                machineDto = machineId == Guid.Empty ? null : await _machineAppService.GetAsync(machineId);
                if (machineDto == null)
                {
                    Loading(false, L["Package::DataScan:SettingPAMachine"]);
                    return false;
                }
            }
            if (isCheckSign && string.IsNullOrWhiteSpace(PersonValue))
            {
                Loading(false, L["Package::DataScan:NotSign"]);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 校验是否在入库/出库中
        /// </summary>
        /// <param name="packAgeId">包ID</param>
        /// <returns></returns>
        private async Task<bool> CheckPackAgeInOutBound(Guid packAgeId)
        {
            // Only the first returned record is inspected, and having no result or no record
            // counts as not blocked.
            var packAgeInOutBound = await _packageInOutBoundsAppService.GetListAsync(new GetPackageInOutBoundsInput()
            {
                PackageId = packAgeId
            });
            if (packAgeInOutBound == null || packAgeInOutBound.Items == null)
            {
                return false;
            }
            var packAgeInOutBoundModel = packAgeInOutBound.Items.Select(m => m.PackageInOutBound).FirstOrDefault();
            if (packAgeInOutBoundModel == null)
            {
                return false;
            }
            // The result is true only when the record is in bound or out bound, and then the
            // matching message is shown.
            var isChecked = false;
            if (packAgeInOutBoundModel.IsInBound)
            {
                isChecked = true;
                Loading(false, L["Package::PackageInOutBounds:InBoundsCanNotOprate"]);
            }
            else if (packAgeInOutBoundModel.IsOutBound)
            {
                isChecked = true;
                Loading(false, L["Package::PackageInOutBounds:OutBoundsCanNotOprate"]);
            }

            return isChecked;

        }
        public async Task UpdatePackageDetailDataAsync(List<PackageDetailModel> data, bool IsRecheckCompleted = false)
        {
            // A null or empty list skips both the server update and the grid reload.
            if (data?.Count > 0)
            {
                var datas = _objectMapper.Map<List<PackageDetailModel>, List<PackageDetailUpdateDto>>(data);
                // The rows are sent as one JSON string, so the whole list goes to the server in a
                // single call.
                var json = _jsonSerializer.Serialize(datas);
                await _packageDetailAppService.BacthUpdateAsync(new BacthUpdatePackageDetailsInput()
                {
                    PackageDetailJson = json,
                    IsRecheckCompleted = IsRecheckCompleted,
                });
                if (IsRecheckCompleted)
                {
                    // The package list is reloaded for the first row's order and rebound, so the
                    // grid shows the state after the recheck.
                    var result = await _packageAppService.GetPackageListAsync(data?.FirstOrDefault().OrderId);
                    packageData = _objectMapper.Map<List<PackageDto>, List<PackageModel>>(result.ToList());
                    PackageParentGird.DataSource = packageData;
                }
            }
        }
    }
}
