/*
 * Declares the contract for tracking cards: Guid-keyed CRUD and paged listing, plus two creation
 * entry points that each return a list of StandardTrackingCardMdDto, one fed by a
 * work-order-detail DTO and one by AppQualityCreateDto. Scanning and print counting address a card
 * by its card number string instead of its Guid id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.StandardOrder.StandardWorkOrderDetails;
using Volo.Abp.Application;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardTrackingCards
{
    public interface IStandardTrackingCardsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardTrackingCardDto>> GetListAsync(GetStandardTrackingCardsInput input);

        Task<StandardTrackingCardDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardTrackingCardDto> CreateAsync(StandardTrackingCardCreateDto input);

        /// <summary>
        /// The update keeps the id apart from the DTO, unlike the card-number methods below.
        /// </summary>
        Task<StandardTrackingCardDto> UpdateAsync(Guid id, StandardTrackingCardUpdateDto input);

        /// <summary>
        /// 生产批跟单
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        Task<List<StandardTrackingCardMdDto>> AppCreateAsync(StandardWorkOrderDetailAppCreateDto dto);


        /// <summary>
        /// 质量跟单
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        Task<List<StandardTrackingCardMdDto>> AppQualityCreateAsync(AppQualityCreateDto dto);

        /// <summary>
        /// 跟单卡扫描（PDA扫描及生产进度查询使用）
        /// </summary>
        /// <param name="cardNumber">跟单卡号</param>
        /// <returns></returns>
        Task ScanAsync(string cardNumber);

        /// <summary>
        /// Like ScanAsync, this identifies the card by its number string rather than its Guid and
        /// returns no result to the caller.
        /// </summary>
        Task UpdatePrintCountAsync(string cardNumber);
    }
}
