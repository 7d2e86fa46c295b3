/*
 * Carries a list of BoardCodes strings as one input object.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    public class GetBoardDtosForyBoardCodesInput
    {
        public List<string> BoardCodes { get; set; }
    }
}
