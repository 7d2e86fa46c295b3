namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// 鉴别类型
    /// </summary>
    public class DiscriminatorConsts
    {
        /// <summary>
        /// 板件
        /// </summary>
        public const string Part = "AssemblyEntity";
        /// <summary>
        /// 配件
        /// </summary>
        public const string Metal = "MetalPartEntity";
    }
}
