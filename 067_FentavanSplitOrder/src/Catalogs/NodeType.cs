namespace Fentavan.SplitOrder.Catalogs
{
    /// <summary>
    /// 类型
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// 节点
        /// </summary>
        Node = 0,
        /// <summary>
        /// 叶子
        /// </summary>
        Leaf = 1
    }
}
