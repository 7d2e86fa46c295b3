using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrders;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Util
{
    /// <summary>
    /// 扫描物料Service
    /// </summary>
    public interface IScanLabelService : ITransientDependency
    {
        /// <summary>
        /// 获取工单数据
        /// </summary>
        Task<PagedResultDto<WorkOrderWithNavigationPropertiesDto>> GetWorkOrderWithNavigationPropertiesDtoAsync(string code, ScanCodeType scanCodeType, Guid operationId);


        /// <summary>
        /// 获取工单数据
        /// </summary>
        Task<PagedResultDto<EngineerWorkOrderWithNavigationPropertiesDto>>EngineerGetWorkOrderWithNavigationPropertiesDtoAsync(string code, ScanCodeType scanCodeType, Guid operationId);

        /// <summary>
        /// 上机时检查上工当前工序有无未执行工序
        /// </summary>
        /// <param name="processRestrictions">是否工序控制</param>
        /// <param name="lastOPCode">当前工序后面的工序代码信息</param>
        /// <param name="upi">物料号</param>
        Task<ScanResult> CheckLastOPNotCompletedAsync(bool processRestrictions, string lastOPCode, string upi);

        /// <summary>
        /// 上机时检查上工当前工序有无未执行工序
        /// </summary>
        /// <param name="processRestrictions">是否工序控制</param>
        /// <param name="lastOPCode">当前工序后面的工序代码信息</param>
        /// <param name="upi">物料号</param>
        Task<ScanResult> EngineerCheckLastOPNotCompletedAsync(bool processRestrictions, string lastOPCode, string upi);

        /// <summary>
        /// 检查扫描的工单有无需要执行的 工序
        /// </summary>
        /// <param name="scanCodeType">扫描的条形码的类型</param>
        /// <param name="iscomplete">true：返回执行完成的工序的数据 false：返回执行未完成的工序的数据</param>
        Task<ScanResult<List<WorkOrderDetailModel>, bool>> CheckCompletedAsync(PagedResultDto<WorkOrderWithNavigationPropertiesDto> woNoResult, ScanCodeType scanCodeType, bool iscomplete = false);

        /// <summary>
        /// 检查扫描的工单有无需要执行的 工序
        /// </summary>
        /// <param name="scanCodeType">扫描的条形码的类型</param>
        /// <param name="iscomplete">true：返回执行完成的工序的数据 false：返回执行未完成的工序的数据</param>
        Task<ScanResult<List<EngineerWorkOrderDetailViewModel>, bool>> EngineerCheckCompletedAsync(PagedResultDto<EngineerWorkOrderWithNavigationPropertiesDto> woNoResult, ScanCodeType scanCodeType, bool iscomplete);

        /// <summary>
        /// 检查扫描条码是否是当前列表中存在的条形码
        /// </summary>
        /// <param name="data">需要检查的列表</param>
        /// <param name="barcode">工票号码</param>
        ScanResult<ScanCodeType> CheckCodeInCurrentData(string code, List<WorkOrderDetailModel> data, string barcode = "");

        /// <summary>
        /// 扫描的工具是否是存在的工具
        /// </summary>
        ScanResult<ScanCodeType> EngineerCheckCodeInCurrentData(string code, List<EngineerWorkOrderDetailViewModel> data);

        /// <summary>
        ///  更新刷新工单详情列表的数据
        /// </summary>
        Task UpdateWorkOrderDetailDataAsync(List<WorkOrderDetailModel> data, MachineDto machineDto);

        /// <summary>
        ///  更新刷新工单详情列表的数据
        /// </summary>
        Task EngineerUpdateWorkOrderDetailDataAsync(List<EngineerWorkOrderDetailViewModel> data, MachineDto machineDto);

        /// <summary>
        /// 通过验证返回生产参数库及机床
        /// </summary>
        /// <param name="productionSchedulingSettingDto">生产参数库</param>
        /// <param name="machineDto">机床</param>
        /// <param name="schedulingSettingType">生产计划单取资源来源</param>
        /// <param name="personValue">人员</param>
        /// <param name="isCheckSign">是否检查工步</param>
        /// <returns>返回 生产参数库及机床</returns>
        Task<ScanResult<ProductionSchedulingSettingDto, MachineDto>> CheckAsync(ProductionSchedulingSettingDto productionSchedulingSettingDto, MachineDto machineDto, SchedulingSettingType schedulingSettingType, string personValue, bool isCheckSign);

        /// <summary>
        /// 项目件上机扫描检查
        /// </summary>
        Task<ScanResult<EngineeringOrderSettingDto, MachineDto>> ProjectOrderCheckAsync(EngineeringOrderSettingDto productionSchedulingSettingDto, MachineDto machineDto, SchedulingSettingType schedulingSettingType, string personValue, bool isCheckSign);
    }
}
