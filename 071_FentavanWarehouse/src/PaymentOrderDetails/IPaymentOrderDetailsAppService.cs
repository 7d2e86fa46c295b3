/*
 * Contract for payment order detail lines: paged and by-id reads with navigation properties, a
 * plain by-id read, create, update and delete, a lookup over payment orders, and an unpaged query
 * by payment order number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.PaymentOrderDetails
{
    public interface IPaymentOrderDetailsAppService : IApplicationService
    {
        /// <summary>
        /// Shares GetPaymentOrderDetailsInput with GetPaymentOrderDetailsForPaymentOrderNoAsync.
        /// The paged form wraps results with navigation properties, while the unpaged form returns
        /// bare detail DTOs.
        /// </summary>
        Task<PagedResultDto<PaymentOrderDetailWithNavigationPropertiesDto>> GetListAsync(GetPaymentOrderDetailsInput input);

        Task<PaymentOrderDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<PaymentOrderDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup keys are nullable Guids, paged by the LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetPaymentOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<PaymentOrderDetailDto> CreateAsync(PaymentOrderDetailCreateDto input);
        Task<PaymentOrderDetailDto> UpdateAsync(Guid id, PaymentOrderDetailUpdateDto input);

        /// <summary>
        /// 查询付款单明细
        /// </summary>
        /// <param name="getPaymentOrderDetails"></param>
        /// <returns></returns>
        Task<List<PaymentOrderDetailDto>> GetPaymentOrderDetailsForPaymentOrderNoAsync(GetPaymentOrderDetailsInput getPaymentOrderDetails);
    }
}
