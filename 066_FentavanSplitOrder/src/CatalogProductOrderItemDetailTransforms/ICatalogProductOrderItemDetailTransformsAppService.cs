/*
 * Declares the service contract for transforms of order item details. It has the usual paged list,
 * fetch, delete, create and update members, and two members keyed by string order ids instead of
 * Guids.
 */
using Fentavan.SplitOrder.IXChecks;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransforms
{
    public interface ICatalogProductOrderItemDetailTransformsAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailTransformDto>> GetListAsync(GetCatalogProductOrderItemDetailTransformsInput input);

        Task<CatalogProductOrderItemDetailTransformDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailTransformDto> CreateAsync(CatalogProductOrderItemDetailTransformCreateDto input);

        Task<CatalogProductOrderItemDetailTransformDto> UpdateAsync(System.Guid id, CatalogProductOrderItemDetailTransformUpdateDto input);

        /// <summary>
        /// Returns a plain list rather than a paged result, so there is no total count, and its
        /// elements are IXCheckModelPartDto from the IXChecks namespace.
        /// </summary>
        Task<List<IXCheckModelPartDto>> GetOrderItemDetailTransformMetalPartDtos(string orderId);

        /// <summary>
        /// Returns a string rather than bytes, and takes a barcode, an integer width and height,
        /// and an order id. Unlike its siblings, its name carries NoPermission.
        /// </summary>
        Task<string> DrawHolePictureBaseStringNoPermissionAsync(string barcode, int width, int height, string orderId);
    }
}
