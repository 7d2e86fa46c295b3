/*
 * Declares CRUD for product parameter extensions keyed by Guid, plus bulk creation from a list.
 * Two reads take the same filter: GetValueAll returns unpaged ProductParameterColumnDto rows from
 * the ProductParameterColumns namespace, while GetListAsync returns paged extension DTOs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.SalesOrder.ProductParameterColumns;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.ProductParameterExts
{
    public interface IProductParameterExtAppService : IApplicationService
    {

        /// <summary>
        /// 获取所有拆单字段值
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<ProductParameterColumnDto>> GetValueAll(GetProductParameterExtsInput input);

        /// <summary>
        /// 获取某个拆单字段的值
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<ProductParameterExtDto>> GetListAsync(GetProductParameterExtsInput input);

        Task<ProductParameterExtDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductParameterExtDto> CreateAsync(ProductParameterExtCreateDto input);

        /// <summary>
        /// Bulk counterpart of CreateAsync, returning the created DTOs as a list.
        /// </summary>
        Task<List<ProductParameterExtDto>> CreateListAsync(List<ProductParameterExtCreateDto> inputs);

        Task<ProductParameterExtDto> UpdateAsync(Guid id, ProductParameterExtUpdateDto input);
    }
}
