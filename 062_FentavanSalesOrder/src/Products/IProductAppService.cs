/*
 * Declares the application-service contract for products and their sub-resources. Besides paged,
 * allowed-only, batch and Excel-export operations, it manages a product's parts, images and specs.
 * Part and image changes take the product id plus the child id. Spec updates and deletes take only
 * the spec's own id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.SalesOrder.Dealers;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.SalesOrder.Products
{
    public interface IProductAppService : IApplicationService
    {
        Task<PagedResultDto<ProductDto>> GetListAsync(GetProductInput input);
        /// <summary>
        /// Shares GetProductInput with GetListAsync. Note that GetAsync returns the richer
        /// ProductDetailsDto while list calls return ProductDto.
        /// </summary>
        Task<PagedResultDto<ProductDto>> GetAllowedListAsync(GetProductInput input);

        Task<ProductDetailsDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);
        /// <summary>
        /// Creates many products in one call and returns nothing, unlike CreateAsync.
        /// </summary>
        Task BatchCreateAsync(List<ProductCreateDto> input);

        Task<ProductDto> CreateAsync(ProductCreateDto input);
        /// <summary>
        /// Filters with GetDealerInput from the Dealers namespace, not GetProductInput, and streams
        /// the workbook back as IRemoteStreamContent.
        /// </summary>
        Task<IRemoteStreamContent> GetListToExcelAsync(GetDealerInput input);

        Task<ProductDto> UpdateAsync(Guid id, ProductUpdateDto input);
        /// <summary>
        /// Takes no per-item id, so each BatchProductUpdateDto must carry the identity of its
        /// product.
        /// </summary>
        Task BatchUpdateAsync(List<BatchProductUpdateDto> input);
        /// <summary>
        /// Returns an unpaged list of part links, filtered by GetProductPartsInput.
        /// </summary>
        Task<List<ProductPartDto>> GetProductPartsAsync(GetProductPartsInput input);

        Task CreatePartAsync(CreateProductPartDto input);

        /// <summary>
        /// Updates and deletes of a product part take the product id first and then the DTO or the
        /// part link id.
        /// </summary>
        Task UpdatePartAsync(Guid productId, UpdateProductPartDto input);
        Task DeletePartAsync(Guid productId, Guid id);

        /// <summary>
        /// Uploads take one DTO for all images and return nothing. GetImagesProductAsync then
        /// returns every image for the product as a plain list.
        /// </summary>
        Task UploadImagesProductAsync(UploadProductImagesDto input);
        Task<List<ProductImageDto>> GetImagesProductAsync(Guid productId);
        /// <summary>
        /// 设置产品默认图片
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="imagesId"></param>
        /// <returns></returns>
        Task SetDefaultImageAsync(Guid productId, Guid imagesId);

        /// <summary>
        /// Needs both the product id and the image id.
        /// </summary>
        Task DeleteProductImagesAsync(Guid productId, Guid id);

        /// <summary>
        /// Returns an unpaged list of specs for the given id.
        /// </summary>
        Task<List<ProductSpecDto>> GetProductSpecsAsync(Guid id);

        Task CreateProductSpecAsync(CreateProductSpecDto input);

        /// <summary>
        /// Update reuses CreateProductSpecDto as its payload, with the target spec given by id.
        /// </summary>
        Task UpdateProductSpecAsync(Guid id, CreateProductSpecDto input);

        /// <summary>
        /// Takes only the spec id, with no product id alongside it.
        /// </summary>
        Task DeleteProductSpecAsync(Guid id);
    }
}
