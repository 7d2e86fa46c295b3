/*
 * Pairs an integer id with one saw tree block result.
 */
using NestingLibPort.Model;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class TreeResult
    {
        public int Id { get; set; }
        public SawTreeBlockResult SawTreeBlockResult { get; set; }
    }
}
