/*
 * Contract for pricing every detail of an order in several quote modes (standard, heavy load, KJL
 * and after-sales), plus a string helper that takes an encoding.
 */
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.SplitOrder.QuoteTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts
{
    /// <summary>
    /// GetOrderQuoteResultAsync is overloaded, and isMatchQuote is false when omitted. A call with
    /// only orderId binds to the HeavyLoadQuoteModel overload, since the other one needs a
    /// QuoteTypeDto. Passing null as the second argument is ambiguous without a cast.
    /// </summary>
    public interface IOrderQuoteService : ITransientDependency
    {
        /// <summary>
        /// 将订单所有明细进行报价,并返回报价结果
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="quoteTypeDto"></param>
        /// <param name="isMatchQuote">是否匹配报价</param>
        /// <returns></returns>
        Task<DataTable> GetOrderQuoteResultAsync(string orderId, QuoteTypeDto quoteTypeDto,bool isMatchQuote=false);

        /// <summary>
        /// 将订单所有明细进行报价,并返回报价结果(重型钢木报价)
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="heavyLoadQuoteModel"></param>
        /// <returns></returns>
        Task<List<QuoteTypeResultDto>> GetOrderQuoteResultAsync(string orderId,
            Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels.HeavyLoadQuoteModel heavyLoadQuoteModel = null);

        /// <summary>
        /// 将订单所有明细进行报价,并返回报价结果(开料锣)
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task<List<QuoteTypeResultDto>> GetKJLOrderQuoteResultAsync(string orderId);

        /// <summary>
        /// 将订单所有明细进行报价,并返回报价结果(售后)
        /// </summary>
        /// <param name="afterSalesOrderId"></param>
        /// <param name="afterSalesOrderNo"></param>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task<List<QuoteTypeResultDto>> GetAfterOrderQuoteResultAsync(Guid? afterSalesOrderId,string afterSalesOrderNo, string orderId);

        /// <summary>
        /// Takes a System.Text.Encoding as its third argument, unlike the two-string MD5Decrypt of
        /// IEdgeProcessTemplateService.
        /// </summary>
        string MD5Decrypt(string machine, string v, System.Text.Encoding encoding);
    }
}
