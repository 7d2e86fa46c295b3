/*
 * Handles one scanned code for the production scanning control. Shared state flags decide whether
 * the code starts a new scan session, adds to a proofing-order package list, or is matched against
 * a standard-order package. A first scan tries the code as an item barcode, then as an order ID,
 * then as an auto package code, and loads the matching orders, packages and detail rows into the
 * control's fields and grids. Later scans reuse those fields: IsProofingOrder selects the proofing
 * list, and otherwise standard package rows are matched by RowId and TopUpi. When a scan leaves
 * IsProofingOrder false and every standard row has a scan date, the rows become a proofing
 * package, labels are printed, completion may be triggered and the session state is reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.ProofingOrders;
using Fentavan.EngineeringOrder.ProofingOrderPackageDetails;
using Fentavan.EngineeringOrder.ProofingOrderPackages;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.EngineeringOrder.StandardOrderPackageDetails;
using Fentavan.EngineeringOrder.StandardOrderPackages;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    /// <summary>
    /// 工程序列投产扫描
    /// </summary>
    public partial class ProjectOrderPAScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Every false return except the CheckAsync one comes right after a Loading message. True
        /// means the code was accepted, or that no branch rejected it, as with a newPageAgeCode
        /// scan while nothing is scanned. Exceptions from the service calls reach the caller after
        /// any open overlay has been closed by the finally blocks.
        /// </summary>
        private async Task<bool> ScanAsync(string upi, ScanType scanType)
        {
            // isPlay is set on every call before any check runs, so it is true even when the scan
            // is rejected.
            isPlay = true;
            if (string.IsNullOrEmpty(upi))
            {
                // Null or empty input is rejected before any service call and before any session
                // state changes.
                Loading(false, L["Package::OMSClient:InputUpiCode"], 1);
                return false;
            }
            // CheckAsync(true) runs before any lookup. A false result ends the scan without a
            // message from this method.
            if (!await CheckAsync(true))
            {
                return false;
            }

            // The newPageAgeCode control code needs proofing detail rows to act on. A null list is
            // treated as empty, so scanning this code before a proofing session is loaded is
            // rejected.
            if (upi == newPageAgeCode && (ProofingOrderPackageDetailData??new List<ProofingOrderPackageDetailViewModel>()).Count == 0)
            {
                Loading(false, L["Package::OMSClient:ScanOneBrad"], 1);
                return false;
            }
            //首次扫描，确定跟随
            if (IsFirstScan)
            {
                // IsFirstScan chooses between starting a session from the code and adding the code
                // to the session already loaded. The overlay opened here is closed in the finally
                // block, so it also closes on every early return and on any exception in this
                // branch.
                var handle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    // The first lookup treats the code as an item barcode. Only the first returned
                    // record supplies the order ID, item detail ID, both CNC barcodes, RowId and
                    // TopUPI used below.
                    var itemInput = new GetProofingOrderItemDetailsInput
                        {
                            Barcode = upi
                        };
                    var lists = await _proofingOrderItemDetailsAppService.GetListWithExtendsAsync(itemInput);
                    if (lists.Count > 0)
                    {
                        // ProofingOrderId becomes the session's order. In production mode, later
                        // scans must carry this same order ID.
                        ProofingOrderId = lists.FirstOrDefault().OrderId;
                        var orderItemId = lists.FirstOrDefault().ProofingOrderItemDetailId;
                        var cncBarCode1 = lists.FirstOrDefault().CncBarcode1;
                        var cncBarCode2 = lists.FirstOrDefault().CncBarcode2;
                        var rowId = lists.FirstOrDefault().RowId;
                        var standardBarcode = lists.FirstOrDefault().TopUPI;

                        // The order header decides the mode. ProductionType 1 loads a proofing
                        // order package list. Any other type, when the order exists, goes to
                        // standard-order matching. When no order is found, the scan ends here and
                        // the method returns true.
                        var proofingOrders = await _proofingOrdersAppService.GetListAsync(new GetProofingOrdersInput
                        {
                            OrderId = ProofingOrderId
                        });
                        if (proofingOrders.Items.Count > 0 && proofingOrders.Items.FirstOrDefault().ProductionType == 1)
                        {
                            // IsProofingOrder true sends every later scan to the proofing branch
                            // and makes the method skip the completion block at the end.
                            IsProofingOrder = true; IsProductioningOrder = false;
                            Loading(false, L["EngineeringOrder::ProjectOrderPAScan:ProofingOrderScan"], -1);

                            // Details are filtered by this order and this UPI. The large
                            // MaxResultCount asks for all matching rows in one page.
                            var packageDetailInput = new GetProofingOrderPackageDetailsInput
                            {
                                OrderId = ProofingOrderId,
                                Upi = upi,
                                MaxResultCount = 9999999
                            };
                            var packageDetails = await _proofingOrderPackageDetailsAppService.GetListAsync(packageDetailInput);

                            var packageInput = new GetProofingOrderPackagesInput
                            {
                                OrderId = ProofingOrderId,
                                MaxResultCount = 9999999
                            };
                            var packages = await _proofingOrderPackagesAppService.GetListAsync(packageInput);
                            // The details for this UPI and the order's package list must both be
                            // non-empty. Otherwise the code is reported as having no proofing
                            // package detail and the session does not start.
                            if (packageDetails.Items.Select(x => x.ProofingOrderPackageDetail).Count() > 0 && packages.Items.Count > 0)
                            {
                                // The package of the first matching detail becomes selectPackage,
                                // and its ID selects which package's detail rows are loaded next.
                                selectPackage = _objectMapper.Map<ProofingOrderPackageDto, ProofingOrderPackageViewModel>(packageDetails.Items.Select(t => t.ProofingOrderPackage).FirstOrDefault());
                                var packageId = packageDetails.Items.Select(t => t.ProofingOrderPackage).FirstOrDefault().Id;
                                // The loop below iterates ProofingOrderPackageDetailData after
                                // these two awaits, so it works on whatever list they leave in
                                // that field.
                                await GetProofingOrderStatisticsData(ProofingOrderId);
                                await GetPackageDetailData(packageId);
                                ProofingOrderPackageData = _objectMapper.Map<IEnumerable<ProofingOrderPackageDto>, List<ProofingOrderPackageViewModel>>(packages.Items.ToList());
                                // Every row with the scanned UPI is marked fully scanned at once,
                                // with ScanPackageQty set to PackageQty, so proofing mode never
                                // opens the quantity dialog.
                                foreach (var item in ProofingOrderPackageDetailData)
                                {
                                    if (item.Upi == upi)
                                    {
                                        item.IsScanComplete = true;
                                        item.ScanDate = DateTime.Now;
                                        item.ScanName = PersonValue;
                                        item.ScanPackageQty = (int)item.PackageQty;
                                        item.ScanType = scanType;
                                    }
                                }
                                // Sorting descending by ScanDate puts the rows just scanned first.
                                // Rows without a ScanDate sort last, because null compares lowest.
                                ProofingOrderPackageDetailData = ProofingOrderPackageDetailData.OrderByDescending(x => x.ScanDate).ToList();
                                // With IsFirstScan false and IsProofingOrder true, the next call
                                // takes the later-scan proofing branch.
                                IsScanIsProductioningOrder = false;
                                IsFirstScan = false;
                            }
                            else
                            {
                                Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundProofingPackageDetails"], 0);
                                return false;
                            }
                        }
                        else if (proofingOrders.Items.Count > 0)
                        {
                            // Standard-order (production) mode. The proofing order here only links
                            // the scanned part to a standard order through the project jobs.
                            IsProofingOrder = false;
                            // BackupsProofingOrderId holds the order of the last later scan in
                            // production mode, and it is cleared below when a generated package
                            // reports isGathering. While it is set, a new session may only start
                            // on that same order.
                            if (!string.IsNullOrEmpty(BackupsProofingOrderId))
                            {
                                if (BackupsProofingOrderId != ProofingOrderId)
                                {
                                    Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NoSameStandardOrderId"], 0);
                                    return false;
                                }
                            }
                            
                            Loading(false, L["EngineeringOrder::ProjectOrderPAScan:ProductionOrderScan"], -1);
                            // A chain of lookups resolves the standard order. The proofing order's
                            // job gives ParentId, and the StandardData job under that parent gives
                            // StandardOrderId. If either job is missing, the scan ends with the
                            // NotFoundProject message.
                            var projectOrderJobs = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput
                            {
                                JobName = ProofingOrderId,
                                projectOrderJobType = ProjectOrderJobType.ProofingOrder
                            });
                            if (projectOrderJobs.Items.Count > 0)
                            {
                                ParentId = projectOrderJobs.Items.FirstOrDefault().ParentId;
                            }
                            else
                            {
                                Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundProject"], 0);
                                return false;
                            }
                            var standardOrderJobs = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput
                            {
                                ParentId = ParentId,
                                projectOrderJobType = ProjectOrderJobType.StandardData
                            });
                            if (standardOrderJobs.Items.Count > 0)
                            {
                                StandardOrderId = standardOrderJobs.Items.FirstOrDefault().JobName;
                                // The standard data job must be locked before its parts can be
                                // scanned. An unlocked job is rejected after StandardOrderId has
                                // already been stored.
                                if (!standardOrderJobs.Items.FirstOrDefault().IsLocked)
                                {
                                    Loading(false, L["EngineeringOrder::ProjectOrderPAScan:UnLocked"], 0);
                                    return false;
                                }
                            }
                            else
                            {
                                Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundProject"], 0);
                                return false;
                            }

                            var standardOrders = await _standardOrdersAppService.GetListAsync(new GetStandardOrdersInput
                            {
                                OrderId = StandardOrderId
                            });
                            if (standardOrders.Items.Count > 0)
                            {
                                // The standard order must have Status equal to 9. Any other value
                                // ends the scan with the Unpacked message, and a missing order
                                // ends it with NotFoundStandardOrder.
                                if (standardOrders.Items.FirstOrDefault().Status != 9)
                                {
                                    Loading(false, L["EngineeringOrder::ProjectOrderPAScan:Unpacked"], 0);
                                    return false;
                                }
                            }
                            else
                            {
                                Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundStandardOrder"], 0);
                                return false;
                            }
                            // A UPI that already appears in any proofing package detail, with no
                            // order filter, is reported as packaged and cannot start a session.
                            var packageDetailIsPack = await _proofingOrderPackageDetailsAppService.GetListAsync(new GetProofingOrderPackageDetailsInput
                            {
                                Upi = upi,
                                MaxResultCount = 9999999
                            });

                            if (packageDetailIsPack.Items.Count > 0)
                            {
                                Loading(false, string.Format(L["EngineeringOrder::ProjectOrderPAScan:Packaged"], upi), 0);
                                return false;
                            }
                            // The standard detail is looked up by standard order, the item's RowId
                            // and its TopUPI. Its PackageId then selects the whole standard
                            // package, and all of that package's rows are loaded.
                            var standardOrderPackageDetails = await _standardOrderPackageDetailsAppService.GetListAsync(new GetStandardOrderPackageDetailsInput {OrderId = StandardOrderId, RowId = rowId, Upi = standardBarcode });
                            if (standardOrderPackageDetails.Items.Select(x => x.StandardOrderPackageDetail).ToList().Count > 0)
                            {
                                StandardOrderPackageId = standardOrderPackageDetails.Items.Select(x => x.StandardOrderPackageDetail).ToList().FirstOrDefault().PackageId;
                                var standardPackageDetails = await _standardOrderPackageDetailsAppService.GetListAsync(new GetStandardOrderPackageDetailsInput
                                {
                                    PackageId = StandardOrderPackageId
                                });
                                //检验构件组装包是否包装
                                var packageInfo = await _standardOrderPackagesAppService.GetAsync((Guid)StandardOrderPackageId);
                                // Packages flagged IsGenerateAutoPackage are rejected before their
                                // rows are loaded into the session lists.
                                if (packageInfo.IsGenerateAutoPackage)
                                {
                                    Loading(false, string.Format(L["EngineeringOrder::ProjectOrderPAScan:IsGenerateAutoPackage"]), 0);
                                    return false;
                                }
                                // StandardOrderPackageId and StandardOrderPackageCode stay in
                                // fields because the completion block passes both to
                                // GenerateProofingOrderPackageAsync.
                                StandardOrderPackageCode = packageInfo.PackageCode;
                                var standardOrderPackageViewMOdel = _objectMapper.Map<StandardOrderPackageDto, StandardOrderPackageViewModel>(packageInfo);
                                StandardOrderPackageData = new List<StandardOrderPackageViewModel>();
                                StandardOrderPackageData.Add(standardOrderPackageViewMOdel);
                                // StandardOrderPackageDetailData is the session's working list.
                                // Every later production scan, and the completion check at the
                                // end, reads and changes it.
                                StandardOrderPackageDetailData = _objectMapper.Map<IEnumerable<StandardOrderPackageDetailDto>, List<StandardOrderPackageDetailViewModel>>(standardPackageDetails.Items.Select(x => x.StandardOrderPackageDetail).ToList());
                                //重新赋值
                                StandardOrderPackageDetailData.ForEach(x =>
                                {                                    
                                    // Rows that already carry a Upi get it copied into TopUpi, so
                                    // the TopUpi comparison in the loop below also works for rows
                                    // identified by their own Upi.
                                    if (!string.IsNullOrEmpty(x.Upi))
                                    {
                                        x.TopUpi = x.Upi;
                                    }
                                });
                                //虚拟件是否手动获取跟随值
                                if (StandardOrderPackageDetailData.Where(x => x.ProductName == "VirtualPart" && !x.IsScanComplete).Count() > 0)
                                {
                                    // A package with any VirtualPart row not yet complete cannot
                                    // be scanned. The completion block below is where such rows
                                    // are marked complete, when the package named by their
                                    // DetailName is finished.
                                    Loading(false, string.Format(L["EngineeringOrder::ProjectOrderPAScan:HaveNoScanVirtualPart"]), 0);
                                    return false;
                                }
                                // Rows matching both RowId and TopUpi take the scan. Every other
                                // row has its UPI, CNC barcodes, order, scan marks and scan type
                                // cleared, so after a first scan only matched rows can count as
                                // scanned. ScanPackageQty of the other rows is left unchanged.
                                foreach (var item in StandardOrderPackageDetailData)
                                {
                                    if (rowId == item.RowId && standardBarcode== item.TopUpi)
                                    {
                                        // A quantity above one opens the quantity dialog, preset
                                        // to the remaining count. For example, PackageQty 5 with
                                        // ScanPackageQty 1 presets 4, and an entry of 4 or more
                                        // makes the total reach 5 and completes the row. int.Parse
                                        // throws on text that is not a whole number.
                                        if (item.PackageQty > 1)
                                        {
                                            _inputScanNumberDialog.number = (item.PackageQty - item.ScanPackageQty).ToString();
                                            if (_inputScanNumberDialog.ShowDialog() == DialogResult.OK)
                                            {
                                                if (item.PackageQty <= int.Parse(_inputScanNumberDialog.number) + item.ScanPackageQty)
                                                {
                                                    Loading(false, L["Package::OMSClient:QuantityVerificationIsCorrect"], -1);

                                                    item.ScanPackageQty = (int)item.PackageQty;
                                                }
                                                else
                                                {
                                                    // A partial quantity is added to ScanPackageQty, and
                                                    // ScanDate is cleared. The
                                                    // row therefore stays out of the "all scanned" count
                                                    // below until the full quantity is reached. Example:
                                                    // PackageQty 5, already 1, entry 3 gives
                                                    // ScanPackageQty 4 and no ScanDate.
                                                    item.ScanPackageQty = item.ScanPackageQty + int.Parse(_inputScanNumberDialog.number); item.ScanDate = null;
                                                }

                                            }
                                            else
                                            {
                                                // Cancelling the dialog counts this scan as one
                                                // piece and leaves the row without a ScanDate, so it
                                                // is not yet complete.
                                                item.ScanPackageQty = item.ScanPackageQty + 1; item.ScanDate = null;
                                            }
                                           
                                        }
                                        else
                                        {
                                            // A single-quantity row goes from 0 to 1 here and is
                                            // completed by the check below. That check uses <=, so
                                            // a count already at or past PackageQty also completes
                                            // the row.
                                            item.ScanPackageQty = item.ScanPackageQty + 1;
                                        }

                                        // The row is bound to this part only once its count
                                        // reaches PackageQty. It then takes the scanned UPI, CNC
                                        // barcodes, order, item ID and a ScanDate, and the
                                        // completion check counts rows by that ScanDate.
                                        if (item.PackageQty <= item.ScanPackageQty)
                                        {
                                            item.Upi = upi;
                                            item.CncBarcode1 = cncBarCode1;
                                            item.CncBarcode2 = cncBarCode2;
                                            item.OrderId = ProofingOrderId;
                                            item.OrderItemId = orderItemId.ToString();
                                            item.ScanDate = DateTime.Now;
                                            item.ScanName = PersonValue;
                                            item.IsScanComplete = true;
                                            item.ScanType = scanType;
                                        }
                                    }
                                    else
                                    {
                                        item.CncBarcode1 = string.Empty;
                                        item.CncBarcode2 = string.Empty;
                                        item.Upi = string.Empty;
                                        item.OrderId = string.Empty;
                                        item.IsScanComplete = false;
                                        item.ScanDate = null;
                                        item.ScanName = string.Empty;
                                        item.ScanType = null;
                                    }
                                }

                                // Multi-station mode saves the completed row to the server
                                // straight away, tagged with this machine's ID, through
                                // InsertSaveProductionOrderAsync.
                                if (packageSetting.IsMultiStationScan == true)
                                {
                                    var model = _objectMapper.Map<StandardOrderPackageDetailViewModel, ProofingOrderPackageDetailDto>(StandardOrderPackageDetailData.Where(x => x.Upi == upi).FirstOrDefault());
                                    if (model != null)
                                    {
                                        model.MachineId = machineId;
                                        await _proofingOrderPackagesAppService.InsertSaveProductionOrderAsync(model);
                                    }
                                }
                                                            

                                // The grids are bound after the list has been changed, to a
                                // sequence sorted by ScanDate so that completed rows come first.
                                PackageDetailGrid.DataSource = StandardOrderPackageDetailData.OrderByDescending(x => x.ScanDate);
                                PackageGrid.DataSource = StandardOrderPackageData;
                                GetStandardOrderStatisticsData(StandardOrderPackageDetailData);
                                // After a successful first production scan, IsFirstScan is false
                                // and IsProductioningOrder is true, so later scans take the
                                // production branch while IsProofingOrder stays false.
                                IsFirstScan = false; IsProductioningOrder = true; IsScanIsProductioningOrder = false;
                                GetStaticPackageCount(ProofingOrderId,StandardOrderId);
                            }
                            else
                            {
                                Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundStandardPackageDetails"], 0);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // The second lookup runs when the code is not an item barcode: the code is
                        // tried as a proofing order ID.
                        var proofingOrdersUpi = await _proofingOrdersAppService.GetListAsync(new GetProofingOrdersInput
                        {
                            OrderId = upi
                        });

                        // ProductionType 2 preloads the order's packages for grouping. Other
                        // types, or no order at all, fall through to the auto package lookup.
                        if (proofingOrdersUpi.Items.Count > 0 && (proofingOrdersUpi.Items??new List<ProofingOrderDto>()).FirstOrDefault().ProductionType == 2)
                        {
                            // 投产组包模式
                            var proofingOrderPackages = await _proofingOrderPackagesAppService.GetListAsync(new GetProofingOrderPackagesInput
                            {
                                OrderId = proofingOrdersUpi.Items.FirstOrDefault().OrderId,
                                MaxResultCount = 9999999
                            });

                            if (proofingOrderPackages.Items.Count > 0)
                            {
                                // IsFirstScan stays true, so the next scan goes through the
                                // first-scan lookups again. Only the package list and the detail
                                // rows of the order's first package are preloaded here.
                                ProofingOrderPackageData = _objectMapper.Map<IReadOnlyList<ProofingOrderPackageDto>, List<ProofingOrderPackageViewModel>>(proofingOrderPackages.Items);
                                IsScanIsProductioningOrder = true; IsFirstScan = true; 
                               
                                var details = await _proofingOrderPackageDetailsAppService.GetListAsync(new GetProofingOrderPackageDetailsInput
                                {
                                    ProofingOrderPackageId = ProofingOrderPackageData.FirstOrDefault().Id,
                                    MaxResultCount = 9999999
                                });
                               
                                ProofingOrderPackageDetailData = _objectMapper.Map<IEnumerable<ProofingOrderPackageDetailDto>, List<ProofingOrderPackageDetailViewModel>>(details.Items.Select(x => x.ProofingOrderPackageDetail).ToList());
                                Loading(false, L["EngineeringOrder::ProjectOrderPAScan:ProductionOrderPackage"], 1);
                            }
                            else
                            {
                                Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundProofingPackage"], 0);
                                return false;
                            }
                        }
                        else
                        {
                            // The third lookup treats the code as an auto package code. A package
                            // already marked IsAutoPackageCompleted is rejected with the code in
                            // the message.
                            var proofingOrderPackages = await _proofingOrderPackagesAppService.GetListAsync(new GetProofingOrderPackagesInput
                            {
                                PackageCode = upi,
                                IsAutoPackage = true,
                                MaxResultCount = 9999999
                            });
                            if (proofingOrderPackages.Items.Count > 0)
                            {
                                if (proofingOrderPackages.Items.FirstOrDefault().IsAutoPackageCompleted)
                                {
                                    Loading(false, string.Format(L["EngineeringOrder::ProjectOrderPAScan:HaveAutoPackageCompleted"], upi), 0);
                                    return false;
                                }
                                Loading(false, string.Format(L["EngineeringOrder::ProjectOrderPAScan:HavePackage"], upi), -1);
                                try
                                {
                                    var packageDetails = await _proofingOrderPackageDetailsAppService.GetListAsync(new GetProofingOrderPackageDetailsInput
                                    {
                                        ProofingOrderPackageId = proofingOrderPackages.Items.FirstOrDefault().Id,
                                        MaxResultCount = 9999999
                                    });

                                    // Every detail row of that package is marked as scanned by the
                                    // current person and saved in one BulkUpdateAsync call, before
                                    // the standard order is resolved.
                                    List<ProofingOrderPackageDetailDto> PackageDetails = packageDetails.Items.Select(x => x.ProofingOrderPackageDetail).ToList(); ;
                                    foreach (var item in PackageDetails)
                                    {
                                        item.IsScanComplete = true;
                                        item.ScanName = PersonValue;
                                        item.ScanDate = DateTime.Now;
                                    }

                                    await _proofingOrderPackagesAppService.BulkUpdateAsync(PackageDetails);
                                    // The grids show these rows only until the reset at the end of
                                    // this branch empties them in the same call.
                                    StandardOrderPackageDetailData = _objectMapper.Map<List<ProofingOrderPackageDetailDto>, List<StandardOrderPackageDetailViewModel>>(PackageDetails);
                                    PackageDetailGrid.DataSource = StandardOrderPackageDetailData.OrderByDescending(x => x.ScanDate);
                                    PackageGrid.DataSource = StandardOrderPackageData;
                                    GetStandardOrderStatisticsData(StandardOrderPackageDetailData);
                                    IsFirstScan = false; IsProductioningOrder = true; IsScanIsProductioningOrder = false;
                                    // Here standardBarcode holds the auto package's OrderId. It is
                                    // used both as the job name for the ProductCnt lookup and as
                                    // the key for counting that order's packages.
                                    var standardBarcode = proofingOrderPackages.Items.FirstOrDefault().OrderId;

                                    // The standard package referenced by the auto package supplies
                                    // StandardOrderId, and the package count of that order feeds
                                    // the completion threshold.
                                    var packageInfo = await _standardOrderPackagesAppService.GetAsync((Guid)proofingOrderPackages.Items.FirstOrDefault().StandardOrderPackageId);
                                    StandardOrderId = packageInfo.OrderId;
                                    StandardOrderPackageId = proofingOrderPackages.Items.FirstOrDefault().StandardOrderPackageId;
                                    StandardOrderPackageCode = proofingOrderPackages.Items.FirstOrDefault().StandardOrderPackageCode;
                                    //检验构件跟投产ID是否相同
                                    try
                                    {
                                        // The first detail row must carry the same OrderId as the
                                        // auto package. Otherwise the scan ends with the
                                        // NotFoundProofingPackageDetails message.
                                        var packageChecks = _objectMapper.Map<List<StandardOrderPackageDetailViewModel>, List<ProofingOrderPackageDetailDto>>(StandardOrderPackageDetailData);
                                        if (packageChecks.FirstOrDefault().OrderId != proofingOrderPackages.Items.FirstOrDefault().OrderId)
                                        {
                                            Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundProofingPackageDetails"], 0);
                                            return false;
                                        }
                                        // 通过UPI获取当前Package的项目号  然后获取CAM项目名称+"-HD" 获取到查询对应的包装设置的properties1（PAQTY）
                                        var projectOrderJobs = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput
                                        {
                                            JobName = standardBarcode
                                        });
                                        var vm = projectOrderJobs.Items;
                                        // ProductCnt comes from the first job with this job name.
                                        // The null-conditional operators give null when no job is
                                        // found.
                                        var ProductCnt = vm?.FirstOrDefault()?.ProductCnt;

                                        // 通过订单号 获取到对应的待包装的构件数量
                                        // 通过对应的待包装的构件数量/properties1（ProductCnt）得该订单包装个数
                                        var standardOrderPackages = await _standardOrderPackagesAppService.GetListAsync(new GetStandardOrderPackagesInput
                                        {
                                            OrderId = StandardOrderId
                                        });
                                        // The threshold is ProductCnt multiplied by the number of
                                        // standard packages in the order. For example, ProductCnt
                                        // 2 and 3 packages give 6, so completion is triggered once
                                        // the server counts 6 or more. A null ProductCnt gives 0,
                                        // which any count reaches.
                                        var NumberOfCompletedPackages = ProductCnt.GetValueOrDefault() * standardOrderPackages.Items.Count();

                                        // 通过UPI获取对应的成品包列表中同订单的数量
                                        int temp2 = await _proofingOrderPackagesAppService.GetCurrproofingPackageCountAsync(standardBarcode);
                                        // The count comes from GetCurrproofingPackageCountAsync
                                        // for the same order ID. Any exception from
                                        // TriggerPackagingCompletionAsync is caught and dropped,
                                        // so the label still prints.
                                        if (temp2 >= NumberOfCompletedPackages)
                                        {
                                            try
                                            {
                                                await _proofingOrderPackagesAppService.TriggerPackagingCompletionAsync(standardBarcode);
                                            }
                                            catch
                                            {
                                                // Never
                                            }
                                        }
                                        // The label printed is for the scanned auto package code
                                        // itself.
                                        await PrinterReport(PrinterReportType.TagTemplateReport, new List<string>() { upi});
                                        // This resets the session: grids emptied, flags set back
                                        // to the first-scan state, order and package fields and
                                        // all four lists cleared, counters set to "0", and focus
                                        // returned to the scan box.
                                        PackageDetailGrid.DataSource = new List<StandardOrderPackageDetailViewModel>();
                                        PackageGrid.DataSource = new List<StandardOrderPackageViewModel>();
                                        IsFirstScan = true; IsScanIsProductioningOrder = false;IsProductioningOrder = false;
                                        ScanValue.Text = string.Empty;
                                        ProofingOrderId = string.Empty; StandardOrderId = string.Empty;
                                        StandardOrderPackageCode = string.Empty; StandardOrderPackageId = null; StandardOrderPackageId = null;
                                        ProofingOrderPackageData = null;
                                        StandardOrderPackageData = null;
                                        ProofingOrderPackageDetailData = null;
                                        StandardOrderPackageDetailData = null;
                                        NotScanCount.Text = "0"; ScanCount.Text = "0"; BoardCount.Text = "0"; NotScanNum.Text = "0"; ScanNum.Text = "0"; AllScanNum.Text = "0";
                                        ScanValue.Focus();
                                    }
                                    catch (Exception ex)
                                    {
                                        throw ex;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }

                            }
                            else
                            {
                                Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundProofingOrderItemDetails"], 0);
                                return false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
            else
            {
                // Later scans in proofing mode work only on ProofingOrderPackageDetailData; no
                // service call is made except when a package is closed.
                if (IsProofingOrder)
                {
                    // newPageAgeCode closes a package. When at least one row is complete, all rows
                    // go to ProduceNewPackageAsync and the returned list replaces
                    // ProofingOrderPackageData. When no row is complete, nothing changes and the
                    // method returns true.
                    if (upi == newPageAgeCode)
                    {
                        if (ProofingOrderPackageDetailData.Where(t => t.IsScanComplete).Count() > 0)
                        {
                            var handle = SplashScreenManager.ShowOverlayForm(this);
                            try
                            {                                
                                var packageDetails  = _objectMapper.Map<IReadOnlyList<ProofingOrderPackageDetailViewModel>, List<ProofingOrderPackageDetailDto>>(ProofingOrderPackageDetailData);
                                var list=await _proofingOrderPackagesAppService.ProduceNewPackageAsync(packageDetails);                                                                                                                             
                                ProofingOrderPackageData = _objectMapper.Map<List<ProofingOrderPackageDto>, List<ProofingOrderPackageViewModel>>(list);
                                // Completed rows are dropped from the working list, so the next
                                // package is built from the rows not yet scanned.
                                ProofingOrderPackageDetailData = ProofingOrderPackageDetailData.Where(t => !t.IsScanComplete).ToList();
                                // The tag label is printed for the package with the highest
                                // SequenceNo in the returned list.
                                await PrinterReport(PrinterReportType.TagTemplateReport, new List<string>() { ProofingOrderPackageData.OrderByDescending(t => t.SequenceNo).FirstOrDefault().PackageCode });
                                // When no rows remain, a detailed report is printed for every
                                // package code, the list becomes empty and IsFirstScan returns to
                                // true, so the next scan starts a new session.
                                if (ProofingOrderPackageDetailData.Count() <= 0)
                                {
                                    SoundPlayerHelper.SoundPlayer("订单完成包装");
                                    var packages = ProofingOrderPackageData.Select(t => t.PackageCode).ToList();
                                    await PrinterReport(PrinterReportType.DetailedTemplateReport, packages);
                                    ProofingOrderPackageDetailData = new List<ProofingOrderPackageDetailViewModel>();

                                    Loading(false, L["Package::PackageIsSuccesfully"], -1);
                                    IsFirstScan = true; IsProductioningOrder = false;
                                    return true;
                                }
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                            finally
                            {
                                SplashScreenManager.CloseOverlayForm(handle);
                            }
                        }

                    }
                    else
                    {
                        // A normal code must match a loaded row that is not yet complete. That row
                        // is marked fully scanned, with the person name stripped of leading and
                        // trailing commas, and the list is re-sorted newest first.
                        var item = ProofingOrderPackageDetailData.Where(t => t.Upi == upi).FirstOrDefault();
                        if (item == null)
                        {
                            
                            Loading(false, L["Package::OMSClient:NotCode"], 0);
                            return false;
                        }
                        if (item.IsScanComplete)
                        {                           
                            Loading(false, L["Package::isComplete"], 0);
                            return false;
                        }
                        item.IsScanComplete = true; item.ScanDate = DateTime.Now; item.ScanName = PersonValue.Trim(',');
                        item.ScanPackageQty = (int)item.PackageQty;
                        item.ScanType = scanType;
                        ProofingOrderPackageDetailData = ProofingOrderPackageDetailData.OrderByDescending(t => t.ScanDate).ToList();
                    }
                }

                //生产单工序扫描
                else
                {
                    // Later production scans need a loaded standard detail list. With an empty
                    // list, the flags are reset and the same code is run again as a first scan.
                    if (StandardOrderPackageDetailData.Count > 0)
                    {
                        // As on the first scan, a UPI already present in any proofing package
                        // detail is rejected before the item lookup.
                        var standardPackageDetailIsPack = await _proofingOrderPackageDetailsAppService.GetListAsync(new GetProofingOrderPackageDetailsInput
                        {
                            Upi = upi,
                            MaxResultCount = 9999999
                        });

                        if (standardPackageDetailIsPack.Items.Count > 0)
                        {
                            Loading(false, string.Format(L["EngineeringOrder::ProjectOrderPAScan:Packaged"], upi), 0);
                            return false;
                        }
                        //查询构件对应的投产订单号
                        var handle = SplashScreenManager.ShowOverlayForm(this);
                        try
                        {
                            var itemInput = new GetProofingOrderItemDetailsInput
                            {
                                Barcode = upi,
                                MaxResultCount = 9999999
                            };
                            var lists = await _proofingOrderItemDetailsAppService.GetListWithExtendsAsync(itemInput);
                            if (lists.Count > 0)
                            {
                                // isMatching records whether any loaded row matched, so a code
                                // from the right order that matches no row is rejected after the
                                // loop.
                                var isMatching = false;
                                // This pair holds the item's RowId and TopUPI, and the loop
                                // compares them with each row's RowId and TopUpi.
                                var standardBarcode = lists.FirstOrDefault().RowId;
                                var rowId = lists.FirstOrDefault().TopUPI;
                                // The item must belong to the session's proofing order. Both IDs
                                // are trimmed of surrounding spaces before the comparison.
                                if (ProofingOrderId.Trim() != lists.FirstOrDefault().OrderId.Trim())
                                {
                                    Loading(false, L["EngineeringOrder::ProjectOrderPAScan:ProhibitedNotSameOrderID"], 0);
                                    return false;
                                }
                                ProofingOrderId = lists.FirstOrDefault().OrderId;
                                var orderItemId = lists.FirstOrDefault().ProofingOrderItemDetailId;
                                // The two CNC values are assigned crosswise here and crosswise
                                // again when a row completes, so each row ends up with the item's
                                // CncBarcode1 in CncBarcode1.
                                var cncBarCode1 = lists.FirstOrDefault().CncBarcode2;
                                var cncBarCode2 = lists.FirstOrDefault().CncBarcode1;


                                // StandardOrderId is looked up again through the same job chain as
                                // on the first scan. Here a missing job keeps the current value
                                // instead of rejecting the scan.
                                var projectOrderJobs = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput
                                {
                                    JobName = ProofingOrderId,
                                    projectOrderJobType = ProjectOrderJobType.ProofingOrder
                                });
                                if (projectOrderJobs.Items.Count > 0)
                                {
                                    ParentId = projectOrderJobs.Items.FirstOrDefault().ParentId;
                                    var standardOrderJobs = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput
                                    {
                                        ParentId = ParentId,
                                        projectOrderJobType = ProjectOrderJobType.StandardData
                                    });
                                    if (standardOrderJobs.Items.Count > 0)
                                    {
                                        StandardOrderId = standardOrderJobs.Items.FirstOrDefault().JobName;
                                    }
                                }
                                // Storing this order in BackupsProofingOrderId makes the next
                                // first scan in production mode refuse any other order until a
                                // generated package reports isGathering.
                                BackupsProofingOrderId = ProofingOrderId;
                                foreach (var item in StandardOrderPackageDetailData)
                                {
                                    if (item.RowId == standardBarcode && rowId == item.TopUpi)
                                    {
                                        // A row that already has a ScanDate is fully counted, so
                                        // it is rejected. Rows with a partial count have no
                                        // ScanDate and can take more scans until they are full.
                                        if (item.ScanDate != null)
                                        {
                                            Loading(false, L["EngineeringOrder::ProjectOrderPAScan:AlreadyMatchedRowID"], 0);
                                            return false;
                                        }
                                        isMatching = true;
                                        // Quantities are handled as on the first scan. Unlike
                                        // there, unmatched rows keep their state, so scans add up
                                        // across the whole package.
                                        if (item.PackageQty > 1)
                                        {
                                            _inputScanNumberDialog.number = (item.PackageQty - item.ScanPackageQty).ToString();
                                            if (_inputScanNumberDialog.ShowDialog() == DialogResult.OK)
                                            {
                                                if (item.PackageQty <= int.Parse(_inputScanNumberDialog.number) + item.ScanPackageQty)
                                                {
                                                    Loading(false, L["Package::OMSClient:QuantityVerificationIsCorrect"], -1);

                                                    item.ScanPackageQty = (int)item.PackageQty;
                                                }
                                                else
                                                {
                                                    item.ScanPackageQty = item.ScanPackageQty + int.Parse(_inputScanNumberDialog.number); item.ScanDate = null;
                                                }

                                            }
                                            else
                                            {
                                                item.ScanPackageQty = item.ScanPackageQty + 1; item.ScanDate = null;
                                            }
                                            
                                        }
                                        else
                                        {
                                            item.ScanPackageQty = item.ScanPackageQty + 1;
                                        }

                                        if (item.PackageQty <= item.ScanPackageQty)
                                        {
                                            item.CncBarcode1 = cncBarCode2;
                                            item.CncBarcode2 = cncBarCode1;
                                            item.Upi = upi;
                                            item.OrderItemId = orderItemId.ToString();
                                            item.OrderId = ProofingOrderId;
                                            item.ScanDate = DateTime.Now;
                                            item.ScanName = PersonValue;
                                            item.IsScanComplete = true;
                                            item.ScanType = scanType;
                                        }

                                    }
                                }
                                if (!isMatching)
                                {
                                    Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundRowID"], 0);
                                    return false;
                                }

                                if (packageSetting.IsMultiStationScan == true)
                                {
                                    var model = _objectMapper.Map<StandardOrderPackageDetailViewModel, ProofingOrderPackageDetailDto>(StandardOrderPackageDetailData.Where(x => x.Upi == upi).FirstOrDefault());
                                    // As in the first-scan path, a row not yet fully counted has
                                    // no Upi, so nothing is saved for it.
                                    if (model != null)
                                    {
                                        model.MachineId = machineId;
                                        await _proofingOrderPackagesAppService.InsertSaveProductionOrderAsync(model);
                                    }
                                }
                               

                                PackageDetailGrid.DataSource = StandardOrderPackageDetailData.OrderByDescending(x => x.ScanDate);
                                PackageGrid.DataSource = StandardOrderPackageData; GetStandardOrderStatisticsData(StandardOrderPackageDetailData); IsFirstScan = false;
                                IsProductioningOrder = true; IsScanIsProductioningOrder = false;
                            }
                            else
                            {
                                Loading(false, L["EngineeringOrder::ProjectOrderPAScan:NotFoundProofingOrderItemDetails"], 0);
                                return false;
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        finally
                        {
                            SplashScreenManager.CloseOverlayForm(handle);
                        }
                    }
                    else
                    {
                        IsFirstScan = true; IsScanIsProductioningOrder = false;
                        // The result of this repeated call is not returned. Afterwards this call
                        // goes on to the completion check below, using whatever state the
                        // first-scan branch left.
                        await ScanAsync(upi, scanType);
                    }
                }

            }

            //强制完成前要生成订单
            if (!IsProofingOrder)
            {
                // The completion check runs when the session is not in proofing mode and every
                // standard row has a ScanDate. A null or empty list skips it. For example, 4 rows
                // with 4 dates generate a package, while 4 rows with 3 dates wait for more scans.
                if ((StandardOrderPackageDetailData ?? new List<StandardOrderPackageDetailViewModel>()).Count > 0
                    &&
                    (StandardOrderPackageDetailData ?? new List<StandardOrderPackageDetailViewModel>()).Where(x => x.ScanDate != null)
                    .Count() == (StandardOrderPackageDetailData ?? new List<StandardOrderPackageDetailViewModel>()).Count())
                {
                    var handle = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        // All rows go to GenerateProofingOrderPackageAsync along with the standard
                        // order, package ID and code and the machine ID. A null result skips
                        // labels and reset, so the session stays as it is.
                        var input = _objectMapper.Map<List<StandardOrderPackageDetailViewModel>, List<ProofingOrderPackageDetailDto>>(StandardOrderPackageDetailData);

                        var ProofingOrderPackageDto = await _proofingOrderPackagesAppService.GenerateProofingOrderPackageAsync(input, StandardOrderId, StandardOrderPackageId, StandardOrderPackageCode, machineId);
                        if (ProofingOrderPackageDto != null)
                        {
                            // isGathering true clears BackupsProofingOrderId, so the next session
                            // may start on a different order.
                            if (ProofingOrderPackageDto?.isGathering == true)
                            {
                                BackupsProofingOrderId = string.Empty;
                            }
                            Loading(false, string.Format(L["EngineeringOrder::ProjectOrderPAScan:NumberofCompletedSets"], ProofingOrderPackageDto.PackageCode, ProofingOrderPackageDto.SequenceNo), -1);
                            // 通过UPI获取当前Package的项目号  然后获取CAM项目名称+"-HD" 获取到查询对应的包装设置的properties1（PAQTY）
                            var projectOrderJobs = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput
                            {
                                JobName = ProofingOrderPackageDto.OrderId
                            });
                            var vm = projectOrderJobs.Items;
                            var ProductCnt = vm?.FirstOrDefault()?.ProductCnt;

                            // 通过订单号 获取到对应的待包装的构件数量
                            // 通过对应的待包装的构件数量/properties1（ProductCnt）得该订单包装个数
                            var standardOrderPackages = await _standardOrderPackagesAppService.GetListAsync(new GetStandardOrderPackagesInput
                            {
                                OrderId = StandardOrderId
                            });
                            // This is the same threshold as in the auto package branch: ProductCnt
                            // of the generated package's order job multiplied by the number of
                            // packages of StandardOrderId.
                            var NumberOfCompletedPackages = ProductCnt.GetValueOrDefault() * standardOrderPackages.Items.Count();

                            // 通过UPI获取对应的成品包列表中同订单的数量
                            int temp2 = await _proofingOrderPackagesAppService.GetCurrproofingPackageCountAsync(ProofingOrderPackageDto.OrderId);
                            if (temp2 >= NumberOfCompletedPackages)
                            {
                                try
                                {
                                    await _proofingOrderPackagesAppService.TriggerPackagingCompletionAsync(ProofingOrderPackageDto?.OrderId);
                                }
                                catch
                                {
                                    // Never
                                }
                            }

                           // The tag label is printed for the newly generated package code.
                           await PrinterReport(PrinterReportType.TagTemplateReport,new List<string>() { ProofingOrderPackageDto.PackageCode });


                            //如果包件在强制完结后还有已扫描的子部件则不用删除   虚拟件除外
                            if (StandardOrderPackageData.FirstOrDefault().PackingMode == 1)
                            {
                                // With PackingMode 1, the finished package is itself a detail row
                                // of another package, found by DetailName equal to this package's
                                // code. That row is marked scanned, with this order as Cpid, and
                                // saved.
                                var standardPackageDetails = await _standardOrderPackageDetailsAppService.GetListAsync(new GetStandardOrderPackageDetailsInput
                                {
                                    DetailName = StandardOrderPackageData.FirstOrDefault().PackageCode
                                });
                                if (standardPackageDetails.Items.Select(x => x.StandardOrderPackageDetail).Count() > 0)
                                {
                                    var standardOrderPackageDetail = standardPackageDetails.Items.Select(x => x.StandardOrderPackageDetail).FirstOrDefault();
                                    standardOrderPackageDetail.IsScanComplete = true;
                                    standardOrderPackageDetail.OrderId = ProofingOrderId;
                                    standardOrderPackageDetail.ScanDate = DateTime.Now;
                                    standardOrderPackageDetail.ScanName = PersonValue;
                                    standardOrderPackageDetail.Cpid = ProofingOrderId;
                                    var stanardOrderPackageDetailJ = _objectMapper.Map<StandardOrderPackageDetailDto, StandardOrderPackageDetailUpdateDto>(standardOrderPackageDetail);
                                    await _standardOrderPackagesAppService.UpdateManyDetailAsync(stanardOrderPackageDetailJ);
                                    var checkdetail = await _standardOrderPackageDetailsAppService.GetListAsync(new GetStandardOrderPackageDetailsInput
                                    {
                                        PackageId = standardPackageDetails.Items.Select(x => x.StandardOrderPackageDetail).FirstOrDefault().PackageId
                                    });
                                    // When the parent package still has VirtualPart rows that are
                                    // not complete, only a message is shown and the session resets
                                    // below. Otherwise the parent package becomes the new session.
                                    if (checkdetail.Items.Select(x => x.StandardOrderPackageDetail).Where(x => x.ProductName == "VirtualPart" && !x.IsScanComplete).Count() > 0)
                                    {
                                        Loading(false, string.Format(L["EngineeringOrder::ProjectOrderPAScan:NumberofCompletedSetsButHaveChildPackage"], ProofingOrderPackageDto.PackageCode, ProofingOrderPackageDto.SequenceNo), -1);
                                    }
                                    else
                                    {
                                        ProofingOrderId = ProofingOrderId;
                                        var packageInfo = await _standardOrderPackagesAppService.GetAsync((Guid)standardPackageDetails.Items.Select(x => x.StandardOrderPackageDetail).FirstOrDefault().PackageId);
                                        StandardOrderPackageCode = packageInfo.PackageCode;
                                        StandardOrderPackageId = packageInfo.Id;
                                        var standardOrderPackageViewMOdel = _objectMapper.Map<StandardOrderPackageDto, StandardOrderPackageViewModel>(packageInfo);
                                        StandardOrderPackageData = new List<StandardOrderPackageViewModel>();
                                        StandardOrderPackageData.Add(standardOrderPackageViewMOdel);
                                        // The parent's rows are reloaded. VirtualPart rows are
                                        // marked complete, with DetailName as Upi and full
                                        // quantity, and the other rows are cleared. After the
                                        // grids are rebound, true is returned without the reset,
                                        // so the parent's own parts are scanned next.
                                        StandardOrderPackageDetailData = _objectMapper.Map<IEnumerable<StandardOrderPackageDetailDto>, List<StandardOrderPackageDetailViewModel>>(checkdetail.Items.Select(x => x.StandardOrderPackageDetail).ToList());
                                        //重新赋值
                                        StandardOrderPackageDetailData.ForEach(x =>
                                        {                                            
                                            if (x.ProductName == "VirtualPart")
                                            {
                                                x.IsScanComplete = true;
                                                x.OrderId = ProofingOrderId;
                                                x.ScanDate = DateTime.Now;
                                                x.ScanName = PersonValue;
                                                x.Upi = x.DetailName;
                                                x.ScanType = scanType;
                                                x.ScanPackageQty = (int)x.PackageQty;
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

                                        PackageDetailGrid.DataSource = StandardOrderPackageDetailData.OrderByDescending(x => x.ScanDate);
                                        PackageGrid.DataSource = StandardOrderPackageData;
                                        GetStandardOrderStatisticsData(StandardOrderPackageDetailData);

                                        IsFirstScan = false; IsProofingOrder = false; IsProductioningOrder = true;
                                        Loading(false, string.Format(L["EngineeringOrder::ProjectOrderPAScan:ChildHavePackage"]), -1);
                                        return true;
                                    }
                                }
                            }
                            else
                            {
                                // In other packing modes, any VirtualPart rows of this package
                                // that were marked complete are set back to not scanned and saved
                                // one at a time.
                                var standardPackageDetails = await _standardOrderPackageDetailsAppService.GetListAsync(new GetStandardOrderPackageDetailsInput {
                                    PackageId = StandardOrderPackageData.FirstOrDefault().Id
                                });
                                if (standardPackageDetails.Items.Select(x => x.StandardOrderPackageDetail).Count() > 0)
                                {
                                    var standataPackageDetailList = standardPackageDetails.Items.Select(x => x.StandardOrderPackageDetail).ToList().Where(x=>x.IsScanComplete&&x.ProductName == "VirtualPart");
                                    foreach (var item in standataPackageDetailList)
                                    {
                                        item.IsScanComplete = false;
                                        item.ScanDate = null;
                                        item.ScanName =string.Empty;
                                        var standardOrderPackageDetail = _objectMapper.Map<StandardOrderPackageDetailDto, StandardOrderPackageDetailUpdateDto>(item);
                                        await _standardOrderPackagesAppService.UpdateManyDetailAsync(standardOrderPackageDetail);
                                    }                                      
                                    
                                }                                    
                            }
                            // This reset, the same as in the auto package branch, ends the session
                            // so that the next code starts a new one.
                            PackageDetailGrid.DataSource = new List<StandardOrderPackageDetailViewModel>();
                            PackageGrid.DataSource = new List<StandardOrderPackageViewModel>();


                            IsFirstScan = true; IsScanIsProductioningOrder = false; IsProductioningOrder = false;
                            ScanValue.Text = string.Empty;
                            ProofingOrderId = string.Empty; StandardOrderId = string.Empty;
                            StandardOrderPackageCode = string.Empty; StandardOrderPackageId = null; StandardOrderPackageId = null;
                            ProofingOrderPackageData = null;
                            StandardOrderPackageData = null;
                            ProofingOrderPackageDetailData = null;
                            StandardOrderPackageDetailData = null;
                            NotScanCount.Text = "0"; ScanCount.Text = "0"; BoardCount.Text = "0"; NotScanNum.Text = "0"; ScanNum.Text = "0"; AllScanNum.Text = "0";
                            ScanValue.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                }
            }

            // Reached after an accepted scan, after a completed package, or when no branch
            // rejected the code.
            return true;
        }
    }
}
