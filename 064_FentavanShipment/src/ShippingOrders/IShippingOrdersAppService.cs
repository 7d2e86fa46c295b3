/*
 * Defines the application-service contract for shipping orders. It offers general and dealer paged
 * lists, a current list with raw paging arguments, reads by id or shipment number, signing, sales
 * order info, installation assignments, and create, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.ShippingOrders
{
    public interface IShippingOrdersAppService :
        IApplicationService
    {
        Task<PagedResultDto<ShippingOrderDto>> GetListAsync(GetShippingOrdersInput input);
        Task<PagedResultDto<ShippingOrderDto>> GetDealerListAsync(GetShippingOrdersInput input);

        Task<ShippingOrderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ShippingOrderDto> CreateAsync(ShippingOrderCreateDto input);

        Task<ShippingOrderDto> UpdateAsync(Guid id, ShippingOrderUpdateDto input);

        /// <summary>
        /// Paging here comes as separate skip and max counts plus a filter text, not as an input
        /// DTO.
        /// </summary>
        Task<PagedResultDto<ShippingOrderDto>> GetCurrentListAsync(int maxResultCount, int skipCount, string filterText);
        Task<ShippingOrderDto> GetAsync(string shipmentNo);
        /// <summary>
        /// Signature and extra images are passed as JSON strings, and the updated order comes back.
        /// </summary>
        Task<ShippingOrderDto> Sign(Guid id, string signatureJson, string otherImgJson);

        /// <summary>
        /// Returns object, so callers get no static shape for the sales order info.
        /// </summary>
        Task<object> GetSalesOrderInfo(string salesOrderId, string shipmentNo);
        /// <summary>
        /// 获取安装安排列表
        /// </summary>
        /// <returns></returns>
        Task<List<InstallationAssignmentDto>> GetInstallationAssignmentListAsync();
    }
}
