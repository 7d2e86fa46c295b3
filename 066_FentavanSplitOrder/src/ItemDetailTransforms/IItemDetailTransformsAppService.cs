/*
 * Declares the application-service contract for item detail transforms, which can be reached by
 * Guid, barcode, package code, order id or a list of barcodes. Besides create, read, update and
 * delete, it offers list reads in a no-part-xml DTO shape and hole-picture drawing that returns
 * strings sized by width and height. It also returns metal-part DTOs per order and imports or
 * updates in bulk from one list input.
 */
using Fentavan.SplitOrder.IXChecks;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ItemDetailTransforms
{
    public interface IItemDetailTransformsAppService : IApplicationService
    {
        Task<List<ItemDetailTransformNoPartXmlDto>> GetItemDetailTransformListAsync(GetItemDetailTransformsInput input);

        Task<PagedResultDto<ItemDetailTransformDto>> GetListAsync(GetItemDetailTransformsInput input);

        /// <summary>
        /// The plain barcode read returns one full DTO, while this NoPermission variant returns a
        /// list in the no-part-xml shape, so the two are not interchangeable.
        /// </summary>
        Task<List<ItemDetailTransformNoPartXmlDto>> GetOrderByBarcodeNoPermissionAsync(string barcode);

        Task<ItemDetailTransformDto> GetOrderByBarcodeAsync(string barcode);

        Task<List<ItemDetailTransformDto>> GetOrderByPackageCodeAsync(string packageCode);

        Task<string> DrawHolePictureAsync(string barcode, int width, int height, string orderId);

        Task<List<IXCheckModelPartDto>> GetOrderItemDetailTransformMetalPartDtos(string orderId);

        Task<string> DrawHolePictureFromMprStringAsync(GetMprStringInput input);

        Task<string> DrawHolePictureBaseStringAsync(string barcode, int width, int height, string orderId);

        Task<string> DrawHolePictureBaseStringNoPermissionAsync(string barcode, int width, int height, string orderId);

        Task<ItemDetailTransformDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ItemDetailTransformDto> CreateAsync(ItemDetailTransformCreateDto input);

        Task<ItemDetailTransformDto> UpdateAsync(Guid id, ItemDetailTransformUpdateDto input);

        Task BatchImportListAsync(GetItemDetailTransformListInput input);

        Task<ItemDetailTransformNoPartXmlDto> GetOrderInfoExceptHoleByBarcodeAsync(string barcode);

        Task<List<ItemDetailTransformDto>> GetListByBarcodesAsync(GetListByBarcodesInput input);

        Task UpdateItemDetailTransAsync(GetItemDetailTransformListInput input);
    }
}
