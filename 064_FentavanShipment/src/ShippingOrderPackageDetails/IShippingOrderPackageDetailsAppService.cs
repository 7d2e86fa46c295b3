/*
 * Defines the application-service contract for shipping order package details. It covers paged
 * listing with navigation properties, plain lists filtered by order and shipment number or by
 * package code, single reads, a shipping order lookup, and create, update and delete.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.ShippingOrderPackageDetails
{
    public interface IShippingOrderPackageDetailsAppService :
        IApplicationService
    {
        Task<PagedResultDto<ShippingOrderPackageDetailWithNavigationPropertiesDto>> GetListAsync(GetShippingOrderPackageDetailsInput input);
        Task<List<ShippingOrderPackageDetailDto>> GetListAsync(string orderId, string shipmentNo);
        /// <summary>
        /// GetListAsync overloads differ only by parameter list: one string argument binds here to
        /// packageCode, two strings bind to the orderId and shipmentNo form.
        /// </summary>
        Task<List<ShippingOrderPackageDetailDto>> GetListAsync(string packageCode);
        Task<ShippingOrderPackageDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ShippingOrderPackageDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Returns paged id-and-name pairs of shipping orders; the Guid is nullable so a lookup
        /// entry can stand for no selection.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetShippingOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ShippingOrderPackageDetailDto> CreateAsync(ShippingOrderPackageDetailCreateDto input);

        Task<ShippingOrderPackageDetailDto> UpdateAsync(Guid id, ShippingOrderPackageDetailUpdateDto input);
        /// <summary>
        /// This overload takes just the id and a remark string, so changing the remark needs no
        /// full update DTO.
        /// </summary>
        Task<ShippingOrderPackageDetailDto> UpdateAsync(Guid id, string remark);
    }
}
