/*
 * Declares CRUD for product parameters plus bulk creation and extension updates. Update returns a
 * ProductParameterWithDetailDto rather than the plain DTO, the same shape that
 * GetProductParameterWithDetailAsync returns.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.SalesOrder.ProductParameterExts;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.ProductParameters
{
    public interface IProductParameterAppService : IApplicationService
    {
        Task<PagedResultDto<ProductParameterDto>> GetListAsync(GetProductParametersInput input);

        Task<ProductParameterDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductParameterDto> CreateAsync(ProductParameterCreateDto input);

        Task<List<ProductParameterDto>> CreateListAsync(List<ProductParameterCreateDto> inputs);

        Task<ProductParameterWithDetailDto> UpdateAsync(Guid id, ProductParameterUpdateDto input);

        /// <summary>
        /// Updates one extension from a request DTO; BatchUpdateExtAsync takes a list of them.
        /// </summary>
        Task UpdateExtAsync(UpdateExtRequestDto input);

        /// <summary>
        /// The single int ops argument is passed once for the whole list, not once per item.
        /// </summary>
        Task BatchUpdateExtAsync(List<BatchUpdateExtRequestDto> inputs, int ops);

        /// <summary>
        /// 获取数据集取值列表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<ProductParameterWithDetailDto> GetProductParameterWithDetailAsync(Guid id, int isJisupload);
    }
}
