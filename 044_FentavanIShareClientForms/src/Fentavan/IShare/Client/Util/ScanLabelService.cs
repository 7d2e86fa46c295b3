/*
 * Checks scanned codes against two parallel sets of data, the work orders and the engineering work
 * orders, with a matching method for each set. A scan is either classified against details already
 * loaded (the CheckCodeInCurrentData methods) or used to query work orders scoped by an
 * operation's type name. That paged result is then passed to the completion check, which verifies
 * that the plan's production batch is released and returns the details mapped to view models.
 * CheckAsync and ProjectOrderCheckAsync resolve the configured machine and work group for a
 * setting type, and the update methods stamp that machine onto the details and batch-save them.
 * Each check reports through a ScanResult whose Success flag and localized Msg tell the caller
 * whether to continue.
 */
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.Package.Packages;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SplitOrder.OrderStatuses;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Util
{
    /// <summary>
    /// Implementing ITransientDependency registers the class with ABP dependency injection as
    /// transient, so each resolution gets a new instance. No mutable state is kept between calls
    /// beyond the injected services.
    /// </summary>
    public class ScanLabelService : IScanLabelService, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup indexed by key. Every user-facing message here comes from a key
        /// under the "Package::DataScan:" prefix.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IWorkOrderAppService _workOrderAppService;
        private readonly IOperationAppService _operationAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly IWorkOrderDetailAppService _workOrderDetailAppService;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        private readonly IMachineAppService _machineAppService;
        private readonly IOrderStatusAppService _orderStatusAppService;
        private readonly IEngineeringOrderSettingsAppService _engineeringOrderSettingsAppService;
        private readonly IEngineerWorkOrderDetailsAppService _engineerWorkOrderDetailsAppService;
        private readonly IEngineerWorkOrdersAppService _engineerWorkOrdersAppService;
        private readonly IEngineerProductionBatchesAppService _engineerProductionBatchesAppService;
        private readonly IPackageAppService _packageAppService;
        public ScanLabelService(IObjectMapper objectMapper, IEngineerWorkOrdersAppService engineerWorkOrdersAppService, IEngineerProductionBatchesAppService engineerProductionBatchesAppService, ILocalizationConfiguration l, IEngineerWorkOrderDetailsAppService engineerWorkOrderDetailsAppService, IEngineeringOrderSettingsAppService engineeringOrderSettingsAppService, IWorkOrderAppService workOrderAppService, IOperationAppService operationAppService, IProductionBatchAppService productionBatchAppService, IWorkOrderDetailAppService workOrderDetailAppService, IProductionSchedulingSettingAppService productionSchedulingSettingAppService, IMachineAppService machineAppService, IOrderStatusAppService orderStatusAppService, IPackageAppService packageAppService)
        {
            _packageAppService = packageAppService;
            _objectMapper=objectMapper;
            _engineerProductionBatchesAppService = engineerProductionBatchesAppService;
            _engineerWorkOrdersAppService = engineerWorkOrdersAppService;
            _engineeringOrderSettingsAppService = engineeringOrderSettingsAppService;
            L = l;
            _engineerWorkOrderDetailsAppService = engineerWorkOrderDetailsAppService;
            _workOrderAppService = workOrderAppService;
            _operationAppService = operationAppService;
            _productionBatchAppService = productionBatchAppService;
            _workOrderDetailAppService = workOrderDetailAppService;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _machineAppService = machineAppService;
           _orderStatusAppService= orderStatusAppService;
        }
        /// <summary>
        /// Returns null, not an empty page, when the scan type has no matching case, so callers
        /// must test for null before using Items.
        /// </summary>
        public async Task<PagedResultDto<WorkOrderWithNavigationPropertiesDto>> GetWorkOrderWithNavigationPropertiesDtoAsync(string code, ScanCodeType scanCodeType, Guid operationId )
        {
            // The operation is loaded only to copy its TypeName into the query, which limits the
            // work orders returned to that operation's type.
            var operationDto=await _operationAppService.GetAsync(operationId);
            WorkOrderWithNavigationPropertiesInput param = new WorkOrderWithNavigationPropertiesInput() { TypeName=operationDto.TypeName };
            switch (scanCodeType)
            {
                case ScanCodeType.WDUpi:
                    // A UPI scan is passed through the package service before it is used as a
                    // filter, rather than being used as scanned. The other code types are used
                    // unchanged.
                    param.WDUpi = await _packageAppService.GetUPIScanDigitsAsync(code); 
                    break;
                case ScanCodeType.WorkOrderNo:
                    param.WorkOrderNo = code;
                    break;
                case ScanCodeType.OrderId:
                    param.OrderId = code;
                    break;
                case ScanCodeType.PlanNo:
                    param.PlanNo = code;
                    break;
                default:
                    return null;
            }
            return await _workOrderAppService.GetListWithNavigationPropertiesAsync(param);
        }

        /// <summary>
        /// Works like GetWorkOrderWithNavigationPropertiesDtoAsync, but against the engineering
        /// work order service, and the UPI is used as scanned with no package-service conversion.
        /// </summary>
        public async Task<PagedResultDto<EngineerWorkOrderWithNavigationPropertiesDto>> EngineerGetWorkOrderWithNavigationPropertiesDtoAsync(string code, ScanCodeType scanCodeType, Guid operationId)
        {
            var operationDto = await _operationAppService.GetAsync(operationId);
            // MaxResultCount raises the paged query's result cap so that matches are not cut off
            // at the default page size.
            GetEngineerWorkOrdersInput param = new GetEngineerWorkOrdersInput() { TypeName = operationDto.TypeName,MaxResultCount=9999999 };
            switch (scanCodeType)
            {
                case ScanCodeType.WDUpi:
                    param.Upi = code;
                    break;
                case ScanCodeType.WorkOrderNo:
                    param.Wono = code;
                    break;
                case ScanCodeType.OrderId:
                    param.OrderId = code;
                    break;
                case ScanCodeType.PlanNo:
                    param.PlanNo = code;
                    break;
                default:
                    return null;
            }
            return await _engineerWorkOrdersAppService.GetListAsync(param);
        }


        /// <summary>
        /// Succeeds without any lookup unless processRestrictions is true and both lastOPCode and
        /// upi are non-empty. With an empty upi, for example, the check is skipped and Success
        /// stays true.
        /// </summary>
        public async Task<ScanResult> CheckLastOPNotCompletedAsync(bool processRestrictions, string lastOPCode, string upi)
        {
            ScanResult result = new ScanResult() { Success = true };
            WorkOrderWithNavigationPropertiesInput param = new WorkOrderWithNavigationPropertiesInput();
            if (processRestrictions && !string.IsNullOrEmpty(lastOPCode) && !string.IsNullOrEmpty(upi))
            {
                // The previous operation is found by its OP code only to get its TypeName. The
                // list must contain at least one operation, because FirstOrDefault() is
                // dereferenced directly.
                var operationList = await _operationAppService.GetListAsync(new GetOperationsInput() { OPCode = lastOPCode });
                param.TypeName = operationList.Items.FirstOrDefault().TypeName;
                param.WDUpi = upi;
                var listResult = (await _workOrderAppService.GetListWithNavigationPropertiesAsync(param)).Items.Select(t => t.WorkOrder);
                // Only the first work order returned for the UPI is checked. When none is found,
                // FirstOrDefault()?.Status is null, which differs from Complete, so the scan fails
                // with NotCompleted.
                if (listResult == null || listResult.FirstOrDefault()?.Status != Fentavan.ProductionScheduling.ProductionSolutions.WonoStatus.Complete)
                {
                    result.Success = false;
                    result.Msg = L["Package::DataScan:NotCompleted"];
                    return result;
                };
            };
            return result;
        }

        /// <summary>
        /// Same gate and lookup as CheckLastOPNotCompletedAsync, against engineering work orders.
        /// The first order's Status must equal 2, and a missing order gives a null status that also
        /// fails.
        /// </summary>
        public async Task<ScanResult> EngineerCheckLastOPNotCompletedAsync(bool processRestrictions, string lastOPCode, string upi)
        {
            ScanResult result = new ScanResult() { Success = true };
            GetEngineerWorkOrdersInput param = new GetEngineerWorkOrdersInput();
            if (processRestrictions && !string.IsNullOrEmpty(lastOPCode) && !string.IsNullOrEmpty(upi))
            {
                var operationList = await _operationAppService.GetListAsync(new GetOperationsInput() { OPCode = lastOPCode });
                param.TypeName = operationList.Items.FirstOrDefault().TypeName;
                param.Upi = upi;
                var listResult = (await _engineerWorkOrdersAppService.GetListAsync(param)).Items.Select(t => t.EngineerWorkOrder).FirstOrDefault();
                // listResult already holds the first EngineerWorkOrder or null, so the
                // null-conditional turns "no order found" into a failure.
                if (listResult?.Status != 2)
                {
                    result.Success = false;
                    result.Msg = L["Package::DataScan:NotCompleted"];
                    return result;
                };
            };
            return result;
        }
        /// <summary>
        /// 检查wo工单是否已完成
        /// </summary>
        /// <param name="woNoResult"></param>
        /// <param name="scanCodeType"></param>
        /// <param name="iscomplete"></param>
        /// <returns></returns>
        public async Task<ScanResult<List<WorkOrderDetailModel>, bool>> CheckCompletedAsync(PagedResultDto<WorkOrderWithNavigationPropertiesDto> woNoResult, ScanCodeType scanCodeType, bool iscomplete)
        {
            ScanResult<List<WorkOrderDetailModel>, bool> result = new ScanResult<List<WorkOrderDetailModel>, bool>() { Success = true, SecondData = iscomplete };
            WorkOrderWithNavigationPropertiesInput param = new WorkOrderWithNavigationPropertiesInput();
            switch (scanCodeType)
            {
                case ScanCodeType.WDUpi:
                    // A UPI query returns only the rows for that UPI, so the work order number and
                    // operation type of the first row are used to reload every row of the whole
                    // work order.
                    param.WorkOrderNo = woNoResult.Items.Select(t => t.WorkOrder).FirstOrDefault().Wono;
                    param.TypeName = woNoResult.Items.Select(t => t.Operation).FirstOrDefault().TypeName;
                    woNoResult = await _workOrderAppService.GetListWithNavigationPropertiesAsync(param);
                    // For a UPI scan, a completed work order is not a failure. Success stays true,
                    // and only the message and the SecondData flag report completion, so the
                    // method continues to the release check.
                    if (woNoResult.Items.Select(t => t.WorkOrder).FirstOrDefault().Status == Fentavan.ProductionScheduling.ProductionSolutions.WonoStatus.Complete)
                    {
                        result.Msg = L["Package::DataScan:IsCompleted"];
                        result.SecondData = true;
                    }
                    break;
                case ScanCodeType.WorkOrderNo:
                case ScanCodeType.OrderId:
                case ScanCodeType.PlanNo:
                    // For work order, order and plan scans, a completed first work order rejects
                    // the scan immediately, with no batch check.
                    if (woNoResult.Items.Select(t => t.WorkOrder).FirstOrDefault().Status == Fentavan.ProductionScheduling.ProductionSolutions.WonoStatus.Complete)
                    {
                        result.Success = false;
                        result.Msg = L["Package::DataScan:IsCompleted"];
                        return result;
                    }
                    break;
                default:
                    break;
            }
            // Each item carries one detail. After the optional reload, the list covers every
            // detail of the scanned work order.
            var workDetailList = woNoResult.Items.Select(t => t.WorkOrderDetail).ToList();
            List<WorkOrderDetailModel> woNoList = _objectMapper.Map<List<WorkOrderDetailDto>, List<WorkOrderDetailModel>>(workDetailList);
            // The release state is read from the production batch of the first detail's PlanNo.
            // This assumes all details share that plan and that a batch exists for it, since
            // Items.FirstOrDefault() is dereferenced.
            var productionBatchAppService =await _productionBatchAppService.GetListAsync(new GetProductionBatchsInput() { PlanNo=woNoList.FirstOrDefault().PlanNo});
            // IsRelease is nullable, so both false and null count as not released. Data is cleared
            // so the caller receives no details for an unreleased batch.
            if (productionBatchAppService.Items.FirstOrDefault().IsRelease == false|| productionBatchAppService.Items.FirstOrDefault().IsRelease == null)
            {
                result.Success = false;
                result.Msg = L["Package::DataScan:Notreleased"];
                result.Data = null;
                return result;
            }
            result.Data = woNoList;
            return result;
        }


        /// <summary>
        /// Engineering counterpart of CheckCompletedAsync. Completion is tested as Status == 2, and
        /// the release check uses the engineering production batch service.
        /// </summary>
        public async Task<ScanResult<List<EngineerWorkOrderDetailViewModel>, bool>> EngineerCheckCompletedAsync(PagedResultDto<EngineerWorkOrderWithNavigationPropertiesDto> woNoResult, ScanCodeType scanCodeType, bool iscomplete)
        {
            ScanResult<List<EngineerWorkOrderDetailViewModel>, bool> result = new ScanResult<List<EngineerWorkOrderDetailViewModel>, bool>() { Success = true, SecondData = iscomplete };
            GetEngineerWorkOrdersInput param = new GetEngineerWorkOrdersInput();
            switch (scanCodeType)
            {
                case ScanCodeType.WDUpi:
                    param.Wono = woNoResult.Items.Select(t => t.EngineerWorkOrder).FirstOrDefault().Wono;
                    // The operation is reached through the work order's OperationId, which must
                    // have a value. Calling .Value on an empty nullable Guid throws
                    // InvalidOperationException.
                    var operationId = woNoResult.Items.Select(t => t.EngineerWorkOrder).FirstOrDefault().OperationId.Value;
                    var operationDto = await _operationAppService.GetAsync(operationId);
                    param.TypeName = operationDto.TypeName;
                    // Raised result cap so that the reload by work order number returns every
                    // detail row, not just the first page.
                    param.MaxResultCount = 99999999;
                    woNoResult = await _engineerWorkOrdersAppService.GetListAsync(param);
                    // As in the UPI branch of CheckCompletedAsync, completion only sets the
                    // message and SecondData. Success stays true and the release check still runs.
                    if (woNoResult.Items.Select(t => t.EngineerWorkOrder).FirstOrDefault().Status == 2)
                    {
                        result.Msg = L["Package::DataScan:IsCompleted"];
                        result.SecondData = true;
                    }
                    break;
                case ScanCodeType.WorkOrderNo:
                case ScanCodeType.OrderId:
                case ScanCodeType.PlanNo:
                    if (woNoResult.Items.Select(t => t.EngineerWorkOrder).FirstOrDefault().Status == 2)
                    {
                        result.Success = false;
                        result.Msg = L["Package::DataScan:IsCompleted"];
                        return result;
                    }
                    break;
                default:
                    break;
            }
            var workDetailList = woNoResult.Items.Select(t => t.EngineerWorkOrderDetail).ToList();
            List<EngineerWorkOrderDetailViewModel> woNoList = _objectMapper.Map<List<EngineerWorkOrderDetailDto>, List<EngineerWorkOrderDetailViewModel>>(workDetailList);
            // PlanNo comes from the first mapped detail, and the first batch found for it decides
            // release for the whole list.
            var productionBatchAppService = await _engineerProductionBatchesAppService.GetListAsync(new GetEngineerProductionBatchesInput() { PlanNo = woNoList.FirstOrDefault().PlanNo });
            if (productionBatchAppService.Items.FirstOrDefault().IsRelease == false || productionBatchAppService.Items.FirstOrDefault().IsRelease == null)
            {
                result.Success = false;
                result.Msg = L["Package::DataScan:Notreleased"];
                result.Data = null;
                return result;
            }
            result.Data = woNoList;
            return result;
        }

        /// <summary>
        /// 判断扫描码在当前加载的所有工序明细中的类型
        /// </summary>
        /// <param name="code"></param>
        /// <param name="data"></param>
        public ScanResult<ScanCodeType> EngineerCheckCodeInCurrentData(string code, List<EngineerWorkOrderDetailViewModel> data)
        {
            ScanResult<ScanCodeType> result = new ScanResult<ScanCodeType>() { Success = true };
            // No loaded data is still a success, with type UnKonw, so the caller can fall back to
            // querying the server instead of rejecting the scan.
            if (data == null || data.Count <= 0)
            {
                result.Data = ScanCodeType.UnKonw;
            }
            else if (data.Any(m => m.Upi?.ToLower() == code?.ToLower()))
            {
                result.Data = ScanCodeType.WDUpi;
            }
            else if (data.Any(m => m.Wono?.ToLower() == code?.ToLower()))
            {
                result.Data = ScanCodeType.WorkOrderNo;
            }
            else if (data.Any(m => m.OrderId?.ToLower() == code?.ToLower()))
            {
                result.Data = ScanCodeType.OrderId;
            }
            else if (data.Any(m => m.PlanNo?.ToLower() == code?.ToLower()))
            {
                result.Data = ScanCodeType.PlanNo;
            }
            else
            {
                // The code matches no field of any loaded row, so Success is false and Data keeps
                // its default value.
                result.Success = false;
            }
            return result;
        }


        /// <summary>
        /// 判断扫描码在当前加载的所有工序明细中的类型
        /// </summary>
        /// <param name="code"></param>
        /// <param name="data"></param>
        /// <param name="barcode"></param>
        public ScanResult<ScanCodeType> CheckCodeInCurrentData(string code, List<WorkOrderDetailModel> data,string barcode="")
        {
            ScanResult<ScanCodeType> result = new ScanResult<ScanCodeType>() { Success = true };
            if (data == null || data.Count <= 0)
            {
                result.Data = ScanCodeType.UnKonw;
            }
            else if (!string.IsNullOrEmpty(barcode) && data.Any(m => m.Upi?.ToLower() == barcode?.ToLower()))
            {
                result.Data = ScanCodeType.WDUpi;
            }
            else if (data.Any(m => m.Wono?.ToLower() == code?.ToLower()))
            {
                result.Data = ScanCodeType.WorkOrderNo;
            }
            else if (data.Any(m => m.OrderId?.ToLower() == code?.ToLower()))
            {
                result.Data = ScanCodeType.OrderId;
            }
            else if (data.Any(m => m.PlanNo?.ToLower() == code?.ToLower()))
            {
                result.Data = ScanCodeType.PlanNo;
            }
            else
            {
                result.Success = false;
            }
            return result;
        }


 

        /// <summary>
        /// 检查机器ID和工作组
        /// </summary>
        /// <param name="productionSchedulingSettingDto"></param>
        /// <param name="machineDto"></param>
        /// <param name="schedulingSettingType"></param>
        /// <param name="personValue"></param>
        /// <param name="isCheckSign"></param>
        /// <returns></returns>
        public async Task<ScanResult<ProductionSchedulingSettingDto, MachineDto>> CheckAsync(ProductionSchedulingSettingDto productionSchedulingSettingDto, MachineDto machineDto, SchedulingSettingType schedulingSettingType, string personValue, bool isCheckSign)
        {
            ScanResult<ProductionSchedulingSettingDto, MachineDto> result = new ScanResult<ProductionSchedulingSettingDto, MachineDto>() { Success = true };
            // The setting type must be one of the cases handled by GetValueAsync. Otherwise the
            // dictionary is empty and the indexer below throws KeyNotFoundException.
            ConcurrentDictionary<string, string> dic =GetValueAsync(productionSchedulingSettingDto, schedulingSettingType);
            Guid machineId = (machineDto == null) ? Guid.Empty:machineDto.Id;
            // Settings passed in by the caller may be stale or incomplete, so the server copy is
            // fetched once. If it is also blank, the checks below fail.
            if (string.IsNullOrEmpty(dic["MachineId"]) || string.IsNullOrEmpty(dic["WorkGroupCode"]))
            {
                productionSchedulingSettingDto = await _productionSchedulingSettingAppService.GetAsync();
                dic = GetValueAsync(productionSchedulingSettingDto, schedulingSettingType);
            }
            // TryParse overwrites machineId with the configured machine, so a machineDto passed in
            // is not what gets validated here. For PA the machine value is always null, so this
            // fails even after the refetch.
            if (string.IsNullOrEmpty(dic["MachineId"]) || !Guid.TryParse(dic["MachineId"], out machineId) || machineId == Guid.Empty)
            {
                result.Success = false;
                // The message key is built from the type's suffix. For CU it becomes
                // "Package::DataScan:SettingCUMachine".
                result.Msg = L["Package::DataScan:" + dic["Msg_SettingMachine"]];
                return result;
            }
            Guid workGroupCode=Guid.Empty;
            if (string.IsNullOrEmpty(dic["WorkGroupCode"]) || !Guid.TryParse(dic["WorkGroupCode"], out workGroupCode) || workGroupCode == Guid.Empty)
            {
                result.Success = false;
                result.Msg = L["Package::DataScan:SetWorkGroupFirst"];
                return result;
            }

            // The machine is loaded by the parsed id only when the caller passed none. A lookup
            // that returns null reports the same "set machine" message as a missing setting.
            if (machineDto == null)
            {
                machineDto = machineId == Guid.Empty ? null : await _machineAppService.GetAsync(machineId);
                if (machineDto == null)
                {
                    result.Success = false;
                    result.Msg = L["Package::DataScan:" + dic["Msg_SettingMachine"]];
                    return result;
                }
            }
            // With isCheckSign set, an empty or whitespace-only personValue stops the scan even
            // when the machine and work group are valid.
            if (isCheckSign && string.IsNullOrWhiteSpace(personValue))
            {
                result.Success = false;
                result.Msg = L["Package::DataScan:NotSign"];
                return result;
            }
            result.Data = productionSchedulingSettingDto;
            result.SecondData = machineDto;
            return result;
        }

        /// <summary>
        /// 工程单—检查机器ID和工作组
        /// </summary>
        /// <param name="productionSchedulingSettingDto"></param>
        /// <param name="machineDto"></param>
        /// <param name="schedulingSettingType"></param>
        /// <param name="personValue"></param>
        /// <param name="isCheckSign"></param>
        /// <returns></returns>
        public async Task<ScanResult<EngineeringOrderSettingDto, MachineDto>> ProjectOrderCheckAsync(EngineeringOrderSettingDto productionSchedulingSettingDto, MachineDto machineDto, SchedulingSettingType schedulingSettingType, string personValue, bool isCheckSign)
        {
            ScanResult<EngineeringOrderSettingDto, MachineDto> result = new ScanResult<EngineeringOrderSettingDto, MachineDto>() { Success = true };
            ConcurrentDictionary<string, string> dic = GetProjectOrderValueAsync(productionSchedulingSettingDto, schedulingSettingType);
            Guid machineId = (machineDto == null) ? Guid.Empty : machineDto.Id;
            if (string.IsNullOrEmpty(dic["MachineId"]) || string.IsNullOrEmpty(dic["WorkGroupCode"]))
            {
                // The refetch replaces the caller's settings object, and the fresh one is returned
                // in Data on success.
                productionSchedulingSettingDto = await _engineeringOrderSettingsAppService.GetAsync();
                dic = GetProjectOrderValueAsync(productionSchedulingSettingDto, schedulingSettingType);
            }
            if (string.IsNullOrEmpty(dic["MachineId"]) || !Guid.TryParse(dic["MachineId"], out machineId) || machineId == Guid.Empty)
            {
                result.Success = false;
                result.Msg = L["Package::DataScan:" + dic["Msg_SettingMachine"]];
                return result;
            }
            Guid workGroupCode = Guid.Empty;
            if (string.IsNullOrEmpty(dic["WorkGroupCode"]) || !Guid.TryParse(dic["WorkGroupCode"], out workGroupCode) || workGroupCode == Guid.Empty)
            {
                result.Success = false;
                result.Msg = L["Package::DataScan:SetWorkGroupFirst"];
                return result;
            }

            if (machineDto == null)
            {
                machineDto = machineId == Guid.Empty ? null : await _machineAppService.GetAsync(machineId);
                if (machineDto == null)
                {
                    result.Success = false;
                    result.Msg = L["Package::DataScan:" + dic["Msg_SettingMachine"]];
                    return result;
                }
            }
            if (isCheckSign && string.IsNullOrWhiteSpace(personValue))
            {
                result.Success = false;
                result.Msg = L["Package::DataScan:NotSign"];
                return result;
            }
            result.Data = productionSchedulingSettingDto;
            result.SecondData = machineDto;
            return result;
        }

        /// <summary>
        /// 根据设置类型获取其值
        /// </summary>
        /// <param name="productionSchedulingSettingDto"></param>
        /// <param name="schedulingSettingType"></param>
        /// <returns></returns>
        public ConcurrentDictionary<string,string> GetValueAsync(ProductionSchedulingSettingDto productionSchedulingSettingDto, SchedulingSettingType schedulingSettingType)
        {
            ConcurrentDictionary<string, string> dic = new ConcurrentDictionary<string, string>();
            switch (schedulingSettingType)
            {
                case SchedulingSettingType.CU:
                    dic.TryAdd("MachineId", productionSchedulingSettingDto?.CUSettingDto?.Machine);
                    dic.TryAdd("WorkGroupCode", productionSchedulingSettingDto?.CUSettingDto?.WorkGroupCode);
                    dic.TryAdd("Msg_SettingMachine", "SettingCUMachine");
                    break;
                case SchedulingSettingType.EB:
                    dic.TryAdd("MachineId", productionSchedulingSettingDto?.EBSettingDto?.Machine);
                    dic.TryAdd("WorkGroupCode", productionSchedulingSettingDto?.EBSettingDto?.WorkGroupCode);
                    dic.TryAdd("Msg_SettingMachine", "SettingEBMachine");
                    break;
                case SchedulingSettingType.DR:
                    dic.TryAdd("MachineId", productionSchedulingSettingDto?.DRSettingDto?.Machine);
                    dic.TryAdd("WorkGroupCode", productionSchedulingSettingDto?.DRSettingDto?.WorkGroupCode);
                    dic.TryAdd("Msg_SettingMachine", "SettingDRMachine");
                    break;
                case SchedulingSettingType.CI:
                    dic.TryAdd("MachineId", productionSchedulingSettingDto?.CISettingDto?.Machine);
                    dic.TryAdd("WorkGroupCode", productionSchedulingSettingDto?.CISettingDto?.WorkGroupCode);
                    dic.TryAdd("Msg_SettingMachine", "SettingCIMachine");
                    break;
                case SchedulingSettingType.PA:
                    // PA has no stored machine or work group, so both are null and any machine
                    // check on PA fails with the SettingPAMachine message.
                    dic.TryAdd("MachineId", null);
                    dic.TryAdd("WorkGroupCode", null);
                    dic.TryAdd("Msg_SettingMachine", "SettingPAMachine");
                    break;
                case SchedulingSettingType.QC:
                    dic.TryAdd("MachineId", productionSchedulingSettingDto?.QCSettingDto?.Machine);
                    dic.TryAdd("WorkGroupCode", productionSchedulingSettingDto?.QCSettingDto?.WorkGroupCode);
                    dic.TryAdd("Msg_SettingMachine", "SettingCIMachine");
                    break;
                // An unhandled type returns an empty dictionary, and callers that index it will
                // throw.
                default:
                    break;
            }
            return dic;
        }

        /// <summary>
        /// 根据设置类型获取其值--工程单
        /// </summary>
        /// <param name="productionSchedulingSettingDto"></param>
        /// <param name="schedulingSettingType"></param>
        /// <returns></returns>
        public ConcurrentDictionary<string, string> GetProjectOrderValueAsync(EngineeringOrderSettingDto productionSchedulingSettingDto, SchedulingSettingType schedulingSettingType)
        {
            ConcurrentDictionary<string, string> dic = new ConcurrentDictionary<string, string>();
            switch (schedulingSettingType)
            {
                case SchedulingSettingType.CU:
                    dic.TryAdd("MachineId", productionSchedulingSettingDto?.EngineeringCUSettingDto?.Machine);
                    dic.TryAdd("WorkGroupCode", productionSchedulingSettingDto?.EngineeringCUSettingDto?.WorkGroupCode);
                    dic.TryAdd("Msg_SettingMachine", "SettingCUMachine");
                    break;
                case SchedulingSettingType.EB:
                    dic.TryAdd("MachineId", productionSchedulingSettingDto?.EngineeringCUSettingDto?.Machine);
                    dic.TryAdd("WorkGroupCode", productionSchedulingSettingDto?.EngineeringCUSettingDto?.WorkGroupCode);
                    dic.TryAdd("Msg_SettingMachine", "SettingEBMachine");
                    break;
                case SchedulingSettingType.DR:
                    dic.TryAdd("MachineId", productionSchedulingSettingDto?.EngineeringCUSettingDto?.Machine);
                    dic.TryAdd("WorkGroupCode", productionSchedulingSettingDto?.EngineeringCUSettingDto?.WorkGroupCode);
                    dic.TryAdd("Msg_SettingMachine", "SettingDRMachine");
                    break;
                case SchedulingSettingType.CI:
                    dic.TryAdd("MachineId", productionSchedulingSettingDto?.EngineeringCUSettingDto?.Machine);
                    dic.TryAdd("WorkGroupCode", productionSchedulingSettingDto?.EngineeringCUSettingDto?.WorkGroupCode);
                    dic.TryAdd("Msg_SettingMachine", "SettingCIMachine");
                    break;
                case SchedulingSettingType.PA:
                    dic.TryAdd("MachineId", null);
                    dic.TryAdd("WorkGroupCode", null);
                    dic.TryAdd("Msg_SettingMachine", "SettingPAMachine");
                    break;
                default:
                    break;
            }
            return dic;
        }

        /// <summary>
        /// Null or empty data is a no-op. Otherwise machineDto must be non-null, since its fields
        /// are read for every item.
        /// </summary>
        public async Task UpdateWorkOrderDetailDataAsync(List<WorkOrderDetailModel> data, MachineDto machineDto)
        {

            if (data?.Count > 0)
            {
                // The view models are mapped to fresh DTOs, so the machine fields are set on the
                // DTOs being saved, not on the caller's models.
                List<WorkOrderDetailDto> workOrderDetailDtoList = _objectMapper.Map<IReadOnlyList<WorkOrderDetailModel>, List<WorkOrderDetailDto>>(data);
                workOrderDetailDtoList?.ForEach(item =>
                {
                    // Each detail gets the machine's id, code and name, so the saved rows carry
                    // the machine code and name as well as its id.
                    item.MachineId = machineDto.Id;
                    item.MDCode = machineDto.MDCode;
                    item.MDName = machineDto.MDName;
                });
                // All details are sent in one batch update after stamping, instead of one call per
                // row.
                await _workOrderDetailAppService.BacthUpdateAsync(workOrderDetailDtoList);
            }
        }
        /// <summary>
        /// Same flow as UpdateWorkOrderDetailDataAsync for engineering details, but only MachineId
        /// is stamped, without the machine code or name.
        /// </summary>
        public async Task EngineerUpdateWorkOrderDetailDataAsync(List<EngineerWorkOrderDetailViewModel> data, MachineDto machineDto)
        {

            if (data?.Count > 0)
            {
                List<EngineerWorkOrderDetailDto> workOrderDetailDtoList = _objectMapper.Map<IReadOnlyList<EngineerWorkOrderDetailViewModel>, List<EngineerWorkOrderDetailDto>>(data);
                workOrderDetailDtoList?.ForEach(item =>
                {
                    item.MachineId = machineDto.Id;
                });
                await _engineerWorkOrderDetailsAppService.BacthUpdateAsync(workOrderDetailDtoList);
            }
        }
    }
}
