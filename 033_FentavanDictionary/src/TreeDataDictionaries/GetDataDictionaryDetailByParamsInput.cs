/*
 * Input for GetDataDictionaryDetailByParamsAsync: a dictionary code plus a Params string.
 */
using System.Collections.Generic;

namespace Fentavan.Dictionary.TreeDataDictionaries
{
    public class GetDataDictionaryDetailByParamsInput
    {
        public string Code { get; set; }

        public string Params { get; set; }
    }
}
