namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// 线槽Json对象
    /// </summary>
    public class GrooveJsonObject
    {
        /// <summary>
        /// 线槽宽度
        /// </summary>
        public float? GrooveDE { get; set; }

        /// <summary>
        /// 槽长度
        /// </summary>
        public float? GrooveLength { get; set; }

        /// <summary>
        /// 槽位置,0=板的横/纵向,1=首个加工面长边,2=尾加工面长边,3=首个加工面短边,4=尾加工面短边,5=底部长边,6=底部短边
        /// </summary>
        public float? GrooveWI { get; set; }

        /// <summary>
        /// 线槽类型ORTYPE（A,G,M,N,X....）
        /// </summary>
        public string GrooveORTYPE { get; set; }
    }
}
