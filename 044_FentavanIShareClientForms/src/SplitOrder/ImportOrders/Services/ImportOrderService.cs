/*
 * Imports orders from the database reached through version.GetDatabaseConnection into the
 * split-order system, and runs follow-up checks on orders that are already imported.
 * ImportOrderDataAsync first validates the import settings and loads shared lookup data once. For
 * each incoming order it then either rejects it or builds an OrderCreateDto tree from SQL
 * templates run through FreeSql, passes that tree through the order, audit, standard-part and
 * file-sync managers, posts it to the order app service and writes the resulting status back to
 * the source row. Rejected orders collect in an error list that is handed to the order manager in
 * one call. CheckJsonAndSplitOrderLack and CheckJsonAndSplitOrder compare an imported order with a
 * JSON file whose models are addressed by dash-separated index paths, which GetAllRowId builds and
 * GetModelByRowId resolves. BackupMprFileFromCheckSum copies an order's folder into a timestamped
 * history folder and renames .mpr files by their stored checksums.
 */
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.DataAnnotations;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using ELTATO.Version;
using Fentavan.Abp.Notifications;
using Fentavan.BasicSetup.UPIRules;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations.Enums;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.SalesOrder.SalesOrderQuoteStatuses;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.AuditOrderCheckLogs;
using Fentavan.SplitOrder.Drawrefs;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.ItemDetailConnections;
using Fentavan.SplitOrder.ItemDetailExtends;
using Fentavan.SplitOrder.ItemDetailMachineCams;
using Fentavan.SplitOrder.Holes;
using Fentavan.SplitOrder.IXChecks;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.OrderItemDetailInfoMappings;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.Slots;
using Fentavan.SplitOrder.StandardPartSettings;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Xml;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using KMSViewModel = Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels.KMSViewModel;
using KMSProfViewModel = Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels.KMSProfViewModel;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Services
{
    /// <summary>
    /// Transient service whose only fields are readonly injected services, so every public method
    /// reads the split-order settings fresh from the settings app service and keeps nothing between
    /// calls.
    /// </summary>
    public class ImportOrderService : IImportOrderService, ITransientDependency
    {
        /// <summary>
        /// Indexed with keys such as "SplitOrder::ImportOrder:MPRPathIsNull"; each result serves as
        /// a message text, often after ToString and FormatWith fill in the order name.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IImportOrderAppService _importOrderAppService;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// _profileAppService supplies the current user for the import handler name and the SOURCE
        /// check. The field of the same interface, _applicationConfigurationProvider, is used only
        /// for the AuditOrder.IXChecks policy check.
        /// </summary>
        private readonly IApplicationConfigurationProvider _profileAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly ISalesOrderQuoteStatusesAppService _salesOrderQuoteStatusesAppService;
        private readonly IOperationAppService _operationAppService;
        private readonly IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        /// <summary>
        /// These managers carry most of the per-order processing; this service mainly orders their
        /// calls and turns their results into skipped orders or an early end of the batch.
        /// </summary>
        private readonly ManualAuditManager _manualAuditManager;
        private readonly OrderManager _orderManager;
        private readonly ItemDetailManager _itemDetailManager;
        private readonly GenerateNCProgramMananger _generateNCProgramMananger;
        private readonly FileSyncManager _fileSyncManager;
        private readonly IOrderItemDetailInfoMappingsAppService _orderItemDetailInfoMappingAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly ILogFile _logFile;
        private readonly IAuditOrderCheckLogsAppService _auditOrderCheckLogsAppService;
        private readonly StandardPartManager _standardPartManager;
        private readonly IUPIRulesAppService _uPIRulesAppService;
        private readonly IStandardPartSettingsAppService _standardPartSettingsAppService;
        private readonly IItemDetailExtendsAppService _itemDetailExtendsAppService;
        private readonly IOrderForOrderPoolAppService _orderForOrderPoolAppService;
        private readonly IIXChecksAppService _iXChecksAppService;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ILicenseManageAppService _licenseManageAppService;
        private readonly ILocalIXChecksAppService _localIXChecksAppService;

        /// <summary>
        /// Only assigns injected services to fields; nothing is called here, so construction reads
        /// no settings and touches no database.
        /// </summary>
        public ImportOrderService(IObjectMapper objectMapper
            , IImportOrderAppService importOrderAppService
            , IJsonSerializer jsonSerializer
            , IApplicationConfigurationProvider profileAppService
            , IOrderAppService orderAppService
            , ISplitOrderSettingsAppService splitOrderSettingsAppService
            , ILocalizationConfiguration l
            , IOperationAppService operationAppService
            , IOrderAuditingSettingsAppService orderAuditingSettingsAppService
            , ISalesOrderAppService salesOrderAppService
            , ManualAuditManager manualAuditManager
            , OrderManager orderManager
            , ItemDetailManager itemDetailManager
            , GenerateNCProgramMananger generateNCProgramMananger
            , FileSyncManager fileSyncManager
            , IOrderItemDetailInfoMappingsAppService orderItemDetailInfoMappingsAppService
            , IOrderItemDetailAppService orderItemDetailAppService
            , LogFile logFile
            , IAuditOrderCheckLogsAppService auditOrderCheckLogsAppService
            , StandardPartManager standardPartManager
            , IUPIRulesAppService uPIRulesAppService
            , IStandardPartSettingsAppService standardPartSettingsAppService
            , IItemDetailExtendsAppService itemDetailExtendsAppService
            , IOrderForOrderPoolAppService orderForOrderPoolAppService
            , ISalesOrderQuoteStatusesAppService salesOrderQuoteStatusesAppService
            , ImportedOrderCustomizeProjectManager importedOrderCustomizeProjectManager
            , IIXChecksAppService iXChecksAppService
            , ILicenseVersionsAppService licenseVersionsAppService
            ,IApplicationConfigurationProvider applicationConfigurationProvider
            , ILicenseManageAppService licenseManageAppService
            , ILocalIXChecksAppService localIXChecksAppService
            )
        {
            _logFile = logFile;
            _orderItemDetailInfoMappingAppService = orderItemDetailInfoMappingsAppService;
            _fileSyncManager = fileSyncManager;
            _generateNCProgramMananger = generateNCProgramMananger;
            _itemDetailManager = itemDetailManager;
            _orderManager = orderManager;
            _manualAuditManager = manualAuditManager;
            _orderAuditingSettingsAppService = orderAuditingSettingsAppService;
            _operationAppService = operationAppService;
            _objectMapper = objectMapper;
            _importOrderAppService = importOrderAppService;
            _jsonSerializer = jsonSerializer;
            _profileAppService = profileAppService;
            _orderAppService = orderAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            L = l;
            _salesOrderAppService = salesOrderAppService;
            _orderItemDetailAppService = orderItemDetailAppService;
            _auditOrderCheckLogsAppService = auditOrderCheckLogsAppService;
            _standardPartManager = standardPartManager;
            _uPIRulesAppService = uPIRulesAppService;
            _standardPartSettingsAppService = standardPartSettingsAppService;
            _itemDetailExtendsAppService = itemDetailExtendsAppService;
            _orderForOrderPoolAppService = orderForOrderPoolAppService;
            _salesOrderQuoteStatusesAppService = salesOrderQuoteStatusesAppService;
            _iXChecksAppService = iXChecksAppService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _licenseManageAppService = licenseManageAppService;
            _localIXChecksAppService = localIXChecksAppService;
        }
        /// <summary>
        /// 检查文件设置是否为空
        /// </summary>
        /// <returns></returns>
        public async Task<OperationResult> CheckSettingIsNullAsync()
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            SplitOrderSettingDto setting = await _splitOrderSettingsAppService.GetAsync();

            #region 导入文件设置
            // A missing ImportOrderSettingDto is replaced by an empty one, so the checks below see
            // empty values and report them instead of throwing; the settings returned in Data
            // carry this replacement.
            setting.ImportOrderSettingDto = setting.ImportOrderSettingDto ?? new ImportOrderSettingDto();
            // MPRPath must be non-empty and must name a directory that exists.
            if (setting.ImportOrderSettingDto.MPRPath.IsNullOrEmpty() || !DirectoryHelper.IsExistDirectory(setting.ImportOrderSettingDto.MPRPath))
            {
                result.Message = L["SplitOrder::ImportOrder:MPRPathIsNull"];
                result.ResultType = OperationResultType.Warning;
            }
            if (setting.ImportOrderSettingDto.StandardMachineName.IsNullOrEmpty())
            {
                result.Message = L["SplitOrder::ImportOrder:MachineNameIsNull"];
                result.ResultType = OperationResultType.Warning;
            }
            // Only a non-empty name reaches the backslash check, so an empty name yields
            // MachineNameIsNull rather than this message.
            if (!setting.ImportOrderSettingDto.StandardMachineName.IsNullOrEmpty() && setting.ImportOrderSettingDto.StandardMachineName.StartsWith(@"\"))
            {
                result.Message = L["SplitOrder::ImportOrder:MachineNameExistSlash"];
                result.ResultType = OperationResultType.Warning;
            }
            result.Data = setting;
            #endregion
            return await Task.FromResult(result);
        }

        /// <summary>
        /// 检查导出文件设置是否为空
        /// </summary>
        /// <returns></returns>
        public async Task<OperationResult> CheckExportFileSettingIsNullAsync()
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            SplitOrderSettingDto setting = await _splitOrderSettingsAppService.GetAsync();

            #region 导出报表设置
            // An absent export section is replaced by an empty one, so both paths count as missing
            // instead of causing a null dereference.
            setting.ReportExportSettingDto = setting.ReportExportSettingDto ?? new ReportExportSettingDto();

            if (setting.ReportExportSettingDto.CuttingListExportPath.IsNullOrEmpty() || !DirectoryHelper.IsExistDirectory(setting.ReportExportSettingDto.CuttingListExportPath))
            {
                result.Message = L["SplitOrder::ImportOrder:CuttingListExportPathIsNull"];
                result.ResultType = OperationResultType.Warning;
            }
            if (setting.ReportExportSettingDto.ReportExportPath.IsNullOrEmpty() || !DirectoryHelper.IsExistDirectory(setting.ReportExportSettingDto.ReportExportPath))
            {
                result.Message = L["SplitOrder::ImportOrder:ReportExportPathIsNull"];
                result.ResultType = OperationResultType.Warning;
            }
            #endregion
            return await Task.FromResult(result);
        }

        /// <summary>
        /// 导入未导入的订单数据到数据库
        /// </summary>
        /// <param name="proadminViewModels"></param>
        /// <param name="version"></param>
        /// <param name="fileXmlContent"></param>
        /// <param name="orderLog"></param>
        /// <returns></returns>
        public async Task<OperationResult> ImportOrderDataAsync(List<ProadminViewModel> proadminViewModels, IJudgeVersion version, string fileXmlContent = "", OrderLogDto orderLog = null, string newOrderId = "")
        {
            // The current user is fetched once and serves every order, both as the import Handler
            // and for the SOURCE comparison in CheckImportConditionAsync.
            var currentUserDto = await _profileAppService.GetCurrentUserDtoAsync();
            OperationResult result = new OperationResult(OperationResultType.Success);
            //获取相关配置
            SplitOrderSettingDto setting = await _splitOrderSettingsAppService.GetAsync();
            // The auditing settings read here feed connection loading and detail-info conversion
            // for every order; the IX client-check flag further down is read again for each order.
            AuditingSettingDto auditSetting = await _orderAuditingSettingsAppService.GetAsync();
            // Holds one entry per rejected or failed order. A rejection makes the loop continue
            // with the next order, and the list is written in one call, either at the end or just
            // before an early abort.
            List<OrderLogCreateDto> errorList = new List<OrderLogCreateDto>();

            #region 设置检查
            // Same checks as CheckSettingIsNullAsync, but each failure returns Error before any
            // source query runs or the order loop starts.
            setting.ImportOrderSettingDto = setting.ImportOrderSettingDto ?? new ImportOrderSettingDto();
            if (setting.ImportOrderSettingDto.MPRPath.IsNullOrEmpty() || !DirectoryHelper.IsExistDirectory(setting.ImportOrderSettingDto.MPRPath))
            {
                result.Message = L["SplitOrder::ImportOrder:MPRPathIsNull"];
                result.ResultType = OperationResultType.Error;
                return await Task.FromResult(result);
            }
            if (setting.ImportOrderSettingDto.StandardMachineName.IsNullOrEmpty())
            {
                result.Message = L["SplitOrder::ImportOrder:MachineNameIsNull"];
                result.ResultType = OperationResultType.Error;
                return await Task.FromResult(result);
            }
            // StandardMachineName is known to be non-empty here, so StartsWith is never called on
            // null.
            if (setting.ImportOrderSettingDto.StandardMachineName.StartsWith(@"\"))
            {
                result.Message = L["SplitOrder::ImportOrder:MachineNameExistSlash"];
                result.ResultType = OperationResultType.Error;
                return await Task.FromResult(result);
            }
            #endregion

            // The KMS and KMS-prof SQL texts come from the app service but run against the
            // database behind version.GetDatabaseConnection. Both lists are loaded once and shared
            // by every detail of every order.
            string kmsSql = await _importOrderAppService.GetKMSListAsync();
            string kmsprofSql = await _importOrderAppService.GetKMSProfListAsync();

            // Up to 999 operations of the EB group are fetched once and mapped to
            // AssemblyOperationDto; the same list goes with each order's import request.
            var operationListResult=await _operationAppService.GetListAsync(
                 new GetOperationsInput { MaxResultCount = 999,OpGroup= OperationTypeEnum.EB.ToString() });
            IReadOnlyList<AssemblyOperationDto> assemblyOperationDto =_objectMapper.Map<IReadOnlyList<OperationDto>, IReadOnlyList<AssemblyOperationDto>>(operationListResult.Items);

            List<KMSViewModel> kmsList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<KMSViewModel>(kmsSql);
            List<KMSProfViewModel> kmsprofList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<KMSProfViewModel>(kmsprofSql);

            // 是否为admin角色
            bool isSystemAdmin = await _salesOrderAppService.VerificationIsSystemAdminAsync();

            // Detail-info mappings and the knife XML document are loaded once. Every
            // AssemblyEntity detail reuses them, in ConvertItemDetailInformation and
            // GenerateItemDetailNCProgram respectively.
            var orderItemDetailInfoMappings = (await _orderItemDetailInfoMappingAppService.GetListAsync(new Fentavan.SplitOrder.OrderItemDetailInfoMappings.GetOrderItemDetailInfoMappingsInput())).Items;
            XmlDocument knifeXml = await _generateNCProgramMananger.GetKnifeXmlDocument(setting);

            #region 根据图号自动生成顶面、背面
            // topRule and backRule stay null unless sales-order UPI rules of type CNCBarcode1 or
            // CNCBarcode2 exist; the first rule of each type wins. Both are handed to
            // CheckPartMprIsExist, and order files are copied per item only when at least one of
            // them is set.
            UPIRuleDto topRule = null;
            UPIRuleDto backRule = null;
            var upiRuleResult = await _uPIRulesAppService.GetListAsync(new GetUPIRulesInput() { UPIOrderType = Fentavan.BasicSetups.UPIRules.UPIOrderType.SalesOrder });
            if (upiRuleResult != null && upiRuleResult.Items.Count > 0)
            {
                var _top = upiRuleResult.Items.Where(w => w.UPIType == Fentavan.BasicSetups.UPIRules.UPIType.CNCBarcode1).FirstOrDefault();
                if (_top != null)
                {
                    topRule = _top;
                }

                var _back = upiRuleResult.Items.Where(w => w.UPIType == Fentavan.BasicSetups.UPIRules.UPIType.CNCBarcode2).FirstOrDefault();
                if (_back != null)
                {
                    backRule = _back;
                }
            }
            #endregion

            // Orders are processed one after another. Once an order has been posted by
            // ImportOrderListAsync, it stays imported even if a later order ends the batch.
            foreach (ProadminViewModel viewModel in proadminViewModels)
            {
                // If GetOrderIdIsFinishAsync reports false for any order, the errors gathered so
                // far are flushed and the method returns Error; orders later in the list are not
                // attempted.
                if (!await _orderManager.GetOrderIdIsFinishAsync(viewModel.NAME, setting, version))
                {
                    if (errorList.Count > 0)
                    {
                        await _orderManager.ImportOrderFailedUpdateStatusAsync(setting, errorList);
                    }
                    result.Message = L["SplitOrder::OrderLoggingIsNotExistMsg"];
                    result.ResultType = OperationResultType.Error;
                    return await Task.FromResult(result);
                }
                // A start line is logged for each order, while the matching end line is written
                // only after the status update, so an order skipped with continue leaves just the
                // start line.
                _logFile.WriteImportLogsFile("订单号" + viewModel.NAME + "开始导入");
                // An Error from CheckMachineMprFile is returned as it is and also ends the batch.
                OperationResult fResult = _orderManager.CheckMachineMprFile(setting, viewModel.NAME);
                if (fResult.ResultType == OperationResultType.Error)
                {
                    return fResult;
                }
                #region 检查订单是否已经存在
                // Looks for an order with this name that is already in the pool. A match may block
                // re-import, and the found list is later passed to UpdateSalesOrderAsync.
                var orderResult = (await _orderForOrderPoolAppService.GetListAsync(
                    new GetOrdersInput { OrderId = viewModel.NAME }));
                if (orderResult.Items.Count > 0)
                {
                    // Only the first match is examined. A Status of 3 or more rejects the order
                    // with OrderAuditedMsg.
                    if (orderResult.Items[0].Status >= 3)
                    {
                        errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = $"{L["SplitOrder::ImportOrder:OrderAuditedMsg"].ToString().FormatWith(viewModel.NAME)}" });
                        continue;
                    }
                    else if (orderResult.Items[0].AuditStatus != AuditStatus.NotDone
                        && orderResult.Items[0].AuditStatus != AuditStatus.Finish
                        && orderResult.Items[0].AuditStatus != AuditStatus.Confirm
                        && (int)orderResult.Items[0].AuditStatus != -7 // 锯切完成
                        && (int)orderResult.Items[0].AuditStatus != -9 // 开孔完成
                        )
                    {
                        // Any audit status outside the five listed values rejects the order with
                        // AuditStatusMsg.
                        errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = $"{L["SplitOrder::ImportOrder:AuditStatusMsg"].ToString().FormatWith(viewModel.NAME)}" });
                        continue;
                    }
                    else if (!isSystemAdmin)
                    {
                        // For callers who are not system admins, re-import is refused when the
                        // pooled order was created at or after the LCHANGE time of the source row.
                        // Example: created at 10:00 with LCHANGE 09:30 is rejected; LCHANGE 10:05
                        // passes. A null LCHANGE skips this check.
                        if (viewModel.LCHANGE != null)
                        {
                            if (orderResult.Items[0].CreationTime >= viewModel.LCHANGE.Value)
                            {
                                errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = $"{L["SplitOrder::ImportOrder:ImportFileDatetimeMsg"].ToString().FormatWith(viewModel.NAME)}" });
                                continue;
                            }
                        }
                    }
                }
                #endregion

                // The per-order check result is assigned to result, so at the end Message reflects
                // the last order checked, not the batch as a whole.
                ProadminCreateViewModel createViewModel = _objectMapper.Map<ProadminViewModel, ProadminCreateViewModel>(viewModel);
                //检查导入的Order是否符合导入的条件，返回出错的Orders
                result = await CheckImportConditionAsync(createViewModel, version, currentUserDto, isSystemAdmin, setting);
                // Every failure from CheckImportConditionAsync is a Warning, so any non-Success
                // result sends the order to errorList in the else branch at the bottom of the
                // loop.
                if (result.ResultType == OperationResultType.Success)
                {
                    // STATUS changes only in memory here; UpdateIXOrderStatusAsync later writes it
                    // back as 2 on success or 1 otherwise.
                    viewModel.STATUS = 1;
                    //获取Order的子项
                    var sql = await _importOrderAppService.GetOrderItemInfoListAsync();
                    // Each SQL template is a format string filled with the order name. An order
                    // with no item rows is skipped.
                    var itemDtos = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<OrderItemCreateDto>(sql.FormatWith(viewModel.NAME));

                    if (itemDtos.Count == 0)
                    {
                        errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = $"{L["SplitOrder::ImportOrder:OrderItemIsNull"].ToString().FormatWith(viewModel.NAME)}" });
                        continue;
                    }

                    //取出所有的子项的子零件
                    sql = await _importOrderAppService.GetOrderItemDetailInfoListAsync();
                    // The detail query also takes the import path from version as a second
                    // placeholder. With EnableImportMetalOrder on, an order with no detail rows
                    // may go on, relying on the metal rows added below.
                    var itemDetailDtos = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<OrderItemDetailCreateDto>(sql.FormatWith(viewModel.NAME, version.GetImorderPath));
                    if (itemDetailDtos.Count == 0 && !setting.ImportOrderSettingDto.EnableImportMetalOrder)
                    {
                        errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = $"{L["SplitOrder::ImportOrder:OrderItemDetailIsNull"].ToString().FormatWith(viewModel.NAME)}" });
                        continue;
                    }

                    // Rows with DetailType 57 are kept only when EnableTopSurface is on, and rows
                    // with DetailType 56 only when EnablePartEdge is on.
                    if (!setting.ImportOrderSettingDto.EnableTopSurface)
                    {
                        itemDetailDtos = itemDetailDtos.Where(x => x.DetailType != 57).ToList();
                    }

                    if (!setting.ImportOrderSettingDto.EnablePartEdge)
                    {
                        itemDetailDtos = itemDetailDtos.Where(x => x.DetailType != 56).ToList();
                    }

                    //取出所有零件的五金件
                    sql = await _importOrderAppService.GetOrderItemMetalListAsync(OrderItemDetailTypeHelper.GetOrderItemDetailType(setting.ImportOrderSettingDto));
                    // Metal rows are queried with a detail-type selection derived from the import
                    // settings. They are appended to the same list, so they match items by
                    // ProductId like any other detail.
                    var orderItemMetal = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<OrderItemDetailCreateDto>(sql.FormatWith(viewModel.NAME));

                    itemDetailDtos.AddRange(orderItemMetal);

                    // The order DTO is mapped from the create view model. A delivery or shipping
                    // text that does not parse as a date leaves the mapped value unchanged.
                    OrderCreateDto orderDto = _objectMapper.Map<ProadminCreateViewModel, OrderCreateDto>(createViewModel);
                    if (DateTime.TryParse(viewModel.DELIVERY_DATE, out DateTime deliveryDate))
                    {
                        orderDto.DeliveryDate = deliveryDate;
                    }
                    if (DateTime.TryParse(viewModel.SHIPPING_DATE, out DateTime shippingDate))
                    {
                        orderDto.ShippingDate = shippingDate;
                    }

                    orderDto.IsWccOrder = true;

                    #region Drawref
                    // Each optional list stays empty when its setting is off, so the per-detail
                    // filters below simply attach empty lists.
                    List<DrawrefCreateDto> drawefList = new List<DrawrefCreateDto>();
                    if (setting.ImportOrderSettingDto.EnableDwg)
                    {
                        //获取Drawref
                        sql = await _importOrderAppService.GetDrawrefListAsync();
                        drawefList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<DrawrefCreateDto>(sql.FormatWith(viewModel.NAME));
                    }
                    #endregion

                    #region Hole
                    //取出所有子零件的钻孔信息
                    List<HoleCreateDto> holeList = new List<HoleCreateDto>();
                    if (setting.ImportOrderSettingDto.EnableHole)
                    {
                        // Holes and slots are loaded once per order and later joined to details,
                        // either by AssemblyId or, for MetalPartEntity rows, by OID.
                        sql = await _importOrderAppService.GetHoleListAsync();
                        holeList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<HoleCreateDto>(sql.FormatWith(viewModel.NAME));
                    }
                    #endregion

                    #region Slot
                    List<SlotCreateDto> slotList = new List<SlotCreateDto>();

                    if (setting.ImportOrderSettingDto.EnableSlot)
                    {
                        sql = await _importOrderAppService.GetSlotListAsync();
                        slotList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<SlotCreateDto>(sql.FormatWith(viewModel.NAME));
                    }
                    #endregion

                    #region 封边信息
                    //取出所有对应零件的封边信息
                    List<EdgeCreateDto> edgeList = new List<EdgeCreateDto>();
                    if (setting.ImportOrderSettingDto.EnableEdge)
                    {
                        sql = await _importOrderAppService.GetEdgeListAsync();
                        edgeList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<EdgeCreateDto>(sql.FormatWith(viewModel.NAME));
                    }
                    #endregion

                    #region 零件的详细信息           
                    List<DattViewModel> dattViewModelList = new List<DattViewModel>();
                    List<ItemDetailConnectionCreateDto> connectionList = new List<ItemDetailConnectionCreateDto>();
                    List<IDBVarViewModel> varList = new List<IDBVarViewModel>();
                    // Detail information and connection lists are loaded only when the version
                    // number is 13 or higher; for lower versions both stay empty.
                    if (version.GetVersion >= 13)
                    {
                        sql = await _importOrderAppService.GetItemDetailInformationListAsync();
                        dattViewModelList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<DattViewModel>(sql.FormatWith(viewModel.NAME));
                        //零件的有连接关系的零件列表
                        connectionList = await _manualAuditManager.GetItemDetailConnectionCreateDtoListAsync(setting, auditSetting, version, viewModel.NAME);
                    }
                    //订单变量
                    if (setting.ImportOrderSettingDto.EnableScplusstaerPara)
                    {
                        // Order variables feed ConvertEdgeList below; with EnableScplusstaerPara
                        // off it receives an empty list.
                        sql = await _importOrderAppService.GetOrderVarListAsync();
                        varList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<IDBVarViewModel>(sql.FormatWith(viewModel.NAME));
                    }
                    #endregion

                    //将数据库中的数据装载到新生成的列表中
                    foreach (OrderItemCreateDto item in itemDtos)
                    {
                        // A validation error on any item or detail throws and leaves the method:
                        // earlier orders stay imported, and errorList is not flushed.
                        if (item.ValidateEntity().HasError)
                        {
                            throw new Exception(item.ValidateEntity().ErrorMessage);
                        }

                        #region 子零件
                        // Details are linked to items by ProductId. A detail whose ProductId
                        // matches no item is attached to none, which the IsCheckPartRows
                        // comparison can later reveal.
                        item.OrderItemDetailCreateDtos = itemDetailDtos.Where(s => s.ProductId == item.ProductId).ToList();

                        foreach (OrderItemDetailCreateDto itemDetail in item.OrderItemDetailCreateDtos)
                        {
                            // An empty Cpid becomes "N" before validation, so the name fallback
                            // further down never gets an empty Cpid.
                            itemDetail.Cpid = string.IsNullOrEmpty(itemDetail.Cpid) ? "N" : itemDetail.Cpid;
                            if (itemDetail.ValidateEntity().HasError)
                            {
                                throw new Exception(itemDetail.ValidateEntity().ErrorMessage);
                            }
                            // Connections, drawrefs and edges attach only to AssemblyEntity rows,
                            // matched by AssemblyId. ConnectionStatus comes from the first
                            // matching connection.
                            var connectionDto = connectionList.Where(s => s.AssemblyId == itemDetail.AssemblyId && itemDetail.Discriminator == "AssemblyEntity").FirstOrDefault();
                            if (connectionDto != null)
                            {
                                itemDetail.ConnectionStatus = FormatHelper.FormatInteger(connectionDto.Status);
                            }
                            itemDetail.ItemDetailConnectionCreateDtos = connectionList.Where(s => s.AssemblyId == itemDetail.AssemblyId && itemDetail.Discriminator == "AssemblyEntity").ToList();
                            itemDetail.DrawrefCreateDtos = drawefList.Where(s => s.AssemblyId == itemDetail.AssemblyId && itemDetail.Discriminator == "AssemblyEntity").ToList();
                            // The || joins two cases: assembly rows match on AssemblyId, and
                            // MetalPartEntity rows match when the hole's or slot's AssemblyId
                            // equals the detail's OID.
                            itemDetail.HoleCreateDtos = holeList.Where(s => s.AssemblyId == itemDetail.AssemblyId && itemDetail.Discriminator == "AssemblyEntity" || s.AssemblyId == itemDetail.OID && itemDetail.Discriminator == "MetalPartEntity").ToList();
                            itemDetail.SlotCreateDtos = slotList.Where(s => s.AssemblyId == itemDetail.AssemblyId && itemDetail.Discriminator == "AssemblyEntity" || s.AssemblyId == itemDetail.OID && itemDetail.Discriminator == "MetalPartEntity").ToList();
                            // ConvertEdgeList receives only the PTYPE "O" edges plus the order
                            // variables, while EdgeCreateDtos keeps every edge of the assembly.
                            itemDetail.ItemDetailEdgeCreateDto = _itemDetailManager.ConvertEdgeList(edgeList.Where(s => s.AssemblyId == itemDetail.AssemblyId && s.PTYPE == "O" && itemDetail.Discriminator == "AssemblyEntity").ToList(), varList, itemDetail);
                            itemDetail.EdgeCreateDtos = edgeList.Where(s => s.AssemblyId == itemDetail.AssemblyId && itemDetail.Discriminator == "AssemblyEntity").ToList();
                            itemDetail.ItemDetailInformationCreateDto = _itemDetailManager.ConvertItemDetailInformation(dattViewModelList, orderItemDetailInfoMappings, itemDetail, auditSetting, setting);
                            // Machine CAM and check-log lists start out as empty lists rather than
                            // null.
                            itemDetail.ItemDetailMachineCamCreateDtos = new List<ItemDetailMachineCamCreateDto>();
                            itemDetail.AuditOrderCheckLogCreateDtos = new List<AuditOrderCheckLogCreateDto>();
                            // PARTCATEGO comes from the KMS entry whose Name equals the detail's
                            // Kms; without such an entry it is 0.
                            var all = kmsList.Where(x => x.Name == itemDetail.Kms).FirstOrDefault();
                            itemDetail.PARTCATEGO = all == null ? 0 : all.PARTCATEGO;
                            itemDetail.Assembly_Id = itemDetail.AssemblyId;
                            // This back-reference from detail to item is set for the processing
                            // steps and cleared again before the order is serialized for import.
                            itemDetail.OrderItemCreateDto = item;
                            _itemDetailManager.SetSysTypeAsync(itemDetail);
                            // Only AssemblyEntity rows get an assembly DTO, an MPR existence
                            // check, part file analysis and NC program generation, in that order.
                            if (itemDetail.Discriminator == "AssemblyEntity")
                            {
                                _itemDetailManager.CreateAssemblyCreateDto(itemDetail, version, kmsprofList, edgeList);

                                _itemDetailManager.CheckPartMprIsExist(itemDetail, setting, topRule, backRule);

                                _itemDetailManager.PartFileAnalysis(itemDetail, setting, version);

                                _generateNCProgramMananger.GenerateItemDetailNCProgram(itemDetail, setting, knifeXml);
                            }
                            else if (itemDetail.DetailName.IsNullOrEmpty())
                            {
                                // Other rows without a name take Unit, or Cpid when Unit is empty.
                                // Because Cpid was defaulted above, a row with neither value gets
                                // the name "N".
                                itemDetail.DetailName = itemDetail.Unit.IsNullOrEmpty() ? itemDetail.Cpid : itemDetail.Unit;
                            }
                        }
                        #endregion
                        // Order files are copied only for items with at least one AssemblyEntity
                        // detail, and only when a UPI rule exists. The source folder is MPRPath
                        // joined with the first detail's OrderId.
                        List<OrderItemDetailCreateDto> details = item.OrderItemDetailCreateDtos.Where(w => w.Discriminator == "AssemblyEntity").ToList();
                        if (details.Count > 0 && (topRule != null || backRule != null))
                        {
                            // With either file-sync path enabled, the copy runs inline before the
                            // sync step. Otherwise it starts on a thread-pool task that is not
                            // awaited, and the import goes on while it copies.
                            if (setting.FileSyncSettingDto.EnableImorderPath || setting.FileSyncSettingDto.EnableMPRPath)
                            {
                                _itemDetailManager.CopyOrderFile(Path.Combine(setting.ImportOrderSettingDto.MPRPath, details.FirstOrDefault().OrderId), details);
                            }
                            else
                            {
                                Task.Run(
                                    () =>
                                    {
                                        _itemDetailManager.CopyOrderFile(Path.Combine(setting.ImportOrderSettingDto.MPRPath, details.FirstOrDefault().OrderId), details);
                                    }
                                );
                            }
                        }
                    }
                    // Items left without details are removed and metal parts combined before the
                    // empty-order check. An order whose items all end up removed is rejected with
                    // ImportOrderItemNoRecordMsg.
                    _itemDetailManager.RemoveOrderItemOfNotInculdeDetail(itemDtos);
                    _itemDetailManager.CombinOrderItemDetailMetalParts(itemDtos, setting);

                    orderDto.OrderItemCreateDtos = itemDtos;

                    if (orderDto.OrderItemCreateDtos == null || orderDto.OrderItemCreateDtos.Count == 0)
                    {
                        errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = $"{L["SplitOrder::ImportOrderItemNoRecordMsg"].ToString().FormatWith(viewModel.NAME)}" });
                        continue;
                    }

                    //解析Json文件中的内容
                    await _orderManager.AnalisysJsonDataIntoDatabase(orderDto, fileXmlContent);

                    // One barcode-to-UID dictionary is created for each order and passed to both
                    // the PXM collision analysis and the PXM file analysis.
                    Dictionary<string, string> dicBarcodeUid = new Dictionary<string, string>();

                    //取出抽屉尺寸
                    await _orderManager.GetDarwerBoxSize(orderDto, version, setting);

                    //Pxm与数据库相同字段进行匹配
                    await _orderManager.MatchMultipleFieldsAsync(orderDto, version, setting);
                    // MatchMultipleFieldsAsync runs twice, first with the version and then with
                    // the source view model.
                    await _orderManager.MatchMultipleFieldsAsync(orderDto, setting, viewModel);

                    //解析加载pxm文件
                    await _manualAuditManager.AnalysisPXMFileCollisionAsync(L, orderDto, version, setting, dicBarcodeUid);
                    await _manualAuditManager.PXMFileAnalysisAsync(orderDto, version, setting, auditSetting, fileXmlContent, dicBarcodeUid);

                    //自动转存图档
                    await _orderManager.ImportCamFileAsync(orderDto, version, setting);

                    //比对标准件
                    await _standardPartManager.GenerateItemDetailCheckSumAsync(orderDto, version);

                    //计算弧形件面积
                    await _orderManager.ComputationIrregularShapeAreaAsync(orderDto, setting, version);

                    // 如果对Order进行了截断，则删除被截断多余的部分
                    _manualAuditManager.DeletePxmFile(orderDto, version, setting);

                    // A Warning from the CNC check, the file sync or the row-count check skips the
                    // order. All the processing steps above have already run by then, but no
                    // import request is sent.
                    var cncCheckResult = await _orderManager.CheckCNCMatchDatabaseAsync(orderDto, setting); //检查将要生产的孔和槽位数据是否存在
                    if (cncCheckResult.ResultType == OperationResultType.Warning)
                    {
                        errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = cncCheckResult.Message });
                        continue;
                    }

                    // Clears each detail's back-reference, so the order graph serialized for
                    // ImportOrderListAsync has no cycle from detail to item.
                    foreach (var d in orderDto.OrderItemCreateDtos.Where(x => x.OrderItemDetailCreateDtos != null).SelectMany(x => x.OrderItemDetailCreateDtos))
                    {
                        d.OrderItemCreateDto = null;
                    }

                    //如果没有OrderId的信息，则生成IX订单号信息
                    string publishVersionName = orderLog?.PublishVersionName;
                    // A publish version name from orderLog wins; otherwise one is requested from
                    // the order manager.
                    if (publishVersionName.IsNullOrEmpty())
                    {
                        //设置IX排版代码
                        publishVersionName = await _orderManager.GetPublishVersionName(version);
                    }


                    //替换oyew文件的OrderId
                    _orderManager.ReplaceOrderIdFromFileName(orderDto, setting, newOrderId);

                    // File sync runs after ReplaceOrderIdFromFileName has adjusted the file names.
                    OperationResult syncResult = _fileSyncManager.SyncFile(orderDto, setting, version);
                    if (syncResult.ResultType == OperationResultType.Warning)
                    {
                        errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = syncResult.Message });
                        continue;
                    }

                    // Compares the number of AssemblyEntity details reachable through items after
                    // processing with the number fetched from the database. Example: 12 assembly
                    // rows fetched but only 11 attached is rejected with IsCheckPartRowsMsg. The
                    // log line counts all fetched rows, metals included.
                    if (setting.AutomaticSplitOrderSettingDto.IsCheckPartRows)
                    {
                        _logFile.WriteImportLogsFile("IX订单号" + viewModel.NAME + "工件和五金的行数" + itemDetailDtos.Count().ToString());

                        if (orderDto.OrderItemCreateDtos.SelectMany(x => x.OrderItemDetailCreateDtos).Where(x => x.Discriminator == "AssemblyEntity").Count() != itemDetailDtos.Where(x => x.Discriminator == "AssemblyEntity").Count())
                        {
                            errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = $"{L["SplitOrder::IsCheckPartRowsMsg"].ToString().FormatWith(viewModel.NAME)}" });
                            continue;
                        }
                    }

                    // The order is sent as a one-element serialized list. Without orderLog,
                    // DataBaseName is the second entry of GetDataBaseInfoList cut to 50
                    // characters. The returned status drives every step that follows.
                    var status = await _orderAppService.ImportOrderListAsync(
                            new ImportOrderDto
                            {
                                OrderCreateList = _jsonSerializer.Serialize(new List<OrderCreateDto> { orderDto }),
                                DataBaseName = orderLog == null ? version.GetDataBaseInfoList[1].GetSubStringLength(50) : orderLog.DataBaseName,
                                IpAddress = IPScanner.GetIpAddress(),
                                Handler = currentUserDto.UserName,
                                AssemblyOperationDtos = assemblyOperationDto.ToList(),
                                OrderLogId = orderLog?.Id,
                                GrainAngLedim = version.GetGrainangledim,
                                PublishVersionName = publishVersionName
                            });

                    // The auditing settings are fetched again for each order here instead of
                    // reusing auditSetting.
                    if ((await _orderAuditingSettingsAppService.GetAsync()).IxCheckAtClient)
                    {
                        //导入时进行系统约束
                        await _localIXChecksAppService.CheckAsync(orderDto.OrderId);
                    }

                    // Refreshing the IX extended error list needs both the license check and the
                    // granted policy for AuditOrder.IXChecks; the policy is checked only when the
                    // license passes.
                    bool ixChecksGranted = await _licenseVersionsAppService.CheckLicenseAsync("AuditOrder.IXChecks");
                    if (ixChecksGranted)
                    {
                        ixChecksGranted = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AuditOrder.IXChecks");
                    }

                    if (ixChecksGranted)
                    {
                        //判断规则是否有告警数据，有则更新扩展报警信息
                        await _iXChecksAppService.RefreshExtendErrorList(orderDto.OrderId);
                    }

                    // The source-row status update, the quote-status cleanup and the material
                    // calculation each receive the status and run whether or not the import
                    // failed.
                    await UpdateIXOrderStatusAsync(viewModel, version, status);

                    // orderResult holds the pooled orders found before this import; for a new
                    // order it is empty and nothing is deleted.
                    await UpdateSalesOrderAsync(orderResult.Items, status);

                    await _orderManager.ImportMaterialCalculationAsync(setting, viewModel.NAME, status);

                    // A Failed status adds an entry to errorList, but the order still gets its end
                    // log line and the loop goes on.
                    if (status == ImportOrderLogStatus.Failed)
                    {
                        errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = $"{L["SplitOrder::ImportOrderFailedMsg"].ToString().FormatWith(viewModel.NAME)}" });
                    }
                    else
                    {
                        // Routing starts when either completion option is set. MPR knives are
                        // removed only for imports that did not fail.
                        if (setting.ImportOrderSettingDto.ImportCompletedRoute || setting.ImportOrderSettingDto.ImportCompletedSolution)
                        {
                            await _orderAppService.ImportCompletedRoutingAsync(viewModel.NAME);
                        }

                        await _generateNCProgramMananger.RemoveMprKniveAsync(orderDto.OrderId, setting);
                    }

                    _logFile.WriteImportLogsFile("订单号" + viewModel.NAME + "更新状态完成");
                }
                else
                {
                    errorList.Add(new OrderLogCreateDto { OrderId = viewModel.NAME, ExceptionMsg = result.Message });
                }
            }

            // All entries are flushed in one call. Data then lists only the messages, while
            // Message keeps whatever the last order's check set.
            if (errorList.Count > 0)
            {
                await _orderManager.ImportOrderFailedUpdateStatusAsync(setting, errorList);
                result.ResultType = OperationResultType.Warning;
                result.Data = errorList.Select(x => x.ExceptionMsg).ToList();
            }

            return await Task.FromResult(result);
        }

        /// <summary>
        /// Deletes quote statuses for the first pooled order, and only after a Successed import;
        /// with no pooled order nothing happens.
        /// </summary>
        private async Task UpdateSalesOrderAsync(IReadOnlyList<OrderDto> orderDtos, ImportOrderLogStatus status)
        {
            if (orderDtos.Any() && status == ImportOrderLogStatus.Successed)
            {
                await _salesOrderQuoteStatusesAppService.DeleteByOrderIdAsync(orderDtos[0].Id);
            }
        }

        /// <summary>
        /// Writes the view model back to its source table through FreeSql, all columns except ID,
        /// with STATUS set to 2 for Successed and 1 for any other status.
        /// </summary>
        private async Task UpdateIXOrderStatusAsync(ProadminViewModel viewModel, IJudgeVersion version, ImportOrderLogStatus status)
        {
            viewModel.STATUS = status == ImportOrderLogStatus.Successed ? 2 : 1;
            await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                .Update<ProadminViewModel>()
                .SetSource(viewModel)
                .IgnoreColumns(a => new { a.ID })
                .ExecuteAffrowsAsync();
        }

        /// <summary>
        /// 检查导入的Order是否符合导入的条件，返回出错的Orders
        /// </summary>
        /// <param name="viewModel"></param>
        /// <returns></returns>
        private async Task<OperationResult> CheckImportConditionAsync(ProadminCreateViewModel viewModel, IJudgeVersion version, CurrentUserDto currentUserDto, bool isSystemAdmin, SplitOrderSettingDto splitOrderSettingDto)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);

            var sql = await _importOrderAppService.CheckOrderIdIsRepeateAsync();
            //检查订单是否有重复
            if (FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteScalar(sql.FormatWith(viewModel.NAME)) != null)
            {
                result.Message = $"{L["SplitOrder::ImportOrder:OrderRepeat"].ToString().FormatWith(viewModel.NAME)}";
                result.ResultType = OperationResultType.Warning;
                return await Task.FromResult(result);
            }

            //判断封边信息是否错误。
            sql = await _importOrderAppService.CheckEdgeIsRepeateAsync();

            //检查封边信息是否有重复
            if (FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteScalar(sql.FormatWith(viewModel.NAME)) != null)
            {
                result.Message = $"{L["SplitOrder::ImportOrder:EdgeRepeat"].ToString().FormatWith(viewModel.NAME)}";
                result.ResultType = OperationResultType.Warning;
                return await Task.FromResult(result);
            }

            //检查barcode是否有重复
            sql = await _importOrderAppService.CheckBarcodeIsRepeateAsync();
            if (FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteScalar(sql.FormatWith(viewModel.NAME)) != null)
            {
                result.Message = $"{L["SplitOrder::ImportOrder:BarcodeRepeat"].ToString().FormatWith(viewModel.NAME)}";
                result.ResultType = OperationResultType.Warning;
                return await Task.FromResult(result);
            }

            //检查创建时间是否为空
            sql = await _importOrderAppService.CheckDateCreateIsNullAsync();
            if (FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteScalar(sql.FormatWith(viewModel.NAME)) == null)
            {
                result.Message = $"{L["SplitOrder::ImportOrder:OrderCreateIsNull"].ToString().FormatWith(viewModel.NAME)}";
                result.ResultType = OperationResultType.Warning;
                return await Task.FromResult(result);
            }

            // The SOURCE check ignores case, so "USER1" matches "user1". An empty SOURCE, a
            // system-admin caller or IsNoCheckImportIXUser skips it. The message shows both names
            // joined as SOURCE-UserName.
            if (!viewModel.SOURCE.IsNullOrEmpty() && viewModel.SOURCE.ToLower() != currentUserDto.UserName.ToLower()
                && !isSystemAdmin && !splitOrderSettingDto.AutomaticSplitOrderSettingDto.IsNoCheckImportIXUser)
            {
                result.Message = $"{L["SplitOrder::ImportOrder:UserNameIsNotMarchWCCUserName"].ToString().FormatWith(viewModel.SOURCE + "-" + currentUserDto.UserName)}";
                result.ResultType = OperationResultType.Warning;
                return await Task.FromResult(result);
            }

            return await Task.FromResult(result);
        }

        /// <summary>
        /// 校验Json和拆单的行数是否一致，配合Json脚本增加必要字段实现
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="settingDto"></param>
        /// <returns></returns>
        public async Task<OperationResult> CheckJsonAndSplitOrderLack(string filePath, string orderId, SplitOrderSettingDto settingDto)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);

            //是否检查Ix Json中某个字段与拆单后的字段完全一致
            if (settingDto.OrderJsonCheckDto.IsMapRowId && File.Exists(filePath) && !FileHelper.FileIsUsed(filePath))
            {
                string content = File.ReadAllText(filePath);

                //获取当前工单对应的零件数据
                var rowIdField = settingDto.ImportOrderSettingDto.RowIdField;
                if (!rowIdField.IsNullOrEmpty())
                {
                    JObject jsonObj = JObject.Parse(content);
                    var itemDetailListDto = await _orderItemDetailAppService.GetListAsync(new GetOrderItemDetailsInput()
                    {
                        OrderId = orderId
                    });
                    var itemDetailList = itemDetailListDto.Items;

                    if (jsonObj["paramModel"] != null && jsonObj["paramModel"].Type == JTokenType.Array)
                    {
                        var jsonArray = (JArray)jsonObj["paramModel"];
                        List<string> row = new List<string>();
                        // SkipMapGoodCode is a comma-separated list of good codes whose models are
                        // never reported.
                        var skipList = settingDto.OrderJsonCheckDto.SkipMapGoodCode.Split(",").ToList();

                        foreach (JObject jsonModel in jsonArray)
                        {
                            // Each top-level model starts its path with its index in paramModel;
                            // GetAllRowId appends child indices with dashes.
                            GetAllRowId(jsonArray.IndexOf(jsonModel).ToString(), jsonModel, skipList, ref row);
                        }
                        // An entry is removed when any detail's OrderItem has a property named by
                        // RowIdField whose string value equals the whole entry. The remaining
                        // entries, deduplicated, are joined with a comma and line break into the
                        // warning.
                        row.RemoveAll(a => itemDetailList.Any(b => a == b.OrderItem.GetType().GetProperty(rowIdField).GetValue(b.OrderItem)?.ToString()));
                        row = row.Distinct().ToList();
                        if (row.Count > 0)
                        {
                            result.ResultType = OperationResultType.Warning;
                            result.Message = string.Format(L["SplitOrder::SplitOrderCheckError:IxJsonNotMapRowId"], string.Join(",\r\n", row));
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Compares each imported detail of an order with the JSON model found by its row id. On a
        /// mismatch it writes a check log and marks the Part details of the same assembly with
        /// ErrorLevel 2 and a combined message. It returns at once when none of the five comparison
        /// settings is set, and does nothing when the file is missing or in use.
        /// </summary>
        public async Task CheckJsonAndSplitOrder(string filePath, string orderId, SplitOrderSettingDto settingDto)
        {
            if (string.IsNullOrEmpty(settingDto.OrderJsonCheckDto.WccSizeConfigPath) && string.IsNullOrEmpty(settingDto.OrderJsonCheckDto.JsonFieldColor) && string.IsNullOrEmpty(settingDto.OrderJsonCheckDto.JsonFieldMaterial)
                && string.IsNullOrEmpty(settingDto.OrderJsonCheckDto.JsonFieldHingeType) && string.IsNullOrEmpty(settingDto.OrderJsonCheckDto.JsonFieldRailType))
            {
                return;
            }
            if (File.Exists(filePath) && !FileHelper.FileIsUsed(filePath))
            {
                string content = File.ReadAllText(filePath);
                var wccConfigPath = settingDto.OrderJsonCheckDto.WccSizeConfigPath;
                var rowIdField = settingDto.ImportOrderSettingDto.RowIdField;

                JObject jsonObj = JObject.Parse(content);
                // mainId ends up as the OrderId of the last detail visited. It is read only when
                // updateList is non-empty, which needs at least one detail.
                Guid mainId = Guid.Empty;


                //获取当前工单对应的零件数据
                var itemDetailListDto = await _orderItemDetailAppService.GetListAsync(new GetOrderItemDetailsInput()
                {
                    OrderId = orderId
                });
                var itemDetailList = itemDetailListDto.Items;
                List<KeyValuePair<Guid, OrderItemDetailUpdateDto>> updateList = new List<KeyValuePair<Guid, OrderItemDetailUpdateDto>>();
                foreach (var itemDetail in itemDetailList)
                {
                    mainId = itemDetail.OrderItem.OrderId.Value;
                    bool needUpdate = false;
                    string assemblyId = "";
                    // RowIdField must name a property of the OrderItem's type; that property's
                    // value, split on dashes, is the index path into the JSON. Details with an
                    // empty value are skipped.
                    var rowId = itemDetail.OrderItem.GetType().GetProperty(rowIdField).GetValue(itemDetail.OrderItem)?.ToString();
                    if (!string.IsNullOrEmpty(rowId))
                    {
                        // Resolution starts at depth 1, so the first segment indexes the root's
                        // paramModel. A path that cannot be resolved yields null, and the detail
                        // is skipped.
                        JObject model = GetModelByRowId(jsonObj, rowId.Split("-"), 1);
                        if (model != null)
                        {
                            var productDto = itemDetail.OrderItem;
                            var dto = itemDetail.OrderItemDetail;
                            //需要将ExceptionMsg反馈到item，然后标记为错误，从而在前端点击错误展示出来

                            var checklogDto = new AuditOrderCheckLogCreateDto
                            {
                                OrderId = productDto.OrderId ?? Guid.Empty,
                                OrderNo = dto.OrderId,
                                Barcode = dto.Barcode,
                                CheckOrderType = CheckOrderType.IX,
                                ModuleId = Guid.Empty,
                                ModuleName = "CompareSplitData",
                                ModuleAlias = "对比拆单后的数据是否与JSON一致",
                                ItemDetailId = dto.Id,
                                ErrorLevel = 2
                            };
                            // A single check-log DTO is reused: each mismatch sets its
                            // ErrorMessage and creates a separate log record, so a detail with
                            // three mismatches gets three records.
                            assemblyId = dto.Assembly_Id;


                            // The model's parameters and ignoreParameters are merged into one
                            // array, so a name is matched in either.
                            JArray parameters = new JArray();
                            if (model["parameters"] != null)
                            {
                                foreach (JObject para in model["parameters"])
                                {
                                    parameters.Add(para);
                                }
                            }
                            if (model["ignoreParameters"] != null)
                            {
                                foreach (JObject para in model["ignoreParameters"])
                                {
                                    parameters.Add(para);
                                }
                            }
                            string ExceptionMsg = "";
                            string errorStr = "";
                            // Part details are checked for width, height, depth, color and
                            // material, and Jig details for hinge and rail type; details of other
                            // categories are not compared.
                            if (dto.SysType == (int)DetailCategory.Part)
                            {
                                // The parameter names for the three sizes are read from the XML
                                // file at WccSizeConfigPath. Without that file the size checks are
                                // skipped, but color and material are still checked.
                                if (File.Exists(wccConfigPath))
                                {
                                    XmlDocument doc = new XmlDocument();
                                    doc.Load(wccConfigPath);
                                    var width = doc.SelectSingleNode("XML/CONSTRUCTION/ARTICLE_CON/ART_SIZEX/PARAM").InnerText;
                                    var depth = doc.SelectSingleNode("XML/CONSTRUCTION/ARTICLE_CON/ART_SIZEY/PARAM").InnerText;
                                    var height = doc.SelectSingleNode("XML/CONSTRUCTION/ARTICLE_CON/ART_SIZEZ/PARAM").InnerText;
                                    double num = 0;
                                    // A size counts as different when it is off by more than 0.1.
                                    // Example: a ProductWidth of 600 against 600.05 passes,
                                    // against 600.2 fails. A value that does not parse leaves num
                                    // at 0, so any dimension above 0.1 fails.
                                    var widthParameter = parameters.FirstOrDefault(x => x["name"]?.ToString() == width);
                                    if (widthParameter != null)
                                    {
                                        double.TryParse(widthParameter["value"]?.ToString(), out num);
                                        if (Math.Abs(productDto.ProductWidth - num) > 0.1)
                                        {
                                            errorStr = string.Format(L["SplitOrder::SplitOrderCheckError:IxJsonWidthNotSame"], "ProductWidth", productDto.ProductWidth, width, num);
                                            ExceptionMsg = CombineExceptionMsg(ExceptionMsg, errorStr);
                                            needUpdate = true;

                                            checklogDto.ErrorMessage = errorStr;
                                            await _auditOrderCheckLogsAppService.CreateAsync(checklogDto);
                                        }
                                    }
                                    var heightParameter = parameters.FirstOrDefault(x => x["name"]?.ToString() == height);
                                    if (heightParameter != null)
                                    {
                                        double.TryParse(heightParameter["value"]?.ToString(), out num);
                                        if (Math.Abs(productDto.ProductHeight - num) > 0.1)
                                        {
                                            errorStr = string.Format(L["SplitOrder::SplitOrderCheckError:IxJsonHeightNotSame"], "ProductHeight", productDto.ProductHeight, height, num);
                                            ExceptionMsg = CombineExceptionMsg(ExceptionMsg, errorStr);
                                            needUpdate = true;

                                            checklogDto.ErrorMessage = errorStr;
                                            await _auditOrderCheckLogsAppService.CreateAsync(checklogDto);
                                        }
                                    }
                                    var depthParameter = parameters.FirstOrDefault(x => x["name"]?.ToString() == depth);
                                    if (depthParameter != null)
                                    {
                                        double.TryParse(depthParameter["value"]?.ToString(), out num);
                                        if (Math.Abs(productDto.ProductDepth - num) > 0.1)
                                        {
                                            errorStr = string.Format(L["SplitOrder::SplitOrderCheckError:IxJsonDepthNotSame"], "ProductDepth", productDto.ProductDepth, depth, num);
                                            ExceptionMsg = CombineExceptionMsg(ExceptionMsg, errorStr);
                                            needUpdate = true;

                                            checklogDto.ErrorMessage = errorStr;
                                            await _auditOrderCheckLogsAppService.CreateAsync(checklogDto);
                                        }
                                    }

                                }

                                // Only the part of the JSON color before the first underscore is
                                // used, and Surftnam must contain it. Example: "OAK_02" requires
                                // Surftnam to contain "OAK". A missing JSON field gives an empty
                                // string, which IndexOf always finds, so no error is raised.
                                if (!string.IsNullOrEmpty(settingDto.OrderJsonCheckDto.JsonFieldColor))
                                {
                                    string color = "";
                                    if (model[settingDto.OrderJsonCheckDto.JsonFieldColor] != null)
                                    {
                                        color = ((model[settingDto.OrderJsonCheckDto.JsonFieldColor]).ToString()).Split("_")[0];
                                    }
                                    if (dto.Surftnam.IndexOf(color) == -1)
                                    {
                                        errorStr = string.Format(L["SplitOrder::SplitOrderCheckError:IxJsonColorNotSame"], "Surftnam", dto.Surftnam, settingDto.OrderJsonCheckDto.JsonFieldColor, color);
                                        ExceptionMsg = CombineExceptionMsg(ExceptionMsg, errorStr);
                                        needUpdate = true;

                                        checklogDto.ErrorMessage = errorStr;
                                        await _auditOrderCheckLogsAppService.CreateAsync(checklogDto);
                                    }
                                }
                                // Material works the same way without the underscore split:
                                // Matname must contain the JSON value, and a missing field passes.
                                if (!string.IsNullOrEmpty(settingDto.OrderJsonCheckDto.JsonFieldMaterial))
                                {
                                    string mat = (model[settingDto.OrderJsonCheckDto.JsonFieldMaterial])?.ToString() ?? "";
                                    if (dto.Matname.IndexOf(mat) == -1)
                                    {
                                        errorStr = string.Format(L["SplitOrder::SplitOrderCheckError:IxJsonMaterialNotSame"], "Matname", dto.Matname, settingDto.OrderJsonCheckDto.JsonFieldMaterial, mat);
                                        ExceptionMsg = CombineExceptionMsg(ExceptionMsg, errorStr);
                                        needUpdate = true;

                                        checklogDto.ErrorMessage = errorStr;
                                        await _auditOrderCheckLogsAppService.CreateAsync(checklogDto);
                                    }
                                }
                            }
                            else if (dto.SysType == (int)DetailCategory.Jig)
                            {
                                // For hinges, the parameter named by JsonFieldHingeType selects
                                // one entry of its optionValues by value, and that entry's name
                                // must equal DetailName. Example: a value of "2" picks the option
                                // whose value is "2"; if that option's name differs from
                                // DetailName, a mismatch is logged. No parameter, or no matching
                                // option, means no check.
                                if (!string.IsNullOrEmpty(settingDto.OrderJsonCheckDto.JsonFieldHingeType))
                                {
                                    var hingeParameter = parameters.Where(x => x["name"] != null && x["name"].ToString() == settingDto.OrderJsonCheckDto.JsonFieldHingeType).FirstOrDefault();
                                    if (hingeParameter != null)
                                    {
                                        var selected = (JArray)(hingeParameter["optionValues"] ?? new JArray());
                                        var item = selected.Where(x => x["value"]?.ToString() == hingeParameter["value"]?.ToString()).FirstOrDefault();
                                        if (item != null)
                                        {
                                            if (dto.DetailName != item["name"]?.ToString())
                                            {
                                                errorStr = string.Format(L["SplitOrder::SplitOrderCheckError:IxJsonHingeNotSame"], "DetailName", dto.DetailName, settingDto.OrderJsonCheckDto.JsonFieldHingeType, item["name"]?.ToString());
                                                ExceptionMsg = CombineExceptionMsg(ExceptionMsg, errorStr);
                                                needUpdate = true;

                                                checklogDto.ErrorMessage = errorStr;
                                                await _auditOrderCheckLogsAppService.CreateAsync(checklogDto);
                                            }
                                        }
                                    }
                                }
                                // Rail type is checked the same way, through the parameter named
                                // by JsonFieldRailType.
                                if (!string.IsNullOrEmpty(settingDto.OrderJsonCheckDto.JsonFieldRailType))
                                {
                                    var railParameter = parameters.Where(x => x["name"]?.ToString() == settingDto.OrderJsonCheckDto.JsonFieldRailType).FirstOrDefault();
                                    if (railParameter != null)
                                    {
                                        var selected = (JArray)(railParameter["optionValues"] ?? new JArray());
                                        var item = selected.Where(x => x["value"]?.ToString() == railParameter["value"]?.ToString()).FirstOrDefault();
                                        if (item != null)
                                        {
                                            if (dto.DetailName != item["name"]?.ToString())
                                            {
                                                errorStr = string.Format(L["SplitOrder::SplitOrderCheckError:IxJsonRailNotSame"], "DetailName", dto.DetailName, settingDto.OrderJsonCheckDto.JsonFieldRailType, item["name"]?.ToString());
                                                ExceptionMsg = CombineExceptionMsg(ExceptionMsg, errorStr);
                                                needUpdate = true;

                                                checklogDto.ErrorMessage = errorStr;
                                                await _auditOrderCheckLogsAppService.CreateAsync(checklogDto);
                                            }
                                        }
                                    }
                                }
                            }
                            // A detail's messages land on the Part rows of its assembly. If
                            // updateList already holds a Part of that assembly, the message is
                            // appended to that first entry; otherwise every Part detail with the
                            // same Assembly_Id is mapped to a new update DTO.
                            if (needUpdate)
                            {
                                var exists = updateList.Where(x => x.Value.Assembly_Id == dto.Assembly_Id && x.Value.SysType == (int)DetailCategory.Part).FirstOrDefault();
                                // A default KeyValuePair has the Key Guid.Empty, which is how a
                                // missing entry is told apart from a found one.
                                if (exists.Key != Guid.Empty)
                                {
                                    exists.Value.ExceptionMsg = CombineExceptionMsg(exists.Value.ExceptionMsg, ExceptionMsg);
                                }
                                else
                                {
                                    foreach (var tif in itemDetailList.Where(x => x.OrderItemDetail.Assembly_Id == assemblyId && x.OrderItemDetail.SysType == (int)DetailCategory.Part).ToList())
                                    {
                                        var up = _objectMapper.Map<OrderItemDetailDto, OrderItemDetailUpdateDto>(tif.OrderItemDetail);
                                        up.ErrorLevel = 2;
                                        up.ExceptionMsg = CombineExceptionMsg(up.ExceptionMsg, ExceptionMsg);
                                        updateList.Add(new KeyValuePair<Guid, OrderItemDetailUpdateDto>(tif.OrderItemDetail.Id, up));
                                    }
                                }
                            }
                        }
                    }
                }
                // After the bulk update, CheckPxmCount is recomputed as the number of details that
                // already had an ExceptionMsg or were just updated. The order is saved only when
                // that count changed.
                if (updateList.Count > 0)
                {
                    await _orderItemDetailAppService.UpdateManyAsync(updateList);

                    var orderDto = await _orderAppService.GetAsync(mainId);
                    var oldCount = orderDto.CheckPxmCount;
                    orderDto.CheckPxmCount = itemDetailList.Where(s => !string.IsNullOrEmpty(s.OrderItemDetail.ExceptionMsg) || updateList.Any(u => u.Key == s.OrderItemDetail.Id)).Count();
                    if (oldCount != orderDto.CheckPxmCount)
                    {
                        var dto = _objectMapper.Map<OrderDto, OrderUpdateDto>(orderDto);
                        await _orderAppService.UpdateAsync(orderDto.Id, dto);
                    }
                }
            }
        }
        /// <summary>
        /// Example: ("", "X") gives "X"; ("A", "B") gives "A; " followed by a line break and then
        /// "B".
        /// </summary>
        private string CombineExceptionMsg(string oldStr, string newStr)
        {
            return (string.IsNullOrEmpty(oldStr) ? "" : oldStr + "; \r\n") + newStr;
        }
        /// <summary>
        /// Collects entries shaped "rowId(goodCode)" for models whose goodCode is set and not in
        /// skipList, that have a subModels array, and none of whose children have non-empty
        /// subModels of their own; recursion reaches every level. Example: paramModel[0] with code
        /// "G1" and two leaf children adds "0(G1)". If child 1 had children of its own, "0" is left
        /// out and "0-1" is considered instead.
        /// </summary>
        private void GetAllRowId(string rowId, JObject model, List<string> skipList, ref List<string> list)
        {
            if (model != null)
            {
                bool found = false;
                //检查最小rowId
                string goodCode = model["modelBrandGoodCode"]?.ToString();
                if (!string.IsNullOrEmpty(goodCode) && skipList.IndexOf(goodCode) == -1)
                {
                    found = true;
                }
                if (model["subModels"] != null && model["subModels"].Type == JTokenType.Array)
                {
                    var jsonArray = (JArray)model["subModels"];
                    foreach (JObject subModel in jsonArray)
                    {
                        // Any child with its own non-empty subModels clears found for the parent,
                        // so only the lowest models that have subModels are reported.
                        if (subModel["subModels"] != null && (subModel["subModels"] as JArray).Count > 0)
                        {
                            found = false;
                        }
                        GetAllRowId(rowId + "-" + jsonArray.IndexOf(subModel).ToString(), subModel, skipList, ref list);
                    }
                    // A model whose subModels array is empty is still added, since the loop never
                    // runs.
                    if (found)
                    {
                        list.Add(string.Format("{0}({1})", rowId, goodCode));
                    }
                }
            }
        }
        /// <summary>
        /// Follows a path of indices down the JSON, using paramModel at each level when present and
        /// subModels otherwise. Example: the path ["2","0","3"] from the root goes to
        /// paramModel[2], then to that model's subModels[0] when it has no paramModel, then to
        /// subModels[3]. Any bad index, non-numeric segment or missing array ends in the catch and
        /// returns null.
        /// </summary>
        private JObject GetModelByRowId(JObject model, string[] list, int len)
        {
            try
            {
                int index = Convert.ToInt32(list[len - 1]);
                if (len == list.Length)
                {
                    if (model["paramModel"] != null)
                    {
                        return (JObject)model["paramModel"][index];
                    }
                    return (JObject)model["subModels"][index];
                }
                // len is 1-based and counts the segments used so far, so list[len - 1] is the
                // current segment.
                len++;
                if (model["paramModel"] != null)
                {
                    return GetModelByRowId((JObject)model["paramModel"][index], list, len);
                }
                return GetModelByRowId((JObject)model["subModels"][index], list, len);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 在导入订单的时候备份标准件
        /// 将1A，1B备份保存起来
        /// </summary>
        /// <param name="version"></param>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public async Task BackupMprFileFromCheckSum(IJudgeVersion version, string orderId)
        {
            SplitOrderSettingDto splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();

            if (string.IsNullOrEmpty(splitOrderSettingDto.StandardPartCheckSumSettingDto.MprHistoryPath))
            {
                return;
            }
            if (!Directory.Exists(splitOrderSettingDto.StandardPartCheckSumSettingDto.MprHistoryPath))
            {
                return;
            }

            //获取标准件设置

            if ((await _standardPartSettingsAppService.GetListAsync(new GetStandardPartSettingsInput()
            {
                IsEnable = true,
                RuleIndexMin = 1,
                RuleIndexMax = 1
            })).TotalCount != 1)
            {
                return;
            }

            // The CheckSum1 value for each barcode comes from this order's stored detail
            // extensions.
            var itemDetailExtendlist = await _itemDetailExtendsAppService.GetListAsync(new GetItemDetailExtendsInput { OrderId = orderId });

            // 从MMO，MMT拷贝过来的路径，
            // 备份到数据库菜单配置的路径
            var orderPath = Path.Combine(version.GetImorderPath, orderId);
            // The timestamp suffix is precise to the second; a folder with the same name from the
            // same second is deleted and created again.
            var newOrderPath = Path.Combine(splitOrderSettingDto.StandardPartCheckSumSettingDto.MprHistoryPath, orderId + DateTime.Now.ToString("_yyyyMMdd_HHmmss"));
            if (Directory.Exists(orderPath))
            {
                if (Directory.Exists(newOrderPath))
                {
                    Directory.Delete(newOrderPath, true);
                }
                Directory.CreateDirectory(newOrderPath);

                // Every file under the order folder, at any depth, is mirrored into the new folder
                // by replacing the folder prefix in its path.
                var filelist = GetSubAllFile(orderPath);
                filelist.ForEach(fileFullName =>
                {
                    //遍历出每个文件，并检查存成我们需要的字符串
                    var pathExtension = Path.GetExtension(fileFullName);

                    var newFileFullName = fileFullName.Replace(orderPath, newOrderPath);

                    // For .mpr files (extension matched in any case), the character right after
                    // orderId picks the side. Example: with orderId "ORD7", file "ORD71005" has
                    // '1' there and is named by its CheckSum1 plus _A.mpr. File "ORD72005" has its
                    // barcode rewritten to "ORD71005" and is named by that barcode's CheckSum1
                    // plus _B.mpr, so both sides share the first side's checksum. File names must
                    // be longer than orderId, or Substring throws.
                    if (pathExtension.ToLower() == ".mpr")
                    {
                        string extentsion = "";
                        string barcode = Path.GetFileNameWithoutExtension(fileFullName);
                        if (barcode.Substring(orderId.Length, 1) == "1")
                        {
                            extentsion = "_A.mpr";
                        }
                        else
                        {
                            barcode = orderId + "1" + barcode.Substring(orderId.Length + 1, barcode.Length - orderId.Length - 1);
                            extentsion = "_B.mpr";
                        }

                        var checksum = itemDetailExtendlist.Items.FirstOrDefault(x => x.OrderItemDetail.Barcode == barcode)?.ItemDetailExtend.CheckSum1;
                        // Without a checksum, the file keeps its mirrored name and folder.
                        if (!string.IsNullOrEmpty(checksum))
                        {
                            newFileFullName = Path.Combine(Directory.GetParent(newFileFullName).FullName, checksum + extentsion);
                        }
                    }

                    // A file is not copied when its target already exists, so two .mpr files that
                    // map to the same checksum name leave only the first copy.
                    if (!string.IsNullOrEmpty(newFileFullName))
                    {
                        //为了加快速度，检查文件是否已经存在
                        if (!File.Exists(newFileFullName))
                        {
                            var newPath = Path.GetDirectoryName(newFileFullName);
                            if (!Directory.Exists(newPath))
                            {
                                Directory.CreateDirectory(newPath);
                            }
                            File.Copy(fileFullName, newFileFullName);
                        }
                    }
                });



            }
        }

        /// <summary>
        /// Returns the full paths of all files below path, depth-first: each subfolder's files come
        /// before the folder's own files. A missing path gives an empty list.
        /// </summary>
        public List<string> GetSubAllFile(string path)
        {
            List<string> dirs = new List<string>();
            if (Directory.Exists(path))
            {
                foreach (string d in Directory.GetDirectories(path))
                {
                    List<string> list = GetSubAllFile(d);
                    dirs = dirs.Concat(list).ToList();
                }

                List<string> fileList = Directory.GetFiles(path).ToList();
                dirs = dirs.Concat(fileList).ToList();
            }

            return dirs;
        }



    }
}
