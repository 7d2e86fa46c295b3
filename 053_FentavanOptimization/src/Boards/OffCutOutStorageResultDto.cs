/*
 * Pairs an integer result code with a list of board codes.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    public class OffCutOutStorageResultDto
    {
        public int Code { get; set; }

        public List<string> BoardCodes { get; set; }
    }
}
