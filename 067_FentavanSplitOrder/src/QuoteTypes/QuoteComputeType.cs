namespace Fentavan.SplitOrder.QuoteTypes
{
    /// <summary>
    /// Values are implicit, 0 to 3. Inserting a member renumbers every member after it.
    /// </summary>
    public enum QuoteComputeType
    {
        /// <summary>
        /// 板件
        /// </summary>
        Part,

        /// <summary>
        /// 五金
        /// </summary>
        Metal,

        /// <summary>
        /// 橱柜
        /// </summary>
        Cabinet,

        /// <summary>
        /// 橱柜合计
        /// </summary>
        CabinetSum
    }
}
