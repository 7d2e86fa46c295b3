
/*
 * Mutable holder pairing an integer bid with path text.
 */
namespace NestingLibPort.Util
{
    /// <summary>
    /// path 路径数据
    /// </summary>
    public class PathData
    {
        public int bid { get; set; }
        public string PathInfo { get; set; }
        /// <summary>
        /// Leaves bid 0 and PathInfo null until assigned.
        /// </summary>
        public PathData()
        { 
        }
    }
}
