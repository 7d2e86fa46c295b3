/*
 * Turns configured source and target path templates into concrete file copies for a production
 * plan, and exports a work order's part details as an XML machining file and as a JSON report.
 * DealFileTrans is the entry point for copying: it reads the current user and the batch setting,
 * calls DealPath to render one source/target pair per matched part and setting, runs FileCopy on
 * each pair in turn, and then writes one transfer log record and removes the plan's queue entry.
 * DealPath and FileCopy write their failures to the file log and rethrow an Exception that carries
 * only the original message. GetXMLData walks the template from GetXmlModel through the recursive
 * getChildData and shares one machining counter with it by reference. GetJsonData rebuilds each
 * part's stored JSON and groups the parts under their orders. Both export methods show failures as
 * a toast notification and do not rethrow them.
 */
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using Fentavan.EngineeringOrder.EngineerProductionBatchDetailParts;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.ProductionSchedulings;
using Fentavan.ProductionScheduling.FileTransferLogs;
using Fentavan.ProductionScheduling.FileTransferQueues;
using Fentavan.ProductionScheduling.FileTransfers;
using Fentavan.ProductionScheduling.ItemDetailDataSources;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SplitOrder.Holes;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Slots;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Scriban;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Users;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService
{
    /// <summary>
    /// Registered through ABP's ITransientDependency marker, so each resolution builds a new
    /// instance with its own set of injected services. The class keeps no state between calls apart
    /// from these service references; every method gets its data from the services or from its
    /// arguments.
    /// </summary>
    public class FileTransferService : IFileTransferService, ITransientDependency
    {
        private readonly ILogFile _logFile;
        /// <summary>
        /// Localization lookup used as an indexer. The "ProductionScheduling::FileTrans:..."
        /// entries are format strings that string.Format fills with a path, and the
        /// "iShare::Notification" entry titles the toasts.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IEngineerProductionBatchDetailPartsAppService _engineerProductionBatchDetailPartsAppService;
        private readonly IEngineerWorkOrderDetailsAppService _engineerWorkOrderDetailAppService;
        private readonly IEngineerWorkOrdersAppService _engineerWorkOrderAppService;
        private readonly IEngineerProductionBatchesAppService _engineerProductionBatchesAppService;
        private readonly IWorkOrderDetailAppService _workOrderDetailAppService;
        private readonly IWorkOrderAppService _workOrderAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private IFileTransfersAppService _fileTransfersAppService;
        private IFileTransferLogsAppService _fileTransferLogsAppService;
        private readonly IProductionBatchDetailPartAppService _productionBatchDetailPartAppService;
        private readonly IProductionSchedulingIntergrationAppService _productionSchedulingIntergrationAppService;
        private ICurrentUser _currentUser;
        /// <summary>
        /// Supplies the current user DTO whose UserName is written into every transfer log record
        /// that DealFileTrans creates.
        /// </summary>
        private Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider _profileAppService;
        /// <summary>
        /// DealFileTrans deletes the plan's queue entry through this service after a copy run,
        /// whether the run ended in success, in a reported failure or in an exception.
        /// </summary>
        private IFileTransferQueuesAppService _fileTransferQueuesAppService;

        /// <summary>
        /// All collaborators come in through the constructor and are stored as they are, with no
        /// null checks, so a missing registration only shows up when a method first uses that
        /// service.
        /// </summary>
        public FileTransferService(IProductionBatchAppService productionBatchAppService, IFileTransfersAppService fileTransfersAppService,
            IFileTransferLogsAppService fileTransferLogsAppService,
            ICurrentUser currentUser,
            IProductionBatchDetailPartAppService productionBatchDetailPartAppService,
            IFileTransferQueuesAppService fileTransferQueuesAppService,
            Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider profileAppService
            , IWorkOrderAppService workOrderAppService
            , IWorkOrderDetailAppService workOrderDetailAppService,
            IEngineerProductionBatchesAppService engineerProductionBatchesAppService,
            IEngineerWorkOrdersAppService engineerWorkOrdersAppService,
            IEngineerWorkOrderDetailsAppService engineerWorkOrderDetailsAppService,
            IEngineerProductionBatchDetailPartsAppService engineerProductionBatchDetailPartsAppService,
            IOrderAppService orderAppService,
            IProductionSchedulingSettingAppService productionSchedulingSettingAppService,
            ILocalizationConfiguration l,
            IProductionSchedulingIntergrationAppService productionSchedulingIntergrationAppService,
            ILogFile logFile)
        {
            _logFile = logFile;
            L = l;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _orderAppService = orderAppService;
            _engineerProductionBatchDetailPartsAppService = engineerProductionBatchDetailPartsAppService;
            _engineerWorkOrderDetailAppService = engineerWorkOrderDetailsAppService;
            _engineerWorkOrderAppService = engineerWorkOrdersAppService;
            _engineerProductionBatchesAppService = engineerProductionBatchesAppService;
            _workOrderDetailAppService = workOrderDetailAppService;
            _workOrderAppService = workOrderAppService;
            _profileAppService = profileAppService;
            _productionBatchAppService = productionBatchAppService;
            _fileTransfersAppService = fileTransfersAppService;
            _fileTransferLogsAppService = fileTransferLogsAppService;
            _currentUser = currentUser;
            _productionBatchDetailPartAppService = productionBatchDetailPartAppService;
            _fileTransferQueuesAppService = fileTransferQueuesAppService;
            _productionSchedulingIntergrationAppService = productionSchedulingIntergrationAppService;
        }

        /// <summary>
        /// 订单传输
        /// </summary>
        /// <param name="fileteans"></param>
        /// <returns></returns>
        public async Task<List<SendFilePath>> DealPath(List<FileTransferDto> fileteans = null
            , string PlanNo = null, FileTransferQueueType fileTransferQueueType = FileTransferQueueType.Production, bool IsDeleteFileTransferCncBarcodeFile = true, string upis = null)
        {
            // Holds the setting currently being expanded, so that the catch block can name its
            // source and target templates in the log. It stays null if the failure happens before
            // the first setting is reached.
            FileTransferDto transferDto = null;
            try
            {
                // A null list gives null rather than an empty list. DealFileTrans handles null and
                // empty alike, and it already returns early on both before it calls this method.
                if (fileteans == null)
                {
                    return null;
                }
                var sendFilePaths = new List<SendFilePath>();
                // Collects rendered target paths whose files are removed after every setting has
                // been expanded. Only the Production branch fills it, when the CncBarcode deletion
                // setting is on and a part lacks the barcode that the source template needs.
                var deletePath = new List<string>();
                // Production queues read production batch parts and match them to work order
                // details by UPI. Every other queue type uses the engineer services and matches by
                // Barcode, with a smaller set of placeholders and no deletion handling.
                if (fileTransferQueueType == FileTransferQueueType.Production)
                {
                    var batchPartDtos = await _productionBatchDetailPartAppService.GetProductionBatchDetailPartsAsync(new GetProductionBatchDetailPartsInput()
                    {
                        PlanNo = PlanNo
                    });
                    // Each row pairs a work order detail with its work order. The work order's
                    // TypeName is what lets a setting narrow the details it may match.
                    var workOrderDetailWithWorkOrderNavigationPropertiesDtos = await _workOrderDetailAppService.GetWorkOrderDetailsByPlanNoAsync(PlanNo);
                    // The filter is a string.Contains test on the whole upis text. A part is kept
                    // when its UPI occurs anywhere in that text, so upis "U10,U20" keeps parts
                    // with UPI "U10" and "U20". It runs once, before the settings loop, so it
                    // applies to every setting.
                    if (!string.IsNullOrEmpty(upis))
                    {
                        batchPartDtos = batchPartDtos.Where(w => upis.Contains(w.UPI)).ToList();
                    }
                    // Every setting is crossed with every remaining part. Three settings and fifty
                    // parts give up to 150 pairs, one for each part that passes all the checks
                    // under each setting.
                    foreach (var item in fileteans)
                    {
                        transferDto = item;
                        // By default every detail of the plan can match. A setting with a TypeName
                        // narrows this to details whose work order has exactly that TypeName, and
                        // that list is rebuilt for each setting.
                        var workOrderDetailDtos = workOrderDetailWithWorkOrderNavigationPropertiesDtos.Select(w => w.WorkOrderDetail).ToList();
                        if (!string.IsNullOrEmpty(item.TypeName))
                        {
                            workOrderDetailDtos = workOrderDetailWithWorkOrderNavigationPropertiesDtos.Where(w => w.WorkOrder.TypeName == item.TypeName).Select(w => w.WorkOrderDetail).ToList();
                        }
                        foreach (var batchPartItem in batchPartDtos)
                        {
                            // Details are matched to the part by UPI, and only the first match is
                            // used. A part with no matching detail gives an empty list, so the
                            // inner loop does not run and the part adds nothing for this setting.
                            var workOrderDetails = workOrderDetailDtos.Where(c => c.Upi == batchPartItem.UPI).ToList();
                            if (workOrderDetails != null)
                            {
                                workOrderDetails = workOrderDetails.Take(1).ToList();
                                foreach (var workOrderDetailDto in workOrderDetails)
                                {
                                    var sendFilePath = new SendFilePath();

                                    // The template is lowercased before it is parsed, and the
                                    // member renamer lowercases the property names. A setting
                                    // written with {{PlanNo}} or {{WONo}} therefore binds to the
                                    // same values, and the literal parts of the path come out in
                                    // lowercase too. ymd and date always use the current time.
                                    // SolutionYMD and SolutionDate use the part's SolutionDate in
                                    // "yyyy-MM" and "yyyy-MM-dd" form and fall back to the current
                                    // time when it is missing.
                                    var source_path = Template.Parse(item.SourcePath.ToLower()).Render(new
                                    {
                                        planno = batchPartItem.PlanNo,
                                        orderid = batchPartItem.OrderId,
                                        barcode = batchPartItem.Barcode,
                                        cncbarcode1 = batchPartItem.CncBarcode1,
                                        cncbarcode2 = batchPartItem.CncBarcode2,
                                        WONo = workOrderDetailDto.Wono,
                                        upi = batchPartItem.UPI,
                                        ymd = DateTime.Now.ToString("yyyy-MM"),
                                        date = DateTime.Now.ToString("yyyy-MM-dd"),
                                        WSCode = batchPartItem.WSCode,
                                        SolutionYMD = batchPartItem.SolutionDate.HasValue ? batchPartItem.SolutionDate.Value.ToString("yyyy-MM") : DateTime.Now.ToString("yyyy-MM"),
                                        SolutionDate = batchPartItem.SolutionDate.HasValue ? batchPartItem.SolutionDate.Value.ToString("yyyy-MM-dd") : DateTime.Now.ToString("yyyy-MM-dd"),
                                        ParentOrderId = batchPartItem.ParentOrderId,
                                        TopUPI = batchPartItem.TopUPI,
                                        BackUPI = batchPartItem.BackUPI
                                    }, member => member.Name.ToLower());
                                    // The target is rendered from the same model as the source.
                                    // Both are rendered before the checks below, so a pair that is
                                    // then skipped has still been rendered.
                                    var target_path = Template.Parse(item.TargetPath.ToLower()).Render(new
                                    {
                                        planno = batchPartItem.PlanNo,
                                        orderid = batchPartItem.OrderId,
                                        barcode = batchPartItem.Barcode,
                                        cncbarcode1 = batchPartItem.CncBarcode1,
                                        cncbarcode2 = batchPartItem.CncBarcode2,
                                        WONo = workOrderDetailDto.Wono,
                                        upi = batchPartItem.UPI,
                                        ymd = DateTime.Now.ToString("yyyy-MM"),
                                        date = DateTime.Now.ToString("yyyy-MM-dd"),
                                        WSCode = batchPartItem.WSCode,
                                        SolutionYMD = batchPartItem.SolutionDate.HasValue ? batchPartItem.SolutionDate.Value.ToString("yyyy-MM") : DateTime.Now.ToString("yyyy-MM"),
                                        SolutionDate = batchPartItem.SolutionDate.HasValue ? batchPartItem.SolutionDate.Value.ToString("yyyy-MM-dd") : DateTime.Now.ToString("yyyy-MM-dd"),
                                        ParentOrderId = batchPartItem.ParentOrderId,
                                        TopUPI = batchPartItem.TopUPI,
                                        BackUPI = batchPartItem.BackUPI
                                    }, member => member.Name.ToLower());
                                    // Each check below looks only at the lowercased source
                                    // template. If the source uses a placeholder whose value is
                                    // empty, continue drops this pair, and because only one detail
                                    // is taken, that drops the part for this setting. A
                                    // placeholder that appears only in the target template is not
                                    // checked.
                                    if (item.SourcePath.ToLower().Contains("{{orderid}}"))
                                    {
                                        if (string.IsNullOrEmpty(batchPartItem.OrderId))
                                        {
                                            continue;
                                        }
                                    }
                                    if (item.SourcePath.ToLower().Contains("{{barcode}}"))
                                    {
                                        if (string.IsNullOrEmpty(batchPartItem.Barcode))
                                        {
                                            continue;
                                        }
                                    }
                                    // With the batch setting IsDeleteFileTransferCncBarcodeFile
                                    // on, a part that lacks the CncBarcode its source needs is
                                    // never copied. When the target template also uses that
                                    // barcode, the matching target path is queued for deletion.
                                    // With the setting off, such parts are only skipped.
                                    if (IsDeleteFileTransferCncBarcodeFile)
                                    {
                                        if (item.SourcePath.ToLower().Contains("{{cncbarcode1}}") && string.IsNullOrEmpty(batchPartItem.CncBarcode1))
                                        {
                                            // If the target template does not use cncbarcode1, no
                                            // target file can be tied to the missing barcode, so
                                            // the pair is only skipped.
                                            if (!item.TargetPath.ToLower().Contains("{{cncbarcode1}}") || !string.IsNullOrWhiteSpace(batchPartItem.CncBarcode1))
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                // Rendered again from the same model, in which
                                                // CncBarcode1 has no value. The path queued for
                                                // deletion is therefore the target path with the
                                                // cncbarcode1 placeholder left empty.
                                                var targetPath = Template.Parse(item.TargetPath.ToLower()).Render(new
                                                {
                                                    planno = batchPartItem.PlanNo,
                                                    orderid = batchPartItem.OrderId,
                                                    barcode = batchPartItem.Barcode,
                                                    cncbarcode1 = batchPartItem.CncBarcode1,
                                                    cncbarcode2 = batchPartItem.CncBarcode2,
                                                    WONo = workOrderDetailDto.Wono,
                                                    upi = batchPartItem.UPI,
                                                    ymd = DateTime.Now.ToString("yyyy-MM"),
                                                    date = DateTime.Now.ToString("yyyy-MM-dd"),
                                                    WSCode = batchPartItem.WSCode,
                                                    SolutionYMD = batchPartItem.SolutionDate.HasValue ? batchPartItem.SolutionDate.Value.ToString("yyyy-MM") : DateTime.Now.ToString("yyyy-MM"),
                                                    SolutionDate = batchPartItem.SolutionDate.HasValue ? batchPartItem.SolutionDate.Value.ToString("yyyy-MM-dd") : DateTime.Now.ToString("yyyy-MM-dd"),
                                                    ParentOrderId = batchPartItem.ParentOrderId,
                                                    TopUPI = batchPartItem.TopUPI,
                                                    BackUPI = batchPartItem.BackUPI
                                                }, member => member.Name.ToLower());
                                                // Files are not deleted here. The paths are
                                                // collected and removed once the whole settings loop
                                                // has finished.
                                                deletePath.Add(targetPath);
                                                continue;
                                            }
                                        }
                                        else if (item.SourcePath.ToLower().Contains("{{cncbarcode2}}") && string.IsNullOrEmpty(batchPartItem.CncBarcode2))
                                        {
                                            if (!item.TargetPath.ToLower().Contains("{{cncbarcode2}}") || !string.IsNullOrWhiteSpace(batchPartItem.CncBarcode2))
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                // Here the file to delete is not named by the empty
                                                // CncBarcode2. It is named by a second barcode
                                                // derived from CncBarcode1, so the template is
                                                // parsed once and then rendered with that derived
                                                // value.
                                                var template = Template.Parse(item.TargetPath.ToLower());
                                                if (string.IsNullOrWhiteSpace(batchPartItem.CncBarcode1) || batchPartItem.CncBarcode1.Length <= batchPartItem.OrderId.Length)
                                                {
                                                    continue;
                                                }
                                                string CncBarcode2 = batchPartItem.OrderId;
                                                // The derived second barcode is OrderId, then "2",
                                                // then CncBarcode1 after its OrderId-length prefix
                                                // with the first character dropped. With OrderId
                                                // "A100" and CncBarcode1 "A1001005", upiTemp is
                                                // "1005" and the result is "A1002005". OrderId must
                                                // be set; a part whose CncBarcode1 is not longer than
                                                // it is skipped.
                                                var upiTemp = batchPartItem.CncBarcode1.Substring(batchPartItem.OrderId.Length);
                                                CncBarcode2 += "2" + upiTemp.Substring(1, upiTemp.Length - 1);
                                                // Same model as in the other renders, except that
                                                // cncbarcode2 is bound to the derived value instead
                                                // of the part's own empty CncBarcode2.
                                                var targetPath = template.Render(new
                                                {
                                                    planno = batchPartItem.PlanNo,
                                                    orderid = batchPartItem.OrderId,
                                                    barcode = batchPartItem.Barcode,
                                                    cncbarcode1 = batchPartItem.CncBarcode1,
                                                    cncbarcode2 = CncBarcode2,
                                                    WONo = workOrderDetailDto.Wono,
                                                    upi = batchPartItem.UPI,
                                                    ymd = DateTime.Now.ToString("yyyy-MM"),
                                                    date = DateTime.Now.ToString("yyyy-MM-dd"),
                                                    WSCode = batchPartItem.WSCode,
                                                    SolutionYMD = batchPartItem.SolutionDate.HasValue ? batchPartItem.SolutionDate.Value.ToString("yyyy-MM") : DateTime.Now.ToString("yyyy-MM"),
                                                    SolutionDate = batchPartItem.SolutionDate.HasValue ? batchPartItem.SolutionDate.Value.ToString("yyyy-MM-dd") : DateTime.Now.ToString("yyyy-MM-dd"),
                                                    ParentOrderId = batchPartItem.ParentOrderId,
                                                    TopUPI = batchPartItem.TopUPI,
                                                    BackUPI = batchPartItem.BackUPI
                                                }, member => member.Name.ToLower());
                                                deletePath.Add(targetPath);
                                                continue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With deletion off, a source that needs either CncBarcode
                                        // while that barcode is empty is simply skipped, and
                                        // nothing is queued for removal.
                                        if ((item.SourcePath.ToLower().Contains("{{cncbarcode1}}") && string.IsNullOrEmpty(batchPartItem.CncBarcode1))
                                            || (item.SourcePath.ToLower().Contains("{{cncbarcode2}}") && string.IsNullOrEmpty(batchPartItem.CncBarcode2)))
                                        {
                                            continue;
                                        }
                                    }
                                    // WONo comes from the matched work order detail, not from the
                                    // batch part, so this check tests the detail.
                                    if (item.SourcePath.ToLower().Contains("{{wono}}"))
                                    {
                                        if (string.IsNullOrEmpty(workOrderDetailDto.Wono))
                                        {
                                            continue;
                                        }
                                    }
                                    if (item.SourcePath.ToLower().Contains("{{upi}}"))
                                    {
                                        if (string.IsNullOrWhiteSpace(batchPartItem.UPI))
                                        {
                                            continue;
                                        }
                                    }
                                    if (item.SourcePath.ToLower().Contains("{{wscode}}"))
                                    {
                                        if (string.IsNullOrWhiteSpace(batchPartItem.WSCode))
                                        {
                                            continue;
                                        }
                                    }
                                    // {{solutiondate}} and {{solutionmonthdate}} both require the
                                    // part's SolutionDate. A part without one is skipped, even
                                    // though the model would fill SolutionDate from the current
                                    // time.
                                    if (item.SourcePath.ToLower().Contains("{{solutiondate}}"))
                                    {
                                        if (!batchPartItem.SolutionDate.HasValue)
                                        {
                                            continue;
                                        }
                                    }
                                    if (item.SourcePath.ToLower().Contains("{{solutionmonthdate}}"))
                                    {
                                        if (!batchPartItem.SolutionDate.HasValue)
                                        {
                                            continue;
                                        }
                                    }
                                    // The last three checks use IsNullOrWhiteSpace, so a
                                    // ParentOrderId, TopUPI or BackUPI made only of spaces also
                                    // drops the pair.
                                    if (item.SourcePath.ToLower().Contains("{{parentorderid}}"))
                                    {
                                        if (string.IsNullOrWhiteSpace(batchPartItem.ParentOrderId))
                                        {
                                            continue;
                                        }
                                    }
                                    if (item.SourcePath.ToLower().Contains("{{topupi}}"))
                                    {
                                        if (string.IsNullOrWhiteSpace(batchPartItem.TopUPI))
                                        {
                                            continue;
                                        }
                                    }
                                    if (item.SourcePath.ToLower().Contains("{{backupi}}"))
                                    {
                                        if (string.IsNullOrWhiteSpace(batchPartItem.BackUPI))
                                        {
                                            continue;
                                        }
                                    }
                                    // Only pairs that passed every applicable check get here, and
                                    // they keep the paths rendered before the checks.
                                    sendFilePath.SourcePath = source_path;
                                    sendFilePath.Targetpath = target_path;
                                    sendFilePaths.Add(sendFilePath);

                                }
                            }
                        }

                    }
                    // Deletion runs after all settings have been expanded and before DealFileTrans
                    // copies anything. File.Exists avoids an exception for a path that is already
                    // gone, but a delete that fails still lands in the catch block and aborts the
                    // whole call.
                    if (deletePath != null && deletePath.Any())
                    {
                        foreach (var item in deletePath)
                        {
                            if (File.Exists(item))
                            {
                                File.Delete(item);
                            }
                        }
                    }
                }
                else
                {
                    // Engineer data has no upis filter and no TypeName filter. Both lists are read
                    // once for the plan and reused for every setting.
                    var batchPartDtos = await _engineerProductionBatchDetailPartsAppService.GetEngineerProductionBatchDetailPartsAsync(PlanNo);
                    var workOrderDetailDtos = await _engineerWorkOrderDetailAppService.GetEngineerWorkOrderDetailsByPlanNoAsync(PlanNo);
                    foreach (var item in fileteans)
                    {
                        transferDto = item;
                        foreach (var batchPartItem in batchPartDtos)
                        {
                            // Engineer parts are matched to engineer work order details by
                            // Barcode, and as in the Production branch only the first match is
                            // used.
                            var workOrderDetails = workOrderDetailDtos.Where(c => batchPartItem.Barcode == c.Barcode).ToList();
                            if (workOrderDetails != null)
                            {
                                workOrderDetails = workOrderDetails.Take(1).ToList();
                                foreach (var workOrderDetailDto in workOrderDetails)
                                {
                                    var sendFilePath = new SendFilePath();

                                    // The engineer model has only these seven values. Date,
                                    // WSCode, ParentOrderId, TopUPI and BackUPI placeholders
                                    // render empty here, and this branch has no checks for them.
                                    var source_path = Template.Parse(item.SourcePath.ToLower()).Render(new
                                    {
                                        planno = batchPartItem.PlanNo,
                                        orderid = batchPartItem.OrderId,
                                        barcode = batchPartItem.Barcode,
                                        cncbarcode1 = batchPartItem.CncBarcode1,
                                        cncbarcode2 = batchPartItem.CncBarcode2,
                                        WONo = workOrderDetailDto.Wono,
                                        upi = batchPartItem.UPI,
                                    }, member => member.Name.ToLower());
                                    var target_path = Template.Parse(item.TargetPath.ToLower()).Render(new
                                    {
                                        planno = batchPartItem.PlanNo,
                                        orderid = batchPartItem.OrderId,
                                        barcode = batchPartItem.Barcode,
                                        cncbarcode1 = batchPartItem.CncBarcode1,
                                        cncbarcode2 = batchPartItem.CncBarcode2,
                                        WONo = workOrderDetailDto.Wono,
                                        upi = batchPartItem.UPI,
                                    }, member => member.Name.ToLower());
                                    if (item.SourcePath.ToLower().Contains("{{orderid}}"))
                                    {
                                        if (string.IsNullOrEmpty(batchPartItem.OrderId))
                                        {
                                            continue;
                                        }
                                    }
                                    if (item.SourcePath.ToLower().Contains("{{barcode}}"))
                                    {
                                        if (string.IsNullOrEmpty(batchPartItem.Barcode))
                                        {
                                            continue;
                                        }
                                    }
                                    // In the engineer branch a missing CncBarcode1 or CncBarcode2
                                    // only skips the pair. No deletion is queued whatever the
                                    // batch setting is.
                                    if (item.SourcePath.ToLower().Contains("{{cncbarcode1}}"))
                                    {
                                        if (string.IsNullOrEmpty(batchPartItem.CncBarcode1))
                                        {
                                            continue;
                                        }
                                    }
                                    if (item.SourcePath.ToLower().Contains("{{cncbarcode2}}"))
                                    {
                                        if (string.IsNullOrEmpty(batchPartItem.CncBarcode2))
                                        {
                                            continue;
                                        }
                                    }
                                    if (item.SourcePath.ToLower().Contains("{{wono}}"))
                                    {
                                        if (string.IsNullOrEmpty(workOrderDetailDto.Wono))
                                        {
                                            continue;
                                        }
                                    }
                                    if (item.SourcePath.ToLower().Contains("{{upi}}"))
                                    {
                                        if (string.IsNullOrWhiteSpace(batchPartItem.UPI))
                                        {
                                            continue;
                                        }
                                    }
                                    sendFilePath.SourcePath = source_path;
                                    sendFilePath.Targetpath = target_path;
                                    sendFilePaths.Add(sendFilePath);
                                }
                            }
                        }

                    }
                }
                // An empty list is possible when no part matched or every pair was skipped.
                // DealFileTrans logs that case and stops.
                return sendFilePaths;
            }
            catch (Exception ex)
            {
                // The log names the setting being expanded, if any, and then the exception
                // message. The caller receives a new plain Exception that carries only the
                // message, not the original type or stack trace.
                var err = new StringBuilder();
                if (transferDto != null)
                {
                    err.AppendLine($"SourcePath:{transferDto.SourcePath},TargetPath:{transferDto.TargetPath}");
                }
                err.AppendLine(ex.Message + $"At DealPath");
                _logFile.WriteFileTransferServiceLogsFile(err.ToString(), true);
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// 文件拷贝 ErrMsg返回错误信息
        /// </summary>
        /// <param name="sourcePath">文件源路径</param>
        /// <param name="targetPath">目标路径</param>
        /// <returns></returns>
        public async Task<FileCopyResult> FileCopy(string sourcePath = null, string targetPath = null)
        {
            var sum = 0;
            var result = new FileCopyResult();
            try
            {
                // The source directory is checked first. Path.GetDirectoryName(null) returns null
                // and Directory.Exists(null) returns false, so a null sourcePath is reported as a
                // missing directory.
                var directoryName = Path.GetDirectoryName(sourcePath);
                if (!Directory.Exists(directoryName))
                {
                    result.IsSuccess = false;
                    result.ErrMsg = string.Format(L["ProductionScheduling::FileTrans:Thesourcepathdoesnotexist"], directoryName);
                }
                else if (File.Exists(sourcePath))
                {
                    sum++;
                    string orderNo = string.Empty;
                    string fileFormat = Path.GetExtension(sourcePath);
                    string fileName = Path.GetFileName(sourcePath);
                    // A source with no extension is marked as failed, but execution goes on to the
                    // copy below. That copy's result then overwrites IsSuccess, while the message
                    // set here stays in ErrMsg.
                    if (string.IsNullOrWhiteSpace(fileFormat) || !fileFormat.StartsWith("."))
                    {
                        result.IsSuccess = false;
                        result.ErrMsg = string.Format(L["ProductionScheduling::FileTrans:Thepathdoesnothaveafileformat"], sourcePath);
                    }
                    // When the target's parent directory is missing, Directory.CreateDirectory
                    // builds the whole chain. The last segment of targetPath is then treated as
                    // the file name, whether or not it has an extension.
                    string filePath = Path.GetDirectoryName(targetPath);
                    if (!Directory.Exists(filePath))
                    {
                        var newPath = Directory.CreateDirectory(filePath).FullName;
                        string newFileName = Path.GetFileName(targetPath);
                        string newPathFile = Path.Combine(newPath, newFileName);
                        // The copy overwrites any existing file, and success is judged only by
                        // whether the destination file exists afterwards.
                        File.Copy(sourcePath, newPathFile, true);
                        if (File.Exists(newPathFile))
                        {
                            result.IsSuccess = true;
                        }
                        else
                        {
                            result.IsSuccess = false;
                            result.ErrMsg = string.Format(L["ProductionScheduling::FileTrans:Filetransferfailed"], sourcePath);
                        }

                    }
                    else
                    {
                        // In an existing directory, a target with no extension is treated as a
                        // folder and the source file name is appended. With target "d:\out\p1" and
                        // source "a.xml" the copy goes to "d:\out\p1\a.xml", which needs the
                        // folder p1 to exist already.
                        if (string.IsNullOrWhiteSpace(Path.GetExtension(targetPath)))
                        {
                            targetPath = Path.Combine(targetPath, fileName);
                            // Any existing destination file is deleted first, so a copy that then
                            // fails leaves no old file behind for the existence check to find.
                            if (File.Exists(targetPath))
                            {
                                File.Delete(targetPath);
                            }
                        }
                        else
                        {
                            if (File.Exists(targetPath))
                            {
                                File.Delete(targetPath);
                            }
                        }
                        File.Copy(sourcePath, targetPath, true);
                        if (File.Exists(targetPath))
                        {
                            result.IsSuccess = true;
                        }
                        else
                        {
                            result.IsSuccess = false;
                            result.ErrMsg = string.Format(L["ProductionScheduling::FileTrans:Filetransferfailed"], sourcePath);
                        }
                    }
                }
                else
                {
                    // The directory exists but the file does not. This is reported through the
                    // result rather than thrown, so DealFileTrans records it and goes on to the
                    // next pair.
                    result.IsSuccess = false;
                    var errMsg = string.Format(L["ProductionScheduling::FileTrans:NotSourceFile"], sourcePath);
                    result.ErrMsg = errMsg;
                }
                return result;
            }
            catch (System.Exception ex)
            {
                // The log line carries both paths. The rethrown Exception has only the message,
                // and DealFileTrans turns it into a failed log record.
                var err = ex.Message + $"sourcePath--{sourcePath}" + $"--targetPath:" + targetPath + $" At FileCopy";
                _logFile.WriteFileTransferServiceLogsFile(err, true);
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs one full transfer for a plan. It expands the settings into path pairs, copies each
        /// pair in order, writes one transfer log record for the plan and removes the plan's queue
        /// entry. Exceptions from DealPath are not caught here and pass to the caller after
        /// DealPath has logged them. Copy failures reported through FileCopyResult are gathered
        /// into one failure message, while a thrown copy failure ends the run at once.
        /// </summary>
        public async Task DealFileTrans(List<FileTransferDto> fileteans = null, string planno = null, FileTransferQueueType fileTransferQueueType = FileTransferQueueType.Production, Guid? FactoryId = null, string upis = null)
        {
            // The null-conditional operators keep this log line from throwing when the list is
            // null. No log record is created and the queue entry is left in place.
            if (fileteans == null || fileteans.Count == 0)
            {
                _logFile.WriteFileTransferServiceLogsFile(planno + " NOt fileteans At DealFileTrans!!! ErrorSetting:"
                    + fileteans?.FirstOrDefault()?.SourcePath + "--" + fileteans?.FirstOrDefault()?.TargetPath, true);
                return;
            }
            // Read before any copy so that every log record created below, success or failure, can
            // carry the user name.
            var userDto = await _profileAppService.GetCurrentUserDtoAsync();
            var batchSettingDto = await _productionSchedulingSettingAppService.GetAsync();
            // This batch setting decides in DealPath whether parts that lack a CncBarcode cause
            // their target files to be deleted.
            var IsDeleteFileTransferCncBarcodeFile = batchSettingDto.BatchSettingDto.IsDeleteFileTransferCncBarcodeFile;
            var sendFilePaths = await DealPath(fileteans, planno, fileTransferQueueType, IsDeleteFileTransferCncBarcodeFile, upis);
            List<string> errpath = new List<string>();
            bool isTransFile = true;
            // Here fileteans is known to be non-empty, so FirstOrDefault returns a value. Only the
            // file log gets an entry: no transfer log record is created and the queue entry stays.
            if (sendFilePaths == null || sendFilePaths.Count == 0)
            {
                var str = new StringBuilder();
                str.AppendLine(fileteans.FirstOrDefault().SourcePath + " -- " + fileteans.FirstOrDefault().TargetPath);
                str.AppendLine("Not MakeSendFilePath --" + planno);
                _logFile.WriteFileTransferServiceLogsFile(str.ToString(), true);
                return;
            }
            // Pairs are copied one after another. A failure reported in the result is collected
            // and the loop moves on. An exception writes a failed record with its message, removes
            // the queue entry and returns, and files copied before it stay in place.
            foreach (var item in sendFilePaths)
            {
                try
                {
                    var res = await FileCopy(item.SourcePath, item.Targetpath);
                    if (!res.IsSuccess)
                    {
                        isTransFile = false;
                        errpath.Add(res.ErrMsg);
                    }
                }
                catch (Exception ex)
                {
                    var fileTransferLogCreateDto = new FileTransferLogCreateDto
                    {
                        PlanNo = planno,
                        UserName = userDto.UserName,
                        TransferStatus = TransferStatus.Failed,
                        TranserExceptionMsg = ex.Message,
                        SourcePath = fileteans.FirstOrDefault().SourcePath,
                        TargetPath = fileteans.FirstOrDefault().TargetPath,
                        FactoryId = FactoryId
                    };
                    await _fileTransferLogsAppService.CreateAsync(fileTransferLogCreateDto);
                    await _fileTransferQueuesAppService.DeleteFileTransferQueueAsync(planno);
                    return;
                }
            }

            // The record names only the first setting's templates, even when several settings were
            // expanded into the pairs.
            var fileTransferLogCreateDtoSuccess = new FileTransferLogCreateDto
            {
                PlanNo = planno,
                UserName = userDto.UserName,
                SourcePath = fileteans.FirstOrDefault().SourcePath,
                TargetPath = fileteans.FirstOrDefault().TargetPath,
                FactoryId = FactoryId
            };
            // Every pair was copied. The queue entry is removed and the record gets the localized
            // success text.
            if (isTransFile)
            {
                fileTransferLogCreateDtoSuccess.TransferStatus = TransferStatus.Successed;
                fileTransferLogCreateDtoSuccess.TranserExceptionMsg = L["ProductionScheduling::FileTrans:FileTransferSuccessful"];
                await _fileTransferQueuesAppService.DeleteFileTransferQueueAsync(planno);
            }
            else
            {
                // At least one pair failed through its result. Each collected message goes on its
                // own line after the first setting's templates.
                fileTransferLogCreateDtoSuccess.TransferStatus = TransferStatus.Failed;
                StringBuilder errmsg = new StringBuilder();
                errmsg.AppendLine("ErrorSetting:" + fileteans.FirstOrDefault().SourcePath + "--" + fileteans.FirstOrDefault().TargetPath);
                foreach (var errItem in errpath)
                {
                    errmsg.AppendLine(errItem + ",");
                }
                var error = errmsg.ToString();
                // Text up to 3000 characters is kept whole, and anything longer is cut to its
                // first 2000 characters. A 2500-character message is stored in full, while a
                // 3500-character one keeps 2000.
                if (error.Length > 3000)
                {
                    error = error.Substring(0, 2000);
                }
                fileTransferLogCreateDtoSuccess.TranserExceptionMsg = string.Format(L["ProductionScheduling::FileTrans:FileTransferLostpath"], error);
                // The queue entry is removed on failure as well, so a failed plan does not stay
                // queued. Its only trace is the failed log record.
                await _fileTransferQueuesAppService.DeleteFileTransferQueueAsync(planno);
            }
            // Exactly one record is created for each run that reaches the copy loop without an
            // exception.
            await _fileTransferLogsAppService.CreateAsync(fileTransferLogCreateDtoSuccess);
        }

        /// <summary>
        /// 通过workOrderId 获取对应的报表XML数据
        /// </summary>
        /// <param name="workOrderId"></param>
        /// <returns></returns>
        public async Task GetXMLData(Guid workOrderId, string modelPath)
        {
            try
            {
                //指定路径没有该文件夹则新建文件
                DirectoryHelper.CreateDirectory(modelPath);
                // Output goes into a DownLoad subfolder under modelPath.
                DirectoryHelper.CreateDirectory(Path.Combine(modelPath, "DownLoad"));
                //获取文件夹下的文件
                DirectoryInfo downLoadDirectory = new DirectoryInfo(Path.Combine(modelPath, "DownLoad"));
                //判断文件夹内文件个数，若不少于100个删除该文件夹下所有内容
                if (downLoadDirectory.GetFiles().Count() >= 100)
                {
                    // The clean-up removes the whole folder, including exports of other work
                    // orders. GetFiles counts only files directly in the folder.
                    DirectoryHelper.DeleteDirectory(Path.Combine(modelPath, "DownLoad"));
                    DirectoryHelper.CreateDirectory(Path.Combine(modelPath, "DownLoad"));
                }
                // The work order supplies the Wono used for the query, and the PlanNo and OPCode
                // used to name the file.
                var workOrder = await _workOrderAppService.GetAsync(workOrderId);
                var allData = await _productionSchedulingIntergrationAppService.GetAllWorkOrderDetailWithNavigationPropertiesListAsync(new Fentavan.ProductionScheduling.WorkOrders.GetWorkOrderWithNavigationPropertiesInput { WorkOrderNo = workOrder.Wono });
                // With no detail rows nothing is written and the folder is not opened.
                // getChildData needs at least one row, because it reads the plan number from the
                // first.
                if (allData.Count == 0)
                {
                    return;
                }
                // PlanNo and OPCode are joined with no separator, and XmlDocument.Save overwrites
                // an earlier export of the same work order.
                var path = Path.Combine(modelPath, "DownLoad", workOrder.PlanNo + workOrder.OPCode + ".xml");
                XmlDocument xmlDoc = new XmlDocument();
                // Two documents are loaded from the same template. dataxmldoc stays intact as the
                // shape to walk, and xmlDoc becomes the output. RemoveAll clears both the children
                // and the attributes of the output root, which is why the template root's
                // attributes are copied back.
                XmlDocument dataxmldoc = new XmlDocument();
                var xmlStr = GetXmlModel();
                xmlDoc.LoadXml(xmlStr);
                dataxmldoc.LoadXml(xmlStr);
                XmlNode xmlFileModel = dataxmldoc.SelectSingleNode("Root");
                var root = (XmlElement)xmlDoc.SelectSingleNode("Root");
                root.RemoveAll();
                foreach (XmlAttribute attr in xmlFileModel.Attributes)
                {
                    root.SetAttribute(attr.Name, attr.Value);
                }
                // machineIndex is passed by reference through every level of the recursion. Holes
                // and slots of all panels therefore share one running number, which becomes each
                // machining element's ID.
                int machineIndex = 0;
                // Starts at level 1 with no row, so getChildData picks the first row. type 0 here
                // has no effect until level 5.
                getChildData(allData, null, null, root, xmlFileModel, xmlDoc, 1, 0, ref machineIndex, 0);
                //保存文件
                xmlDoc.Save(path);
                //打开输出的文件
                System.Diagnostics.Process.Start("explorer.exe", Path.Combine(modelPath, "DownLoad"));
            }
            catch (Exception ex)
            {
                ToastNotificationsHelper.ShowNotification(ex.FormatMessage(false), L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// 通过workOrderId 获取对应的报表Json数据
        /// </summary>
        /// <param name="workOrderId"></param>
        /// <returns></returns>
        public async Task GetJsonData(Guid workOrderId, string jsonPath)
        {
            try
            {
                DirectoryHelper.CreateDirectory(jsonPath);
                var workOrder = await _workOrderAppService.GetAsync(workOrderId);
                // Two queries for the same work order. The first returns each part's stored JSON
                // content, and the second the navigation rows that carry order, item and routing
                // data, matched below by OrderId and Barcode.
                var allJsonData = await _productionSchedulingIntergrationAppService.GetAllWorkOrderDetailWithJsonListAsync(new Fentavan.ProductionScheduling.WorkOrders.GetWorkOrderWithNavigationPropertiesInput { WorkOrderNo = workOrder.Wono });
                var allData = await _productionSchedulingIntergrationAppService.GetAllWorkOrderDetailWithNavigationPropertiesListAsync(new Fentavan.ProductionScheduling.WorkOrders.GetWorkOrderWithNavigationPropertiesInput { WorkOrderNo = workOrder.Wono });
                //指定路径没有该文件夹则新建文件
                jsonPath = Path.Combine(jsonPath, workOrder.PlanNo);
                DirectoryHelper.CreateDirectory(jsonPath);
                // The file goes into a subfolder named after the plan, and its name joins PlanNo
                // and OPCode with no separator.
                var path = Path.Combine(jsonPath, workOrder.PlanNo + workOrder.OPCode + ".json");
                // One operation record, with the time of export, is built once and referenced by
                // every order entry.
                dynamic orderReportInfoDto = new ExpandoObject();
                orderReportInfoDto.operateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                orderReportInfoDto.operateEvent = "FMS->WorkOrder->XinDaiJson";
                List<Object> orderReport = new List<Object>();
                List<Object> bomPlanks = new List<Object>();
                List<Object> mergeTasks = new List<Object>();
                foreach (var itemData in allJsonData)
                {
                    // Each part's stored JSON is parsed into a dynamic JSON object. The stored
                    // orderId is saved before it is replaced with the row's OrderId, and the saved
                    // value later becomes customAttribute3.
                    dynamic jsonData = JsonConvert.DeserializeObject<dynamic>(Convert.ToString(itemData.JsonContent));
                    string orderId = jsonData.orderId.ToString();
                    jsonData.orderId = itemData.OrderId;
                    jsonData.mergeId = workOrder.PlanNo;
                    jsonData.mergeName = workOrder.PlanNo;
                    // When no navigation row has the same OrderId and Barcode, the part still goes
                    // into bomPlanks, but no order entry is created for it and its labels are left
                    // unchanged.
                    var data = allData.Where(n => n.OrderItemDetail.OrderId == itemData.OrderId
                    && n.OrderItemDetail.Barcode == itemData.Barcode).FirstOrDefault();
                    // Order entries are de-duplicated by OrderId, so each order gets one entry
                    // built from its first matched part.
                    var orderReportDto = orderReport.Where(n => ((dynamic)n).orderId == itemData.OrderId).FirstOrDefault();
                    if (data != null)
                    {
                        if (orderReportDto == null)
                        {
                            dynamic orderReportDtoTemp = new ExpandoObject();
                            orderReportDtoTemp.orderId = itemData.OrderId;
                            orderReportDtoTemp.orderName = jsonData.orderName;
                            orderReportDtoTemp.orderNo = data.Order.OrderInfo3;
                            orderReportDtoTemp.orderTypeName = "";
                            orderReportDtoTemp.designerName = data.Order.Design;
                            orderReportDtoTemp.repetitions = "1";
                            orderReportDtoTemp.operationRecordsDto = orderReportInfoDto;
                            orderReportDtoTemp.customerName = data.Order.Customer;
                            // OrderInfo1 is used as the phone number when it has text, and Tel is
                            // used otherwise.
                            orderReportDtoTemp.customerPhone = string.IsNullOrWhiteSpace(data.Order.OrderInfo1) ? data.Order.Tel : data.Order.OrderInfo1;
                            orderReportDtoTemp.customerAddr = data.Order.Address;
                            orderReportDtoTemp.auditorName = data.Order.AuditName;
                            orderReportDtoTemp.StoreName = data.Order.DealerShipName;
                            orderReport.Add(orderReportDtoTemp);
                        }
                        // The stored JSON must have a labels object. property names are read once,
                        // before any are added, and that snapshot decides whether each attribute
                        // is added or overwritten.
                        JObject orderinfo = jsonData.labels;
                        var orderInfo = orderinfo.Properties().ToList();
                        // customAttribute1 to customAttribute3 are always set: to the routing, the
                        // sales order number and the orderId that was stored before replacement.
                        // An existing value is overwritten.
                        if (orderInfo.Where(n => n.Name == "customAttribute1").Count() == 0)
                        {
                            orderinfo.Add("customAttribute1", data.OrderItemDetail.Routing);
                        }
                        else
                        {
                            orderinfo["customAttribute1"] = data.OrderItemDetail.Routing;
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute2").Count() == 0)
                        {
                            orderinfo.Add("customAttribute2", data.Order.SalesOrderNo);
                        }
                        else
                        {
                            orderinfo["customAttribute2"] = data.Order.SalesOrderNo;
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute3").Count() == 0)
                        {
                            orderinfo.Add("customAttribute3", orderId);
                        }
                        else
                        {
                            orderinfo["customAttribute3"] = orderId;
                        }
                        // customAttribute4 to customAttribute20 are only added, as empty strings,
                        // when absent. Values already in the stored labels are kept.
                        if (orderInfo.Where(n => n.Name == "customAttribute4").Count() == 0)
                        {
                            orderinfo.Add("customAttribute4", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute5").Count() == 0)
                        {
                            orderinfo.Add("customAttribute5", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute6").Count() == 0)
                        {
                            orderinfo.Add("customAttribute6", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute7").Count() == 0)
                        {
                            orderinfo.Add("customAttribute7", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute8").Count() == 0)
                        {
                            orderinfo.Add("customAttribute8", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute9").Count() == 0)
                        {
                            orderinfo.Add("customAttribute9", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute10").Count() == 0)
                        {
                            orderinfo.Add("customAttribute10", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute11").Count() == 0)
                        {
                            orderinfo.Add("customAttribute11", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute12").Count() == 0)
                        {
                            orderinfo.Add("customAttribute12", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute13").Count() == 0)
                        {
                            orderinfo.Add("customAttribute13", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute14").Count() == 0)
                        {
                            orderinfo.Add("customAttribute14", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute15").Count() == 0)
                        {
                            orderinfo.Add("customAttribute15", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute16").Count() == 0)
                        {
                            orderinfo.Add("customAttribute16", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute17").Count() == 0)
                        {
                            orderinfo.Add("customAttribute17", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute18").Count() == 0)
                        {
                            orderinfo.Add("customAttribute18", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute19").Count() == 0)
                        {
                            orderinfo.Add("customAttribute19", "");
                        }
                        if (orderInfo.Where(n => n.Name == "customAttribute20").Count() == 0)
                        {
                            orderinfo.Add("customAttribute20", "");
                        }
                    }
                    // Every part is added, whether or not it matched a navigation row.
                    bomPlanks.Add(jsonData);
                }
                // A single merge task keyed by the plan number, the same value written into each
                // part's mergeId and mergeName.
                dynamic bomStructures = new ExpandoObject();
                bomStructures.mergeId = workOrder.PlanNo;
                bomStructures.mergeCode = workOrder.PlanNo;
                bomStructures.mergeName = workOrder.PlanNo;
                mergeTasks.Add(bomStructures);
                dynamic result = new ExpandoObject();
                (result as IDictionary<string, Object>).Add("orderReport", orderReport);
                (result as IDictionary<string, Object>).Add("bomPlanks", bomPlanks);
                (result as IDictionary<string, Object>).Add("bomGroups", new List<Object>());
                (result as IDictionary<string, Object>).Add("bomStructures", new List<Object>());
                (result as IDictionary<string, Object>).Add("mergeTasks", mergeTasks);
                // Written as UTF-8, and the plan folder is then opened in explorer.exe.
                FileHelper.WriteFile(JsonConvert.SerializeObject(result), path, Encoding.UTF8);
                //打开输出的文件
                System.Diagnostics.Process.Start("explorer.exe", jsonPath);

            }
            catch (Exception ex)
            {
                ToastNotificationsHelper.ShowNotification(ex.FormatMessage(false), L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// 递归输出Xml子节点
        /// </summary>
        /// <param name="allData"></param>
        /// <param name="data">from同层级详情数据</param>
        /// <param name="element">当前XML层级的节点</param>
        /// <param name="fnode">XML模版的指定层级的节点</param>
        /// <param name="dataxmldoc">XML模版节点</param>
        /// <param name="index">当前为第几层级</param>
        private void getChildData(List<AllWorkOrderDetailWithNavigationPropertiesDto> allData, AllWorkOrderDetailWithNavigationPropertiesDto data, object entity, XmlNode element, XmlNode fnode, XmlDocument dataxmldoc, int index, int partIndex, ref int machineIndex, int type = 0)
        {
            // GetXMLData calls this with no row, so the first row is used. The plan number for
            // every level is then read from that row, which is why the row list must not be empty.
            if (data == null)
            {
                data = allData.FirstOrDefault();
            }
            string PlanNo = data.ProductionBatch.PlanNo;
            //判断是否返回了子节点，是则循环
            if (fnode.HasChildNodes)
            {
                // Each child of the template node is copied as a new element of the same name in
                // the output document. index says which template level is being walked: 1 for
                // Root's children, up to 5 for the Machining and Edge nodes. Only the root's
                // attributes are carried over from the template.
                foreach (XmlNode nd in fnode.ChildNodes)
                {
                    bool output = true;
                    //新建子节点
                    XmlElement subelement = dataxmldoc.CreateElement(nd.Name);
                    // Level 1 builds the Project element, names it after the plan and walks its
                    // children with the same row.
                    if (index == 1)
                    {
                        subelement.SetAttribute("Name", PlanNo);
                        getChildData(allData, data, null, subelement, nd, dataxmldoc, index + 1, partIndex, ref machineIndex);
                    }
                    else if (index == 2)
                    {
                        // Level 2 builds one Panels element and fills it with one Panel per row,
                        // sorted by OrderId. partIndex restarts at 1 for each new OrderId, so rows
                        // for orders A, A, B get 1, 2, 1. If the row has no WorkOrder, the Panels
                        // element is added empty.
                        if (data.WorkOrder != null)
                        {
                            string orderid = "";

                            foreach (var item in allData.OrderBy(n => n.WorkOrderDetail.OrderId))
                            {
                                if (orderid != item.WorkOrderDetail.OrderId)
                                {
                                    partIndex = 0;
                                }
                                orderid = item.WorkOrderDetail.OrderId;
                                partIndex += 1;
                                getChildData(allData, item, null, subelement, nd, dataxmldoc, index + 1, partIndex, ref machineIndex);
                            }
                        }
                    }
                    else if (index == 3)
                    {
                        // Level 3 fills one Panel from the row. Fixed defaults come first, then
                        // values from the detail. Cleng and Cwidth are nullable and must have
                        // values here.
                        subelement.SetAttribute("IsProduce", "true");
                        subelement.SetAttribute("Type", "1");
                        subelement.SetAttribute("MachiningPoint", "1");
                        subelement.SetAttribute("Memo", "");
                        subelement.SetAttribute("Grain", "N");
                        subelement.SetAttribute("BatchNo", PlanNo);
                        subelement.SetAttribute("Thickness", data.WorkOrderDetail.Cthk.ToString());
                        subelement.SetAttribute("ID", data.WorkOrderDetail.Barcode);
                        subelement.SetAttribute("Name", data.WorkOrderDetail.DetailName);
                        subelement.SetAttribute("Material", data.WorkOrderDetail.Matname);
                        subelement.SetAttribute("Info7", data.WorkOrderDetail.Matid);
                        subelement.SetAttribute("Length", data.WorkOrderDetail.Fleng.ToString("0.000"));
                        subelement.SetAttribute("Width", data.WorkOrderDetail.Fwidth.ToString("0.000"));

                        subelement.SetAttribute("CutLength", data.WorkOrderDetail.Cleng.Value.ToString("0.000"));
                        subelement.SetAttribute("CutWidth", data.WorkOrderDetail.Cwidth.Value.ToString("0.000"));
                        // Matgrid "2" swaps Length and Width and sets Grain W: Fleng 600 and
                        // Fwidth 400 become Length 400.000 and Width 600.000. Matgrid "1" keeps
                        // the sizes and sets Grain L, and any other value leaves Grain N.
                        if (data.WorkOrderDetail.Matgrid == "2")
                        {
                            subelement.SetAttribute("Length", data.WorkOrderDetail.Fwidth.ToString("0.000"));
                            subelement.SetAttribute("Width", data.WorkOrderDetail.Fleng.ToString("0.000"));
                            subelement.SetAttribute("Grain", "W");
                        }
                        else if (data.WorkOrderDetail.Matgrid == "1")
                        {
                            subelement.SetAttribute("Grain", "L");
                        }
                        subelement.SetAttribute("Qty", data.WorkOrderDetail.TotalCnt.ToString());
                        subelement.SetAttribute("OrderNo", data.WorkOrderDetail.OrderId);
                        //"拆零信息" 名称 区域 序号 数量 中心坐标 
                        if (data.Package != null)
                        {
                            // Info2 is the package Guid with its hyphens replaced by underscores.
                            // Info5 reads PackageDetail, so a row with a Package must also have a
                            // PackageDetail.
                            subelement.SetAttribute("Info1", data.Package.PackageCode);
                            subelement.SetAttribute("Info2", data.Package.Id.ToString().Replace("-", "_"));
                            subelement.SetAttribute("Info3", data.Package.SequenceNo.ToString());
                            subelement.SetAttribute("Info4", data.Package.PackageCnt.ToString());
                            subelement.SetAttribute("Info5", $"x:{data.PackageDetail.XCenter.ToString()} y:{data.PackageDetail.YCenter.ToString()} z:{data.PackageDetail.ZCenter.ToString()}");
                        }
                        else
                        {
                            subelement.SetAttribute("Info1", "");
                            subelement.SetAttribute("Info2", "");
                            subelement.SetAttribute("Info3", "");
                            subelement.SetAttribute("Info4", "");
                            subelement.SetAttribute("Info5", "");
                        }
                        subelement.SetAttribute("Info6", data.OrderItemDetail.Routing);
                        subelement.SetAttribute("ProductionName", data.Order.OrderInfo3);
                        subelement.SetAttribute("AssembleAdress", data.Order.OrderInfo10);
                        subelement.SetAttribute("Customer", data.Order.Customer);
                        subelement.SetAttribute("Dealer", data.Order.Comm);

                        // Info8 is Single, a hyphen, the work order TotalCnt (0 when null), an
                        // underscore and partIndex. Single "S1", TotalCnt 12 and partIndex 3 give
                        // "S1-12_3".
                        subelement.SetAttribute("Info8", data.SolutionOrder.Single + "-" + data.WorkOrder.TotalCnt.GetValueOrDefault().ToString() + "_" + partIndex.ToString());
                        subelement.SetAttribute("Info9", data.ProductionBatch.TotalOrderNum.GetValueOrDefault().ToString());
                        subelement.SetAttribute("Info10", data.OrderItemDetail.CncBarcode2);
                        subelement.SetAttribute("clerk", "");
                        subelement.SetAttribute("priceP", data.OrderItemDetail.Info3);

                        subelement.SetAttribute("Info11", data.OrderItemDetail.Info1);
                        subelement.SetAttribute("Info12", data.OrderItemDetail.Info2);
                        subelement.SetAttribute("Info13", data.OrderItemDetail.Info3);
                        subelement.SetAttribute("Info14", data.OrderItemDetail.Info4);
                        // The edge names cross over: EBL1 and EBL2 take Prfname1 and Prfname3,
                        // while EBW1 and EBW2 take Prfname4 and Prfname2.
                        subelement.SetAttribute("EBL1", data.ItemDetailEdge.Prfname1);
                        subelement.SetAttribute("EBL2", data.ItemDetailEdge.Prfname3);
                        subelement.SetAttribute("EBW1", data.ItemDetailEdge.Prfname4);
                        subelement.SetAttribute("EBW2", data.ItemDetailEdge.Prfname2);
                        // Walks the Panel template's Machines and EdgeGroup children at level 4
                        // with the same row.
                        getChildData(allData, data, null, subelement, nd, dataxmldoc, index + 1, partIndex, ref machineIndex, 1);
                    }
                    else if (index == 4)
                    {
                        // Machines gets one Machining per hole, then one per slot, and the shared
                        // counter is raised before each. Holes pass type 1 and slots type 4, which
                        // level 5 uses to pick how to read entity. A panel with neither is left
                        // without a Machines element.
                        if (nd.Name == "Machines")
                        {
                            var check = false;
                            foreach (var hole in data.Holes)
                            {
                                check = true;
                                machineIndex++;
                                getChildData(allData, data, hole, subelement, nd, dataxmldoc, index + 1, partIndex, ref machineIndex, 1);
                            }

                            foreach (var slot in data.Slots)
                            {
                                check = true;
                                machineIndex++;
                                getChildData(allData, data, slot, subelement, nd, dataxmldoc, index + 1, partIndex, ref machineIndex, 4);
                            }
                            output = check;
                        }
                        else
                        {
                            // EdgeGroup gets four Edge elements. The loop variable is passed as
                            // the counter, so level 5 sees sides 1 to 4 with type 0. Level 5 only
                            // reads that value, so the loop is not disturbed.
                            subelement.SetAttribute("X1", "0");
                            subelement.SetAttribute("Y1", "0");
                            for (int i = 1; i <= 4; i++)
                            {
                                getChildData(allData, data, null, subelement, nd, dataxmldoc, index + 1, partIndex, ref i);
                            }
                        }

                    }
                    else if (index == 5)
                    {
                        // Side 1 reads PrfThk1 and MillingAmount1, side 2 PrfThk3 and
                        // MillingAmount2, side 3 PrfThk2 and MillingAmount3, and side 4 PrfThk4
                        // and MillingAmount4. The 1.5 and 0.5 defaults are used only for a number
                        // outside 1 to 4.
                        if (type == 0)
                        {
                            var Pre_Milling = "0.5";
                            var thk = "1.5";
                            if (machineIndex == 1)
                            {
                                thk = data.ItemDetailEdge.PrfThk1.ToString();
                                Pre_Milling = data.Operation.MillingAmount1.ToString();
                            }
                            else if (machineIndex == 2)
                            {
                                thk = data.ItemDetailEdge.PrfThk3.ToString();
                                Pre_Milling = data.Operation.MillingAmount2.ToString();
                            }
                            else if (machineIndex == 3)
                            {
                                thk = data.ItemDetailEdge.PrfThk2.ToString();
                                Pre_Milling = data.Operation.MillingAmount3.ToString();
                            }
                            else if (machineIndex == 4)
                            {
                                thk = data.ItemDetailEdge.PrfThk4.ToString();
                                Pre_Milling = data.Operation.MillingAmount4.ToString();
                            }
                            // The comparison is on the formatted thickness text. When it is
                            // exactly "0", Pre_Milling is forced to "0".
                            if (thk == "0")
                            {
                                Pre_Milling = "0";
                            }
                            subelement.SetAttribute("Face", machineIndex.ToString());
                            subelement.SetAttribute("Thickness", thk);
                            subelement.SetAttribute("Pre_Milling", Pre_Milling);
                            subelement.SetAttribute("X", "0");
                            subelement.SetAttribute("Y", "0");
                            subelement.SetAttribute("CentralAngle", "0");
                        }
                        else
                        {
                            if (type == 4)
                            {
                                // A slot's face is its GrooveEdge, except that a V-type groove on
                                // surface T becomes face 5 and on surface B becomes face 6. Width
                                // and Diameter both take GrooveWI.
                                var temp = (SlotDto)entity;
                                string Face = temp.GrooveEdge.ToString();
                                if (temp.GrooveORTYPE == "V")
                                {
                                    if (temp.GrooveSurface == "T")
                                    {
                                        Face = "5";
                                    }
                                    else if (temp.GrooveSurface == "B")
                                    {
                                        Face = "6";
                                    }
                                }
                                subelement.SetAttribute("Type", "4");
                                subelement.SetAttribute("Face", Face);
                                subelement.SetAttribute("X", temp.GrooveIPX.ToString());
                                subelement.SetAttribute("Y", temp.GrooveIPY.ToString());
                                subelement.SetAttribute("Diameter", temp.GrooveWI.ToString());
                                subelement.SetAttribute("Depth", temp.GrooveDE.ToString());
                                subelement.SetAttribute("Width", temp.GrooveWI.ToString());
                                subelement.SetAttribute("ToolName", "yxxd");
                                subelement.SetAttribute("ToolOffset", "中");
                                subelement.SetAttribute("EndX", temp.GrooveEPX.ToString());
                                subelement.SetAttribute("EndY", temp.GrooveEPY.ToString());
                            }
                            else
                            {
                                // A V-type hole faces 6 when its IPZ is farther from SizeZ than
                                // from 0, and faces 5 otherwise, ties included. IPZ 2 with SizeZ
                                // 18 gives 16 against 2, so face 6. A hole of any other ORTYPE
                                // keeps face "0" and gets no Type.
                                var temp = (HoleDto)entity;
                                string Face = "0";
                                if (temp.ORTYPE == "V")
                                {
                                    var xl = Math.Abs(decimal.Parse(temp.IPZ.ToString().Trim()) - decimal.Parse(temp.SizeZ.ToString().Trim()));
                                    var jl = Math.Abs(decimal.Parse(temp.IPZ.ToString().Trim()) - Decimal.Parse("0"));
                                    if (xl > jl)
                                    {
                                        Face = "6";
                                    }
                                    else
                                    {
                                        Face = "5";
                                    }
                                    subelement.SetAttribute("Type", "2");
                                }
                                else if (temp.ORTYPE == "H")
                                {
                                    // An H-type hole takes the face of the nearest side. Ties go
                                    // to xl (3), then yt (1), then xr (4), then yb (2). IPX 590,
                                    // SizeX 600, IPY 200 and SizeY 400 give xl 10, xr 590, yt 200
                                    // and yb 200, so face 3.
                                    var xl = Math.Abs(decimal.Parse(temp.IPX.ToString().Trim()) - decimal.Parse(temp.SizeX.ToString().Trim()));
                                    var xr = Math.Abs(decimal.Parse(temp.IPX.ToString().Trim()) - Decimal.Parse("0"));

                                    var yt = Math.Abs(decimal.Parse(temp.IPY.ToString().Trim()) - decimal.Parse(temp.SizeY.ToString().Trim()));
                                    var yb = Math.Abs(decimal.Parse(temp.IPY.ToString().Trim()) - Decimal.Parse("0"));
                                    var minRes = Math.Min(Math.Min(xl, xr), Math.Min(yt, yb));
                                    if (xl == minRes)
                                    {
                                        Face = "3";
                                    }
                                    else if (yt == minRes)
                                    {
                                        Face = "1";
                                    }
                                    else if (xr == minRes)
                                    {
                                        Face = "4";
                                    }
                                    else if (yb == minRes)
                                    {
                                        Face = "2";
                                    }
                                    subelement.SetAttribute("Type", "1");
                                    subelement.SetAttribute("Z", temp.IPZ.ToString());
                                }
                                subelement.SetAttribute("Face", Face);
                                subelement.SetAttribute("X", temp.IPX.ToString());
                                subelement.SetAttribute("Y", temp.IPY.ToString());
                                subelement.SetAttribute("Diameter", temp.DIA.ToString());
                                subelement.SetAttribute("Depth", temp.DE.ToString());
                                subelement.SetAttribute("ToolName", "");
                                subelement.SetAttribute("ToolOffset", "中");
                            }
                            // ID is the shared counter padded to seven digits, so the 42nd
                            // machining in the file gets "0000042".
                            subelement.SetAttribute("ID", machineIndex.ToString("0000000"));
                            subelement.SetAttribute("IsArea", "false");
                            subelement.SetAttribute("AreaType", "0");
                            subelement.SetAttribute("IsGenCode", "2");
                        }
                    }
                    // output is false only for a Machines element whose panel has no holes and no
                    // slots.
                    if (output)
                    {
                        element.AppendChild(subelement);
                    }


                }
            }
        }
        /// <summary>
        /// The template's nesting gives getChildData its five levels: Root, Project, Panels, Panel,
        /// then Machines and EdgeGroup, then Machining and Edge. XmlDocument drops insignificant
        /// whitespace by default, so only elements are walked. The Name attributes on the inner
        /// nodes are not copied to the output.
        /// </summary>
        private string GetXmlModel()
        {
            var strData = "<?xml version=\"1.0\"?>\n" +
                          "<Root xmlns:xsi = \"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd = \"http://www.w3.org/2001/XMLSchema\"  Application=\"WoodMachine\" ApplicationVersion=\"2.0\">\n" +
                          "  <Project Name=\"planNo\">\n" +
                          "    <Panels>\n" +
                          "      <Panel Name = \"部件\" >\n" +
                          "        <Machines>\n" +
                          "          <Machining Name = \"加工\"/>\n" +
                          "        </Machines>\n" +
                          "\t     <EdgeGroup>\n" +
                          "\t       <Edge Name = \"封边\"/>\n" +
                          "        </EdgeGroup>\n" +
                          "      </Panel>\n" +
                          "    </Panels>\n" +
                          "  </Project>\n" +
                          "</Root>\n";
            return strData;
        }
    }
}
