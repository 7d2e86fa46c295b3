using System;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 订单信息模型
    /// </summary>
    [Serializable]
    public class OrderInfo
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool isCheck { get; set; }
        /// <summary>
        /// 订单名称
        /// </summary>
        public string OrderName { get; set; }

        /// <summary>
        /// 目录名
        /// </summary>
        public string DirectoryName { get; set; }

        /// <summary>
        /// 订单数
        /// </summary>
        public int OrderNum { get; set; }
    }
}
