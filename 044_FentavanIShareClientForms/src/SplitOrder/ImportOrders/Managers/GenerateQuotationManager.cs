/*
 * Generates quotation results for one imported order when the import settings enable it. The
 * normal quote results and the KJL quote results are merged into one list and bulk-inserted as
 * NormalSeller quotes. Each order record found for the id is then marked as quoted, with the time
 * and the current user's name. Nothing is written when the flag is off or both result lists are
 * empty.
 */
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.SplitOrder.Settings;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public class GenerateQuotationManager : ITransientDependency
    {
        private readonly IOrderQuoteService _orderQuoteService;
        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public GenerateQuotationManager(IOrderQuoteService orderQuoteService,
            IQuoteTypeResultsAppService quoteTypeResultsAppService,
            IOrderAppService orderAppService,
            IObjectMapper objectMapper,
            IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _orderQuoteService = orderQuoteService;
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            _orderAppService = orderAppService;
            _objectMapper = objectMapper;
            _applicationConfigurationProvider = applicationConfigurationProvider;
        }

        /// <summary>
        /// 自动生成报价
        /// </summary>
        public async Task AutoGenerateQuotationAsync(string orderId, SplitOrderSettingDto dto)
        {
            // dto.ImportOrderSettingDto must not be null. When the flag is false, the method
            // returns without calling any service.
            if (dto.ImportOrderSettingDto.EnableGenerateQuotation)
            {
                List<QuoteTypeResultDto> quoteResults = new List<QuoteTypeResultDto>();
                // The cast gives null a type, so the call binds to the overload that takes a
                // HeavyLoadQuoteModel.
                List<QuoteTypeResultDto> quoteResult = await _orderQuoteService.GetOrderQuoteResultAsync(orderId, (HeavyLoadQuoteModel)null);
                List<QuoteTypeResultDto> kjlQuoteResults = await _orderQuoteService.GetKJLOrderQuoteResultAsync(orderId);

                // AddRange throws if either service returns null instead of a list.
                quoteResults.AddRange(quoteResult);
                quoteResults.AddRange(kjlQuoteResults);

                // With no results, nothing is inserted and the order is not marked as quoted.
                if (quoteResults.Count > 0)
                {
                    await _quoteTypeResultsAppService.BulkInsertAsync(new QuoteTypeResultBulkCreateDto()
                    {
                        QuoteResultContents = quoteResults,
                        OperationType = OperationType.NormalSeller
                    });
                    var CurrentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                    // The order is read fresh and the whole DTO is mapped back. Fields not set
                    // below are written with the values just read.
                    var orderDtos = await _orderAppService.GetListOrderAsync(new List<string> { orderId });
                    foreach (OrderDto item in orderDtos)
                    {
                        item.IsGenerateQuote = true;
                        // This is local machine time, not UTC.
                        item.GenerateQuoteTime = DateTime.Now;
                        item.GenerateQuoteHandler = CurrentUser.UserName;
                        OrderUpdateDto updateDto = _objectMapper.Map<OrderDto, OrderUpdateDto>(item);
                        await _orderAppService.UpdateAsync(item.Id, updateDto);
                    }
                }
            }
        }
    }
}
