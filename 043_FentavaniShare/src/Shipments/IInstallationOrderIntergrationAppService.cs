/*
 * Declares one application-service contract covering installation and after-sales orders, delivery
 * appointments and plans, vehicle dispatch, dispatch departments and package sorting. Most
 * operations take an input DTO and return a list or a paged result. All five dispatch-vehicle
 * write operations share GetDispatchVehicleInput, and the after-sales item-detail and order
 * creation calls share GetAfterOrderItemDetailInput, so a change to either input type reaches
 * every operation that uses it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Shipment.AfterSalesOrderItemDetails;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.Shipment.DeliveryAppointments;
using Fentavan.Shipment.DeliveryPlanPackageDetails;
using Fentavan.Shipment.DispatchAssigns;
using Fentavan.Shipment.DispatchVehicleDetails;
using Fentavan.Shipment.DispatchVehicles;
using Fentavan.Shipment.InstallationOrders;
using Fentavan.SplitOrder.OrderStatuses;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Shipments
{
    public interface IInstallationOrderIntergrationAppService:IApplicationService
    {
        //获取安装异常列表
        Task<PagedResultDto<InstallationOrderExtendDto>> GetInstallationExceptionListAsync(GetInstallationOrdersInput input);
        /// <summary>
        /// Uses the same GetInstallationOrdersInput as the exception list above and returns the
        /// same paged InstallationOrderExtendDto shape.
        /// </summary>
        Task<PagedResultDto<InstallationOrderExtendDto>> GetAfterOrderListAsync(GetInstallationOrdersInput input);
        //获取馈送预约列表
        Task<List<DeliveryAppointmentInfoDto>> GetDeliveryAppointmentListAsync(GetOrderStatusesInput input);
        /// <summary>
        /// Takes delivery-appointment filters rather than the order-status input used by the
        /// appointment list above, and returns GetDeliveryAppointmentInfoDto items.
        /// </summary>
        Task<List<GetDeliveryAppointmentInfoDto>> GetDeliveryPlanListAsync(GetDeliveryAppointmentsInput input);
        //批量创建售后订单
        Task<List<AfterSalesOrderDto>> CreateInstallationOrderAfterOrderAsync(GetInstallationAfterSalesOrdersInput input);
        //批量审核售后订单
        Task<List<AfterSalesOrderDto>> AuditAfterOrderAsync(GetInstallationAfterSalesOrdersInput input);
        /// <summary>
        /// This call and CreateAfterOrderAsync both take GetAfterOrderItemDetailInput; this one
        /// returns a list of item-detail records, and the next returns a single after-sales order.
        /// </summary>
        Task<List<AfterSalesOrderItemDetailDto>> CreateAfterOrderItemDetailAsync(GetAfterOrderItemDetailInput input);
        Task<AfterSalesOrderDto> CreateAfterOrderAsync(GetAfterOrderItemDetailInput input);
        //获取发车表list列表
        Task<List<DispatchVehicleOrderDto>> GetDispatchDataAsync(GetDispatchVehicleDetailsInput input);
        //创建发货单
        Task<DispatchVehicleDto> CreateDispatchVehicleAsync(GetDispatchVehicleInput input);
        //删除发货单
        Task DeteleDispatchVehicleAsync(GetDispatchVehicleInput input);
        /// <summary>
        /// Acts on dispatch-vehicle detail rows using the same input type as the whole-vehicle
        /// delete above.
        /// </summary>
        Task DeteleDispatchVehicleDetailAsync(GetDispatchVehicleInput input);
        //创建发货详单
        Task CreateDispatchVehicleDetailAsync(GetDispatchVehicleInput input);
        //发车表订单发货
        Task DispatchVehicleShipmentAsync(GetDispatchVehicleInput input);
        //批量获取发货详单列表
        Task<List<DispatchVehicleDetailDto>> GetDispatchVehicleDetailsAsync(GetDispatchVehicleDetailsInput input);
        //批量获取派工部门
        Task<List<DispatchAssignDto>> GetDispatchAssignsListAsync();
        /// <summary>
        /// Takes one separatePallet value together with a list of order ids and returns no result.
        /// </summary>
        Task UpdateOrdersSeparatePalletAsync(List<string> orderIds,string separatePallet);
        //批量获取订单分拣信息
        Task<List<DeliveryPlanPackageDetailDto>> GetListAsync(GetDeliveryPlanPackageDetailsInput input);
        //根据当前登录人所属客户租户的Id来查询对应的售后订单
        Task<List<AfterSalesOrderDto>> GetAfterSalesOrdersByCustomerIdAsync(Guid customerId);
    }
}
