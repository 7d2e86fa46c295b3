/*
 * Imports engineering orders from an external database into the standard-order service, and copies
 * order machining files between directories. ImportOrderDataAsync drives the import. It validates
 * the import settings and pulls raw rows through SQL templates obtained from the import app
 * service. From those rows it assembles one StandardOrderCreateDto tree per order, with holes,
 * slots, edges, information slots, barcodes and, when enabled, machine orientation records, and
 * sends finished orders in JSON batches. The private helpers each fill one part of that tree for a
 * single detail, and they rely on the detail already carrying its OrderId, Ncno, AssemblyId and
 * Kms values. CopyOrderFileNewOrder and CopyOrderFile recursively rebuild a target directory and
 * copy .mpr files renamed to barcodes, while DeleteDirectory removes a whole tree.
 */
using System;
using static Fentavan.Utility.Extensions.FileExtensions;
using System.IO;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System.Runtime.InteropServices;
using Fentavan.EngineeringOrder.StandardOrderItems;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using System.Linq;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.EngineeringOrder.StandardOrderHoles;
using Fentavan.EngineeringOrder.StandardOrderSlots;
using Fentavan.EngineeringOrder.StandardOrderEdges;
using Volo.Abp.Json;
using Fentavan.EngineeringOrder.StandardOrderItemDetailInformations;
using Fentavan.EngineeringOrder.StandardOrderItemDetailEdges;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Utility.DataAnnotations;
using Fentavan.EngineeringOrder.StandardOrderImportOrderLogs;
using Fentavan.EngineeringOrder.StandardOrderOrderLogs;
using Fentavan.Utility.IO;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.BasicSetup.UPIRules;
using DevExpress.XtraEditors;
using Volo.Abp.Http;
using Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.SplitOrder.Orders;
using ELTATO.Version;
using Fentavan.iShare.Client.Forms.Shared;
using PART = Fentavan.Drawing.Domain.Models.PART;
using ImportOrderDto = Fentavan.EngineeringOrder.StandardOrders.ImportOrderDto;
using Fentavan.Utility.Net;
using Fentavan.Utility.Data;
using Fentavan.EngineeringOrder.StandardOrderAssemblies;
using Fentavan.BasicSetups.UPIRules;
using Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using ELTATO.Helpers;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Managers;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Contracts;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Services
{
    /// <summary>
    /// Registered as transient through ABP's ITransientDependency, so each resolution gets a new
    /// instance; its fields hold only injected services, and all import state lives in locals of
    /// ImportOrderDataAsync.
    /// </summary>
    public class ImportEngineeringOrderService : IImportEngineeringOrderService, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly IImportOrderAppService _importOrderAppService;
        private readonly IStandardOrdersAppService _standardOrdersAppService;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Supplies the current user, whose UserName is sent as Handler with every import batch.
        /// </summary>
        private readonly IApplicationConfigurationProvider _profileAppService;
        /// <summary>
        /// Source of ImportOrderSettingDto, read fresh at the start of each settings check and each
        /// import call.
        /// </summary>
        private readonly IEngineeringOrderSettingsAppService _engineeringOrderSettingsAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IOperationAppService _operationAppService;
        private readonly IStandardOrderOrderLogsAppService _standardOrderOrderLogsAppService;
        /// <summary>
        /// Queried after the import to find each order's newest import log, which decides the
        /// STATUS written back to the external table.
        /// </summary>
        private readonly IStandardOrderImportOrderLogsAppService _StandardOrderImportOrderLogsAppService;
        /// <summary>
        /// Provides the EngineerOrder UPI rules that become the top and back barcode rules.
        /// </summary>
        private readonly IUPIRulesAppService _uPIRulesAppService;
        /// <summary>
        /// Performs field matching, PXM analysis and UPI generation on assembled orders and
        /// details.
        /// </summary>
        private readonly EngineeringOrderManager _engineeringOrderManager;
        /// <summary>
        /// Only stores the injected services; no service is called until a method runs.
        /// </summary>
        public ImportEngineeringOrderService(IObjectMapper objectMapper,
            IImportOrderAppService importOrderAppService,
            IStandardOrdersAppService standardOrdersAppService,
            IJsonSerializer jsonSerializer,
            IApplicationConfigurationProvider profileAppService,
            IEngineeringOrderSettingsAppService engineeringOrderSettingsAppService,
            ILocalizationConfiguration l,
            IOperationAppService operationAppService,
            IStandardOrderOrderLogsAppService standardOrderOrderLogsAppService,
            IStandardOrderImportOrderLogsAppService StandardOrderImportOrderLogsAppService,
            IUPIRulesAppService uPIRulesAppService,
            EngineeringOrderManager engineeringOrderManager)
        {
            _standardOrderOrderLogsAppService = standardOrderOrderLogsAppService;
            _operationAppService = operationAppService;
            _objectMapper = objectMapper;
            _importOrderAppService = importOrderAppService;
            _jsonSerializer = jsonSerializer;
            _profileAppService = profileAppService;
            _standardOrdersAppService = standardOrdersAppService;
            _engineeringOrderSettingsAppService = engineeringOrderSettingsAppService;
            _StandardOrderImportOrderLogsAppService = StandardOrderImportOrderLogsAppService;
            _uPIRulesAppService = uPIRulesAppService;
            _engineeringOrderManager = engineeringOrderManager;
            L = l;

        }

        /// <summary>
        /// Checks import settings without stopping at the first problem: each failing check
        /// overwrites Message, so when several fail the caller sees only the last one, in the order
        /// MPR path, empty machine name, leading backslash. ResultType stays Success when all pass
        /// and becomes ConditionalSuccess otherwise; Data always carries the settings object.
        /// </summary>
        public async Task<OperationResult> CheckSettingIsNullAsync()
        {
            OperationResult opResult = new OperationResult(OperationResultType.Success);
            Fentavan.EngineeringOrder.Settings.EngineeringOrderSettingDto settingDto = await _engineeringOrderSettingsAppService.GetAsync();
            if (settingDto.ImportOrderSettingDto == null)
            {
                // Substitutes an empty settings object so the checks below read null strings
                // instead of dereferencing null; the substitute is returned in Data but not saved.
                settingDto.ImportOrderSettingDto = new ImportOrderSettingDto();
            }
            // Fails both for an empty path and for a path that names no existing directory.
            if (string.IsNullOrEmpty(settingDto.ImportOrderSettingDto.MPRPath) || !settingDto.ImportOrderSettingDto.MPRPath.IsExistDirectory())
            {

                opResult.Message = L["SplitOrder::ImportOrder:MPRPathIsNull"];
                opResult.ResultType = OperationResultType.ConditionalSuccess;

            }
            if (string.IsNullOrEmpty(settingDto.ImportOrderSettingDto.StandardMachineName))
            {
                opResult.Message = L["SplitOrder::ImportOrder:MachineNameIsNull"];
                opResult.ResultType = OperationResultType.ConditionalSuccess;

            }
            // Example: a machine name of \M1 fails here. Path.Combine treats a segment starting
            // with a backslash as rooted and drops the MPRPath before it, so paths built later
            // from this name would lose their MPR root.
            if (!string.IsNullOrEmpty(settingDto.ImportOrderSettingDto.StandardMachineName) && settingDto.ImportOrderSettingDto.StandardMachineName.StartsWith("\\"))
            {
                opResult.Message = L["SplitOrder::ImportOrder:MachineNameExistSlash"];
                opResult.ResultType = OperationResultType.ConditionalSuccess;
            }
            opResult.Data = settingDto;
            return await Task.FromResult(opResult);
        }
        /// <summary>
        /// 導入工單
        /// </summary>
        /// <param name="version"></param>
        /// <param name="proadminViewModels"></param>
        /// <returns></returns>
        public async Task<OperationResult> ImportOrderDataAsync(List<ProadminViewModel> proadminViewModels, IJudgeVersion version, string fileXmlContent = "", string newOrderId = "", string salesOrderNo = "")
        {
            // Imports the view models one by one. Settings are validated first, and any problem
            // returns NoChanged before anything is queried. Lookup data (the KMS lists, UPI rules
            // and EB operations) is loaded once and shared by all orders. Each order is then
            // checked, assembled and queued, and queued orders are sent six at a time, with the
            // remainder sent after the loop. Finally every order's STATUS is refreshed from its
            // newest import log and written back. The current user is fetched first because its
            // UserName goes into every batch.
            var userProfileInfo = await _profileAppService.GetCurrentUserDtoAsync();
            List<StandardOrderCreateDto> standardOrderCreateDtos = new List<StandardOrderCreateDto>();
            UPIRuleDto topRule = null;
            UPIRuleDto backRule = null;
            // Number of orders queued since the last batch send; it is reset together with the
            // batch.
            int count = 0; ;
            // Replaced by each order's check result inside the loop, so after the loop its Message
            // comes from the last order checked.
            OperationResult operationResult = new OperationResult(OperationResultType.Success);

            var engineeringOrderSettingDto = await _engineeringOrderSettingsAppService.GetAsync();
            // Per-order problems are collected here instead of aborting; a non-empty list turns
            // the final result into ConditionalSuccess with the list as Data.
            List<string> warningMsg = new List<string>();


            if (engineeringOrderSettingDto.ImportOrderSettingDto == null)
            {
                engineeringOrderSettingDto.ImportOrderSettingDto = new ImportOrderSettingDto();
 
            }
            // Unlike CheckSettingIsNullAsync, each failure here returns NoChanged immediately, so
            // no order is imported.
            if (string.IsNullOrEmpty(engineeringOrderSettingDto.ImportOrderSettingDto.MPRPath) || !engineeringOrderSettingDto.ImportOrderSettingDto.MPRPath.IsExistDirectory())
            {
                operationResult.Message = L["SplitOrder::ImportOrder:MPRPathIsNull"];
                operationResult.ResultType = OperationResultType.NoChanged;
                return operationResult;

            }
            if (string.IsNullOrEmpty(engineeringOrderSettingDto.ImportOrderSettingDto.StandardMachineName))
            {
                operationResult.Message = L["SplitOrder::ImportOrder:MachineNameIsNull"];
                operationResult.ResultType = OperationResultType.NoChanged;
                return operationResult;

            }

            // The null and empty case has already returned above, so StartsWith cannot meet a null
            // here.
            if (engineeringOrderSettingDto.ImportOrderSettingDto.StandardMachineName.StartsWith("\\"))
            {
                operationResult.Message = L["SplitOrder::ImportOrder:MachineNameExistSlash"];
                operationResult.ResultType = OperationResultType.NoChanged;
                return operationResult;
            }


            // The app service returns SQL text. Both queries run on the external database given by
            // version.GetDatabaseConnection, and the resulting lists are reused for every detail
            // of every order.
            string kmsSql = await _importOrderAppService.GetKMSListAsync();
            string kmsProfSql = await _importOrderAppService.GetKMSProfListAsync();
            var kmsViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<KMSViewModel>(kmsSql);
            var kmsProfViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<KMSProfViewModel>(kmsProfSql);


            // Only EngineerOrder rules are requested. If several rules share a UPIType, the first
            // one returned is used; a missing type leaves its rule null, and barcodes then stay
            // derived from the MPR file names.
            var pagedResultPUPIRules = await _uPIRulesAppService.GetListAsync(new GetUPIRulesInput()
            {
                UPIOrderType = UPIOrderType.EngineerOrder,
            });
            if (pagedResultPUPIRules != null)
            {
                var topRuleItem = pagedResultPUPIRules.Items.Where(w => w.UPIType == UPIType.CNCBarcode1).FirstOrDefault();
                if (topRuleItem != null)
                {
                    topRule = topRuleItem;
                }
                var backRuleItem = pagedResultPUPIRules.Items.Where(w => w.UPIType == UPIType.CNCBarcode2).FirstOrDefault();
                if (backRuleItem != null)
                {
                    backRule = backRuleItem;
                }
            }
            // Loads up to 999 EB operations and maps them once; the same list is attached to every
            // batch that is sent.
            var pagedResultOperations = await _operationAppService.GetListAsync(new GetOperationsInput() { OpGroup = "EB", MaxResultCount = 999 });
            IReadOnlyList<AssemblyOperationDto> assemblyOperationDtos = _objectMapper.Map<IReadOnlyList<OperationDto>, IReadOnlyList<AssemblyOperationDto>>(pagedResultOperations.Items);


            foreach (var proadminViewModel in proadminViewModels)
            {
                // Works on a mapped copy; the original view model is the object that receives
                // STATUS updates and is written back at the end.
                var proofingOrderCreateViewModel = _objectMapper.Map<ProadminViewModel, ProadminCreateViewModel>(proadminViewModel);

                // Any result other than Success skips the order and records its Message as a
                // warning.
                OperationResult result = await CheckImportCondition(proofingOrderCreateViewModel, version);
                operationResult = result;
                if (operationResult.ResultType == OperationResultType.Success)
                {
                    // Marks the order as taken up before its rows are read; an order skipped below
                    // for missing rows keeps this 1 unless the final log refresh changes it.
                    proadminViewModel.STATUS = 1;
                    string sql = await _importOrderAppService.GetOrderItemInfoListAsync();
                    // The SQL template is filled with the order NAME; an order with no item rows
                    // is skipped with a warning and never reaches a batch.
                    List<StandardOrderItemCreateDto> standardOrderItemCreateDtos = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<StandardOrderItemCreateDto>(sql.FormatWith(proadminViewModel.NAME));
                    if (standardOrderItemCreateDtos.Count == 0)
                    {
                        warningMsg.Add(L["SplitOrder::ImportOrder:OrderItemIsNull"].ToString().FormatWith(proadminViewModel.NAME));
                        continue;
                    }
                       
                    sql = await _importOrderAppService.GetOrderItemDetailInfoListAsync();

                    // Detail rows need both the order NAME and the imorder path as template
                    // arguments.
                    List<StandardOrderItemDetailCreateDto> standardOrderItemDetailCreateDtos
                        = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<StandardOrderItemDetailCreateDto>(sql.FormatWith(proadminViewModel.NAME, version.GetImorderPath));
                    // When metal import is enabled, an order with no panel details still
                    // continues, so its metal rows alone can form the details.
                    if (standardOrderItemDetailCreateDtos.Count == 0 && !engineeringOrderSettingDto.ImportOrderSettingDto.EnableImportMetalOrder)
                    {
                        warningMsg.Add(L["SplitOrder::ImportOrder:OrderItemDetailIsNull"].ToString().FormatWith(proadminViewModel.NAME));
                        continue;
                    }

                    sql = await _importOrderAppService.GetOrderItemMetalListAsync(OrderItemMetalType.Order);

                    List<StandardOrderItemDetailCreateDto> standardOrderItemMetalCreateDtos
                        = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<StandardOrderItemDetailCreateDto>(sql.FormatWith(proadminViewModel.NAME));

                    // Metal rows join the same detail list, so they are matched to items by
                    // ProductId and handled by the detail loop like any other detail.
                    standardOrderItemDetailCreateDtos.AddRange(standardOrderItemMetalCreateDtos);


                    // The order DTO is mapped from the same view model copy the checks used, and
                    // only after item and detail rows were found.
                    StandardOrderCreateDto orderDto = _objectMapper.Map<ProadminCreateViewModel, StandardOrderCreateDto>(proofingOrderCreateViewModel);

                    // Unparsable or empty dates leave whatever the mapping put into DeliveryDate
                    // and ShippingDate.
                    if (DateTime.TryParse(proadminViewModel.DELIVERY_DATE, out DateTime deliveryDate))
                    {
                        orderDto.DeliveryDate = deliveryDate;
                    }
                    if (DateTime.TryParse(proadminViewModel.SHIPPING_DATE, out DateTime shipDate))
                    {
                        orderDto.ShippingDate = shipDate;
                    }

                    // A caller-supplied sales order number overrides the mapped one for every
                    // order in this call.
                    if (!string.IsNullOrEmpty(salesOrderNo))
                    {
                        orderDto.SalesOrderNo = salesOrderNo;
                    }
                    // Every order assembled here is flagged IsWccOrder.
                    orderDto.IsWccOrder = true;
                    List<StandardOrderHoleCreateDto> standardOrderHoleCreateDtos = new List<StandardOrderHoleCreateDto>();
                    // Hole, slot and edge rows are read only when their setting flag is on;
                    // otherwise the empty lists make every per-detail filter below return nothing.
                    if (engineeringOrderSettingDto.ImportOrderSettingDto.EnableHole)
                    {
                        sql = await _importOrderAppService.GetHoleListAsync();

                        standardOrderHoleCreateDtos = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<StandardOrderHoleCreateDto>(sql.FormatWith(proadminViewModel.NAME));
                    }

                    List<StandardOrderSlotCreateDto> standardOrderSlotCreateDtos = new List<StandardOrderSlotCreateDto>();
                    if (engineeringOrderSettingDto.ImportOrderSettingDto.EnableSlot)
                    {
                        sql = await _importOrderAppService.GetSlotListAsync();

                        standardOrderSlotCreateDtos = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<StandardOrderSlotCreateDto>(sql.FormatWith(proadminViewModel.NAME));
                    }

                    List<StandardOrderEdgeCreateDto> standardOrderEdgeCreateDtos = new List<StandardOrderEdgeCreateDto>();
                    if (engineeringOrderSettingDto.ImportOrderSettingDto.EnableEdge)
                    {
                        sql = await _importOrderAppService.GetEdgeListAsync();

                        standardOrderEdgeCreateDtos = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<StandardOrderEdgeCreateDto>(sql.FormatWith(proadminViewModel.NAME));
                    }
                    List<DattViewModel> dattViewModelList = new List<DattViewModel>();
                    List<ConnectionViewModel> connectionViewModelList = new List<ConnectionViewModel>();
                    // Detail information rows are read only for version 13 and above. Connection
                    // rows also need manual audit to be enabled; without them ConnectionStatus
                    // keeps its mapped value.
                    if (version.GetVersion >= 13)
                    {
                        sql = await _importOrderAppService.GetItemDetailInformationListAsync();
                        dattViewModelList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<DattViewModel>(sql.FormatWith(proadminViewModel.NAME));
                        if (engineeringOrderSettingDto.ImportOrderSettingDto.EnableManualAudit)
                        {
                            sql = await _importOrderAppService.GetConnectionListAsync();
                            connectionViewModelList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<ConnectionViewModel>(sql.FormatWith(proadminViewModel.NAME));
                        }
                    }
                   
                    foreach (var item in standardOrderItemCreateDtos)
                    {
                        // Any invalid item or detail throws, which ends the whole import,
                        // including orders still queued and not yet sent.
                        EntityValidationResult operationResultItem = ValidationHelper.ValidateEntity<StandardOrderItemCreateDto>(item);
                        if (operationResultItem.HasError)
                        {
                            throw new Exception(operationResultItem.ErrorMessage);
                        }
  

                        // Each item owns the details whose ProductId matches its own; a detail
                        // that matches no item is dropped.
                        item.StandardOrderItemDetailCreateDtos = standardOrderItemDetailCreateDtos.Where(s => s.ProductId == item.ProductId).ToList();

                        foreach (var itemDetail in item.StandardOrderItemDetailCreateDtos)
                        {

                            EntityValidationResult operationResulDetail = ValidationHelper.ValidateEntity<StandardOrderItemDetailCreateDto>(itemDetail);
                            if (operationResulDetail.HasError)
                            {
                                throw new Exception(operationResulDetail.ErrorMessage);
                            }
                            // Only the first connection row for an AssemblyId is used.
                            var connectionViewModel = connectionViewModelList.Where(s => s.AssemblyId == itemDetail.AssemblyId).FirstOrDefault();
                            if (connectionViewModel != null)
                            {
                                itemDetail.ConnectionStatus = connectionViewModel.Status;
                            }

                            // Holes and slots are linked to the detail whose AssemblyId they
                            // carry.
                            itemDetail.StandardOrderHoleCreateDtos = standardOrderHoleCreateDtos.Where(s => s.AssemblyId == itemDetail.AssemblyId).ToList();
                            itemDetail.StandardOrderSlotCreateDtos = standardOrderSlotCreateDtos.Where(s => s.AssemblyId == itemDetail.AssemblyId).ToList();

                            // The summary edge object uses only PTYPE O rows, while
                            // StandardOrderEdgeCreateDtos keeps every edge row of the assembly.
                            itemDetail.StandardOrderItemDetailEdgeCreateDto = ConvertEdgeList(standardOrderEdgeCreateDtos.Where(s => s.AssemblyId == itemDetail.AssemblyId && s.PTYPE == "O").ToList());
                            itemDetail.StandardOrderEdgeCreateDtos = standardOrderEdgeCreateDtos.Where(s => s.AssemblyId == itemDetail.AssemblyId).ToList();
                            // Information rows are matched by their Id against the detail's
                            // AssemblyId.
                            itemDetail.StandardOrderItemDetailInformationCreateDto = ConvertItemDetailInformation(dattViewModelList.Where(s => s.Id == itemDetail.AssemblyId).ToList());


                            // Starts empty; PartFileAnalysis replaces it only when machine
                            // rotation is enabled and the detail is an AssemblyEntity.
                            itemDetail.StandardOrderMachineCamCreateDtos = new List<StandardOrderItemDetailMachineCamCreateDto>();


                            // A Kms name that is missing from the KMS list gives PARTCATEGO 0.
                            KMSViewModel kMSViewModel = kmsViewModels.Where(x => x.Name == itemDetail.Kms).FirstOrDefault();
                            itemDetail.PARTCATEGO = kMSViewModel == null ? 0 : kMSViewModel.PARTCATEGO;

                            // An empty Cpid defaults to N, which also feeds the DetailName
                            // fallback below.
                            itemDetail.Cpid = itemDetail.Cpid.IsNullOrEmpty() ? "N" : itemDetail.Cpid;
                            // Only AssemblyEntity details get an assembly record, MPR barcodes and
                            // machine orientation; CreateAssemblyCreateDto runs before
                            // CheckPartMprIsExist for each of them.
                            if (itemDetail.Discriminator == "AssemblyEntity")
                            {
                                CreateAssemblyCreateDto(itemDetail, version, kmsProfViewModels);

                                CheckPartMprIsExist(itemDetail, engineeringOrderSettingDto, newOrderId, topRule, backRule);
                                if (engineeringOrderSettingDto.ImportOrderSettingDto.EnableMachineRotation)
                                {
                                    PartFileAnalysis(itemDetail, engineeringOrderSettingDto, version);
                                }
                            }
                            else
                            {
                                // Example: an empty DetailName with Unit U1 becomes U1; when Unit
                                // is also empty it takes Cpid, which is at least N.
                                if (itemDetail.DetailName.IsNullOrEmpty())
                                {
                                    itemDetail.DetailName = itemDetail.Unit.IsNullOrEmpty() ? itemDetail.Cpid : itemDetail.Unit;
                                }
                            }
                        }
                    }

                    // Items are attached only after every detail has been filled, so the manager
                    // calls below see complete trees.
                    orderDto.StandardOrderItemCreateDtos = standardOrderItemCreateDtos;


                    // Order matters here: fields are matched before audit data is copied and the
                    // order validated, and PXM analysis runs only after validation has passed.
                    await _engineeringOrderManager.MatchMultipleFieldsAsync(orderDto, version, engineeringOrderSettingDto);


                    // Throws when validation fails, which ends the whole import.
                    await AnalisysJsonDataIntoDatabase(orderDto, fileXmlContent);
                    await _engineeringOrderManager.PXMFileAnalysisAsync(orderDto, version, engineeringOrderSettingDto, newOrderId);
                    standardOrderCreateDtos.Add(orderDto);
                    // Example: the first five queued orders get STATUS 2 in the else branch; the
                    // sixth makes count 6, which sends all six in one batch and resets it.
                    count++;
                    if (count > 5)
                    {
                        if (standardOrderCreateDtos.Count > 0)
                        {

                            proadminViewModel.STATUS = 2;

                            // The batch travels as one JSON string together with the client IP,
                            // the user name, the operations and newOrderId; the returned log
                            // status decides whether a warning is recorded.
                            StandardOrderImportOrderLogStatus designateImportOrderLogStatus = await _standardOrdersAppService.ImportOrderListAsync(new ImportOrderDto()
                            {
                                OrderCreateList = _jsonSerializer.Serialize(standardOrderCreateDtos),
                                IpAddress = IPScanner.GetIpAddress(),
                                Handler = userProfileInfo.UserName,
                                AssemblyOperationDtos = assemblyOperationDtos.ToList(),
                                newOrderId = newOrderId
                            });

                            // The warning names only the current order, while the batch held six
                            // orders; each order's STATUS is later corrected from its own import
                            // log.
                            if (designateImportOrderLogStatus == StandardOrderImportOrderLogStatus.Failed)
                            {
                                warningMsg.Add(L["SplitOrder::ImportOrder:OrderItemIsNull"].ToString().FormatWith(proadminViewModel.NAME));
                                standardOrderCreateDtos.Clear();
                                count = 0;
                                continue;
                            }

                        }
                        // Reached after a successful send; the batch restarts empty.
                        standardOrderCreateDtos.Clear();
                        count = 0;
                    }
                    else
                    {
                        // Queued but not yet sent; STATUS 2 is set ahead of the send.
                        proadminViewModel.STATUS = 2;
                    }  
                    
                    // Drops this order's references before the next iteration; queued data now
                    // lives only inside standardOrderCreateDtos.
                    standardOrderItemCreateDtos = null;
                    standardOrderItemDetailCreateDtos = null;
                    orderDto = null;
                    standardOrderHoleCreateDtos = null;
                    standardOrderSlotCreateDtos = null;
                    standardOrderEdgeCreateDtos = null;
                    dattViewModelList = null;
                    connectionViewModelList = null;
                    proofingOrderCreateViewModel = null;
                }
                else
                {
                    warningMsg.Add(result.Message);
                    proofingOrderCreateViewModel = null;
                }
            }
            // Sends the remaining zero to five queued orders. The log status returned here is not
            // turned into a warning; the refresh below reads the logs instead.
            if (standardOrderCreateDtos.Count > 0)
            {
                StandardOrderImportOrderLogStatus designateImportOrderLogStatus = await _standardOrdersAppService.ImportOrderListAsync(new ImportOrderDto()
                {
                    OrderCreateList = _jsonSerializer.Serialize(standardOrderCreateDtos),
                    IpAddress = IPScanner.GetIpAddress(),
                    Handler = userProfileInfo.UserName,
                    AssemblyOperationDtos = assemblyOperationDtos.ToList(),
                    newOrderId = newOrderId
                });
            }
            // Any warning sets ConditionalSuccess, replacing the result type left by the last
            // order's check.
            if (warningMsg.Count > 0)
            {
                operationResult.ResultType = OperationResultType.ConditionalSuccess;
                operationResult.Data = warningMsg;
            }


            // Runs over every view model, including skipped ones. The newest log by
            // ImportStartTime decides STATUS: log status 0 gives 2 and any other value gives 1.
            // The row is then written back through FreeSql with the ID column excluded from the
            // update. Orders without any log are not written.
            foreach (var proadminViewModel in proadminViewModels)
            {
                var exceptions = await _StandardOrderImportOrderLogsAppService.GetListAsync(new GetStandardOrderImportOrderLogsInput() { OrderId = proadminViewModel.NAME, Sorting = "ImportStartTime desc", MaxResultCount = 1 });
                if (exceptions != null && exceptions.Items.Count > 0)
                {
                    proadminViewModel.STATUS = exceptions.Items[0].ImportOrderLogStatus == 0 ? 2 : 1;
                    await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Update<ProadminViewModel>().SetSource(proadminViewModel).IgnoreColumns(a => new { a.ID }).ExecuteAffrowsAsync();
                }
            }
            return await Task.FromResult(operationResult);
        }
        /// <summary>
        /// Always replaces the detail's assembly record, then fills TrimNext from all KMS profile
        /// rows for the detail's Kms, ordered by CONTID, joined with underscores and capped at 500
        /// by GetSubStringLength. Example: rows CONTID 2 with A and CONTID 1 with B give B_A.
        /// EdgePath is set only when imorder/OrderId/BITMAPS/AssemblyId.PNG exists.
        /// </summary>
        private void CreateAssemblyCreateDto(StandardOrderItemDetailCreateDto itemDetail, IJudgeVersion version, List<Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels.KMSProfViewModel> kMSProfViewModels)
        {
            itemDetail.StandardOrderAssemblyCreateDto = new StandardOrderAssemblieCreateDto();
            var kmsProfViewModel = kMSProfViewModels.Where(x => x.KMSNAME == itemDetail.Kms).OrderBy(x => x.CONTID).ToList();
            if (kmsProfViewModel.Any())
            {
                itemDetail.StandardOrderAssemblyCreateDto.TrimNext = string.Join("_", kmsProfViewModel.Select(x => x.TRIMNEXT)).GetSubStringLength(500);

            }
            string bmpFilePath = Path.Combine(version.GetImorderPath, itemDetail.OrderId, "BITMAPS", itemDetail.AssemblyId + ".PNG");
            if (bmpFilePath.IsExistFile())
            {
                itemDetail.StandardOrderAssemblyCreateDto.EdgePath = bmpFilePath;
            }
        }

        /// <summary>
        /// With file XML content, IsEdited is true only when the text contains isEdited:=True
        /// exactly, including case. Without XML content, the audit name, IsEdited, auditor, audit
        /// status and status are copied from the first stored order with the same OrderId, so a
        /// re-import keeps them; a new order keeps its mapped values. The order is then validated,
        /// and any error throws.
        /// </summary>
        private async Task AnalisysJsonDataIntoDatabase(StandardOrderCreateDto orderDto, string fileXmlContent)
        {
            if (!fileXmlContent.IsNullOrEmpty())
            {
                orderDto.IsEdited = fileXmlContent.Contains("isEdited:=True");
            }
            else
            {
                //获取之前订单信息更改之前的订单信息
                var order = await _standardOrdersAppService.GetListAsync(new GetStandardOrdersInput() { OrderId = orderDto.OrderId });
                // Only the first matching stored order is read.
                if (order.Items.Count > 0)
                {
                    orderDto.AuditName = order.Items[0].AuditName;
                    orderDto.IsEdited = order.Items[0].IsEdited;
                    orderDto.DataAuditor = order.Items[0].DataAuditor;
                    orderDto.AuditStatus = order.Items[0].AuditStatus;
                    orderDto.Status = order.Items[0].Status;
                }
            }
            EntityValidationResult operationResult = ValidationHelper.ValidateEntity(orderDto);
            if (operationResult.HasError)
            {
                throw new Exception(operationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// Converts an fxm file with a default FileParameter. A conversion exception becomes
        /// ConditionalSuccess carrying its message instead of propagating; on success Data holds
        /// the converted object, which PartFileAnalysis casts to PART.
        /// </summary>
        private OperationResult GetPartFxmEntity(string fxmFile)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.Success);
            try
            {
                operationResult.Data = Fentavan.Drawing.ProcessFileFactory.ConvertFxmAndMprFile(fxmFile, new Fentavan.Drawing.ViewModels.FileParameter());
            }
            catch (Exception ex)
            {
                operationResult.ResultType = OperationResultType.ConditionalSuccess;
                operationResult.Message = ex.Message;
            }

            return operationResult;
        }
        /// <summary>
        /// Looks for a detail's top and back MPR files and derives its barcodes from them. The back
        /// file name replaces the first Ncno character with 2: OrderId A100 and Ncno 1005 give
        /// A1001005.mpr and A1002005.mpr. IsPXM only swaps the folder order,
        /// MPRPath/OrderId/machine versus MPRPath/machine/OrderId. Paths always use dto.OrderId,
        /// while UPI generation uses newOrderId when one is given. Ncno must be non-empty, because
        /// Substring(1, Length - 1) throws on an empty string.
        /// </summary>
        private void CheckPartMprIsExist(StandardOrderItemDetailCreateDto dto, EngineeringOrderSettingDto settingDto, string newOrderId = null, UPIRuleDto topRule = null, UPIRuleDto backRule = null)
        {
            string mprTopPath = string.Empty;
            string mprBackPath = string.Empty;

            string orderId = dto.OrderId;
            if (!string.IsNullOrEmpty(newOrderId))
            {
                orderId = newOrderId;
            }
            if (settingDto.ImportOrderSettingDto.IsPXM)
            {
                mprTopPath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, dto.OrderId, settingDto.ImportOrderSettingDto.StandardMachineName, dto.OrderId + dto.Ncno + ".mpr");
                mprBackPath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, dto.OrderId, settingDto.ImportOrderSettingDto.StandardMachineName, dto.OrderId + "2" + dto.Ncno.Substring(1, dto.Ncno.Length - 1) + ".mpr");
            }
            else
            {
                mprTopPath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, dto.OrderId, dto.OrderId + dto.Ncno + ".mpr");
                mprBackPath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, settingDto.ImportOrderSettingDto.StandardMachineName, dto.OrderId, dto.OrderId + "2" + dto.Ncno.Substring(1, dto.Ncno.Length - 1) + ".mpr");
            }

            // TopUPI keeps the real file name. CncBarcode1 starts equal to it, then has the old
            // order id replaced by newOrderId, and finally a non-null generated UPI replaces it.
            // Example: TopUPI A1001005 with newOrderId B200 gives CncBarcode1 B2001005, unless the
            // top rule yields a value.
            if (mprTopPath.IsExistFile())
            {
                dto.TopUPI = Path.GetFileNameWithoutExtension(mprTopPath);
                dto.CncBarcode1 = dto.TopUPI;
                if (!string.IsNullOrEmpty(newOrderId))
                {
                    dto.CncBarcode1 = dto.CncBarcode1.Replace(dto.OrderId, newOrderId);
                }
                if (topRule != null)
                {
                    string upiResult = _engineeringOrderManager.UpiGeneratesAsync(topRule, orderId, dto.Ncno, "1");
                    if (upiResult != null)
                    {
                        dto.CncBarcode1 = upiResult;
                    }
                }

            }
            // The back side follows the same steps; the number passed to the rule is the back
            // Ncno, which is 2005 in the example above.
            if (mprBackPath.IsExistFile())
            {
                dto.BackUPI = Path.GetFileNameWithoutExtension(mprBackPath);
                dto.CncBarcode2 = dto.BackUPI;
                if (!string.IsNullOrEmpty(newOrderId))
                {
                    dto.CncBarcode2 = dto.CncBarcode2.Replace(dto.OrderId, newOrderId);
                }
                if (backRule != null)
                {

                    string upiResult = _engineeringOrderManager.UpiGeneratesAsync(backRule, orderId, "2" + dto.Ncno.Substring(1, dto.Ncno.Length - 1), "1");
                    if (upiResult != null)
                    {
                        dto.CncBarcode2 = upiResult;
                    }

                }

            }


        }
        /// <summary>
        /// Rebuilds newOrderDirectory from orderDirectory. The target is deleted and recreated, and
        /// each subdirectory is handled recursively, its path mapped by replacing orderDirectory
        /// with newOrderDirectory. Only .mpr files whose name equals a detail's TopUPI or BackUPI
        /// are copied, renamed to that detail's CncBarcode1 or CncBarcode2. When the source
        /// directory is missing, the target is left untouched.
        /// </summary>
        public void CopyOrderFileNewOrder(string orderDirectory, string newOrderDirectory, List<StandardOrderItemDetailDto> listItemDetail, EngineeringOrderSettingDto setting)
        {
            if (orderDirectory.IsExistDirectory())
            {
                //删除文件夹
                DirectoryHelper.DeleteDirectory(newOrderDirectory);
                //创建文件夹
                DirectoryHelper.CreateDirectory(newOrderDirectory);

                // Each entry's Key is used as the subdirectory path; the recursive call recreates
                // that subdirectory itself, so nested targets exist before their files are copied.
                foreach (var item in DirectoryHelper.GetDirInfo(orderDirectory))
                {
                    CopyOrderFileNewOrder(item.Key, item.Key.Replace(orderDirectory, newOrderDirectory), listItemDetail, setting);
                }



                // Every file is listed, but only .mpr files are acted on; other files are not
                // copied.
                foreach (var item in FileHelper.GetAllFile(orderDirectory, "*.*"))
                {
                    // The comparison is exact, so a file with an uppercase .MPR extension is
                    // skipped.
                    if (Path.GetExtension(item.Key) == ".mpr")
                    {
                        string fileName = Path.GetFileNameWithoutExtension(item.Key);

                        string extension = Path.GetExtension(item.Key);
                        string directoryName = Path.GetDirectoryName(item.Key);

                        var itemDetails = listItemDetail.Where(w => w.TopUPI == fileName).ToList();
                        foreach (var itemDetail in itemDetails)
                        {
                            // A file is skipped only when the barcode equals the file name and
                            // MPRPath equals ServerNetworkPath. Example: TopUPI A1001005 with
                            // CncBarcode1 B2001005 is copied as B2001005.mpr into the matching new
                            // folder, once for each detail that shares that TopUPI.
                            if (itemDetail.TopUPI != itemDetail.CncBarcode1 || setting.ImportOrderSettingDto.MPRPath != setting.ImportOrderSettingDto.ServerNetworkPath)
                            {
                                string newPath = Path.Combine(directoryName.Replace(orderDirectory, newOrderDirectory), itemDetail.CncBarcode1 + extension);
                                FileHelper.CopyFile(item.Key, newPath);
                            }
                        }
                        // Back files are matched by BackUPI and renamed to CncBarcode2 under the
                        // same rule.
                        itemDetails = listItemDetail.Where(w => w.BackUPI == fileName).ToList();
                        foreach (var itemDetail in itemDetails)
                        {
                            if (itemDetail.BackUPI != itemDetail.CncBarcode2 || setting.ImportOrderSettingDto.MPRPath != setting.ImportOrderSettingDto.ServerNetworkPath)
                            {
                                string newPath = Path.Combine(directoryName.Replace(orderDirectory, newOrderDirectory), itemDetail.CncBarcode2 + extension);
                                FileHelper.CopyFile(item.Key, newPath);
                            }
                        }
                    }
                }


            }
        }
        /// <summary>
        /// 每张订单的其他信息导入逻辑，如模态框、细纹
        /// </summary>
        /// <param name="dattViewModelList"></param>
        /// <returns></returns>
        private StandardOrderItemDetailInformationCreateDto ConvertItemDetailInformation(List<DattViewModel> dattViewModelList)
        {
            // Copies the rows' ATT_VALUE, in list order, into ItemInfo1, ItemInfo2 and so on. Rows
            // after the sixtieth are ignored, and an empty list gives an object with no ItemInfo
            // set.
            StandardOrderItemDetailInformationCreateDto dto = new StandardOrderItemDetailInformationCreateDto();

            var type = dto.GetType();
            for (int i = 1; i <= dattViewModelList.Count; i++)
            {
                if (i > 60)
                {
                    break;
                }
                // Reflection needs a property named ItemInfo plus the index on the DTO;
                // GetProperty returns null for a missing name, and SetValue would then throw.
                type.GetProperty("ItemInfo" + i.ToString()).SetValue(dto, dattViewModelList[i - 1].ATT_VALUE);
            }

            return dto;
        }

        /// <summary>
        /// 将List<StandardOrderEdge>按照Prfno
        /// 转换为itemEdge
        /// </summary>
        /// <param name="edgeCreateDtos"></param>
        /// <returns></returns>
        private StandardOrderItemDetailEdgeCreateDto ConvertEdgeList(List<StandardOrderEdgeCreateDto> edgeCreateDtos)
        {
            // Spreads edge rows over numbered properties by Prfno, scanning 1 to 24 and stopping
            // at the first missing number: rows with Prfno 1, 2 and 4 fill slots 1 and 2 only. An
            // empty list returns an object with no edge set.
            StandardOrderItemDetailEdgeCreateDto dto = new StandardOrderItemDetailEdgeCreateDto();
            var type = dto.GetType();
            for (int i = 1; i <= 24; i++)
            {
                // Only the first row with a given Prfno is used.
                var edge = edgeCreateDtos.Where(s => s.Prfno == i).FirstOrDefault();
                if (edge == null)
                {
                    break;
                }
                else
                {
                    // The slot ranges nest: slot 3 sets every field, slot 8 skips PRFBESTELLUNG
                    // and PRFPRODUCER, and slot 20 sets only PrfThk and Scplusstaer.
                    if (i <= 4)
                    {
                        type.GetProperty("PRFBESTELLUNG" + i.ToString()).SetValue(dto, edge.PRFBESTELLUNG);
                        type.GetProperty("PRFPRODUCER" + i.ToString()).SetValue(dto, edge.PRFPRODUCER);
                    }
                    if (i <= 12)
                    {
                        type.GetProperty("Prfid" + i.ToString()).SetValue(dto, edge.Prfid);
                        type.GetProperty("Prfname" + i.ToString()).SetValue(dto, edge.Prfname);
                        type.GetProperty("ProfilOrderid" + i.ToString()).SetValue(dto, edge.ProfilOrderid);
                        type.GetProperty("ProfilComment" + i.ToString()).SetValue(dto, edge.ProfilComment);
                    }
                    type.GetProperty("PrfThk" + i.ToString()).SetValue(dto, edge.Prfthk);
                    // A non-numeric SCPLUSSTAER leaves value at 0, so Scplusstaer equals Prfthk.
                    // Example: Prfthk 2 and SCPLUSSTAER 0.5 give 1.5.
                    float.TryParse(edge.SCPLUSSTAER, out float value);
                    type.GetProperty("Scplusstaer" + i.ToString()).SetValue(dto, edge.Prfthk - value);
                }
            }
            return dto;
        }

        /// <summary>
        /// 导入订单所需的前置条件检查
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        private async Task<OperationResult> CheckImportCondition(ProadminCreateViewModel viewModel, IJudgeVersion version)
        {
            // Runs four checks, each with an SQL template filled with the order NAME and run on
            // the external database. A duplicate order, a duplicate edge, a duplicate barcode or a
            // missing create date each turns the result into ConditionalSuccess, which the caller
            // treats as a skip. Only the duplicate-order check sets Message; the other three show
            // a DevExpress message box instead. All four checks always run, so one order can raise
            // several boxes.
            OperationResult result = new OperationResult(OperationResultType.Success);
            string sql = await _importOrderAppService.CheckOrderIdIsRepeateAsync();
            object orderItem = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteScalar(sql.FormatWith(viewModel.NAME));
            if (orderItem != null)
            {
                result.Message = L["SplitOrder::ImportOrder:OrderRepeat"].ToString().FormatWith(viewModel.NAME);
                result.ResultType = OperationResultType.ConditionalSuccess;
            }

            sql = await _importOrderAppService.CheckEdgeIsRepeateAsync();
            object edgeInfo = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteScalar(sql.FormatWith(viewModel.NAME));
            if (edgeInfo != null)
            {
                XtraMessageBox.Show(L["SplitOrder::ImportOrder:EdgeRepeat"].ToString().FormatWith(viewModel.NAME));
                result.ResultType = OperationResultType.ConditionalSuccess;
            }

            sql = await _importOrderAppService.CheckBarcodeIsRepeateAsync();
            object barInfo = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteScalar(sql.FormatWith(viewModel.NAME));
            if (barInfo != null)
            {
                XtraMessageBox.Show(L["SplitOrder::ImportOrder:BarcodeRepeat"].ToString().FormatWith(viewModel.NAME));
                result.ResultType = OperationResultType.ConditionalSuccess;
            }

            sql = await _importOrderAppService.CheckDateCreateIsNullAsync();
            object dateCreateInfo = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteScalar(sql.FormatWith(viewModel.NAME));
            // Here a null scalar is the failure, unlike the three checks above.
            if (dateCreateInfo == null)
            {
                XtraMessageBox.Show(L["SplitOrder::ImportOrder:OrderCreateIsNull"].ToString().FormatWith(viewModel.NAME));
                result.ResultType = OperationResultType.ConditionalSuccess;
            }
            return await Task.FromResult(result);
        }

        /// <summary>
        /// Builds one machine CAM record per machine folder of the order and replaces the detail's
        /// list with them. With IsPXM it reads imorder/OrderId/PXM/machine/sub folders and takes
        /// flip angles from the top MPR file; otherwise it reads imorder/OrderId/FXM/machine
        /// folders and takes orientation from the fxm file. Folders lacking these files still get a
        /// record with zero angles and no barcodes, and a missing root folder yields an empty list.
        /// </summary>
        private void PartFileAnalysis(StandardOrderItemDetailCreateDto dto, EngineeringOrderSettingDto splitSettingDto, IJudgeVersion version)
        {
            // Constants compared with, or assigned to, the normalised flip values below.
            int lb = 180;
            int ls = 270;
            int lw = +90;
            int le = -90;
            int lp = 360;
            List<StandardOrderItemDetailMachineCamCreateDto> standardOrderItemDetailMachineCamCreateDtos = new List<StandardOrderItemDetailMachineCamCreateDto>();
            string parPxmTopPath = string.Empty;
            string mprTopPath = string.Empty;
            string mprBackPath = string.Empty;
            if (splitSettingDto.ImportOrderSettingDto.IsPXM)
            {
                parPxmTopPath = Path.Combine(version.GetImorderPath, dto.OrderId, "PXM");
                if (parPxmTopPath.IsExistDirectory())
                {
                    foreach (var machine in DirectoryHelper.GetSubDirectoryInfo(parPxmTopPath))
                    {
                        foreach (var child in DirectoryHelper.GetSubDirectoryInfo(machine.Key))
                        {
                            string mprTopFile = Path.Combine(child.Key, dto.OrderId + dto.Ncno + ".mpr");
                            // MachineName joins the machine and sub folder names with a backslash,
                            // for example M1\P1.
                            StandardOrderItemDetailMachineCamCreateDto standardOrderItemDetailMachineCamCreateDto = new StandardOrderItemDetailMachineCamCreateDto()
                            {
                                MachineName = machine.Value + "\\" + child.Value,
                                DrFlipX = 0,
                                DrFlipY = 0,
                                DrFlipZ = 0,
                                DrRotation = 0
                            };
                            // Without the top MPR file, the record is kept with zero angles and no
                            // barcodes.
                            if (mprTopFile.IsExistFile())
                            {
                                mprTopPath = Path.Combine(child.Key, dto.OrderId + dto.Ncno + ".mpr");
                                mprBackPath = Path.Combine(child.Key, dto.OrderId + "2" + dto.Ncno.Substring(1, dto.Ncno.Length - 1) + ".mpr");
                                if (mprTopPath.IsExistFile())
                                {
                                    standardOrderItemDetailMachineCamCreateDto.CNCBarcode1 = Path.GetFileNameWithoutExtension(mprTopPath);
                                }
                                if (mprBackPath.IsExistFile())
                                {
                                    standardOrderItemDetailMachineCamCreateDto.CNCBarcode2 = Path.GetFileNameWithoutExtension(mprBackPath);
                                }

                                string[] lines = FileHelper.ReadArrayFromFile(mprTopFile);

                                bool hx = false;
                                bool hy = false;
                                bool hz = false;
                                // Each line containing a DrFlip key sets that angle from the text
                                // after the first equals sign, with quotes removed and normalised
                                // by (v + 360) % 360: DrFlipX="-90" gives 270. A later line for
                                // the same key overwrites an earlier one.
                                foreach (string line in lines)
                                {
                                    if (line.Contains("DrFlipX="))
                                    {
                                        hx = true;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipX = (line.Split("=")[1].Replace("\"", "").FormatDecimal() + 360) % 360;

                                    }
                                    if (line.Contains("DrFlipY="))
                                    {
                                        hy = true;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipY = (line.Split("=")[1].Replace("\"", "").FormatDecimal() + 360) % 360;

                                    }
                                    if (line.Contains("DrFlipZ="))
                                    {
                                        hz = true;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipZ = (line.Split("=")[1].Replace("\"", "").FormatDecimal() + 360) % 360;
                                    }
                                }
                                // When any key is missing, the angles parsed so far stay and the
                                // record gets an exception message instead of the remapping.
                                if (hx && hy && hz)
                                {
                                    // With Y 0 and X 180, four Z values are remapped: X becomes 0
                                    // and Y becomes 3.14. Z 180 becomes 0; Z 0 becomes -180, then
                                    // 180 after the wrap below; Z 270 becomes 90; and Z 90 becomes
                                    // -90, then 270.
                                    if (standardOrderItemDetailMachineCamCreateDto.DrFlipY == 0 && standardOrderItemDetailMachineCamCreateDto.DrFlipX == lb && standardOrderItemDetailMachineCamCreateDto.DrFlipZ == lb)
                                    {
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipX -= lb;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipY = 3.14M;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipZ -= lb;
                                    }
                                    else if (standardOrderItemDetailMachineCamCreateDto.DrFlipY == 0 && standardOrderItemDetailMachineCamCreateDto.DrFlipX == lb && standardOrderItemDetailMachineCamCreateDto.DrFlipZ == 0)
                                    {
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipX -= lb;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipY = 3.14M;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipZ -= lb;
                                    }
                                    else if (standardOrderItemDetailMachineCamCreateDto.DrFlipY == 0 && standardOrderItemDetailMachineCamCreateDto.DrFlipX == lb && standardOrderItemDetailMachineCamCreateDto.DrFlipZ == ls)
                                    {
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipX -= lb;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipY = 3.14M;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipZ = lw;
                                    }
                                    else if (standardOrderItemDetailMachineCamCreateDto.DrFlipY == 0 && standardOrderItemDetailMachineCamCreateDto.DrFlipX == lb && standardOrderItemDetailMachineCamCreateDto.DrFlipZ == lw)
                                    {
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipX -= lb;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipY = 3.14M;
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipZ = le;
                                    }
                                    else if (standardOrderItemDetailMachineCamCreateDto.DrFlipY > 3.14M)
                                    {
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipY = (standardOrderItemDetailMachineCamCreateDto.DrFlipY / lb * 3.14M);
                                    }
                                    if (standardOrderItemDetailMachineCamCreateDto.DrFlipZ < 0)
                                    {
                                        standardOrderItemDetailMachineCamCreateDto.DrFlipZ = (standardOrderItemDetailMachineCamCreateDto.DrFlipZ + lp) % lp;
                                    }
                                    // DrRotation copies the final Z.
                                    standardOrderItemDetailMachineCamCreateDto.DrRotation = standardOrderItemDetailMachineCamCreateDto.DrFlipZ;
                                }
                                else
                                {
                                    standardOrderItemDetailMachineCamCreateDto.ExceptionMessage = L["SplitOrder::MPRNotConfigFlipMsg"];
                                }
                            }

                            standardOrderItemDetailMachineCamCreateDtos.Add(standardOrderItemDetailMachineCamCreateDto);
                        }
                    }
                }
            }
            else
            {
                // Each entry's Key is used as the machine folder path and its Value as
                // MachineName.
                parPxmTopPath = Path.Combine(version.GetImorderPath, dto.OrderId, "FXM");
                if (parPxmTopPath.IsExistDirectory())
                {
                    foreach (var machine in DirectoryHelper.GetDirInfo(parPxmTopPath))
                    {
                        StandardOrderItemDetailMachineCamCreateDto standardOrderItemDetailMachineCamCreateDto = new StandardOrderItemDetailMachineCamCreateDto();
                        // FXM and MPR files here are named by Ncno alone, so the barcodes get
                        // OrderId prefixed: Ncno 1005 in order A100 gives CNCBarcode1 A1001005 and
                        // CNCBarcode2 A1002005.
                        string fxmTopFile = Path.Combine(machine.Key, dto.Ncno + ".fxm");

                        standardOrderItemDetailMachineCamCreateDto.MachineName = machine.Value;
                        standardOrderItemDetailMachineCamCreateDto.DrFlipX = 0;
                        standardOrderItemDetailMachineCamCreateDto.DrFlipY = 0;
                        standardOrderItemDetailMachineCamCreateDto.DrFlipZ = 0;
                        standardOrderItemDetailMachineCamCreateDto.DrRotation = 0;
                        if (fxmTopFile.IsExistFile())
                        {
                            mprTopPath = Path.Combine(machine.Key, dto.Ncno + ".mpr");
                            mprBackPath = Path.Combine(machine.Key, "2" + dto.Ncno.Substring(1, dto.Ncno.Length - 1) + ".mpr");
                            if (mprTopPath.IsExistFile())
                            {
                                standardOrderItemDetailMachineCamCreateDto.CNCBarcode1 = dto.OrderId + Path.GetFileNameWithoutExtension(mprTopPath);
                            }
                            if (mprBackPath.IsExistFile())
                            {
                                standardOrderItemDetailMachineCamCreateDto.CNCBarcode2 = dto.OrderId + Path.GetFileNameWithoutExtension(mprBackPath);
                            }
                            // A conversion failure leaves the zero angles and records the failure
                            // message instead.
                            OperationResult operationResult = GetPartFxmEntity(fxmTopFile);
                            if (operationResult.ResultType == OperationResultType.Success)
                            {
                                PART part = (PART)operationResult.Data;
                                // Orientation values are formatted to two decimals before
                                // conversion, so 1.567 becomes 1.57; rotation is converted without
                                // rounding.
                                standardOrderItemDetailMachineCamCreateDto.DrRotation = part.HEADER.ROTATION.ToString().ConvertTo<decimal>();
                                standardOrderItemDetailMachineCamCreateDto.DrFlipX = part.HEADER.ORIENTATION.X.ToString(".00").ConvertTo<decimal>();
                                standardOrderItemDetailMachineCamCreateDto.DrFlipY = part.HEADER.ORIENTATION.Y.ToString(".00").ConvertTo<decimal>();
                                standardOrderItemDetailMachineCamCreateDto.DrFlipZ = part.HEADER.ORIENTATION.Z.ToString(".00").ConvertTo<decimal>();
                            }
                            else
                            {
                                standardOrderItemDetailMachineCamCreateDto.ExceptionMessage = operationResult.Message;
                            }


                        }

                        standardOrderItemDetailMachineCamCreateDtos.Add(standardOrderItemDetailMachineCamCreateDto);
                    }
                }
            }

            // Replaces any CAM list set earlier on the detail.
            dto.StandardOrderMachineCamCreateDtos = standardOrderItemDetailMachineCamCreateDtos;
        }
        /// <summary>
        /// Copies a standard order's MPR files into the proofing order's tree under proofing
        /// barcodes. Every target path is the source path with the substring path replaced by
        /// proofingOrderDirectory; if path does not occur in the source path, Replace returns it
        /// unchanged. The target folder is deleted and recreated, and subfolders are handled
        /// recursively with the same arguments.
        /// </summary>
        public void CopyOrderFile(string standardOrderDirectory, string proofingOrderDirectory,
            List<StandardOrderItemDetailDto> standardDtos,
            List<ProofingOrderItemDetailExtendDto> proofingDtos, string path)
        {
            // Nothing happens when the source folder does not exist.
            if (standardOrderDirectory.IsExistDirectory())
            {
                //删除文件夹
                DirectoryHelper.DeleteDirectory(standardOrderDirectory.Replace(path, proofingOrderDirectory));
                //创建文件夹
                DirectoryHelper.CreateDirectory(standardOrderDirectory.Replace(path, proofingOrderDirectory));

                foreach (var item in DirectoryHelper.GetDirInfo(standardOrderDirectory))
                {
                    CopyOrderFile(item.Key, proofingOrderDirectory, standardDtos, proofingDtos, path);
                }



                foreach (var item in FileHelper.GetAllFile(standardOrderDirectory, "*.mpr"))
                {
                    FileInfo file = new FileInfo(item.Key);
                    // Clears the read-only flag on the source file itself before it is copied.
                    file.IsReadOnly = false;
                    string extension = Path.GetExtension(item.Key);
                    if (extension == ".mpr")
                    {
                        string directoryName = Path.GetDirectoryName(item.Key);
                        string fileName = Path.GetFileNameWithoutExtension(item.Key);
                        // Matching takes two steps. A file named after a standard detail's
                        // CncBarcode1 is copied once for each proofing detail whose TopUPI equals
                        // that barcode, renamed to the proofing detail's CncBarcode1. Example:
                        // A1001005.mpr with a proofing TopUPI A1001005 and CncBarcode1 P3001005
                        // becomes P3001005.mpr.
                        var topItemDetails = standardDtos.Where(w => w.CncBarcode1 == fileName).ToList();
                        foreach (var topItemDetail in topItemDetails)
                        {
                            var proofingItemDetails = proofingDtos.Where(w => w.TopUPI == topItemDetail.CncBarcode1).ToList();
                            foreach (var proofingItemDetail in proofingItemDetails)
                            {
                                string newPath = Path.Combine(directoryName.Replace(path, proofingOrderDirectory), proofingItemDetail.CncBarcode1 + extension);
                                FileHelper.CopyFile(item.Key, newPath);
                            }
                        }
                        // Back files repeat this match through CncBarcode2 and BackUPI.
                        var backItemDetails = standardDtos.Where(w => w.CncBarcode2 == fileName).ToList();
                        foreach (var backItemDetail in backItemDetails)
                        {
                            var proofingItemDetails = proofingDtos.Where(w => w.BackUPI == backItemDetail.CncBarcode2 ).ToList();
                            foreach (var proofingItemDetail in proofingItemDetails)
                            {
                                string newPath = Path.Combine(directoryName.Replace(path, proofingOrderDirectory), proofingItemDetail.CncBarcode2 + extension);
                                FileHelper.CopyFile(item.Key, newPath);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Works depth first: files are deleted after their attributes are reset, subfolders are
        /// emptied through recursion, and targetDir itself is removed last. A missing targetDir
        /// throws from Directory.GetFiles.
        /// </summary>
        public void DeleteDirectory(string targetDir)
        {
            //解决C#中DeleteDirectory不能删除只读文件 
            string[] files = System.IO.Directory.GetFiles(targetDir);//返回路径中的文件名
            string[] dirs = System.IO.Directory.GetDirectories(targetDir);//target底下的文件夹

            foreach (string file in files)
            {
                // Set file attribute to normal.
                System.IO.File.SetAttributes(file, FileAttributes.Normal);
                System.IO.File.Delete(file);
            }//删除文件

            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);   //递归删除文件夹
            }

            // By this point the folder's own files and subfolders have been removed; the recursive
            // flag also covers anything left inside.
            System.IO.Directory.Delete(targetDir, true);
        }


    }
}
