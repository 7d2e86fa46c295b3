using System;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.ItemDetailInformations.Etos
{
    /// <summary>
    /// Per-item detail info. ItemInfo1 to ItemInfo20 all hold strings, so dates and flags such as
    /// ItemInfo4 and ItemInfo5 must be parsed by the receiver.
    /// </summary>
    public class ItemDetailInformationEto
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 物料色
        /// </summary>
        public string ItemInfo1 { get; set; }

        /// <summary>
        /// 开班时间
        /// </summary>
        public string ItemInfo2 { get; set; }
        /// <summary>
        /// 班次代码
        /// </summary>
        public string ItemInfo3 { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        public string ItemInfo4 { get; set; }
        /// <summary>
        /// 加急
        /// </summary>
        public string ItemInfo5 { get; set; }

        /// <summary>
        /// 合片状态
        /// </summary>
        public string ItemInfo6 { get; set; }
        /// <summary>
        /// 后面工艺名
        /// </summary>
        public string ItemInfo7 { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string ItemInfo8 { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ItemInfo9 { get; set; }
        /// <summary>
        /// 交易地
        /// </summary>
        public string ItemInfo10 { get; set; }
        /// <summary>
        /// 大工序
        /// </summary>
        public string ItemInfo11 { get; set; }
        /// <summary>
        /// 封边色
        /// </summary>
        public string ItemInfo12 { get; set; }
        /// <summary>
        /// 砂光面
        /// </summary>
        public string ItemInfo13 { get; set; }
        /// <summary>
        ///质检要求
        /// </summary>
        public string ItemInfo14 { get; set; }
        /// <summary>
        /// 铣槽加工方式
        /// </summary>
        public string ItemInfo15 { get; set; }
        /// <summary>
        /// 最小槽宽
        /// </summary>
        public string ItemInfo16 { get; set; }
        /// <summary>
        /// 封边加工方式
        /// </summary>
        public string ItemInfo17 { get; set; }
        /// <summary>
        /// 最小封边宽度
        /// </summary>
        public string ItemInfo18 { get; set; }
        /// <summary>
        /// 方案归集车间
        /// </summary>
        public string ItemInfo19 { get; set; }
        /// <summary>
        /// 方案归集工厂
        /// </summary>
        public string ItemInfo20 { get; set; }

        /// <summary>
        /// 铰链加工方式
        /// </summary>
        public string DrillDE { get; set; }
        /// <summary>
        /// 子项子表Id
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
    }
}
