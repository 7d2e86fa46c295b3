using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.PaymentOrders
{
    /// <summary>
    /// Application service for payment orders. Generic operations work by Guid id, while the
    /// business operations below (create, edit, audit, reject, delete) work through their own
    /// inputs or the payment order number.
    /// </summary>
    public interface IPaymentOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<PaymentOrderDto>> GetListAsync(GetPaymentOrdersInput input);
        Task<PaymentOrderDto> GetAsync(Guid id);
        /// <summary>
        /// Deletes by Guid id. DeletePaymentOrderAsync removes by order number instead; the two are
        /// separate entry points.
        /// </summary>
        Task DeleteAsync(Guid id);

        Task<PaymentOrderDto> CreateAsync(PaymentOrderCreateDto input);
        /// <summary>
        /// Generic update by id. EditPaymentOrderAsync is the number-based business edit and takes
        /// its own input.
        /// </summary>
        Task<PaymentOrderDto> UpdateAsync(Guid id, PaymentOrderUpdateDto input);
        /// <summary>
        /// 获取付款单
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<PaymentOrderDto>> GetPaymentOrdersAsync(GetPaymentOrdersInput input);
        /// <summary>
        /// 创建付款单
        /// </summary>
        /// <param name="createPaymentOrderInput"></param>
        /// <returns></returns>
        Task<PaymentOrderDto> CreatePaymentOrderAsync(CreatePaymentOrderInput createPaymentOrderInput);
        /// <summary>
        /// 删除付款单
        /// </summary>
        /// <param name="PaymentOrderNo"></param>
        /// <returns></returns>
        Task DeletePaymentOrderAsync(string PaymentOrderNo);
        /// <summary>
        /// 编辑付款单
        /// </summary>
        /// <param name="editPaymentOrderInput"></param>
        /// <returns></returns>
        Task EditPaymentOrderAsync(EditPaymentOrderInput editPaymentOrderInput);
        /// <summary>
        /// 审核付款单
        /// </summary>
        /// <param name="PaymentOrderNo"></param>
        /// <returns></returns>
        Task AuditPaymentOrderAsync(string PaymentOrderNo);
        /// <summary>
        /// 驳回付款单
        /// </summary>
        /// <param name="PaymentOrderNo"></param>
        /// <returns></returns>
        Task RejectPaymentOrderAsync(string PaymentOrderNo);
    }
}
