/*
 * Declares the contract for transformed item-detail records of standard orders. It offers CRUD, a
 * batch import, and a bulk update that returns the updated list. It also has reads by barcode,
 * order or package code, and hole-picture rendering returned as a string. Several reads return the
 * NoPartXml DTO variant instead of the full DTO, and one returns IXCheck part DTOs for an order
 * id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.EngineeringOrder.IXChecks;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    public interface IStandardOrderItemDetailTransformsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderItemDetailTransformDto>> GetListAsync(
            GetStandardOrderItemDetailTransformsInput input);

        Task<StandardOrderItemDetailTransformDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderItemDetailTransformDto> CreateAsync(StandardOrderItemDetailTransformCreateDto input);

        Task<StandardOrderItemDetailTransformDto> UpdateAsync(Guid id, StandardOrderItemDetailTransformUpdateDto input);

        Task BatchImportListAsync(GetStandardOrderItemDetailTransformListInput input);

        /// <summary>
        /// Shares its barcode, width, height and order-id parameters with DrawHolePictureAsync and
        /// DrawHolePictureBaseStringAsync below, and likewise returns the picture as a string.
        /// </summary>
        Task<string> DrawHolePictureBaseStringNoPermissionAsync(string barcode,int width ,int height,string orderId);

        Task<List<IXCheckModelPartDto>> GetOrderItemDetailTransformMetalPartDtos(string orderId);

        /// <summary>
        /// Returns the list of transform DTOs after the update, so callers get the resulting
        /// records without a second query.
        /// </summary>
        Task<List<StandardOrderItemDetailTransformDto>> UpdateStandardOrderItemDetailTransformsAsync(
            GetStandardOrderItemDetailTransformDtoListInput input);

        Task<List<StandardOrderItemDetailTransformNoPartXmlDto>> GetItemDetailTransformListAsync(
            GetStandardOrderItemDetailTransformsInput input);

        /// <summary>
        /// Returns a list of NoPartXml DTOs for one barcode, whereas GetOrderByBarcodeAsync returns
        /// a single full DTO.
        /// </summary>
        Task<List<StandardOrderItemDetailTransformNoPartXmlDto>> GetOrderByBarcodeNoPermissionAsync(string barcode);

        Task<StandardOrderItemDetailTransformDto> GetOrderByBarcodeAsync(string barcode);

        Task<string> DrawHolePictureAsync(string barcode, int width, int height, string orderId);

        Task<string> DrawHolePictureBaseStringAsync(string barcode, int width, int height, string orderId);

        Task<List<StandardOrderItemDetailTransformDto>> GetOrderByPackageCodeAsync(string packageCode);
    }
}
