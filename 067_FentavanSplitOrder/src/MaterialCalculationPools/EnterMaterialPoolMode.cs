namespace Fentavan.SplitOrder.MaterialCalculationPools
{
    /// <summary>
    /// 计算池录入方式
    /// </summary>
    public enum EnterMaterialPoolMode
    {
        /// <summary>
        /// 人工
        /// </summary>
        Artificial = 0,
        /// <summary>
        /// 自动
        /// </summary>
        Automatic = 1
    }
}
