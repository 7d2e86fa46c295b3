/*
 * Contract that processes a quote over a DataTable, given a QuoteTypeDto and a list of element
 * view models, and returns a DataTable result.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.SplitOrder.QuoteTypes;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts
{
    public interface IQuoteProcessorService : ITransientDependency
    {
        /// <summary>
        /// 报价处理
        /// </summary>
        /// <param name="QuoteTypeDto"></param>
        Task<DataTable> ProcessQuoteAsync(DataTable dt, QuoteTypeDto quoteTypeDto,
            List<ElementViewModel> typeElements);
    }
}
