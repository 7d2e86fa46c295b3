using Fentavan.Intergration.Domain.Shared.SplitOrders.Edges;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.Edges
{
    /// <summary>
    /// One edge band, with its total length, thickness and height as floats.
    /// </summary>
    public class Prfs
    {
        /// <summary>
        /// 封边带Id
        /// </summary>
        public string Prfid { get; set; }

        /// <summary>
        /// 封边带名称
        /// </summary>
        public string Prfname { get; set; }

        /// <summary>
        /// 封边带总长
        /// </summary>
        public float Prflen { get; set; }

        /// <summary>
        /// 封边带厚
        /// </summary>
        public float Prfthk { get; set; }

        /// <summary>
        /// 封边带高
        /// </summary>
        public float Height { get; set; }
    }
}
