/*
 * Wraps a single int total that reads 0 until set.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts
{
    public class SubObject
    {
        /// <summary>
        /// 开孔加工的总数量
        /// </summary>
        public int OptCount { get; set; }
    }
}
