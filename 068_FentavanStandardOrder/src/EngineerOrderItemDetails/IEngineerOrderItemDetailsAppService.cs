/*
 * Contract for engineer order item details. Besides standard paged listing, fetch, create, update
 * and delete with a lookup of order items, it lists details for an order in several forms: plain,
 * filtered through a discriminator input, or paired with standard product process data. It also
 * returns drawing files for the app by card number and one process data record by id.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
using Fentavan.StandardOrder.StandardProductProcessDataDrawings;
using Fentavan.StandardOrder.StandardProductProcessDatas;

namespace Fentavan.StandardOrder.EngineerOrderItemDetails
{
    public interface IEngineerOrderItemDetailsAppService : IApplicationService
    {
        /// <summary>
        /// Only this list is paged; the order-based queries below return plain lists.
        /// </summary>
        Task<PagedResultDto<EngineerOrderItemDetailWithNavigationPropertiesDto>> GetListAsync(GetEngineerOrderItemDetailsInput input);

        Task<EngineerOrderItemDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOrderItemDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup of order items with nullable Guid ids, for choosing the item a detail belongs to.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerOrderItemLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderItemDetailDto> CreateAsync(EngineerOrderItemDetailCreateDto input);

        /// <summary>
        /// UpdateAsync takes the id separately from the update input, as in the other services.
        /// </summary>
        Task<EngineerOrderItemDetailDto> UpdateAsync(Guid id, EngineerOrderItemDetailUpdateDto input);
        /// <summary>
        /// 根据订单获取订单详情
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<EngineerOrderItemDetailDto>> GetEngineerOrderItemDetailsForOrderIdAsync(GetEngineerOrderItemDetailsInput input);
        /// <summary>
        /// 获取订单详情
        /// </summary>
        /// <param name="detailsForOrderIdDiscriminatorInput"></param>
        /// <returns></returns>
        Task<List<EngineerOrderItemDetailDto>> GetEngineerOrderItemDetailsForOrderIdDiscriminatorAsync(GetEngineerOrderItemDetailsForOrderIdDiscriminatorInput detailsForOrderIdDiscriminatorInput);
        /// <summary>
        /// app端订单详情采用图文件
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <returns></returns>
        Task<List<StandardProductProcessDataDrawingAppDto>> GetFileListAppAsync(string cardNumber);

        /// <summary>
        /// Takes a Guid id and returns one standard product process data record; it returns a Task
        /// like the other members, so callers await it.
        /// </summary>
        Task<StandardProductProcessDataDto> GetStandardProductProcessData(Guid id);
        /// <summary>
        /// 根据订单获取订单详情和标准数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<EngineerOrderItemDetailWithProductProcessDataPropertiesDto>> GetOrderItemDetailsAndProductProcessDataAsync(GetEngineerOrderItemDetailsInput input);
    }
}
