/*
 * Request body holding the item codes to look up process data by.
 */
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardProductProcessDatas
{
    public class GetStandardProductProcessDataByItemCodesInput
    {
        public List<string> ItemCodes { get; set; }
    }
}
