namespace Fentavan.SalesOrder.Dealers
{
    /// <summary>
    /// DealerConsts
    /// </summary>
    public static class DealerConsts
    {
        /// <summary>
        /// 20长度
        /// </summary>
        public const int MaxLength20 = 20;
        /// <summary>
        /// 30长度
        /// </summary>
        public const int MaxLength30 = 30;
        /// <summary>
        /// 50长度
        /// </summary>
        public const int MaxLength50 = 50;
        /// <summary>
        /// 300长度
        /// </summary>
        public const int MaxLength300 = 300;
        /// <summary>
        /// 5000长度
        /// </summary>
        public const int MaxLength5000 = 5000;


        /// <summary>
        /// 名称最大长度
        /// </summary>
        public const int MaxNameLength = 256;

        /// <summary>
        /// 编码最大长度
        /// </summary>
        public const int CodeMaxNameLength = 64;


        /// <summary>
        /// 序列码最大长度
        /// </summary>
        public const int SerialCodeMaxLength = 5;

        
    }
}
