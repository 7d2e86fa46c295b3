/*
 * Carries a list of BinCodes strings as one input object.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    public class OffcutByBinCodeDataDto
    {
        public List<string> BinCodes { get; set; }
    }
}
