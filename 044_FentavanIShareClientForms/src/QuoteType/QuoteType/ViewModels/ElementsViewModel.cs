/*
 * Pairs a string-keyed bag of field values with a QuoteTypeElementDto, plus a second DTO slot.
 */
using Fentavan.SplitOrder.QuoteTypeElements;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels
{
    public class ElementsViewModel
    {
        public Dictionary<string, object> Fields { get; set; }

        public QuoteTypeElementDto QuoteTypeElementDto { get; set; }

        /// <summary>
        /// Starts as null, so readers must check it before use.
        /// </summary>
        public QuoteTypeElementDto OriginalElement { get; set; } = null;
    }
}
