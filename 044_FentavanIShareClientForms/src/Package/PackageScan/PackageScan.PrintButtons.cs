/*
 * Toolbar handlers for the package scan control: they print label and detail-list reports for the
 * scanned order or package, save or reset the three grid layouts, load packages from a query
 * dialog, and print missing-part reports for the selected detail rows. The handlers share the
 * partial class's state: CurrScanOrderId, CurrScanPackageId, packageData, packageDetailData,
 * scanRules and packageSetting. Each print handler gathers package codes, UPIs or an order id and
 * passes them to PrinterReport along with a report type. When there is nothing to print, the
 * handler calls Loading(false, message) and returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan :XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 全部包裹标签打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void PrinterAllLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no scanned order there is nothing to look up, so the handler shows the no-label
            // message and returns before any service call.
            if (string.IsNullOrEmpty(CurrScanOrderId))
            {
                Loading(false, (string)L["Package::OMSClient:NotLabel"]);
                return;
            }
            // The package list is fetched again from the service rather than read from the grid,
            // and it overwrites the shared packageData that other handlers also read.
            var packageModels = await _packageAppService.GetPackageListAsync(CurrScanOrderId);
            packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packageModels);
            // In RFID mode an explicit list of package codes is always passed, while the other
            // mode may print by order id instead.
            if (packageSetting.IsRfidForPackage)
            {
                var package = new List<string>();
                // Plan filtering applies only when scanRules is non-empty and
                // IsAccordingThePlanPrint is set: for example, with rules {A} and packages P1(A)
                // and P2(B), only P1's code is kept.
                if (scanRules != null && scanRules.Count > 0 && packageSetting.IsAccordingThePlanPrint)
                    package = packageData.Where(w => scanRules.Contains(w.PACategory)).Select(x => x.PackageCode).ToList();
                else package = packageData.Select(x => x.PackageCode).ToList();
                // The code list passed here may be empty if no package category matches the rules.
                await PrinterReport(PrinterReportType.ALLTagTemplateReport, package);
            }
            else
            {
                if (scanRules != null && scanRules.Count > 0 && packageSetting.IsAccordingThePlanPrint)
                {
                    var package = packageData.Where(w => scanRules.Contains(w.PACategory)).Select(x => x.PackageCode).ToList();
                    await PrinterReport(PrinterReportType.ALLTagTemplateReport, package);
                }
                else
                {
                    // Without plan filtering, the whole order is printed by the OrderId of the
                    // first package; an empty package list leaves orderId null.
                    var orderId = packageData.FirstOrDefault()?.OrderId;
                    if (orderId == null)
                    {
                        Loading(false, (string)L["Package::OMSClient:NotLabel"]);
                        return;
                    }
                    await PrinterReport(PrinterReportType.ALLTagTemplateReport, null, null, orderId);
                }

            }
        }

        /// <summary>
        /// 该包裹打印当前包裹详细信息清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void PrinterSingleList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetFocusedRow yields null when no row is focused, and the cast also gives null when
            // the focused row is not a PackageModel.
            var package = gridView1.GetFocusedRow() as PackageModel;
            if (package == null)
            {
                Loading(false, (string)L["Package::OMSClient:NotLabel"]);
                return;
            }
            await PrinterReport(PrinterReportType.DetailedTemplateReport, new List<string>() { package.PackageCode });

        }

        /// <summary>
        /// 全部包裹打印详细信息清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void PrinterAllList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only null is rejected here, so an empty string goes on to the service call.
            if (CurrScanOrderId == null)
            {
                Loading(false, (string)L["Package::OMSClient:NotPrinterDetailed"]);
                return;
            }
            var packageModels = await _packageAppService.GetPackageListAsync(CurrScanOrderId);
            packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(packageModels);
            // The null-conditional chain gives null both for a null list and for an empty one, and
            // both cases show the no-detail message.
            var orderId = packageData?.FirstOrDefault()?.OrderId;
            if (orderId == null)
            {
                Loading(false, (string)L["Package::OMSClient:NotPrinterDetailed"]);
                return;
            }
            await PrinterReport(PrinterReportType.ALLDetailedTemplateReport, null, null, orderId);
        }

        /// <summary>
        /// 打印规则按钮清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void PrinterRuleList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // CurrScanPackageId is nullable, and the .Value read below depends on this check.
            if (CurrScanPackageId == null)
            {
                Loading(false, (string)L["Package::OMSClient:NotPrinterRuleDetailed"]);
                return;
            }
            var packageDetailModels = new List<PackageDetailModel>();
            var packageDetailList = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput() { PackageId = CurrScanPackageId.Value });
            // The details are sorted newest scan first, so each rule's group below keeps that
            // order.
            packageDetailData = _objectMapper.Map<IReadOnlyList<PackageDetailDto>, List<PackageDetailModel>>(packageDetailList).OrderByDescending(t => t.ScanDate).ToList();
            // Without details for the package there is nothing to filter, so a separate message is
            // shown.
            if (packageDetailData == null || packageDetailData.Count() <= 0)
            {
                Loading(false, (string)L["Package::OMSClient:NotRuleDetailed"]);
                return;
            }
            var upi = new List<string>();
            if (scanRules != null && scanRules.Count() > 0)
            {
                // Details are gathered rule by rule in scanRules order; for example, rules [A, B]
                // give A's rows first and then B's. A rule listed twice adds its rows twice.
                foreach (var item in scanRules)
                {
                    var packageDetails = packageDetailData.Where(t => t.PACategory == item).ToList();
                    packageDetailModels.AddRange(packageDetails);
                }
                upi = packageDetailModels.Select(t => t.Upi).ToList();
                // The UPI list is passed as the third argument; it can be empty when no detail's
                // PACategory matches a rule.
                await PrinterReport(PrinterReportType.DetailedTemplateReport, null, upi);
            }
            else
            {
                // Without scan rules nothing is printed, and the rule-detail message is shown
                // instead.
                Loading(false, (string)L["Package::OMSClient:NotPrinterRuleDetailed"]);
            }
        }

        #region Layout
        /// <summary>
        /// The three layouts are saved one after another under fixed route keys: gridView2 under
        /// "Package.PAScan", gridView1 under "Package.PAScan2" and gridView3 under
        /// "Package.PAScan3". If one save throws, the later saves and the success message are
        /// skipped.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Package.PAScan",
                Config = gridView2.GetLayoutString()
            });
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Package.PAScan2",
                Config = gridView1.GetLayoutString()
            });
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Package.PAScan3",
                Config = gridView3.GetLayoutString()
            });
            Loading(false, (string)L["iShare::SuccessfullySaved"], -1);
        }

        /// <summary>
        /// 布局还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same three route keys used by the save handler are deleted in turn, and the
            // message appears only after all three deletions finish.
            await _pageConfigurationAppService.DeletePageConfigAsync("Package.PAScan");
            await _pageConfigurationAppService.DeletePageConfigAsync("Package.PAScan2");
            await _pageConfigurationAppService.DeletePageConfigAsync("Package.PAScan3");
            Loading(false, (string)L["iShare::SuccessfullyRestored"], -1);
        }
        #endregion
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the current order makes the order-based print handlers report that there is
            // nothing to print until a new order is set.
            CurrScanOrderId = null; //查询清空
            // A null result from the dialog becomes an empty list, and parent packages are
            // filtered out, so packageData is never null after this line.
            packageData = (_dialog3.GetPackageModelList() ?? new List<PackageModel>()).Where(x => x.LevelType != PackageType.ParentPackage).ToList();   // 过滤掉父级包裹
            // When the filtered list is empty, the grid source and count label keep their previous
            // values, even though packageData has already been replaced.
            if (packageData != null && packageData.Count > 0)
            {
                PackageParentGird.DataSource = packageData;
                CurrPackageCount.Text = packageData.Count.ToString();
                // The grid click handler is called directly with null sender and arguments, so it
                // must not rely on either one.
                gridView1_Click(null, null);
            }
        }

        /// <summary>
        /// 缺件标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barMissingPartLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            var upi = new List<string>();
            // GetSelectedRows returns row handles; with nothing selected, nothing is printed and
            // no message is shown.
            var selectRows = gridView2.GetSelectedRows();
            if (selectRows.Count() > 0)
            {
                // The selected row handles are resolved to their data rows through gridView2.
                var packodeData = (List<PackageDetailModel>)gridView2.DataSource;
                foreach (var item in selectRows)
                {
                    // Each handle is resolved through the view, and rows that are not
                    // PackageDetailModel instances are skipped.
                    var row = gridView2.GetRow(item) as PackageDetailModel;
                    if (row != null) upi.Add(row.Upi);
                }
                await PrinterReport(PrinterReportType.MissingPartLabelReport, null, upi);
            }
        }

        /// <summary>
        /// 缺件单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barMissingParts_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The selection is gathered the same way as for the missing-part label, but the UPIs
            // go to the missing-parts list report.
            var upi = new List<string>();
            var selectRows = gridView2.GetSelectedRows();
            if (selectRows.Count() > 0)
            {
                var packodeData = (List<PackageDetailModel>)gridView2.DataSource;
                foreach (var item in selectRows)
                {
                    // Handles that do not resolve to a PackageDetailModel add no UPI, so the list
                    // may be shorter than the selection.
                    var row = gridView2.GetRow(item) as PackageDetailModel;
                    if (row != null) upi.Add(row.Upi);
                }
                await PrinterReport(PrinterReportType.MissingPartsListReport, null, upi);
            }
        }
    }
}
