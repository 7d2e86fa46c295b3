/*
 * Runs the one-key package action for a production order that is open in packing mode 1. It
 * matches the unscanned rows of the current standard package to proofing order items by RowId,
 * fills those rows as auto-scanned, and asks the proofing package service to build a package from
 * all the rows. After that it may trigger order-level packaging completion and prints the package
 * tag. It then either switches the screen to the package that lists this package as a detail row,
 * or clears all scan state for the next order. State passes through the control's fields: the
 * order ids, the package and detail lists, and the IsFirstScan/IsProductioningOrder flags.
 */
using DevExpress.ClipboardSource.SpreadsheetML;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Fentavan.EngineeringOrder;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.ProofingOrderPackageDetails;
using Fentavan.EngineeringOrder.ProofingOrderPackages;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.StandardOrderPackageDetails;
using Fentavan.EngineeringOrder.StandardOrderPackages;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.ViewModels;
using Fentavan.ProductionScheduling;
using Fentavan.Report;
using Fentavan.SalesOrder;
using Fentavan.SplitOrder;
using Fentavan.StandardOrder;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UserDesigner;
using Fentavan.Package.PackageDetails;
using ScanType = Fentavan.EngineeringOrder.ProofingOrderPackageDetails.ScanType;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    /// <summary>
    /// 成品码扫描
    /// </summary>
    public partial class ProjectOrderPAScan : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Async void click handler. Each await resumes on the UI thread, so the grids, labels and
        /// fields below can be updated directly. Exceptions that escape go to the WinForms context,
        /// not back to a caller.
        /// </summary>
        private async void barOneKeySet_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 一键包

            // The action runs only when a scan has already loaded a production order and its
            // package has detail rows. The first package row must also have PackingMode 1. In any
            // other state the click does nothing and shows no message.
            if (!IsFirstScan && IsProductioningOrder && StandardOrderPackageDetailData.Count > 0 &&
                    (StandardOrderPackageData?.FirstOrDefault().PackingMode == 1))
            {
                // The overlay blocks the control during the service calls. The finally block
                // closes it on every exit, including both early returns and rethrown exceptions.
                var loding = SplashScreenManager.ShowOverlayForm(this);

                try
                {
                    // Proofing order items hold the barcodes that are copied into the package
                    // rows. If ProofingOrderId has no items, the handler does no work and only
                    // closes the overlay.
                    var proofingOrderItemDetails =
                        await this._proofingOrderItemDetailsAppService.GetListWithExtendsAsync(
                            new GetProofingOrderItemDetailsInput { OrderId = ProofingOrderId });

                    if (proofingOrderItemDetails.Count > 0)
                    {
                        // MaxResultCount is set very high so that one request returns every
                        // package detail already recorded for the order. These details are used
                        // only to find items that are already in a package.
                        var ProofingOrderPackageDetails = (await _proofingOrderPackageDetailsAppService
                            .GetListAsync(new GetProofingOrderPackageDetailsInput
                            {
                                OrderId = ProofingOrderId,
                                MaxResultCount = 9999999
                            }))
                            .Items.Select(x => x.ProofingOrderPackageDetail)
                            .ToList();



                        // Only rows not yet scanned are filled. Setting IsScanComplete inside the
                        // loop does not upset the lazy Where, because the current row has already
                        // passed the filter.
                        foreach (var detail in StandardOrderPackageDetailData
                                        .Where(x => x.IsScanComplete == false))
                        {
                            foreach (var item in proofingOrderItemDetails)
                            {
                                // An item matches when its RowId equals the row's RowId and no
                                // fetched package detail points to its ProofingOrderItemDetailId.
                                // The null/empty test runs first, so Guid.Parse only receives
                                // non-empty text. Text that is not a GUID throws FormatException,
                                // which leaves the handler through the outer catch. The fetched
                                // list does not change inside this loop, so if several items share
                                // a RowId, each overwrites the row and the last one wins.
                                if (detail.RowId == item.RowId &&
                                    ProofingOrderPackageDetails.Where(x => !string.IsNullOrEmpty(
                                                  x.OrderItemId) &&
                                                  Guid.Parse(x.OrderItemId == string.Empty ? Guid.Empty.ToString() : x.OrderItemId) ==
                                                      item.ProofingOrderItemDetailId)
                                        .Count() == 0)
                                {
                                    // The row counts as fully scanned: its scanned quantity
                                    // becomes its whole PackageQty. The item's CNC barcodes, its
                                    // barcode (as Upi) and its id tie the row to that item, and
                                    // the row is stamped with the current time, operator and
                                    // AutoType.
                                    detail.ScanPackageQty = Convert.ToInt32(detail.PackageQty);
                                    detail.CncBarcode1 = item.CncBarcode1;
                                    detail.CncBarcode2 = item.CncBarcode2;
                                    detail.Upi = item.Barcode;
                                    detail.OrderItemId = item.ProofingOrderItemDetailId.ToString();
                                    detail.OrderId = ProofingOrderId;
                                    detail.ScanDate = DateTime.Now;
                                    detail.ScanName = PersonValue;
                                    detail.IsScanComplete = true;
                                    detail.ScanType = ScanType.AutoType;
                                }
                            }
                        }

                        //显示列表
                        PackageDetailGrid.DataSource =
                            StandardOrderPackageDetailData.OrderByDescending(x => x.ScanDate);
                        // The detail grid set just above is sorted by ScanDate descending. Rows
                        // stamped just now come first, and rows whose ScanDate is null go to the
                        // bottom.
                        PackageGrid.DataSource = StandardOrderPackageData;

                        //生产订单统计扫描次数
                        GetStandardOrderStatisticsData(StandardOrderPackageDetailData);


                        // These flags are set before the package is generated. They stay in the
                        // production-order state even if the order check below returns early.
                        IsFirstScan = false;
                        IsProductioningOrder = true;
                        IsScanIsProductioningOrder = false;
                        //检查是否完成整包
                        try
                        {
                            // Detail view models are mapped to proofing package detail DTOs, the
                            // type that GenerateProofingOrderPackageAsync accepts.
                            var targetList = _objectMapper
                                .Map<List<StandardOrderPackageDetailViewModel>, List<ProofingOrderPackageDetailDto>>(
                                    StandardOrderPackageDetailData);

                            // Only the first mapped row's OrderId is compared. An empty list
                            // yields null, which differs from a non-null ProofingOrderId, so that
                            // case also stops here.
                            if (targetList.FirstOrDefault()?.OrderId != ProofingOrderId) //判断是否扫描的跟打印工单的为一个订单
                            {
                                // The filled rows stay on screen. Only the message is shown before
                                // returning, and the finally block still closes the overlay.
                                Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundProofingPackageDetails"],
                                    default);
                                return;
                            }

                            // The service builds the proofing package from every mapped row,
                            // filled or not, plus the standard order id, package id, package code
                            // and machineId held by the control. A null result skips completion,
                            // printing and the reset, and leaves the screen as filled.
                            var ProofingOrderPackageDto =
                                await _proofingOrderPackagesAppService.GenerateProofingOrderPackageAsync(
                                    targetList,
                                    StandardOrderId,
                                    StandardOrderPackageId,
                                    StandardOrderPackageCode,
                                    machineId);
                            if (ProofingOrderPackageDto != null)
                            {
                                if (ProofingOrderPackageDto.isGathering == true)
                                {
                                    //如果是成品码 则置空
                                    this.BackupsProofingOrderId = string.Empty;
                                }
                                
                                
                                // The completion message puts the new PackageCode and SequenceNo
                                // into the localized text.
                                Loading(false,
                                    string.Format(
                                        L["EngineeringOrder::ProjectOrderPAScan:NumberofCompletedSets"],
                                        ProofingOrderPackageDto.PackageCode,
                                        ProofingOrderPackageDto.SequenceNo),
                                    -1);

                                // The job is looked up by a JobName equal to the generated
                                // package's OrderId. Only the first job returned supplies
                                // ProductCnt.
                                var ProjectOrderJobsListQueryResult =
                                    await _projectOrderJobsAppService.GetListAsync(
                                        new GetProjectOrderJobsInput
                                            { JobName = ProofingOrderPackageDto.OrderId });

                                var ProductCnt = ProjectOrderJobsListQueryResult.Items?.FirstOrDefault()
                                    ?.ProductCnt;
                                var StandardOrderPackageList =
                                    await _standardOrderPackagesAppService.GetListAsync(
                                        new GetStandardOrderPackagesInput
                                        {
                                            OrderId = StandardOrderId
                                        });
                                // The expected package total is ProductCnt times the number of
                                // standard packages returned for StandardOrderId. If no job is
                                // found, ProductCnt is null and counts as 0. Example: ProductCnt 3
                                // and 4 standard packages give 12.
                                var NumberOfCompletedPackages = ProductCnt.GetValueOrDefault() * StandardOrderPackageList.Items.Count();

                                var currproofingPackageCount =
                                    await _proofingOrderPackagesAppService.GetCurrproofingPackageCountAsync(
                                        ProofingOrderPackageDto.OrderId);

                                // In that example, completion triggers once the order has 12 or
                                // more proofing packages. With a total of 0, any count meets the
                                // test.
                                if (currproofingPackageCount >= NumberOfCompletedPackages)
                                {
                                    try
                                    {
                                        // Failures from the completion trigger are discarded. The
                                        // tag below still prints and the screen still resets.
                                        await _proofingOrderPackagesAppService.TriggerPackagingCompletionAsync(ProofingOrderPackageDto?.OrderId);
                                    }
                                    catch
                                    {

                                    }
                                    
                                }

                                // Prints the TagTemplateReport for the generated package's code
                                // only.
                                await PrinterReport(
                                    Fentavan.iShare.Client.Forms.Package.PackageScan.Enums.PrinterReportType
                                        .TagTemplateReport,
                                    new List<string> { ProofingOrderPackageDto.PackageCode },
                                    null,
                                    null,
                                    false
                                );

                                #region 包装模式(0:PPS     1:GHS)

                                // This is the same test as the entry condition.
                                // StandardOrderPackageData has not been reassigned since then.
                                if (StandardOrderPackageData?.FirstOrDefault().PackingMode == 1)
                                {
                                    // Looks for standard package detail rows whose DetailName
                                    // equals this package's PackageCode, which are rows of another
                                    // package. Only the first such row is used.
                                    var standardOrderPackageDetails = await this._standardOrderPackageDetailsAppService.GetListAsync(
                                        new GetStandardOrderPackageDetailsInput
                                        {
                                            DetailName = StandardOrderPackageData?.FirstOrDefault().PackageCode
                                        });
                                    if (standardOrderPackageDetails
                                            .Items.Select(x => x.StandardOrderPackageDetail).Count() > 0)
                                    {
                                        var dataToPAs = standardOrderPackageDetails
                                            .Items.Select(x => x.StandardOrderPackageDetail).FirstOrDefault();

                                        // That row is marked scanned, with ProofingOrderId stored
                                        // as both OrderId and Cpid. It is saved as a single update
                                        // DTO.
                                        dataToPAs.IsScanComplete = true;
                                        dataToPAs.OrderId = ProofingOrderId;
                                        dataToPAs.ScanDate = DateTime.Now;
                                        dataToPAs.ScanName = PersonValue;
                                        dataToPAs.Cpid = ProofingOrderId;

                                        var updateAbp = _objectMapper.Map<
                                            StandardOrderPackageDetailDto, StandardOrderPackageDetailUpdateDto>(
                                            dataToPAs);

                                        await _standardOrderPackagesAppService.UpdateManyDetailAsync(updateAbp);

                                        // All rows of the package that owns the matched row are
                                        // reloaded, so the check below sees the saved state.
                                        var checkdetail = await this._standardOrderPackageDetailsAppService.GetListAsync(
                                            new GetStandardOrderPackageDetailsInput
                                            {
                                                PackageId = standardOrderPackageDetails
                                                    .Items.Select(x => x.StandardOrderPackageDetail).FirstOrDefault()
                                                    .PackageId
                                            });

                                        // If any 'VirtualPart' row in the owning package is still
                                        // unscanned, a message reports that the set is done but a
                                        // child package remains. Flow then falls through to the
                                        // full reset.
                                        if (checkdetail
                                                .Items.Select(x => x.StandardOrderPackageDetail)
                                                .Where(x => x.ProductName == "VirtualPart" && x.IsScanComplete == false)
                                                .Count() > 0)
                                        {
                                            Loading(false, string.Format(L["EngineeringOrder::ProjectOrderPAScan:NumberofCompletedSetsButHaveChildPackage"], ProofingOrderPackageDto.PackageCode, ProofingOrderPackageDto.SequenceNo), -1);
                                        }
                                        else
                                        {
                                            ProofingOrderId = ProofingOrderId;
                                            // Otherwise the screen switches to the owning package.
                                            // It is loaded by PackageId, and .Value throws
                                            // InvalidOperationException if PackageId is null. The
                                            // package becomes the only entry of
                                            // StandardOrderPackageData, and its code replaces
                                            // StandardOrderPackageCode.
                                            var updatePackageCode = await this._standardOrderPackagesAppService.GetAsync(
                                                standardOrderPackageDetails.Items.Select(x => x.StandardOrderPackageDetail)
                                                    .FirstOrDefault().PackageId.Value);

                                            this.StandardOrderPackageCode =
                                                updatePackageCode.PackageCode;
                                            var input = _objectMapper.Map<StandardOrderPackageDto,
                                                StandardOrderPackageViewModel>(updatePackageCode);
                                            StandardOrderPackageData = new List<StandardOrderPackageViewModel>();
                                            StandardOrderPackageData.Add(input);

                                            // The owning package's reloaded rows become the
                                            // working detail list. The changes made to them next
                                            // exist only in memory.
                                            StandardOrderPackageDetailData = _objectMapper.Map<
                                                IEnumerable<StandardOrderPackageDetailDto>,
                                                List<StandardOrderPackageDetailViewModel>>(
                                                checkdetail.Items
                                                    .Select(x => x.StandardOrderPackageDetail).ToList());

                                            //判断子零件 进行扫描

                                            StandardOrderPackageDetailData.ForEach(x =>
                                            {
                                                // 'VirtualPart' rows are filled as auto-scanned,
                                                // with Upi taken from DetailName and the full
                                                // PackageQty. Every other row is cleared to
                                                // unscanned so the operator can scan it. Both kinds
                                                // get Cpid set to ProofingOrderId.
                                                if (x.ProductName == "VirtualPart")
                                                {
                                                    x.IsScanComplete = true;
                                                    x.OrderId = ProofingOrderId;
                                                    x.ScanDate = DateTime.Now;
                                                    x.ScanName = PersonValue;
                                                    //取 DetailName qrcode 
                                                    x.Upi = x.DetailName;
                                                    x.ScanType = ScanType.AutoType;
                                                    x.ScanPackageQty = Convert.ToInt32(x.PackageQty);
                                                    //Cpid
                                                    x.Cpid = ProofingOrderId;
                                                }
                                                else
                                                {
                                                    x.IsScanComplete = false;
                                                    x.OrderId = string.Empty;
                                                    x.ScanDate = null;
                                                    x.ScanName = string.Empty;
                                                    x.Upi = string.Empty;
                                                    x.ScanType = null;
                                                    x.Cpid = ProofingOrderId;
                                                }
                                            });

                                            //显示列表
                                            PackageDetailGrid.DataSource =
                                                StandardOrderPackageDetailData.OrderByDescending(x =>
                                                    x.ScanDate);
                                            // The grid shows the owning package's rows. The
                                            // 'VirtualPart' rows have a ScanDate, so they are
                                            // listed first.
                                            PackageGrid.DataSource = StandardOrderPackageData;

                                            //生产订单统计扫描次数
                                            GetStandardOrderStatisticsData(StandardOrderPackageDetailData);


                                            // These flags put the screen into production-order
                                            // mode with a scan already loaded, so the next one-key
                                            // click acts on the owning package.
                                            IsFirstScan = false;
                                            IsProofingOrder = false;
                                            IsProductioningOrder = true;
                                            Loading(false,
                                                string.Format(
                                                    L["EngineeringOrder::ProjectOrderPAScan:ChildHavePackage"]),
                                                -1);
                                            // Returning here skips the reset below and keeps the
                                            // order ids for the owning package. The finally block
                                            // still closes the overlay.
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    //一键包，未完成最后一包不需要释放内包，包含了内包则不需要释放。
                                    var list11111 = await this._standardOrderPackageDetailsAppService.GetListAsync(
                                        new GetStandardOrderPackageDetailsInput
                                        {
                                            PackageId = StandardOrderPackageData.FirstOrDefault().Id
                                        });
                                    // Scanned 'VirtualPart' rows of the current package are set
                                    // back to unscanned, with ScanDate and ScanName cleared. Each
                                    // one is saved with its own update call; other rows are left
                                    // as they are.
                                    if (list11111.Items.Select(x => x.StandardOrderPackageDetail).Count() > 0)
                                    {
                                        var dataToPAs = list11111
                                            .Items.Select(x => x.StandardOrderPackageDetail)
                                            .Where(x => x.IsScanComplete == true && x.ProductName == "VirtualPart")
                                            .ToList();

                                        foreach (var updateitem in dataToPAs)
                                        {
                                            updateitem.IsScanComplete = false;
                                            updateitem.ScanDate = null;
                                            updateitem.ScanName = string.Empty;

                                            var updateAbp = _objectMapper.Map<
                                                StandardOrderPackageDetailDto, StandardOrderPackageDetailUpdateDto>(
                                                updateitem);

                                            await _standardOrderPackagesAppService.UpdateManyDetailAsync(updateAbp);
                                        }
                                    }
                                }

                                #endregion

                                // Resets the screen to idle. Both grids get empty lists and
                                // IsFirstScan is true again. Every order id, package id and data
                                // list is cleared, and all six counters show 0, so the next scan
                                // starts a new order.
                                PackageDetailGrid.DataSource =
                                    new List<StandardOrderPackageDetailViewModel>();
                                PackageGrid.DataSource = new List<StandardOrderPackageViewModel>();
                                IsFirstScan = true;
                                IsScanIsProductioningOrder = false;
                                IsProductioningOrder = false;
                                //清空显示

                                ScanValue.Text = string.Empty;
                                ProofingOrderId = string.Empty;
                                StandardOrderId = string.Empty;
                                StandardOrderPackageCode = string.Empty;
                                StandardOrderPackageId = null;
                                ProofingOrderPackageData = null;
                                StandardOrderPackageData = null;
                                ProofingOrderPackageDetailData = null;
                                StandardOrderPackageDetailData = null;

                                NotScanCount.Text = "0";
                                ScanCount.Text = "0";
                                BoardCount.Text = "0";
                                NotScanNum.Text = "0";
                                ScanNum.Text = "0";
                                AllScanNum.Text = "0";
                                // Focus goes back to the scan box so the next code can be scanned
                                // straight away.
                                ScanValue.Focus();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors from package generation and the steps after it are passed on
                            // to the outer catch.
                            throw ex;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The outer catch rethrows. After the finally block closes the overlay, the
                    // exception leaves this async void handler to the WinForms synchronization
                    // context.
                    throw ex;
                }
                finally
                {
                    // loding is the overlay handle returned when the overlay was shown.
                    SplashScreenManager.CloseOverlayForm(loding);
                }
            }

            #endregion
        }   
    }
}
