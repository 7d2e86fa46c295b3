using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ELTATO.Version;
using Fentavan.CustomizeProject.BomCheckSumSets;
using Fentavan.CustomizeProject.BomData2s;
using Fentavan.CustomizeProject.BomData3s;
using Fentavan.CustomizeProject.BomDatas;
using Fentavan.CustomizeProject.BomDetails;
using Fentavan.CustomizeProject.BomOrders;
using Fentavan.CustomizeProject.BomProducts;
using Fentavan.iShare.Client.Forms.CustomizeProject.Jobs;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.Utility.Data;
using Fentavan.Utility.Net;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class ImportedOrderCustomizeProjectManager : ITransientDependency
    {
        /// <summary>
        /// Generates the customer BOM of each design order given: reads the order's data from the design database
        /// (header, parts, edges, hardware, products), draws the order's next version and copies its files under
        /// the BOM settings' order folder, parses each part (programs, barcode and checksum; child parts before their
        /// parents, whose barcodes name them), sends the filled file, BOM and routing templates to ERP or PDM by the
        /// order's prefix, stores the BOM order with its parts, edges, hardware, products and machining details, and
        /// marks the order imported in the design database; each order gets an import log. Returns Success when
        /// every order went through, else Failed with one message an order that did not (Data, a list of strings).
        /// </summary>
        public async Task<OperationResult> GenerateBOMDataTaskAsync(List<ProadminViewModel> items, IJudgeVersion version, ImportOrderType importOrderType)
        {
            var result = new OperationResult(OperationResultType.Success);
            var errors = new List<string>();
            mergeGrooveRule = _yaml["mergeGrooveRule"];
            analysisOfGrooveRule = _yaml["analysisOfGrooveRule"];
            processAnalysisRule = _yaml["processAnalysisRule"];
            var bomCheckSumSet = (await _bomCheckSumSetAppService.GetListAsync(new GetBomCheckSumSetsInput())).Items.FirstOrDefault();
            if (bomCheckSumSet == null)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = L["CustomizeProject::BomCheckSumSetIsNotExistMsg"];
                return result;
            }
            var user = (await _applicationConfigurationProvider.GetCurrentUserDtoAsync())?.UserName;
            var ipAddress = IPScanner.GetIpAddress();
            foreach (var item in items)
            {
                var orderId = item.NAME;
                var startTime = DateTime.Now;
                var message = string.Empty;
                try
                {
                    message = await GenerateBOMDataAsync(orderId, version, bomCheckSumSet, user);
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
                await _importOrderLogAppService.CreateAsync(new ImportOrderLogCreateDto
                {
                    Handler = user,
                    ImportStartTime = startTime,
                    ImportEndTime = DateTime.Now,
                    ImportOrderLogStatus = string.IsNullOrEmpty(message) ? ImportOrderLogStatus.Successed : ImportOrderLogStatus.Failed,
                    IpAddress = ipAddress,
                    OrderId = orderId,
                    OrderCode = string.Empty,
                    DataBaseName = version.GetDataBaseInfoList?.ElementAtOrDefault(1),
                    ImportOrderType = importOrderType,
                    ExceptionMsg = message
                });
                if (!string.IsNullOrEmpty(message))
                {
                    _logFile.WriteImportLogsFile("订单：" + orderId + "生成BOM失败:" + message, true);
                    errors.Add(orderId + ":" + message);
                }
            }
            if (errors.Count > 0)
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = string.Join("\r\n", errors);
                result.Data = errors;
            }
            return result;
        }

        /// <summary>
        /// The BOM of one order; returns what went wrong, empty when nothing did.
        /// </summary>
        private async Task<string> GenerateBOMDataAsync(string orderId, IJudgeVersion version, BomCheckSumSetDto bomCheckSumSet, string user)
        {
            // A hardware row with COST_2 = 0 would be divided by zero in the hardware query.
            if (CheckLanlevikMaterialCOST_2(orderId, version))
            {
                return "COST_2=0";
            }
            var ds = GetLanlevikMaterialEntity(orderId, version);
            if (ds.Tables.Count < 7 || ds.Tables[0].Rows.Count == 0)
            {
                return string.Format(L["SplitOrder::CurrentDatabaseIsNotExistOrderNoMsg"], orderId);
            }
            var orderFolder = _yaml["OrderPath"];
            var newOrderId = await GetOrderVersion(orderId, orderFolder);
            var orderPath = Path.Combine(orderFolder, newOrderId);
            CopyOrderFile(Path.Combine(GetImorderPath(version), orderId), orderPath);

            var parts = ModelHandler<BomDataCreateDto>.FillModel(ds.Tables[1]) ?? new List<BomDataCreateDto>();
            var details = new List<BomDetailCreateDto>();
            var bomOrder = new BomOrderCreateDto
            {
                OrderId = newOrderId,
                Version = newOrderId.Split('-').Last(),
                User = user,
                FolderFullPath = _yaml["FolderFullPath"],
                FilePath = orderPath,
                Parts = parts,
                Edges = ModelHandler<BomData2CreateDto>.FillModel(ds.Tables[2]) ?? new List<BomData2CreateDto>(),
                MetalParts = ModelHandler<BomData3CreateDto>.FillModel(ds.Tables[3]) ?? new List<BomData3CreateDto>(),
                Products = ModelHandler<BomProductCreateDto>.FillModel(ds.Tables[6]) ?? new List<BomProductCreateDto>(),
                Details = details
            };
            var pdmPrefix = _yaml["PDMprefix"];
            bool isPDM = pdmPrefix.Split(',').Any(p => p != "" && newOrderId.StartsWith(p));
            // Child parts first: a parent's barcode is made from its children's.
            var errors = new List<string>();
            foreach (var part in parts.OrderBy(p => parts.Any(c => c.Info8 == p.PartId) ? 1 : 0))
            {
                var message = await LanlevikParsingFile(newOrderId, part, ds, details, _yaml["MPRCheckSum"], orderPath, _yaml["MPR220"], isPDM, parts, bomCheckSumSet);
                if (!string.IsNullOrEmpty(message))
                {
                    errors.Add(part.Barcode + ":" + message);
                }
            }
            if (errors.Count > 0)
            {
                return string.Join("\r\n", errors);
            }
            var sent = sentToPDM(bomCheckSumSet, bomOrder, newOrderId, orderPath, pdmPrefix, _yaml["ERPprefix"], _yaml["APIUrlERP"], _yaml["APIUrlPDM"]);
            if (sent.IndexOf("Json抛送成功") < 0)
            {
                return sent;
            }
            await _bomOrdersAppService.BulkInsertAsync(new ImportBomOrderDto
            {
                BomOrderCreateDtos = _jsonSerializer.Serialize(new List<BomOrderCreateDto> { bomOrder })
            });
            UpdateProadminEntity(orderId, version, 1);
            return string.Empty;
        }
    }
}
