/*
 * Request holding a list of strings in planNos; the list has no initializer, so it stays null when
 * omitted.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.SplitSawQueues
{
    public class LoadSplitSawQueueDto
    {
        public List<string> planNos { get; set; }
    }
}
