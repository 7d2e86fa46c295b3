/*
 * Pairs a tree detail row with its owning tree dictionary in one item, as returned by the detail
 * service's list and single fetch.
 */
using System.Collections.Generic;
using Fentavan.Dictionary.TreeDataDictionaries;

namespace Fentavan.Dictionary.TreeDataDictionaryDetails
{
    public class TreeDataDictionaryDetailWithNavigationPropertiesDto
    {
        public TreeDataDictionaryDetailDto TreeDataDictionaryDetail { get; set; }

        public TreeDataDictionaryDto TreeDataDictionary { get; set; }
    }
}
