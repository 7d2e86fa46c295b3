namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 余料库存数据类型
    /// </summary>
    public enum OffCutStockDataType
    {
        /// <summary>
        /// 一个星期内
        /// </summary>
        OneWeek,
        /// <summary>
        /// 两个星期内
        /// </summary>
        TwoWeek,
        /// <summary>
        /// 一个月内
        /// </summary>
        OneMonth,
        /// <summary>
        /// 两个月内
        /// </summary>
        TwoMonth,
        /// <summary>
        /// 三个月内
        /// </summary>
        ThreeMonth,
        /// <summary>
        /// 半年
        /// </summary>
        SixMonth,
    }
}
