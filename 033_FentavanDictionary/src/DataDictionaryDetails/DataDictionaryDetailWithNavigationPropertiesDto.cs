/*
 * Pairs a detail row with its owning data dictionary in one item, as returned by the detail
 * service's list and single fetch.
 */
using System.Collections.Generic;
using Fentavan.Dictionary.DataDictionaries;

namespace Fentavan.Dictionary.DataDictionaryDetails
{
    public class DataDictionaryDetailWithNavigationPropertiesDto
    {
        public DataDictionaryDetailDto DataDictionaryDetail { get; set; }

        public DataDictionaryDto DataDictionary { get; set; }
    }
}
