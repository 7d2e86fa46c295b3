/*
 * Handles three context-menu actions on the package-detail grid: undoing board scans, printing
 * plate tags for the selected boards, and moving selected boards into another package of the
 * current order. Undoing happens in memory through RevocationScan, which clears a board together
 * with every board that shares its cabinet or assembly code. The undo handler then saves to the
 * server when needed, re-sorts the grid, writes the completed boards to the local file and
 * recalculates the counters. Moving checks the source package, offers target packages in a dialog,
 * calls the server and then reloads the details and the order statistics.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using ELTATO;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.Optimization;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.Package.Permissions;
using Fentavan.Package.Settings;
using Fentavan.ProductionScheduling;
using Fentavan.SalesOrder.SalesOrders;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
	public partial class PackageScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
	{
		/// <summary>
		/// Undo-scan handler for the selected detail rows. isAllNotScan is computed before any row
		/// changes, so it is true only when every board of the package had been scanned; the block
		/// at the next check uses it to spot a package that has just stopped being complete.
		/// </summary>
		private async void toolStripMenuItem3_Click(object sender, EventArgs e)
		{
			int[] selectedRows = gridView2.GetSelectedRows();
			if (selectedRows.Count() > 0)
			{
				bool isAllNotScan = packageDetailData.Where((PackageDetailModel x) => !x.IsScanComplete).Count() == 0;
				int[] array = selectedRows;
				foreach (int row2 in array)
				{
					PackageDetailModel packageDetailModel = gridView2.GetRow(row2) as PackageDetailModel;
					// One call can reset several rows (see RevocationScan), so selecting two
					// boards of the same assembly resets that group twice, with the same result.
					RevocationScan(packageDetailModel.Upi);
				}
				if (isAllNotScan)
				{
					// After a fully scanned package gets at least one undone board, it is saved to
					// the server. If the save fails, the error is shown and the grid and local
					// file are not updated below.
					if (packageDetailData.Where((PackageDetailModel x) => !x.IsScanComplete).Count() > 0)
					{
						try
						{
							await UpdatePackageDetailDataAsync(packageDetailData);
						}
						catch (Exception exp)
						{
							Loading(isShow: false, exp.Message);
							return;
						}
					}
				}
				// The package is also saved when every board is now unscanned. If neither
				// condition holds, no server call is made, and only the grid, the file and the
				// counters below are refreshed.
				if (packageDetailData.Where((PackageDetailModel x) => !x.IsScanComplete).Count() == packageDetailData.Count)
				{
					try
					{
						await UpdatePackageDetailDataAsync(packageDetailData);
					}
					catch (Exception exp)
					{
						Loading(isShow: false, exp.Message);
						return;
					}
				}
				if (packageDetailData != null && packageDetailAllOrder != null && packageDetailData.Count > 0)
				{
					// Reset rows now have a null ScanDate, and a null nullable DateTime compares
					// lower than any value, so descending order places them after every scanned
					// row.
					packageDetailData = packageDetailData.OrderByDescending((PackageDetailModel t) => t.ScanDate).ToList();
					PackageDetailGrid.DataSource = packageDetailData;
					saveWorkOrderDetail = packageDetailData.Where((PackageDetailModel x) => x.IsScanComplete).ToList();
					FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), PackageScan.filePath);
					// The order-wide unscanned count is the unscanned rows of the order's other
					// packages, matched against the PackageId of the current package's first row,
					// plus the unscanned rows of the current package, taken from packageDetailData
					// instead.
					OrderNotScanCount.Text = (packageDetailAllOrder.Where((PackageDetailModel t) => t.PackageId != packageDetailData.FirstOrDefault().PackageId.Value).Where((PackageDetailModel x) => !x.IsScanComplete).Count() + packageDetailData.Where((PackageDetailModel t) => !t.IsScanComplete).Count()).ToString();
					NotScanCount.Text = packageDetailData.Where((PackageDetailModel t) => !t.IsScanComplete).Count().ToString();
					// Scanned counts come from subtracting from the totals in the labels:
					// BoardCount 10 and NotScanCount 3 give ScanCount 7. int.Parse throws if a
					// label does not hold an integer.
					ScanCount.Text = (int.Parse(BoardCount.Text) - int.Parse(NotScanCount.Text)).ToString();
					OrderScanCount.Text = (int.Parse(OrderBoardCount.Text) - int.Parse(OrderNotScanCount.Text)).ToString();
				}
			}
		}

		/// <summary>
		/// Clears the scan state in memory only, and callers persist it. A non-empty
		/// CabinetAssembleCode takes priority and resets every board that shares it. Otherwise a
		/// non-empty AssembleCode resets its group. Otherwise only the board itself is reset. An
		/// unknown Upi changes nothing.
		/// </summary>
		public void RevocationScan(string Upi)
		{
			PackageDetailModel scanData = this.packageDetailData.FirstOrDefault((PackageDetailModel x) => x.Upi == Upi);
			if (scanData != null)
			{
				if (!string.IsNullOrEmpty(scanData.CabinetAssembleCode))
				{
					foreach (PackageDetailModel packageDetailModel in this.packageDetailData.Where((PackageDetailModel x) => x.CabinetAssembleCode == scanData.CabinetAssembleCode))
					{
						packageDetailModel.IsScanComplete = false;
						packageDetailModel.ScanDate = null;
						packageDetailModel.ScanName = string.Empty;
					}
					return;
				}
				if (!string.IsNullOrEmpty(scanData.AssembleCode))
				{
					foreach (PackageDetailModel packageDetailModel2 in this.packageDetailData.Where((PackageDetailModel x) => x.AssembleCode == scanData.AssembleCode))
					{
						packageDetailModel2.IsScanComplete = false;
						packageDetailModel2.ScanDate = null;
						packageDetailModel2.ScanName = string.Empty;
					}
					return;
				}
				scanData.IsScanComplete = false;
				scanData.ScanDate = null;
				scanData.ScanName = string.Empty;
			}
		}

		/// <summary>
		/// Prints plate tags for the selected boards by their Upi values. Rows that are not
		/// PackageDetailModel are skipped, and nothing is printed when no row is selected.
		/// </summary>
		private async void toolStripMenuItem4_Click(object sender, EventArgs e)
		{
			List<string> upiList = new List<string>();
			int[] selectedRows = gridView2.GetSelectedRows();
			if (selectedRows.Count() > 0)
			{
				int[] array = selectedRows;
				foreach (int row in array)
				{
					if (gridView2.GetRow(row) is PackageDetailModel packageDetailModel)
					{
						upiList.Add(packageDetailModel.Upi);
					}
				}
				await PrinterReport(PrinterReportType.PlateTagTemplateReport, null, upiList);
			}
		}

		/// <summary>
		/// Moves the selected boards from the current package into another package of the order.
		/// Each failed check returns early: mostly silently, or with a message for Pake-level
		/// packages, an empty package list or a move that would empty the source.
		/// </summary>
		private async void toolStripMenuItem5_Click(object sender, EventArgs e)
		{
			if (!(await CheckAsync()))
			{
				return;
			}
			
			// Falls back to the focused package row and stores it in selectPackageModel, so later
			// actions keep using it.
			if (selectPackageModel == null)
			{
				PackageModel packageModel = gridView1.GetFocusedRow() as PackageModel;
				if (packageModel == null)
				{
					return;
				}
				selectPackageModel = packageModel;
			}
			if (selectPackageModel.LevelType == PackageType.Pake)
			{
				Loading(isShow: false, L["Package::OMSClient:NoSelectParent"], 1);
				return;
			}
			if (await CheckPackAgeInOutBound(selectPackageModel.Id.Value))
			{
				return;
			}
			List<PackageDetailModel> packageDetailModels = new List<PackageDetailModel>();
			int[] selectedRows = gridView2.GetSelectedRows();
			if (selectedRows.Count() > 0)
			{
				int[] array = selectedRows;
				foreach (int row in array)
				{
					if (gridView2.GetRow(row) is PackageDetailModel selectedDetail)
					{
						packageDetailModels.Add(selectedDetail);
					}
				}
			}
			else
			{
				return;
			}

            var packageDtos = new List<PackageDto>();
            packageDtos = await _packageAppService.GetPackageListAsync(CurrScanOrderId, null, null, null, null);
			if (packageDtos?.Count <= 0)
			{
				Loading(isShow: false, L["Package::OMSClient:NotCode"] + CurrScanOrderId.Trim(), 0);
				return;
			}
			// Moving every board would leave the source package empty, and the
			// IsProhibitMovingToEmpty setting forbids that.
			if (packageDetailModels.Count == packageDetailData.Count && packageSetting.IsProhibitMovingToEmpty)
			{
				Loading(isShow: false, L["Package::IsProhibitMovingToEmpty"]);
				return;
			}
			List<PackageModel> packageRows = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packageDtos.ToList());
			// With IsRestrictedSameScheme set and a non-empty scanRules, targets are limited to
			// non-pallet packages whose PACategory is in scanRules.
			if (PackageScan.packageSetting.IsRestrictedSameScheme && scanRules != null && scanRules.Count > 0)
			{
				packageRows = packageRows.Where((PackageModel x) => x.LevelType != PackageType.Pallet && scanRules.Contains(x.PACategory)).ToList();
			}
			// The source package is removed from the candidates. Without the detail view it is the
			// first entry of packageData. With the detail view it is the selected package, and
			// only Package-level targets remain.
			if (!IsShowPackageDetail)
			{
				var firstPackage = packageData.FirstOrDefault();
				packageRows = packageRows.Where((PackageModel t) => t.PackageCode != firstPackage.PackageCode).ToList();
			}
			else
			{
				packageRows = packageRows.Where((PackageModel t) => t.PackageCode != selectPackageModel.PackageCode && t.LevelType == PackageType.Package).ToList();
			}
			// The candidates reach the dialog through the static MovePackage.movePackageData.
			// After OK, the chosen code is read back from MovePagecode and looked up in the same
			// list.
			MovePackage.movePackageData = packageRows;
			_dialog2.ShowDialog();
			if (_dialog2.DialogResult != DialogResult.OK)
			{
				return;
			}
			PackageModel packageModel2 = packageRows.Where((PackageModel t) => t.PackageCode == MovePagecode).FirstOrDefault();
			if (packageModel2.LevelType == PackageType.Pake)
			{
				Loading(isShow: false, L["Package::OMSClient:NoSelectParent"], 1);
				return;
			}
			var packageDetails = _objectMapper.Map<List<PackageDetailModel>, List<PackageDetailUpdateDto>>(packageDetailModels);
			// The remark dialog's result is not checked; whatever remark it holds is sent along
			// with the move.
			_packageLogRemarkDialog.ShowDialog();
			var overlayForm = SplashScreenManager.ShowOverlayForm(this);
			try
			{
                // The returned packages replace packageData after pallets are dropped. The
                // scanRules filter is applied whenever scanRules is non-empty, regardless of
                // IsRestrictedSameScheme.
                List<PackageDto> packageDetailDatas = await _packageAppService.MovePackageAsync(packageModel2.Id.Value, selectPackageModel.Id.Value, packageDetails, PersonValue, _packageLogRemarkDialog.remark);
				if (packageDetailDatas.Count() > 0)
				{
					if (scanRules != null && scanRules.Count > 0)
					{
						packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packageDetailDatas.Where((PackageDto x) => x.LevelType != PackageType.Pallet && scanRules.Contains(x.PACategory)).ToList());
					}
					else
					{
						packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packageDetailDatas.Where((PackageDto x) => x.LevelType != PackageType.Pallet).ToList());
					}
					PackageParentGird.DataSource = packageData;
					CurrPackageCount.Text = packageData.Count.ToString();
				}
				Loading(isShow: false, L["Package::OMSClient:SaveSuccess"], -1);
			}
			catch (Exception exp)
			{
				Loading(isShow: false, exp.Message);
			}
			finally
			{
				SplashScreenManager.CloseOverlayForm(overlayForm);
			}
			// Details and statistics are reloaded after both success and failure, because the
			// catch block does not return.
			await GetPackageDetailData(selectPackageModel.Id, PackageType.Package, CurrScanOrderId);
			await GetOrderStatisticsData(CurrScanOrderId);
		}
	}
}
