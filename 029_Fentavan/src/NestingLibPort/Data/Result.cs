using System.Collections.Generic;

namespace NestingLibPort.Data
{
    /// <summary>
    /// The outcome of a nesting run: for each bin used, the placements of the parts in it (part
    /// index into the input paths, offset and rotation).
    /// </summary>
    public class Result
    {
        public List<List<Vector>> placements;

        public Result(List<List<Vector>> placements)
        {
            this.placements = placements ?? new List<List<Vector>>();
        }
    }
}
