using System;
using Fentavan.SplitOrder.ItemDetailInformations;

namespace Fentavan.SplitOrder.ItemDetailInformations.Etos
{
    /// <summary>
    /// Copy message built on IItemDetailInformation for extra text per part. All ItemInfo fields
    /// are free strings, and OrderItemDetailId is nullable, so a message may carry no link to a
    /// part detail.
    /// </summary>
    public class ItemDetailInformationCopyEto : IItemDetailInformation
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 部件唯一标识
        /// </summary>
        public string ItemInfo1 { get; set; }

        /// <summary>
        /// Item Ref
        /// </summary>
        public string ItemInfo2 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo3 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo4 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo5 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo6 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo7 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo8 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo9 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo10 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo11 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo12 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo13 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo14 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo15 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo16 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo17 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo18 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo19 { get; set; }

        /// <summary>
        /// 没有使用
        /// </summary>
        public string ItemInfo20 { get; set; }

        /// <summary>
        /// 1.CAM DE
        /// 2.邓尼肯DE
        /// </summary>
        public string DrillDE { get; set; }

        /// <summary>
        /// 部件图样
        /// </summary>
        public string DrawPic { get; set; }

        /// <summary>
        /// OrderItemDetailId
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
    }
}
