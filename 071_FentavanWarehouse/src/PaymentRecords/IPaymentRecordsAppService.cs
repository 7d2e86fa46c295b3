/*
 * Contract for payment records: a paged list, a by-id read, create, update and delete, and an
 * unpaged list of the records for one payment order number.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.PaymentRecords
{
    public interface IPaymentRecordsAppService : IApplicationService
    {
        /// <summary>
        /// Filtered by GetPaymentRecordsInput and paged; GetPaymentRecordsAsync instead takes just
        /// the payment order number string.
        /// </summary>
        Task<PagedResultDto<PaymentRecordDto>> GetListAsync(GetPaymentRecordsInput input);

        Task<PaymentRecordDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PaymentRecordDto> CreateAsync(PaymentRecordCreateDto input);
        Task<PaymentRecordDto> UpdateAsync(Guid id, PaymentRecordUpdateDto input);

        /// <summary>
        /// 获取付款单支付记录
        /// </summary>
        /// <param name="paymentOrderNo"></param>
        /// <returns></returns>
        Task<List<PaymentRecordDto>> GetPaymentRecordsAsync(string paymentOrderNo);

    }
}
