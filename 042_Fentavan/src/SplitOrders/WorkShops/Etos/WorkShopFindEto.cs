using System;

namespace Fentavan.SplitOrders.WorkShops.Etos
{
    /// <summary>
    /// Workshop lookup result; WSCode is the value other messages carry as WSCode or FactoryCode.
    /// </summary>
    public class WorkShopFindEto
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 车间编码
        /// </summary>
        public string WSCode { get; set; }

        /// <summary>
        /// 车间名称
        /// </summary>
        public string WSName { get; set; }
        /// <summary>
        /// 水号前缀
        /// </summary>
        public string WSWaterNumber { get; set; }
    }
}
