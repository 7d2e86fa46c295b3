/*
 * Defines the application service for product quantitative data: Guid-keyed CRUD, a paged list,
 * lookups for the machine, operation and unit references, a bulk create and several unpaged
 * queries. Reads come back either as a plain ProductQuantitativeDataDto or as a
 * WithNavigationProperties variant. Every list query, paged or not, filters with the same
 * GetProductQuantitativeDatasInput, so a change to that type affects listing, export and the
 * synchronization queries together.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.ProductQuantitativeDatas
{
    public interface IProductQuantitativeDatasAppService : IApplicationService
    {
        /// <summary>
        /// PagedResultDto carries a total count beside the page of items, while the other list
        /// methods here return a plain List with no total count and no page.
        /// </summary>
        Task<PagedResultDto<ProductQuantitativeDataWithNavigationPropertiesDto>> GetListAsync(GetProductQuantitativeDatasInput input);

        /// <summary>
        /// Returns the navigation-property shape for one record, while GetAsync below returns the
        /// plain DTO for the same id.
        /// </summary>
        Task<ProductQuantitativeDataWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductQuantitativeDataDto> GetAsync(Guid id);

        /// <summary>
        /// The three lookups share LookupRequestDto and return pages of LookupDto entries typed on
        /// a nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderMachineLookupAsync(LookupRequestDto input);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderOperationLookupAsync(LookupRequestDto input);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderUnitLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductQuantitativeDataDto> CreateAsync(ProductQuantitativeDataCreateDto input);

        Task<ProductQuantitativeDataDto> UpdateAsync(Guid id, ProductQuantitativeDataUpdateDto input);

        /// <summary>
        /// 生产中心使用
        /// </summary>
        /// <returns></returns>
        Task CreateProductQuantitativeDatasAsync(CreateProductQuantitativeDatasInput input);

        /// <summary>
        /// 生产中心使用
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<ProductQuantitativeDataWithOperationNavigationPropertiesDto>> GetProductQuantitativeDataAndOperationListAsync(GetProductQuantitativeDatasInput input);

        /// <summary>
        /// 同步Erp信息（零件code编码，零件名称，多语言，）
        /// </summary>
        /// <param name="getProductQuantitativeDatasInput"></param>
        /// <returns></returns>
        Task<List<ProductQuantitativeDataDto>> GetProductQuantitativeDataForCodeAsync(
            GetProductQuantitativeDatasInput getProductQuantitativeDatasInput);

        /// <summary>
        /// 生产中心，同步定额接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<ProductQuantitativeDataDto>> GetProductQuantitativeDataListAsync(
          GetProductQuantitativeDatasInput input);

        /// <summary>
        /// 获取零件信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<ProductQuantitativeDataWithNavigationPropertiesDto>> GetProductQuantitativeDataWithLanguageListAsync(
           GetProductQuantitativeDatasInput input);

        /// <summary>
        /// MES导出零件定额
        /// </summary>
        /// <returns></returns>
        Task<List<ProductQuantitativeDataWithNavigationPropertiesDto>> ExportDataAsync(GetProductQuantitativeDatasInput input);

    }
}
