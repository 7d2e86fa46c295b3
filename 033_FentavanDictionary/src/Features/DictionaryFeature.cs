/*
 * Holds the feature group name used by the feature definition provider.
 */
using System.Collections.Generic;

namespace Fentavan.Dictionary.Features
{
    public class DictionaryFeature
    {
        public const string GroupName = "DictionaryFeature";
    }
}
