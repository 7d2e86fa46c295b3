/*
 * Declares the application-service contract for order types. It combines CRUD and
 * navigation-property reads with a per-dealer listing and operations that attach, update, detach
 * and list the product types bound to an order type. Those binding reads return ProductTypeDto
 * lists from the ProductTypes namespace. Every binding operation takes the order type id first,
 * and update and delete also take the product type id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.SalesOrder.ProductTypes;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.OrderTypes
{
    /// <summary>
    /// ABP recognises implementations of this contract as application services through the
    /// IApplicationService marker.
    /// </summary>
    public interface IOrderTypeAppService : IApplicationService
    {
        /// <summary>
        /// Paged list that carries navigation properties, unlike GetAsync, which returns the bare
        /// OrderTypeDto.
        /// </summary>
        Task<PagedResultDto<OrderTypeWithNavigationPropertiesDto>> GetListAsync(GetOrderTypesInput input);

        Task<OrderTypeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OrderTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderTypeDto> CreateAsync(OrderTypeCreateDto input);

        Task<OrderTypeDto> UpdateAsync(Guid id, OrderTypeUpdateDto input);

        /// <summary>
        /// Returns a plain List rather than a PagedResultDto, so every matching order type for the
        /// dealer comes back in one response.
        /// </summary>
        Task<List<OrderTypeDto>> GetByDealerIdAsync(Guid dealerId);


        /// <summary>
        /// 添加订单类型产品类型
        /// </summary>
        /// <param name="id">订单类型ID</param>
        /// <param name="input">添加订单类型产品类型入参</param>
        /// <returns></returns>
        [Obsolete("这个方法已经启用,请使用AddProductTypeAsync替代")]
        Task AddProductTypesAsync(Guid id, OrderTypeProductTypeCreateDto input);

        /// <summary>
        /// Batch replacement for the Obsolete AddProductTypesAsync above. It takes an
        /// OrderTypeProductTypeBatchCreateDto instead of the single-item create DTO. Any caller
        /// still using the older method gets a compiler warning that points here.
        /// </summary>
        Task AddProductTypeAsync(Guid id, OrderTypeProductTypeBatchCreateDto input);
        /// <summary>
        /// 修改订单类型产品类型
        /// </summary>
        /// <param name="id">订单类型ID</param>
        /// <param name="productTypeId">产品类型ID</param>
        /// <param name="input">修改订单类型产品类型入参</param>
        /// <returns></returns>
        Task UpdateProductTypeAsync(Guid id, Guid productTypeId, OrderTypeProductTypeUpdateDto input);
        /// <summary>
        /// 删除订单类型产品类型
        /// </summary>
        /// <param name="id">订单类型ID</param>
        /// <param name="productTypeId">产品类型ID</param>
        /// <returns></returns>
        Task DeleteProductAsync(Guid id, Guid productTypeId);
        /// <summary>
        /// 获取订单类型绑定的产品类型
        /// </summary>
        /// <param name="id">订单类型ID</param>
        /// <returns></returns>
        Task<List<ProductTypeDto>> GetProductTypesAsync(Guid id,GetOrderTypeProductTypeInput input);
        /// <summary>
        /// 获取没有绑定的产品类型
        /// </summary>
        /// <param name="id">订单类型ID</param>
        /// <returns></returns>
        Task<List<ProductTypeDto>> GetNotBindProductTypesAsync(Guid id);
    }
}
