/*
 * Stores the quote-type element and group-name application services that a quote processor
 * receives by constructor injection. ITransientDependency lets ABP register the class, so each
 * resolution builds a new instance.
 */
using Fentavan.SplitOrder.QuoteTypeElements;
using Fentavan.SplitOrder.QuoteTypeGroupNames;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using QuoteTypeDto = Fentavan.SplitOrder.QuoteTypes.QuoteTypeDto;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Services
{
    public partial class QuoteProcessorService : IQuoteProcessorService,
        ITransientDependency
    {
        private readonly IQuoteTypeElementsAppService _quoteTypeElementsAppService;
        private readonly IQuoteTypeGroupNamesAppService _quoteTypeGroupNamesAppService;

        /// <summary>
        /// Both services are supplied by the dependency container and kept as they are passed.
        /// </summary>
        public QuoteProcessorService(
            IQuoteTypeElementsAppService quoteTypeElementsAppService,
            IQuoteTypeGroupNamesAppService quoteTypeGroupNamesAppService)
        {
            _quoteTypeElementsAppService = quoteTypeElementsAppService;
            _quoteTypeGroupNamesAppService = quoteTypeGroupNamesAppService;
        }
    }
}
