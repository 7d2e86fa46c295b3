/*
 * Extends the order query input with a list of filter text strings.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders
{
    public class GetFuzzyOrdersInput:GetOrdersInput
    {
        public List<string> FilterTextList { get; set; }
    }
}
