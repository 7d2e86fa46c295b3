namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    /// <summary>
    /// 映射数据类型
    /// </summary>
    public enum AutoMapperValueType
    {
        /// <summary>
        /// 订单
        /// </summary>
        Head,

        /// <summary>
        /// 明细
        /// </summary>
        BuilderList,
    }
}
